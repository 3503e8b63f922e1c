// Stand-in for an outside calendar view control; the arguments of its LoadItems event, raised
// each time the view range changes.
namespace System.Windows.Forms.Calendar
{
    /// <summary>
    /// Event data of Calendar.LoadItems
    /// </summary>
    public class CalendarLoadEventArgs : EventArgs
    {
    }
}
