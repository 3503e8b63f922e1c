using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Export screen that LoadControl.loadExportControl shows from Message.ObjExportControl.
    /// </summary>
    public class ExportControl : UserControl
    {
    }
}
