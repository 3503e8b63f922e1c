using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class formMain
    {
        #region Declaration
        private System.ComponentModel.IContainer components = null;

        private ToolStripMenuItem aboutUsToolStripMenuItem;
        private ToolStripMenuItem activateProductToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.BackgroundWorker backWorker;
        internal Panel pnlMain;
        private ToolStripSeparator toolStripSeparator4;
        private Timer timer1;


        private ToolStripSeparator toolStripSeparator6;
        #endregion Declaration

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Solve the window flickering problem.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cpCprmsCreateParams = base.CreateParams;
                cpCprmsCreateParams.ExStyle |= 0x02000000;
                cpCprmsCreateParams.ExStyle |= 0x00080000;
                return cpCprmsCreateParams;
            }
        }

        /// <summary>
        /// Starting Point
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSupport = new System.Windows.Forms.ToolStripButton();
            this.toolStripBuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExit = new System.Windows.Forms.ToolStripButton();
            this.statusStripMail = new System.Windows.Forms.StatusStrip();
            this.toolStripProgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatuslblName = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.backWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStripMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(864, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateProductToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // activateProductToolStripMenuItem
            // 
            this.activateProductToolStripMenuItem.Name = "activateProductToolStripMenuItem";
            this.activateProductToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.activateProductToolStripMenuItem.Text = "&Activate Software";
            this.activateProductToolStripMenuItem.Click += new System.EventHandler(this.activateProductToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.openToolStripMenuItem.Text = "&Back to Home";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutUsToolStripMenuItem.Text = "&About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripHome,
            this.toolStripOpen,
            this.toolStripHistory,
            this.toolStripSupport,
            this.toolStripBuy,
            this.toolStripSeparator2,
            this.toolStripHelp,
            this.toolStripSeparator5,
            this.toolStripExit});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(864, 38);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripHome
            // 
            this.toolStripHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHome.Image = ((System.Drawing.Image)(resources.GetObject("toolStripHome.Image")));
            this.toolStripHome.Name = "toolStripHome";
            this.toolStripHome.Size = new System.Drawing.Size(66, 35);
            this.toolStripHome.Text = "&Home";
            this.toolStripHome.Click += new System.EventHandler(this.toolStripHome_Click);
            // 
            // toolStripOpen
            // 
            this.toolStripOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripOpen.Image")));
            this.toolStripOpen.Name = "toolStripOpen";
            this.toolStripOpen.Size = new System.Drawing.Size(102, 35);
            this.toolStripOpen.Text = "&Back to Main";
            this.toolStripOpen.Click += new System.EventHandler(this.toolStripOpen_Click);
            // 
            // toolStripHistory
            // 
            this.toolStripHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHistory.Image = ((System.Drawing.Image)(resources.GetObject("toolStripHistory.Image")));
            this.toolStripHistory.Name = "toolStripHistory";
            this.toolStripHistory.Size = new System.Drawing.Size(82, 35);
            this.toolStripHistory.Text = "&History";
            this.toolStripHistory.Click += new System.EventHandler(this.toolStripScannedFile_Click);
            // 
            // toolStripSupport
            // 
            this.toolStripSupport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripSupport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSupport.Image")));
            this.toolStripSupport.Name = "toolStripSupport";
            this.toolStripSupport.Size = new System.Drawing.Size(83, 35);
            this.toolStripSupport.Text = "Support";
            this.toolStripSupport.Click += new System.EventHandler(this.toolStripSupport_Click);
            // 
            // toolStripBuy
            // 
            this.toolStripBuy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripBuy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBuy.Image")));
            this.toolStripBuy.Name = "toolStripBuy";
            this.toolStripBuy.Size = new System.Drawing.Size(60, 35);
            this.toolStripBuy.Text = "&Buy";
            this.toolStripBuy.Click += new System.EventHandler(this.toolStripBuy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripHelp
            // 
            this.toolStripHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripHelp.Image")));
            this.toolStripHelp.Name = "toolStripHelp";
            this.toolStripHelp.Size = new System.Drawing.Size(47, 35);
            this.toolStripHelp.Text = "He&lp";
            this.toolStripHelp.Click += new System.EventHandler(this.toolStripHelp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripExit
            // 
            this.toolStripExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExit.Image")));
            this.toolStripExit.Name = "toolStripExit";
            this.toolStripExit.Size = new System.Drawing.Size(55, 35);
            this.toolStripExit.Text = "&Exit";
            this.toolStripExit.Click += new System.EventHandler(this.toolStripExit_Click);
            // 
            // statusStripMail
            // 
            this.statusStripMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgBar,
            this.toolStripStatuslblName});
            this.statusStripMail.Location = new System.Drawing.Point(0, 578);
            this.statusStripMail.Name = "statusStripMail";
            this.statusStripMail.Size = new System.Drawing.Size(864, 26);
            this.statusStripMail.TabIndex = 2;
            this.statusStripMail.Text = "statusStrip1";
            // 
            // toolStripProgBar
            // 
            this.toolStripProgBar.AutoSize = false;
            this.toolStripProgBar.Name = "toolStripProgBar";
            this.toolStripProgBar.Size = new System.Drawing.Size(200, 20);
            this.toolStripProgBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgBar.Visible = false;
            // 
            // toolStripStatuslblName
            // 
            this.toolStripStatuslblName.AutoSize = false;
            this.toolStripStatuslblName.Name = "toolStripStatuslblName";
            this.toolStripStatuslblName.Size = new System.Drawing.Size(400, 21);
            this.toolStripStatuslblName.Text = "toolStripStatuslblName";
            this.toolStripStatuslblName.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 62);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(864, 516);
            this.pnlMain.TabIndex = 3;
            // 
            // backWorker
            // 
            this.backWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWorker_DoWork);
            // 
            // formMain
            // 
            this.ClientSize = new System.Drawing.Size(864, 604);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStripMail);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStripMail.ResumeLayout(false);
            this.statusStripMail.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer generated code

        #region Variables Declaration

        public MenuStrip menuStripMain;
        public ToolStrip toolStripMain;
        public StatusStrip statusStripMail;
        public ToolStripProgressBar toolStripProgBar;
        public ToolStripStatusLabel toolStripStatuslblName;
        public ToolStripButton toolStripHome;
        public ToolStripButton toolStripOpen;
        public ToolStripButton toolStripSupport;
        public ToolStripButton toolStripHelp;
        public ToolStripButton toolStripExit;
        public ToolStripButton toolStripHistory;
        public ToolStripButton toolStripBuy;
        public ToolStripMenuItem fileToolStripMenuItem;
        public ToolStripMenuItem openToolStripMenuItem;
        public ToolStripMenuItem exitToolStripMenuItem;
        public ToolStripMenuItem helpToolStripMenuItem;
        #endregion Variables Declaration
    }
}
