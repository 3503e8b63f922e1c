namespace SelriVel.Migration.Tools
{
    using System;
    using System.Windows.Forms;
    using log4net;

    public partial class ContactControl : UserControl
    {
        #region ********************** VARIABLE DECLARATION *********************

        private System.ComponentModel.IContainer components;
        private Label lblName;
        private Label lblCell;
        private Label lblEmails;
        private Label lblProfile;
        private Label lblAddress;
        private Panel pnlName;
        private Label lblBirth;
        private LinkLabel lnklblMoreView;
        /// <summary>
        /// Public so ContactBaseControl can read its Height to size table rows.
        /// </summary>
        public Panel pnlContact;
        private Label lblAnni;
        private Label lblBusiness;
        private Label lblNick;
        private Label lblNote;
        private Label lblPager;
        private Label lblSpouse;
        private Label lblBphone;
        private Label lblHPhone;
        private Label lblMain;
       
        public static ILog m_objLogFile = LogManager.GetLogger("ContactControl");
        
        #endregion

        #region **************************  METHODS  ****************************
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

        /// <summary>
        /// Constructor Of Contact Control
        /// </summary>
        public ContactControl()
        {
            // Runs for every card created, because each contact gets its own ContactControl.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
        }

        /// <summary>
        /// function to assign values of a contact to the labels
        /// </summary>
        /// <param name="p_obj">ContactTempProp - Contact data which is used to assign to controls</param>
        public void assignValues(Object p_obj)
        {
            try
            {
                // A non-ContactTempProp argument throws here, and a null argument throws on the
                // next line. Both are logged and leave the labels unchanged.
                ContactTempProp objContactProp = (ContactTempProp)p_obj;
                lblAnni.Text = objContactProp.StrAnni;
                lblBusiness.Text = objContactProp.StrBAddr1;
                lblBirth.Text = objContactProp.StrBirth;
                lblCell.Text = objContactProp.StrCell;
                lblAddress.Text = objContactProp.StrHAddr1;
                lblName.Text = objContactProp.StrName;
                lblNick.Text = objContactProp.StrNickName;
                lblProfile.Text = objContactProp.StrProfile;
                lblNote.Text = objContactProp.StrNote;
                lblPager.Text = objContactProp.StrPager;
                lblSpouse.Text = objContactProp.StrSpouse;
                lblEmails.Text = objContactProp.StrEmail;
                lblBphone.Text = objContactProp.StrBPhone;
                lblHPhone.Text = objContactProp.StrHPhone;
                lblMain.Text = objContactProp.StrMainPhone;
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactControl Class -> assignValues() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Load Event of Contact Control.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void ContactControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This function opens new window to display detail contact view
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs - provides data for link label's link click event</param>
        private void lnklblDetailsView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DetailContactView objDetailContact = new DetailContactView();
                ContactTempProp objContactProp = new ContactTempProp();
                // The detail view is built from the label texts. It shows exactly what the card
                // displays, including the line breaks inserted into emails.
                retrieveValues(ref objContactProp);
                objDetailContact.assignValues(objContactProp);
                objDetailContact.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after the dialog returns.
                objDetailContact.Dispose();
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactControl Class -> lnklblDetailsView_LinkClicked() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Function to get values from controls to ContactTempProp class.
        /// </summary>
        /// <param name="p_objContactProp">ContactTempProp - contains public properties for contact data</param>
        private void retrieveValues(ref ContactTempProp p_objContactProp)
        {
            try
            {
                p_objContactProp.StrAnni = lblAnni.Text;
                p_objContactProp.StrBAddr1 = lblBusiness.Text;
                p_objContactProp.StrBirth = lblBirth.Text;
                p_objContactProp.StrCell = lblCell.Text;
                p_objContactProp.StrHAddr1 = lblAddress.Text;
                p_objContactProp.StrName = lblName.Text;
                p_objContactProp.StrNickName = lblNick.Text;
                p_objContactProp.StrProfile = lblProfile.Text;
                p_objContactProp.StrNote = lblNote.Text;
                p_objContactProp.StrPager = lblPager.Text;
                p_objContactProp.StrSpouse = lblSpouse.Text;
                p_objContactProp.StrEmail = lblEmails.Text;
                p_objContactProp.StrHPhone = lblHPhone.Text;
                p_objContactProp.StrBPhone = lblBphone.Text;
                p_objContactProp.StrMainPhone = lblMain.Text;      
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("ContactControl Class -> retrieveValues() ::" + exc.Message);
                m_objLogFile.Error("Stack Strace :: " + exc.StackTrace);
            }
        }
        #endregion
    }
}
