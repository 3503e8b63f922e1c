namespace SelriVel.Migration.Tools
{
    using System;
    using System.Windows.Forms;
    using log4net;

    /// <summary>
    /// this is the status view form
    /// </summary>
    public partial class StatusReport : UserControl
    {
        #region ********************** VARIABLE DECLARATION *********************

        public static ILog m_objLogFile = LogManager.GetLogger("StatusReport");

        private System.ComponentModel.IContainer components;
        private Panel pnlMainStatus;
        private Panel pnlSectionHeader;
        private Label label2;
        private Label lblFolderPath;
        private Label lblSubject;
        private Label lblFolderName;
        private Label lblCount;
        private Panel pnlBottom;
        private Button btnCancel;
        internal Label lblSubjectData;
        internal Label lblFolderNameData;
        internal Label lblFolderPathData;
        internal Label lblMailCountData;
        internal ProgressBar overallPrgBar;
        internal Button btnOK;
        private Panel pnlStatusView;
        private TableLayoutPanel tblStatusView;
        private Panel pnlProgressBar;
        private Panel pnlLeftProgress;
        private Panel pnlRightProgress;
        private Panel pnlProgressLabel;
        private Label lblDestinationPath;
        private Label lblScrFile;
        internal Label lblDestinationData;
        internal Label lblFilePathData;
        private Panel pnlProgTextLeft;
        public Label lblPrgHead;

        #endregion

        #region **************************  METHODS  ****************************

        /// <summary>
        /// Constructor for StatusReport
        /// </summary>
        public StatusReport()
        {
            // Logging is configured before the designer controls are built.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
        }

        /// <summary>
        /// Load Event for StatusReport - to sets intial values on controls.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void StatusReport_Load(object sender, EventArgs e)
        {
            try
            {
                // to display export destination folder and export file name
                lblDestinationData.Text = Message.StrDestinationPath;
                lblFilePathData.Text = Message.StrFileName;
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("StatusReport -> StatusReport_Load() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }

        }

        /// <summary>
        /// Click event for OK Button - to close the window.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // This closes the main form, not just this control. OK and Cancel have the same
                // effect.
                Message.ObjMainForm.Close();
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("StatusReport -> btnOK_Click() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// click event for CANCEL button - to close the window
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // close the window
                Message.ObjMainForm.Close();
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("StatusReport -> btnCancel_Click() :: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Disposes the components used by the control.
        /// </summary>
        /// <param name="disposing">Boolean - Used to identify disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
