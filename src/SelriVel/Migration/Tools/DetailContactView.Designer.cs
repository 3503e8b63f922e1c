namespace SelriVel.Migration.Tools
{
    partial class DetailContactView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlDetailContactView;
        private System.Windows.Forms.TableLayoutPanel tblContact;
        private System.Windows.Forms.Panel pnlEmail;
        public System.Windows.Forms.Label lblLineEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblBusiness;
        private System.Windows.Forms.Label lblAddress;
        public System.Windows.Forms.Label lblLineAddress;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Panel pnlTask;
        public System.Windows.Forms.Label lblLineNote;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel pnlHomeAddr;
        private System.Windows.Forms.Panel pnlBusinessAddr;
        private System.Windows.Forms.Panel pnlAddrTitle;
        private System.Windows.Forms.TextBox tbxBAddr;
        private System.Windows.Forms.TextBox tbxEmails;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.TextBox tbxHAddr;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.TableLayoutPanel tblcontactDetails;
        private System.Windows.Forms.Panel pnlAnniData;
        private System.Windows.Forms.TextBox tbxAnni;
        private System.Windows.Forms.Panel pnlAnni;
        private System.Windows.Forms.Label lblAnniversary;
        private System.Windows.Forms.Panel pnlBusinessData;
        private System.Windows.Forms.TextBox tbxBPhone;
        private System.Windows.Forms.Panel pnlBusiness;
        private System.Windows.Forms.Label lblBPhone;
        private System.Windows.Forms.Panel pnlSpouseData;
        private System.Windows.Forms.TextBox tbxSpouse;
        private System.Windows.Forms.Panel pnlSpouse;
        private System.Windows.Forms.Label lblSpouse;
        private System.Windows.Forms.Panel pnlHomeData;
        private System.Windows.Forms.TextBox tbxHPhone;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Label lblHphone;
        private System.Windows.Forms.Panel pnlBirthData;
        private System.Windows.Forms.TextBox tbxBirthDate;
        private System.Windows.Forms.Panel pnlBirth;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Panel pnlPagerData;
        private System.Windows.Forms.TextBox tbxPager;
        private System.Windows.Forms.Panel pnlPager;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.Panel pnlNickData;
        private System.Windows.Forms.TextBox tbxNickName;
        private System.Windows.Forms.Panel pnlNick;
        private System.Windows.Forms.Label lblNickName;
        private System.Windows.Forms.Panel pnlCellData;
        private System.Windows.Forms.TextBox tbxCell;
        private System.Windows.Forms.Panel pnlCell;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.Panel pnlNameData;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Panel pnlContact;
        public System.Windows.Forms.Label lblLineContact;
        private System.Windows.Forms.Label lblContactInfo;
        private System.Windows.Forms.Panel pnlPersonal;
        public System.Windows.Forms.Label lblLinePersonal;
        private System.Windows.Forms.Label lblPersonalDetails;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlPrimaryPhone;
        private System.Windows.Forms.TextBox tbxPrimaryPhone;
        private System.Windows.Forms.Panel pnlPrimary;
        private System.Windows.Forms.Label lblPrimaryPhone;
    }
}
