namespace SelriVel.Migration.Tools
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;
    
    /// <summary>
    /// this class is used to display the data of a single mail.
    /// </summary>
    public partial class MailControl : UserControl
    {
        #region ***************************** VARIABLE DECLARATION ***************************************

        public const string CLASS_NAME = "MailControl";
        public static ILog m_objLogFile = LogManager.GetLogger(CLASS_NAME);

        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private Panel pnlHeader;
        public TableLayoutPanel tableLayout_Main;
        private TableLayoutPanel tblTop;
        private Panel pnlCCName;
        private Label lblCC;
        private Panel pnlCCData;
        private Panel pnlToData;
        private Panel pnlSubject;
        private Panel pnlToName;
        private Panel pnlFromNDate;
        private Panel pnlDate;
        private Panel pnlFrom;
        private Label lblTo;
        private Label lblDate;
        private Label lblFromData;
        private Label lblDateData;
        private TextBox tbxTo;
        private TextBox tbxCc;
        private TextBox tbxSubject;
        private Panel pnlforSpace;
        private TableLayoutPanel tblAttachment;
        private Panel pnlAttch;
        private Label lblAttach;
        private Panel pnlBody;
        public WebBrowser webBrowser_Body;
        private Panel panel1;
        private TextBox tbxAttachment;

        #endregion

        #region *************************** METHOD ***************************

        /// <summary>
        /// Constructor of Mail Control
        /// </summary>
        public MailControl()
        {
            InitializeComponent();
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// Load event of Mail Control.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void MailControl_Load(object sender, EventArgs e)
        {
        }
         
        /// <summary>
        /// to assigns the values to every mail contol
        /// </summary>
        /// <param name="p_objMailProp">MailTempProp - contains public properties for mail data</param>
        internal void AssignValues(MailTempProp p_objMailProp)
        {
            try
            {
                tbxSubject.Text = p_objMailProp.StrSubject;
                lblFromData.Text = p_objMailProp.StrFrom;
                lblDateData.Text = p_objMailProp.StrDate;
                // A space is added after each comma, so address lists read and wrap. For example,
                // "a@x,b@y" becomes "a@x, b@y". A null value throws, and fields set earlier keep
                // their new text.
                tbxTo.Text = p_objMailProp.StrTo.Replace(",", ", ");
                tbxCc.Text = p_objMailProp.StrCc.Replace(",", ", ");
                // Trailing spaces are removed first, then trailing commas. For example, "a.pdf,
                // b.doc, " becomes "a.pdf, b.doc".
                tbxAttachment.Text = p_objMailProp.StrAttachment.TrimEnd(' ').TrimEnd(',');
                // The body is loaded as HTML into the browser control.
                webBrowser_Body.DocumentText = p_objMailProp.StrBody;
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("MailControl -> AssignValues():: " + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
            finally
            {
                // This only clears the local parameter. The caller's reference is untouched.
                p_objMailProp = null;
            }
        }

        /// <summary>
        /// Paint event of Attachment panel - sets back color of the panel
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">PaintEventArgs - provides data for the Paint event</param>
        private void pnlAttch_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every paint of the panel, so the white background is reapplied each time.
            pnlAttch.BackColor = Color.White;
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
