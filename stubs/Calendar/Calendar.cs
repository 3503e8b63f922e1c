// Stand-in for an outside calendar view control; it draws the days of its view range with the
// items that fall in them, raises LoadItems when the range changes and onCalDoubleClick with the
// item double-clicked.
namespace System.Windows.Forms.Calendar
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Calendar view of a range of days
    /// </summary>
    public class Calendar : Control
    {
        /// <summary>
        /// Handler of a double-clicked item
        /// </summary>
        /// <param name="p_obj">The CalendarItem double-clicked</param>
        public delegate void OnCalItemDoubleClick(object p_obj);

        /// <summary>
        /// Handler of LoadItems
        /// </summary>
        public delegate void CalendarLoadEventHandler(object sender, CalendarLoadEventArgs e);

        /// <summary>
        /// Raised when an item is double-clicked
        /// </summary>
        public event OnCalItemDoubleClick onCalDoubleClick;

        /// <summary>
        /// Raised when the view range changes; the items are cleared before, so the handler adds
        /// those to show
        /// </summary>
        public event CalendarLoadEventHandler LoadItems;

        /// <summary>
        /// Items shown in the view
        /// </summary>
        public List<CalendarItem> Items = new List<CalendarItem>();

        /// <summary>
        /// First day of each row of the view
        /// </summary>
        public DayOfWeek FirstDayOfWeek = DayOfWeek.Sunday;

        private DateTime m_objViewStart = DateTime.Today;
        private DateTime m_objViewEnd = DateTime.Today.AddDays(6);

        // Texts stay on one line, cut with an ellipsis where the cell is narrow
        private static StringFormat m_objOneLine = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };

        // Where each item was drawn, for the double-click
        private List<KeyValuePair<RectangleF, CalendarItem>> m_objItemAreas = new List<KeyValuePair<RectangleF, CalendarItem>>();

        /// <summary>
        /// Initializes a new instance of the Calendar class
        /// </summary>
        public Calendar()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the days from p_objStart to p_objEnd (dates, both included) and reloads the items
        /// </summary>
        public void SetViewRange(DateTime p_objStart, DateTime p_objEnd)
        {
            m_objViewStart = p_objStart.Date;
            m_objViewEnd = p_objEnd.Date;
            Items.Clear();
            if (LoadItems != null)
            {
                LoadItems(this, new CalendarLoadEventArgs());
            }
            Invalidate();
        }

        /// <summary>
        /// True when the item falls in the view range
        /// </summary>
        public bool ViewIntersects(CalendarItem p_objItem)
        {
            return p_objItem.Intersects(m_objViewStart, m_objViewEnd);
        }

        /// <summary>
        /// Draws a cell per day: up to seven days side by side, a longer range in weeks of seven
        /// starting on FirstDayOfWeek
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics objGraphics = e.Graphics;
            m_objItemAreas.Clear();
            int intDays = (m_objViewEnd - m_objViewStart).Days + 1;
            int intOffset = intDays > 7 ? ((int)m_objViewStart.DayOfWeek - (int)FirstDayOfWeek + 7) % 7 : 0;
            int intColumns = Math.Min(intDays, 7);
            int intRows = (intOffset + intDays + intColumns - 1) / intColumns;
            float fltWidth = (float)(ClientSize.Width - 1) / intColumns;
            float fltHeight = (float)(ClientSize.Height - 1) / intRows;
            float fltLine = Font.Height + 4;
            for (int i = 0; i < intDays; i++)
            {
                DateTime objDay = m_objViewStart.AddDays(i);
                RectangleF objCell = new RectangleF(((intOffset + i) % intColumns) * fltWidth, ((intOffset + i) / intColumns) * fltHeight, fltWidth, fltHeight);
                objGraphics.FillRectangle(objDay == DateTime.Today ? Brushes.LightYellow : Brushes.WhiteSmoke, objCell.X, objCell.Y, objCell.Width, fltLine);
                objGraphics.DrawRectangle(Pens.Gray, objCell.X, objCell.Y, objCell.Width, objCell.Height);
                objGraphics.DrawString(objDay.ToString("ddd d MMM"), Font, Brushes.Black, new RectangleF(objCell.X + 2, objCell.Y + 2, objCell.Width - 4, fltLine), m_objOneLine);
                float fltTop = objCell.Y + fltLine + 2;
                foreach (CalendarItem objItem in Items)
                {
                    if (!objItem.Intersects(objDay, objDay) || fltTop + fltLine > objCell.Bottom)
                    {
                        continue;
                    }
                    RectangleF objArea = new RectangleF(objCell.X + 2, fltTop, objCell.Width - 4, fltLine);
                    using (SolidBrush objBack = new SolidBrush(objItem.m_objColor))
                    {
                        objGraphics.FillRectangle(objBack, objArea);
                    }
                    Brush objText = objItem.m_objColor.GetBrightness() < 0.5f ? Brushes.White : Brushes.Black;
                    objGraphics.DrawString(objItem.m_objStart.ToShortTimeString() + " " + objItem.m_strText, Font, objText, objArea, m_objOneLine);
                    m_objItemAreas.Add(new KeyValuePair<RectangleF, CalendarItem>(objArea, objItem));
                    fltTop += fltLine + 2;
                }
            }
        }

        /// <summary>
        /// Raises onCalDoubleClick with the item under the pointer
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            foreach (KeyValuePair<RectangleF, CalendarItem> objArea in m_objItemAreas)
            {
                if (objArea.Key.Contains(e.Location) && onCalDoubleClick != null)
                {
                    onCalDoubleClick(objArea.Value);
                    break;
                }
            }
        }
    }
}
