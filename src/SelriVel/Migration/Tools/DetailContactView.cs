/*
 * Shows one contact read-only: the constructor configures logging and builds the controls, Load
 * stretches the five separator lines to the table's width, and assignValues copies the contact's
 * string fields into the text boxes, logging instead of throwing on failure.
 */
using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class DetailContactView : Form
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ContactControl");

        /// <summary>
        /// Constructor of DetailContactView Class
        /// </summary>
        public DetailContactView()
        {
            log4net.Config.XmlConfigurator.Configure();

            InitializeComponent();
        }

        /// <summary>
        /// This function is used to align the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailContactView_Load(object sender, EventArgs e)
        {
            // The designer gives each separator a fixed 464-pixel width; copying the table's width
            // at Load keeps them matched to the table as laid out.
            lblLineAddress.Width = tblContact.Width;
            lblLineContact.Width = tblContact.Width;
            lblLineEmail.Width = tblContact.Width;
            lblLineNote.Width = tblContact.Width;
            lblLinePersonal.Width = tblContact.Width;
        }

        /// <summary>
        /// This functiom is used to assign the values for Object
        /// </summary>
        /// <param name="p_obj"></param>
        public void assignValues(Object p_obj)
        {
            try
            {
                // A null argument casts to null and then fails on the next line; either failure
                // jumps to the catch below.
                ContactTempProp objContact = (ContactTempProp)p_obj;

                tbxAnni.Text = objContact.StrAnni;
                tbxBAddr.Text = objContact.StrBAddr1;
                tbxBirthDate.Text = objContact.StrBirth;
                tbxCell.Text = objContact.StrCell;
                tbxHAddr.Text = objContact.StrHAddr1;
                tbxName.Text = objContact.StrName;
                tbxNickName.Text = objContact.StrNickName;
                tbxNote.Text = objContact.StrNote;
                tbxPager.Text = objContact.StrPager;
                tbxSpouse.Text = objContact.StrSpouse;
                tbxEmails.Text = objContact.StrEmail;
                tbxBPhone.Text = objContact.StrBPhone;
                tbxHPhone.Text = objContact.StrHPhone;
                tbxPrimaryPhone.Text = objContact.StrMainPhone;
            } 
            catch (Exception objException)
            {
                // Boxes set before a failure keep their new text; the rest keep their previous
                // text.
                m_objLogFile.Error("ContactControl Class -> assignValues() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }
    }
}
