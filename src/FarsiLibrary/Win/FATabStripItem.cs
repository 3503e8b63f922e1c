using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    // one tab page of the tab strip; the event arguments carry it
    public class FATabStripItem : Panel
    {
    }

    // what happened to a tab strip item
    public enum FATabStripItemChangeTypes
    {
        Added,
        Removed,
        Changed,
        SelectionChanged
    }
}
