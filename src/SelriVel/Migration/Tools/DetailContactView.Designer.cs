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

        #region Windows Form Designer generated code

        /// <summary>
        /// A fixed dialog: personal details and phone numbers as caption and value rows, then the
        /// e-mail addresses, the home and business addresses and the notes, each section under a
        /// bold title with a separator line.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDetailContactView = new System.Windows.Forms.Panel();
            this.tblContact = new System.Windows.Forms.TableLayoutPanel();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.tblcontactDetails = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPersonal = new System.Windows.Forms.Panel();
            this.lblPersonalDetails = new System.Windows.Forms.Label();
            this.lblLinePersonal = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlNameData = new System.Windows.Forms.Panel();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.pnlNick = new System.Windows.Forms.Panel();
            this.lblNickName = new System.Windows.Forms.Label();
            this.pnlNickData = new System.Windows.Forms.Panel();
            this.tbxNickName = new System.Windows.Forms.TextBox();
            this.pnlBirth = new System.Windows.Forms.Panel();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.pnlBirthData = new System.Windows.Forms.Panel();
            this.tbxBirthDate = new System.Windows.Forms.TextBox();
            this.pnlAnni = new System.Windows.Forms.Panel();
            this.lblAnniversary = new System.Windows.Forms.Label();
            this.pnlAnniData = new System.Windows.Forms.Panel();
            this.tbxAnni = new System.Windows.Forms.TextBox();
            this.pnlSpouse = new System.Windows.Forms.Panel();
            this.lblSpouse = new System.Windows.Forms.Label();
            this.pnlSpouseData = new System.Windows.Forms.Panel();
            this.tbxSpouse = new System.Windows.Forms.TextBox();
            this.pnlContact = new System.Windows.Forms.Panel();
            this.lblContactInfo = new System.Windows.Forms.Label();
            this.lblLineContact = new System.Windows.Forms.Label();
            this.pnlCell = new System.Windows.Forms.Panel();
            this.lblCell = new System.Windows.Forms.Label();
            this.pnlCellData = new System.Windows.Forms.Panel();
            this.tbxCell = new System.Windows.Forms.TextBox();
            this.pnlPrimary = new System.Windows.Forms.Panel();
            this.lblPrimaryPhone = new System.Windows.Forms.Label();
            this.pnlPrimaryPhone = new System.Windows.Forms.Panel();
            this.tbxPrimaryPhone = new System.Windows.Forms.TextBox();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.lblHphone = new System.Windows.Forms.Label();
            this.pnlHomeData = new System.Windows.Forms.Panel();
            this.tbxHPhone = new System.Windows.Forms.TextBox();
            this.pnlBusiness = new System.Windows.Forms.Panel();
            this.lblBPhone = new System.Windows.Forms.Label();
            this.pnlBusinessData = new System.Windows.Forms.Panel();
            this.tbxBPhone = new System.Windows.Forms.TextBox();
            this.pnlPager = new System.Windows.Forms.Panel();
            this.lblPager = new System.Windows.Forms.Label();
            this.pnlPagerData = new System.Windows.Forms.Panel();
            this.tbxPager = new System.Windows.Forms.TextBox();
            this.pnlEmail = new System.Windows.Forms.Panel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblLineEmail = new System.Windows.Forms.Label();
            this.tbxEmails = new System.Windows.Forms.TextBox();
            this.pnlAddrTitle = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblLineAddress = new System.Windows.Forms.Label();
            this.pnlHomeAddr = new System.Windows.Forms.Panel();
            this.tbxHAddr = new System.Windows.Forms.TextBox();
            this.lblHome = new System.Windows.Forms.Label();
            this.pnlBusinessAddr = new System.Windows.Forms.Panel();
            this.tbxBAddr = new System.Windows.Forms.TextBox();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.pnlTask = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblLineNote = new System.Windows.Forms.Label();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.pnlDetailContactView.SuspendLayout();
            this.tblContact.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.tblcontactDetails.SuspendLayout();
            this.pnlPersonal.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.pnlNameData.SuspendLayout();
            this.pnlNick.SuspendLayout();
            this.pnlNickData.SuspendLayout();
            this.pnlBirth.SuspendLayout();
            this.pnlBirthData.SuspendLayout();
            this.pnlAnni.SuspendLayout();
            this.pnlAnniData.SuspendLayout();
            this.pnlSpouse.SuspendLayout();
            this.pnlSpouseData.SuspendLayout();
            this.pnlContact.SuspendLayout();
            this.pnlCell.SuspendLayout();
            this.pnlCellData.SuspendLayout();
            this.pnlPrimary.SuspendLayout();
            this.pnlPrimaryPhone.SuspendLayout();
            this.pnlHome.SuspendLayout();
            this.pnlHomeData.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.pnlBusinessData.SuspendLayout();
            this.pnlPager.SuspendLayout();
            this.pnlPagerData.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            this.pnlAddrTitle.SuspendLayout();
            this.pnlHomeAddr.SuspendLayout();
            this.pnlBusinessAddr.SuspendLayout();
            this.pnlTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetailContactView
            // 
            this.pnlDetailContactView.BackColor = System.Drawing.Color.White;
            this.pnlDetailContactView.Controls.Add(this.tblContact);
            this.pnlDetailContactView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailContactView.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailContactView.Name = "pnlDetailContactView";
            this.pnlDetailContactView.Padding = new System.Windows.Forms.Padding(8);
            this.pnlDetailContactView.Size = new System.Drawing.Size(480, 604);
            this.pnlDetailContactView.TabIndex = 0;
            // 
            // tblContact
            // 
            this.tblContact.ColumnCount = 1;
            this.tblContact.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblContact.Controls.Add(this.pnlInfo, 0, 0);
            this.tblContact.Controls.Add(this.pnlEmail, 0, 1);
            this.tblContact.Controls.Add(this.tbxEmails, 0, 2);
            this.tblContact.Controls.Add(this.pnlAddrTitle, 0, 3);
            this.tblContact.Controls.Add(this.pnlHomeAddr, 0, 4);
            this.tblContact.Controls.Add(this.pnlBusinessAddr, 0, 5);
            this.tblContact.Controls.Add(this.pnlTask, 0, 6);
            this.tblContact.Controls.Add(this.tbxNote, 0, 7);
            this.tblContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblContact.Location = new System.Drawing.Point(8, 8);
            this.tblContact.Name = "tblContact";
            this.tblContact.RowCount = 8;
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 296F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblContact.Size = new System.Drawing.Size(464, 588);
            this.tblContact.TabIndex = 0;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.tblcontactDetails);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(464, 296);
            this.pnlInfo.TabIndex = 0;
            // 
            // tblcontactDetails
            // 
            this.tblcontactDetails.ColumnCount = 2;
            this.tblcontactDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblcontactDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblcontactDetails.Controls.Add(this.pnlPersonal, 0, 0);
            this.tblcontactDetails.Controls.Add(this.pnlName, 0, 1);
            this.tblcontactDetails.Controls.Add(this.pnlNameData, 1, 1);
            this.tblcontactDetails.Controls.Add(this.pnlNick, 0, 2);
            this.tblcontactDetails.Controls.Add(this.pnlNickData, 1, 2);
            this.tblcontactDetails.Controls.Add(this.pnlBirth, 0, 3);
            this.tblcontactDetails.Controls.Add(this.pnlBirthData, 1, 3);
            this.tblcontactDetails.Controls.Add(this.pnlAnni, 0, 4);
            this.tblcontactDetails.Controls.Add(this.pnlAnniData, 1, 4);
            this.tblcontactDetails.Controls.Add(this.pnlSpouse, 0, 5);
            this.tblcontactDetails.Controls.Add(this.pnlSpouseData, 1, 5);
            this.tblcontactDetails.Controls.Add(this.pnlContact, 0, 6);
            this.tblcontactDetails.Controls.Add(this.pnlCell, 0, 7);
            this.tblcontactDetails.Controls.Add(this.pnlCellData, 1, 7);
            this.tblcontactDetails.Controls.Add(this.pnlPrimary, 0, 8);
            this.tblcontactDetails.Controls.Add(this.pnlPrimaryPhone, 1, 8);
            this.tblcontactDetails.Controls.Add(this.pnlHome, 0, 9);
            this.tblcontactDetails.Controls.Add(this.pnlHomeData, 1, 9);
            this.tblcontactDetails.Controls.Add(this.pnlBusiness, 0, 10);
            this.tblcontactDetails.Controls.Add(this.pnlBusinessData, 1, 10);
            this.tblcontactDetails.Controls.Add(this.pnlPager, 0, 11);
            this.tblcontactDetails.Controls.Add(this.pnlPagerData, 1, 11);
            this.tblcontactDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblcontactDetails.Location = new System.Drawing.Point(0, 0);
            this.tblcontactDetails.Name = "tblcontactDetails";
            this.tblcontactDetails.RowCount = 12;
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblcontactDetails.Size = new System.Drawing.Size(464, 296);
            this.tblcontactDetails.TabIndex = 0;
            // 
            // pnlPersonal
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlPersonal, 2);
            this.pnlPersonal.Controls.Add(this.lblPersonalDetails);
            this.pnlPersonal.Controls.Add(this.lblLinePersonal);
            this.pnlPersonal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPersonal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPersonal.Name = "pnlPersonal";
            this.pnlPersonal.Size = new System.Drawing.Size(464, 28);
            this.pnlPersonal.TabIndex = 1;
            // 
            // lblPersonalDetails
            // 
            this.lblPersonalDetails.AutoSize = true;
            this.lblPersonalDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonalDetails.Location = new System.Drawing.Point(0, 5);
            this.lblPersonalDetails.Name = "lblPersonalDetails";
            this.lblPersonalDetails.Size = new System.Drawing.Size(100, 13);
            this.lblPersonalDetails.TabIndex = 0;
            this.lblPersonalDetails.Text = "Personal Details";
            // 
            // lblLinePersonal
            // 
            this.lblLinePersonal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLinePersonal.Location = new System.Drawing.Point(0, 25);
            this.lblLinePersonal.Name = "lblLinePersonal";
            this.lblLinePersonal.Size = new System.Drawing.Size(464, 2);
            this.lblLinePersonal.TabIndex = 1;
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(110, 24);
            this.pnlName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 24);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlNameData
            // 
            this.pnlNameData.Controls.Add(this.tbxName);
            this.pnlNameData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNameData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNameData.Name = "pnlNameData";
            this.pnlNameData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlNameData.Size = new System.Drawing.Size(354, 24);
            this.pnlNameData.TabIndex = 3;
            // 
            // tbxName
            // 
            this.tbxName.BackColor = System.Drawing.Color.White;
            this.tbxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxName.Location = new System.Drawing.Point(0, 1);
            this.tbxName.Name = "tbxName";
            this.tbxName.ReadOnly = true;
            this.tbxName.Size = new System.Drawing.Size(354, 21);
            this.tbxName.TabIndex = 0;
            // 
            // pnlNick
            // 
            this.pnlNick.Controls.Add(this.lblNickName);
            this.pnlNick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNick.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNick.Name = "pnlNick";
            this.pnlNick.Size = new System.Drawing.Size(110, 24);
            this.pnlNick.TabIndex = 4;
            // 
            // lblNickName
            // 
            this.lblNickName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNickName.Location = new System.Drawing.Point(0, 0);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new System.Drawing.Size(110, 24);
            this.lblNickName.TabIndex = 0;
            this.lblNickName.Text = "Nick Name :";
            this.lblNickName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlNickData
            // 
            this.pnlNickData.Controls.Add(this.tbxNickName);
            this.pnlNickData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNickData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNickData.Name = "pnlNickData";
            this.pnlNickData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlNickData.Size = new System.Drawing.Size(354, 24);
            this.pnlNickData.TabIndex = 5;
            // 
            // tbxNickName
            // 
            this.tbxNickName.BackColor = System.Drawing.Color.White;
            this.tbxNickName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxNickName.Location = new System.Drawing.Point(0, 1);
            this.tbxNickName.Name = "tbxNickName";
            this.tbxNickName.ReadOnly = true;
            this.tbxNickName.Size = new System.Drawing.Size(354, 21);
            this.tbxNickName.TabIndex = 0;
            // 
            // pnlBirth
            // 
            this.pnlBirth.Controls.Add(this.lblBirthDate);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBirth.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(110, 24);
            this.pnlBirth.TabIndex = 6;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthDate.Location = new System.Drawing.Point(0, 0);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(110, 24);
            this.lblBirthDate.TabIndex = 0;
            this.lblBirthDate.Text = "Birthday :";
            this.lblBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBirthData
            // 
            this.pnlBirthData.Controls.Add(this.tbxBirthDate);
            this.pnlBirthData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBirthData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBirthData.Name = "pnlBirthData";
            this.pnlBirthData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlBirthData.Size = new System.Drawing.Size(354, 24);
            this.pnlBirthData.TabIndex = 7;
            // 
            // tbxBirthDate
            // 
            this.tbxBirthDate.BackColor = System.Drawing.Color.White;
            this.tbxBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBirthDate.Location = new System.Drawing.Point(0, 1);
            this.tbxBirthDate.Name = "tbxBirthDate";
            this.tbxBirthDate.ReadOnly = true;
            this.tbxBirthDate.Size = new System.Drawing.Size(354, 21);
            this.tbxBirthDate.TabIndex = 0;
            // 
            // pnlAnni
            // 
            this.pnlAnni.Controls.Add(this.lblAnniversary);
            this.pnlAnni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnni.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnni.Name = "pnlAnni";
            this.pnlAnni.Size = new System.Drawing.Size(110, 24);
            this.pnlAnni.TabIndex = 8;
            // 
            // lblAnniversary
            // 
            this.lblAnniversary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAnniversary.Location = new System.Drawing.Point(0, 0);
            this.lblAnniversary.Name = "lblAnniversary";
            this.lblAnniversary.Size = new System.Drawing.Size(110, 24);
            this.lblAnniversary.TabIndex = 0;
            this.lblAnniversary.Text = "Anniversary :";
            this.lblAnniversary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAnniData
            // 
            this.pnlAnniData.Controls.Add(this.tbxAnni);
            this.pnlAnniData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnniData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnniData.Name = "pnlAnniData";
            this.pnlAnniData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlAnniData.Size = new System.Drawing.Size(354, 24);
            this.pnlAnniData.TabIndex = 9;
            // 
            // tbxAnni
            // 
            this.tbxAnni.BackColor = System.Drawing.Color.White;
            this.tbxAnni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAnni.Location = new System.Drawing.Point(0, 1);
            this.tbxAnni.Name = "tbxAnni";
            this.tbxAnni.ReadOnly = true;
            this.tbxAnni.Size = new System.Drawing.Size(354, 21);
            this.tbxAnni.TabIndex = 0;
            // 
            // pnlSpouse
            // 
            this.pnlSpouse.Controls.Add(this.lblSpouse);
            this.pnlSpouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpouse.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpouse.Name = "pnlSpouse";
            this.pnlSpouse.Size = new System.Drawing.Size(110, 24);
            this.pnlSpouse.TabIndex = 10;
            // 
            // lblSpouse
            // 
            this.lblSpouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSpouse.Location = new System.Drawing.Point(0, 0);
            this.lblSpouse.Name = "lblSpouse";
            this.lblSpouse.Size = new System.Drawing.Size(110, 24);
            this.lblSpouse.TabIndex = 0;
            this.lblSpouse.Text = "Spouse :";
            this.lblSpouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSpouseData
            // 
            this.pnlSpouseData.Controls.Add(this.tbxSpouse);
            this.pnlSpouseData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpouseData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpouseData.Name = "pnlSpouseData";
            this.pnlSpouseData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlSpouseData.Size = new System.Drawing.Size(354, 24);
            this.pnlSpouseData.TabIndex = 11;
            // 
            // tbxSpouse
            // 
            this.tbxSpouse.BackColor = System.Drawing.Color.White;
            this.tbxSpouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSpouse.Location = new System.Drawing.Point(0, 1);
            this.tbxSpouse.Name = "tbxSpouse";
            this.tbxSpouse.ReadOnly = true;
            this.tbxSpouse.Size = new System.Drawing.Size(354, 21);
            this.tbxSpouse.TabIndex = 0;
            // 
            // pnlContact
            // 
            this.tblcontactDetails.SetColumnSpan(this.pnlContact, 2);
            this.pnlContact.Controls.Add(this.lblContactInfo);
            this.pnlContact.Controls.Add(this.lblLineContact);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContact.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContact.Name = "pnlContact";
            this.pnlContact.Size = new System.Drawing.Size(464, 28);
            this.pnlContact.TabIndex = 12;
            // 
            // lblContactInfo
            // 
            this.lblContactInfo.AutoSize = true;
            this.lblContactInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactInfo.Location = new System.Drawing.Point(0, 5);
            this.lblContactInfo.Name = "lblContactInfo";
            this.lblContactInfo.Size = new System.Drawing.Size(100, 13);
            this.lblContactInfo.TabIndex = 0;
            this.lblContactInfo.Text = "Contact Information";
            // 
            // lblLineContact
            // 
            this.lblLineContact.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineContact.Location = new System.Drawing.Point(0, 25);
            this.lblLineContact.Name = "lblLineContact";
            this.lblLineContact.Size = new System.Drawing.Size(464, 2);
            this.lblLineContact.TabIndex = 1;
            // 
            // pnlCell
            // 
            this.pnlCell.Controls.Add(this.lblCell);
            this.pnlCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCell.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCell.Name = "pnlCell";
            this.pnlCell.Size = new System.Drawing.Size(110, 24);
            this.pnlCell.TabIndex = 13;
            // 
            // lblCell
            // 
            this.lblCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCell.Location = new System.Drawing.Point(0, 0);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(110, 24);
            this.lblCell.TabIndex = 0;
            this.lblCell.Text = "Cell Phone :";
            this.lblCell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCellData
            // 
            this.pnlCellData.Controls.Add(this.tbxCell);
            this.pnlCellData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCellData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCellData.Name = "pnlCellData";
            this.pnlCellData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlCellData.Size = new System.Drawing.Size(354, 24);
            this.pnlCellData.TabIndex = 14;
            // 
            // tbxCell
            // 
            this.tbxCell.BackColor = System.Drawing.Color.White;
            this.tbxCell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCell.Location = new System.Drawing.Point(0, 1);
            this.tbxCell.Name = "tbxCell";
            this.tbxCell.ReadOnly = true;
            this.tbxCell.Size = new System.Drawing.Size(354, 21);
            this.tbxCell.TabIndex = 0;
            // 
            // pnlPrimary
            // 
            this.pnlPrimary.Controls.Add(this.lblPrimaryPhone);
            this.pnlPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrimary.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrimary.Name = "pnlPrimary";
            this.pnlPrimary.Size = new System.Drawing.Size(110, 24);
            this.pnlPrimary.TabIndex = 15;
            // 
            // lblPrimaryPhone
            // 
            this.lblPrimaryPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrimaryPhone.Location = new System.Drawing.Point(0, 0);
            this.lblPrimaryPhone.Name = "lblPrimaryPhone";
            this.lblPrimaryPhone.Size = new System.Drawing.Size(110, 24);
            this.lblPrimaryPhone.TabIndex = 0;
            this.lblPrimaryPhone.Text = "Primary Phone :";
            this.lblPrimaryPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPrimaryPhone
            // 
            this.pnlPrimaryPhone.Controls.Add(this.tbxPrimaryPhone);
            this.pnlPrimaryPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrimaryPhone.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrimaryPhone.Name = "pnlPrimaryPhone";
            this.pnlPrimaryPhone.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlPrimaryPhone.Size = new System.Drawing.Size(354, 24);
            this.pnlPrimaryPhone.TabIndex = 16;
            // 
            // tbxPrimaryPhone
            // 
            this.tbxPrimaryPhone.BackColor = System.Drawing.Color.White;
            this.tbxPrimaryPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPrimaryPhone.Location = new System.Drawing.Point(0, 1);
            this.tbxPrimaryPhone.Name = "tbxPrimaryPhone";
            this.tbxPrimaryPhone.ReadOnly = true;
            this.tbxPrimaryPhone.Size = new System.Drawing.Size(354, 21);
            this.tbxPrimaryPhone.TabIndex = 0;
            // 
            // pnlHome
            // 
            this.pnlHome.Controls.Add(this.lblHphone);
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(110, 24);
            this.pnlHome.TabIndex = 17;
            // 
            // lblHphone
            // 
            this.lblHphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHphone.Location = new System.Drawing.Point(0, 0);
            this.lblHphone.Name = "lblHphone";
            this.lblHphone.Size = new System.Drawing.Size(110, 24);
            this.lblHphone.TabIndex = 0;
            this.lblHphone.Text = "Home Phone :";
            this.lblHphone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHomeData
            // 
            this.pnlHomeData.Controls.Add(this.tbxHPhone);
            this.pnlHomeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHomeData.Name = "pnlHomeData";
            this.pnlHomeData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlHomeData.Size = new System.Drawing.Size(354, 24);
            this.pnlHomeData.TabIndex = 18;
            // 
            // tbxHPhone
            // 
            this.tbxHPhone.BackColor = System.Drawing.Color.White;
            this.tbxHPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxHPhone.Location = new System.Drawing.Point(0, 1);
            this.tbxHPhone.Name = "tbxHPhone";
            this.tbxHPhone.ReadOnly = true;
            this.tbxHPhone.Size = new System.Drawing.Size(354, 21);
            this.tbxHPhone.TabIndex = 0;
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.Controls.Add(this.lblBPhone);
            this.pnlBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusiness.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(110, 24);
            this.pnlBusiness.TabIndex = 19;
            // 
            // lblBPhone
            // 
            this.lblBPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBPhone.Location = new System.Drawing.Point(0, 0);
            this.lblBPhone.Name = "lblBPhone";
            this.lblBPhone.Size = new System.Drawing.Size(110, 24);
            this.lblBPhone.TabIndex = 0;
            this.lblBPhone.Text = "Business Phone :";
            this.lblBPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBusinessData
            // 
            this.pnlBusinessData.Controls.Add(this.tbxBPhone);
            this.pnlBusinessData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusinessData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusinessData.Name = "pnlBusinessData";
            this.pnlBusinessData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlBusinessData.Size = new System.Drawing.Size(354, 24);
            this.pnlBusinessData.TabIndex = 20;
            // 
            // tbxBPhone
            // 
            this.tbxBPhone.BackColor = System.Drawing.Color.White;
            this.tbxBPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBPhone.Location = new System.Drawing.Point(0, 1);
            this.tbxBPhone.Name = "tbxBPhone";
            this.tbxBPhone.ReadOnly = true;
            this.tbxBPhone.Size = new System.Drawing.Size(354, 21);
            this.tbxBPhone.TabIndex = 0;
            // 
            // pnlPager
            // 
            this.pnlPager.Controls.Add(this.lblPager);
            this.pnlPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPager.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPager.Name = "pnlPager";
            this.pnlPager.Size = new System.Drawing.Size(110, 24);
            this.pnlPager.TabIndex = 21;
            // 
            // lblPager
            // 
            this.lblPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPager.Location = new System.Drawing.Point(0, 0);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(110, 24);
            this.lblPager.TabIndex = 0;
            this.lblPager.Text = "Pager :";
            this.lblPager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPagerData
            // 
            this.pnlPagerData.Controls.Add(this.tbxPager);
            this.pnlPagerData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagerData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPagerData.Name = "pnlPagerData";
            this.pnlPagerData.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.pnlPagerData.Size = new System.Drawing.Size(354, 24);
            this.pnlPagerData.TabIndex = 22;
            // 
            // tbxPager
            // 
            this.tbxPager.BackColor = System.Drawing.Color.White;
            this.tbxPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPager.Location = new System.Drawing.Point(0, 1);
            this.tbxPager.Name = "tbxPager";
            this.tbxPager.ReadOnly = true;
            this.tbxPager.Size = new System.Drawing.Size(354, 21);
            this.tbxPager.TabIndex = 0;
            // 
            // pnlEmail
            // 
            this.pnlEmail.Controls.Add(this.lblEmail);
            this.pnlEmail.Controls.Add(this.lblLineEmail);
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(464, 28);
            this.pnlEmail.TabIndex = 23;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(0, 5);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(100, 13);
            this.lblEmail.TabIndex = 0;
            this.lblEmail.Text = "Email Addresses";
            // 
            // lblLineEmail
            // 
            this.lblLineEmail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineEmail.Location = new System.Drawing.Point(0, 25);
            this.lblLineEmail.Name = "lblLineEmail";
            this.lblLineEmail.Size = new System.Drawing.Size(464, 2);
            this.lblLineEmail.TabIndex = 1;
            // 
            // tbxEmails
            // 
            this.tbxEmails.BackColor = System.Drawing.Color.White;
            this.tbxEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmails.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tbxEmails.Multiline = true;
            this.tbxEmails.Name = "tbxEmails";
            this.tbxEmails.ReadOnly = true;
            this.tbxEmails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxEmails.Size = new System.Drawing.Size(464, 44);
            this.tbxEmails.TabIndex = 24;
            // 
            // pnlAddrTitle
            // 
            this.pnlAddrTitle.Controls.Add(this.lblAddress);
            this.pnlAddrTitle.Controls.Add(this.lblLineAddress);
            this.pnlAddrTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddrTitle.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAddrTitle.Name = "pnlAddrTitle";
            this.pnlAddrTitle.Size = new System.Drawing.Size(464, 28);
            this.pnlAddrTitle.TabIndex = 25;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(0, 5);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(100, 13);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address";
            // 
            // lblLineAddress
            // 
            this.lblLineAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddress.Location = new System.Drawing.Point(0, 25);
            this.lblLineAddress.Name = "lblLineAddress";
            this.lblLineAddress.Size = new System.Drawing.Size(464, 2);
            this.lblLineAddress.TabIndex = 1;
            // 
            // pnlHomeAddr
            // 
            this.pnlHomeAddr.Controls.Add(this.tbxHAddr);
            this.pnlHomeAddr.Controls.Add(this.lblHome);
            this.pnlHomeAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeAddr.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHomeAddr.Name = "pnlHomeAddr";
            this.pnlHomeAddr.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.pnlHomeAddr.Size = new System.Drawing.Size(464, 48);
            this.pnlHomeAddr.TabIndex = 26;
            // 
            // tbxHAddr
            // 
            this.tbxHAddr.BackColor = System.Drawing.Color.White;
            this.tbxHAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxHAddr.Multiline = true;
            this.tbxHAddr.Name = "tbxHAddr";
            this.tbxHAddr.ReadOnly = true;
            this.tbxHAddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxHAddr.Size = new System.Drawing.Size(354, 44);
            this.tbxHAddr.TabIndex = 1;
            // 
            // lblHome
            // 
            this.lblHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblHome.Location = new System.Drawing.Point(0, 2);
            this.lblHome.Name = "lblHome";
            this.lblHome.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblHome.Size = new System.Drawing.Size(110, 44);
            this.lblHome.TabIndex = 0;
            this.lblHome.Text = "Home :";
            // 
            // pnlBusinessAddr
            // 
            this.pnlBusinessAddr.Controls.Add(this.tbxBAddr);
            this.pnlBusinessAddr.Controls.Add(this.lblBusiness);
            this.pnlBusinessAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBusinessAddr.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBusinessAddr.Name = "pnlBusinessAddr";
            this.pnlBusinessAddr.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.pnlBusinessAddr.Size = new System.Drawing.Size(464, 48);
            this.pnlBusinessAddr.TabIndex = 27;
            // 
            // tbxBAddr
            // 
            this.tbxBAddr.BackColor = System.Drawing.Color.White;
            this.tbxBAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBAddr.Multiline = true;
            this.tbxBAddr.Name = "tbxBAddr";
            this.tbxBAddr.ReadOnly = true;
            this.tbxBAddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxBAddr.Size = new System.Drawing.Size(354, 44);
            this.tbxBAddr.TabIndex = 1;
            // 
            // lblBusiness
            // 
            this.lblBusiness.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBusiness.Location = new System.Drawing.Point(0, 2);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblBusiness.Size = new System.Drawing.Size(110, 44);
            this.lblBusiness.TabIndex = 0;
            this.lblBusiness.Text = "Business :";
            // 
            // pnlTask
            // 
            this.pnlTask.Controls.Add(this.lblNote);
            this.pnlTask.Controls.Add(this.lblLineNote);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(464, 28);
            this.pnlTask.TabIndex = 28;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(0, 5);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 13);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Notes";
            // 
            // lblLineNote
            // 
            this.lblLineNote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineNote.Location = new System.Drawing.Point(0, 25);
            this.lblLineNote.Name = "lblLineNote";
            this.lblLineNote.Size = new System.Drawing.Size(464, 2);
            this.lblLineNote.TabIndex = 1;
            // 
            // tbxNote
            // 
            this.tbxNote.BackColor = System.Drawing.Color.White;
            this.tbxNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxNote.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tbxNote.Multiline = true;
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.ReadOnly = true;
            this.tbxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxNote.Size = new System.Drawing.Size(464, 60);
            this.tbxNote.TabIndex = 29;
            // 
            // DetailContactView
            // 
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.Controls.Add(this.pnlDetailContactView);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailContactView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contact Details";
            this.Load += new System.EventHandler(this.DetailContactView_Load);
            this.pnlDetailContactView.ResumeLayout(false);
            this.tblContact.ResumeLayout(false);
            this.tblContact.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.tblcontactDetails.ResumeLayout(false);
            this.pnlPersonal.ResumeLayout(false);
            this.pnlPersonal.PerformLayout();
            this.pnlName.ResumeLayout(false);
            this.pnlNameData.ResumeLayout(false);
            this.pnlNameData.PerformLayout();
            this.pnlNick.ResumeLayout(false);
            this.pnlNickData.ResumeLayout(false);
            this.pnlNickData.PerformLayout();
            this.pnlBirth.ResumeLayout(false);
            this.pnlBirthData.ResumeLayout(false);
            this.pnlBirthData.PerformLayout();
            this.pnlAnni.ResumeLayout(false);
            this.pnlAnniData.ResumeLayout(false);
            this.pnlAnniData.PerformLayout();
            this.pnlSpouse.ResumeLayout(false);
            this.pnlSpouseData.ResumeLayout(false);
            this.pnlSpouseData.PerformLayout();
            this.pnlContact.ResumeLayout(false);
            this.pnlContact.PerformLayout();
            this.pnlCell.ResumeLayout(false);
            this.pnlCellData.ResumeLayout(false);
            this.pnlCellData.PerformLayout();
            this.pnlPrimary.ResumeLayout(false);
            this.pnlPrimaryPhone.ResumeLayout(false);
            this.pnlPrimaryPhone.PerformLayout();
            this.pnlHome.ResumeLayout(false);
            this.pnlHomeData.ResumeLayout(false);
            this.pnlHomeData.PerformLayout();
            this.pnlBusiness.ResumeLayout(false);
            this.pnlBusinessData.ResumeLayout(false);
            this.pnlBusinessData.PerformLayout();
            this.pnlPager.ResumeLayout(false);
            this.pnlPagerData.ResumeLayout(false);
            this.pnlPagerData.PerformLayout();
            this.pnlEmail.ResumeLayout(false);
            this.pnlEmail.PerformLayout();
            this.pnlAddrTitle.ResumeLayout(false);
            this.pnlAddrTitle.PerformLayout();
            this.pnlHomeAddr.ResumeLayout(false);
            this.pnlHomeAddr.PerformLayout();
            this.pnlBusinessAddr.ResumeLayout(false);
            this.pnlBusinessAddr.PerformLayout();
            this.pnlTask.ResumeLayout(false);
            this.pnlTask.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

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
