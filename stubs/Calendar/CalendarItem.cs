// Stand-in for an outside calendar view control; one entry shown in the calendar, from its start
// to its end time, with its text and colour.
namespace System.Windows.Forms.Calendar
{
    using System.Drawing;

    /// <summary>
    /// An entry shown in a Calendar
    /// </summary>
    public class CalendarItem
    {
        /// <summary>
        /// Value the caller keeps with the item
        /// </summary>
        public object _objVal;

        internal DateTime m_objStart;
        internal DateTime m_objEnd;
        internal string m_strText;
        internal Color m_objColor = Color.LightSteelBlue;

        /// <summary>
        /// Initializes an empty item of the calendar
        /// </summary>
        /// <param name="p_objCalendar">Calendar the item belongs to</param>
        public CalendarItem(Calendar p_objCalendar)
            : this(p_objCalendar, DateTime.Today, DateTime.Today, string.Empty)
        {
        }

        /// <summary>
        /// Initializes an item of the calendar from its start to its end
        /// </summary>
        /// <param name="p_objCalendar">Calendar the item belongs to</param>
        /// <param name="p_objStart">Start time</param>
        /// <param name="p_objEnd">End time</param>
        /// <param name="p_strText">Text shown</param>
        public CalendarItem(Calendar p_objCalendar, DateTime p_objStart, DateTime p_objEnd, string p_strText)
        {
            m_objStart = p_objStart;
            m_objEnd = p_objEnd;
            m_strText = p_strText;
        }

        /// <summary>
        /// Sets the colour the item is drawn with
        /// </summary>
        /// <param name="p_objColor">Colour of the item</param>
        public void ApplyColor(Color p_objColor)
        {
            m_objColor = p_objColor;
        }

        /// <summary>
        /// True when the item falls in the days from p_objFirst to p_objLast (dates, both included)
        /// </summary>
        internal bool Intersects(DateTime p_objFirst, DateTime p_objLast)
        {
            // An item ending at midnight does not reach into that day; one of no length still
            // shows on its start day.
            return m_objStart < p_objLast.Date.AddDays(1) && (m_objEnd > p_objFirst.Date || m_objStart >= p_objFirst.Date);
        }
    }
}
