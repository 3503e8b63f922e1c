using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Home screen: the chosen OLM file, a normal and an advanced mode, and Next. Browse opens the
    /// main form's file dialog, which reloads this control to show the file it chose.
    /// </summary>
    public class ModeControl : UserControl
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ModeControl");

        private Label lblHead;
        private RadioButton rdoNormal;
        private Label lblNormal;
        private RadioButton rdoAdvanced;
        private Label lblAdvanced;
        private Label lblFile;
        private TextBox tbxFile;
        private Button btnBrowse;
        private Panel pnlBottom;
        private Button btnNext;
        private Button btnCancel;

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

        private void InitializeComponent()
        {
            this.lblHead = new System.Windows.Forms.Label();
            this.rdoNormal = new System.Windows.Forms.RadioButton();
            this.lblNormal = new System.Windows.Forms.Label();
            this.rdoAdvanced = new System.Windows.Forms.RadioButton();
            this.lblAdvanced = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHead.Location = new System.Drawing.Point(20, 15);
            this.lblHead.Size = new System.Drawing.Size(500, 25);
            this.lblHead.Text = "Select the OLM file and the mode of migration";
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(20, 60);
            this.lblFile.Size = new System.Drawing.Size(80, 20);
            this.lblFile.Text = "OLM File :";
            // 
            // tbxFile
            // 
            this.tbxFile.Location = new System.Drawing.Point(100, 58);
            this.tbxFile.ReadOnly = true;
            this.tbxFile.Size = new System.Drawing.Size(500, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(610, 56);
            this.btnBrowse.Size = new System.Drawing.Size(90, 24);
            this.btnBrowse.Text = "&Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // rdoNormal
            // 
            this.rdoNormal.Checked = true;
            this.rdoNormal.Location = new System.Drawing.Point(20, 105);
            this.rdoNormal.Size = new System.Drawing.Size(300, 22);
            this.rdoNormal.Text = "Normal Mode";
            // 
            // lblNormal
            // 
            this.lblNormal.Location = new System.Drawing.Point(40, 128);
            this.lblNormal.Size = new System.Drawing.Size(660, 20);
            this.lblNormal.Text = "Convert the whole OLM file into an Outlook PST file.";
            // 
            // rdoAdvanced
            // 
            this.rdoAdvanced.Location = new System.Drawing.Point(20, 165);
            this.rdoAdvanced.Size = new System.Drawing.Size(300, 22);
            this.rdoAdvanced.Text = "Advanced Mode";
            // 
            // lblAdvanced
            // 
            this.lblAdvanced.Location = new System.Drawing.Point(40, 188);
            this.lblAdvanced.Size = new System.Drawing.Size(660, 20);
            this.lblAdvanced.Text = "Scan the OLM file, browse its folders and export only the folders you select.";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(720, 45);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNext.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnNext.Location = new System.Drawing.Point(520, 10);
            this.btnNext.Size = new System.Drawing.Size(90, 26);
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnCancel.Location = new System.Drawing.Point(620, 10);
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ModeControl
            // 
            this.Controls.Add(this.lblHead);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.tbxFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.rdoNormal);
            this.Controls.Add(this.lblNormal);
            this.Controls.Add(this.rdoAdvanced);
            this.Controls.Add(this.lblAdvanced);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ModeControl";
            this.Size = new System.Drawing.Size(720, 400);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
