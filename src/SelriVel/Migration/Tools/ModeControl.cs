using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Home screen: the chosen OLM file, a normal and an advanced mode, and Next. Browse opens the
    /// main form's file dialog, which reloads this control to show the file it chose.
    /// </summary>
    public partial class ModeControl : UserControl
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ModeControl");

        public ModeControl()
        {
            InitializeComponent();
            tbxFile.Text = Message.StrFileName;
            // Next stays off until a file is chosen.
            btnNext.Enabled = Message.StrFileName != "";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            Message.ObjMainForm.openOLMFileDialog();
        }

        /// <summary>
        /// Normal mode converts the whole file from the filter screen; advanced mode scans the file
        /// into the database and shows its folders as they are found.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                Message.bIsNormalMode = rdoNormal.Checked;
                Message.bIsAdvancedMode = rdoAdvanced.Checked;
                if (rdoNormal.Checked)
                {
                    LoadControl.LoadFilterCntrl();
                }
                else
                {
                    Message.ObjMainForm.scanOLMFile();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ModeControl -> btnNext_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Message.ObjMainForm.Close();
        }
    }
}
