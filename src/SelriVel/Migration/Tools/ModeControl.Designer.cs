namespace SelriVel.Migration.Tools
{
    partial class ModeControl
    {
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.RadioButton rdoNormal;
        private System.Windows.Forms.Label lblNormal;
        private System.Windows.Forms.RadioButton rdoAdvanced;
        private System.Windows.Forms.Label lblAdvanced;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox tbxFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;

        #region Component Designer generated code

        /// <summary>
        /// The heading, the file row with Browse, the two modes with their notes, and Next and
        /// Cancel in a panel at the bottom.
        /// </summary>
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

        #endregion
    }
}
