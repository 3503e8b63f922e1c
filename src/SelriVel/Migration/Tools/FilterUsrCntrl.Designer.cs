namespace SelriVel.Migration.Tools
{
    partial class FilterUsrCntrl
    {
        #region Component Designer generated code

        /// <summary>
        /// Body of stacked sections (categories, mail date filter, calendar date filter, notes)
        /// over a bottom bar with Previous, Export and Cancel at the right. The four category boxes
        /// start ticked and the date pickers start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.selectDestinationFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.tblBody = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCriteriaHead = new System.Windows.Forms.Panel();
            this.lblCategoryHead = new System.Windows.Forms.Label();
            this.pnlCriteria = new System.Windows.Forms.Panel();
            this.tblCriteria = new System.Windows.Forms.TableLayoutPanel();
            this.pnlChkMail = new System.Windows.Forms.Panel();
            this.chkMails = new System.Windows.Forms.CheckBox();
            this.pnlChkContact = new System.Windows.Forms.Panel();
            this.chkContacts = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkCalenders = new System.Windows.Forms.CheckBox();
            this.pnlChkTask = new System.Windows.Forms.Panel();
            this.chkTasks = new System.Windows.Forms.CheckBox();
            this.pnlMailFilterHead = new System.Windows.Forms.Panel();
            this.lblEmailHead = new System.Windows.Forms.Label();
            this.pnlEmailFilter = new System.Windows.Forms.Panel();
            this.tblEmailFilter = new System.Windows.Forms.TableLayoutPanel();
            this.pnlEmailCheckBox = new System.Windows.Forms.Panel();
            this.chkBoxEmailInterval = new System.Windows.Forms.CheckBox();
            this.pnlEmailFromDate = new System.Windows.Forms.Panel();
            this.lblEmailFrom = new System.Windows.Forms.Label();
            this.dtEmailFrom = new System.Windows.Forms.DateTimePicker();
            this.pnlEmailToDate = new System.Windows.Forms.Panel();
            this.lblEmailTo = new System.Windows.Forms.Label();
            this.dtEmailTo = new System.Windows.Forms.DateTimePicker();
            this.pnlCalendarFilterHead = new System.Windows.Forms.Panel();
            this.lblCalendarHead = new System.Windows.Forms.Label();
            this.gbxCalenderFilter = new System.Windows.Forms.Panel();
            this.tblCalendarFilter = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCalCheckbox = new System.Windows.Forms.Panel();
            this.chkBoxCalenderInterval = new System.Windows.Forms.CheckBox();
            this.pnlCalFromDate = new System.Windows.Forms.Panel();
            this.lblCalenderFrom = new System.Windows.Forms.Label();
            this.dtCalenderFrom = new System.Windows.Forms.DateTimePicker();
            this.pnlCalToDate = new System.Windows.Forms.Panel();
            this.lblCalenderTo = new System.Windows.Forms.Label();
            this.dtCalenderTo = new System.Windows.Forms.DateTimePicker();
            this.lblDates = new System.Windows.Forms.Label();
            this.lblCalendarNotes = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.workerThread = new System.ComponentModel.BackgroundWorker();
            this.workerFolderExport = new System.ComponentModel.BackgroundWorker();
            this.tblMain.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.tblBody.SuspendLayout();
            this.pnlCriteriaHead.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            this.tblCriteria.SuspendLayout();
            this.pnlChkMail.SuspendLayout();
            this.pnlChkContact.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlChkTask.SuspendLayout();
            this.pnlMailFilterHead.SuspendLayout();
            this.pnlEmailFilter.SuspendLayout();
            this.tblEmailFilter.SuspendLayout();
            this.pnlEmailCheckBox.SuspendLayout();
            this.pnlEmailFromDate.SuspendLayout();
            this.pnlEmailToDate.SuspendLayout();
            this.pnlCalendarFilterHead.SuspendLayout();
            this.gbxCalenderFilter.SuspendLayout();
            this.tblCalendarFilter.SuspendLayout();
            this.pnlCalCheckbox.SuspendLayout();
            this.pnlCalFromDate.SuspendLayout();
            this.pnlCalToDate.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectDestinationFolder
            // 
            this.selectDestinationFolder.Description = "Select the destination folder";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.pnlBody, 0, 0);
            this.tblMain.Controls.Add(this.pnlBottom, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblMain.Size = new System.Drawing.Size(864, 516);
            this.tblMain.TabIndex = 0;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.tblBody);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(3, 3);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(858, 465);
            this.pnlBody.TabIndex = 0;
            // 
            // tblBody
            // 
            this.tblBody.ColumnCount = 1;
            this.tblBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBody.Controls.Add(this.pnlCriteriaHead, 0, 0);
            this.tblBody.Controls.Add(this.pnlCriteria, 0, 1);
            this.tblBody.Controls.Add(this.pnlMailFilterHead, 0, 2);
            this.tblBody.Controls.Add(this.pnlEmailFilter, 0, 3);
            this.tblBody.Controls.Add(this.pnlCalendarFilterHead, 0, 4);
            this.tblBody.Controls.Add(this.gbxCalenderFilter, 0, 5);
            this.tblBody.Controls.Add(this.lblDates, 0, 6);
            this.tblBody.Controls.Add(this.lblCalendarNotes, 0, 7);
            this.tblBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBody.Location = new System.Drawing.Point(0, 0);
            this.tblBody.Name = "tblBody";
            this.tblBody.RowCount = 9;
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBody.Size = new System.Drawing.Size(858, 465);
            this.tblBody.TabIndex = 0;
            // 
            // pnlCriteriaHead
            // 
            this.pnlCriteriaHead.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCriteriaHead.Controls.Add(this.lblCategoryHead);
            this.pnlCriteriaHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCriteriaHead.Location = new System.Drawing.Point(3, 3);
            this.pnlCriteriaHead.Name = "pnlCriteriaHead";
            this.pnlCriteriaHead.Size = new System.Drawing.Size(852, 24);
            this.pnlCriteriaHead.TabIndex = 0;
            // 
            // lblCategoryHead
            // 
            this.lblCategoryHead.AutoSize = true;
            this.lblCategoryHead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategoryHead.Location = new System.Drawing.Point(6, 5);
            this.lblCategoryHead.Name = "lblCategoryHead";
            this.lblCategoryHead.Size = new System.Drawing.Size(171, 13);
            this.lblCategoryHead.TabIndex = 0;
            this.lblCategoryHead.Text = "Select Categories to Export";
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.Controls.Add(this.tblCriteria);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCriteria.Location = new System.Drawing.Point(3, 33);
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(852, 34);
            this.pnlCriteria.TabIndex = 1;
            // 
            // tblCriteria
            // 
            this.tblCriteria.ColumnCount = 4;
            this.tblCriteria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblCriteria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblCriteria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblCriteria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblCriteria.Controls.Add(this.pnlChkMail, 0, 0);
            this.tblCriteria.Controls.Add(this.pnlChkContact, 1, 0);
            this.tblCriteria.Controls.Add(this.panel2, 2, 0);
            this.tblCriteria.Controls.Add(this.pnlChkTask, 3, 0);
            this.tblCriteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCriteria.Location = new System.Drawing.Point(0, 0);
            this.tblCriteria.Name = "tblCriteria";
            this.tblCriteria.RowCount = 1;
            this.tblCriteria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCriteria.Size = new System.Drawing.Size(852, 34);
            this.tblCriteria.TabIndex = 0;
            // 
            // pnlChkMail
            // 
            this.pnlChkMail.Controls.Add(this.chkMails);
            this.pnlChkMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChkMail.Location = new System.Drawing.Point(3, 3);
            this.pnlChkMail.Name = "pnlChkMail";
            this.pnlChkMail.Size = new System.Drawing.Size(207, 28);
            this.pnlChkMail.TabIndex = 0;
            // 
            // chkMails
            // 
            this.chkMails.AutoSize = true;
            this.chkMails.Location = new System.Drawing.Point(10, 6);
            this.chkMails.Name = "chkMails";
            this.chkMails.Size = new System.Drawing.Size(49, 17);
            this.chkMails.TabIndex = 0;
            this.chkMails.Text = "Mails";
            this.chkMails.UseVisualStyleBackColor = true;
            this.chkMails.CheckedChanged += new System.EventHandler(this.chkMails_CheckedChanged);
            // 
            // pnlChkContact
            // 
            this.pnlChkContact.Controls.Add(this.chkContacts);
            this.pnlChkContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChkContact.Location = new System.Drawing.Point(216, 3);
            this.pnlChkContact.Name = "pnlChkContact";
            this.pnlChkContact.Size = new System.Drawing.Size(207, 28);
            this.pnlChkContact.TabIndex = 1;
            // 
            // chkContacts
            // 
            this.chkContacts.AutoSize = true;
            this.chkContacts.Location = new System.Drawing.Point(10, 6);
            this.chkContacts.Name = "chkContacts";
            this.chkContacts.Size = new System.Drawing.Size(68, 17);
            this.chkContacts.TabIndex = 0;
            this.chkContacts.Text = "Contacts";
            this.chkContacts.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkCalenders);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(429, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(207, 28);
            this.panel2.TabIndex = 2;
            // 
            // chkCalenders
            // 
            this.chkCalenders.AutoSize = true;
            this.chkCalenders.Location = new System.Drawing.Point(10, 6);
            this.chkCalenders.Name = "chkCalenders";
            this.chkCalenders.Size = new System.Drawing.Size(67, 17);
            this.chkCalenders.TabIndex = 0;
            this.chkCalenders.Text = "Calendar";
            this.chkCalenders.UseVisualStyleBackColor = true;
            this.chkCalenders.CheckedChanged += new System.EventHandler(this.chkCalenders_CheckedChanged);
            // 
            // pnlChkTask
            // 
            this.pnlChkTask.Controls.Add(this.chkTasks);
            this.pnlChkTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChkTask.Location = new System.Drawing.Point(642, 3);
            this.pnlChkTask.Name = "pnlChkTask";
            this.pnlChkTask.Size = new System.Drawing.Size(207, 28);
            this.pnlChkTask.TabIndex = 3;
            // 
            // chkTasks
            // 
            this.chkTasks.AutoSize = true;
            this.chkTasks.Location = new System.Drawing.Point(10, 6);
            this.chkTasks.Name = "chkTasks";
            this.chkTasks.Size = new System.Drawing.Size(52, 17);
            this.chkTasks.TabIndex = 0;
            this.chkTasks.Text = "Tasks";
            this.chkTasks.UseVisualStyleBackColor = true;
            // 
            // pnlMailFilterHead
            // 
            this.pnlMailFilterHead.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMailFilterHead.Controls.Add(this.lblEmailHead);
            this.pnlMailFilterHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMailFilterHead.Location = new System.Drawing.Point(3, 73);
            this.pnlMailFilterHead.Name = "pnlMailFilterHead";
            this.pnlMailFilterHead.Size = new System.Drawing.Size(852, 24);
            this.pnlMailFilterHead.TabIndex = 2;
            // 
            // lblEmailHead
            // 
            this.lblEmailHead.AutoSize = true;
            this.lblEmailHead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailHead.Location = new System.Drawing.Point(6, 5);
            this.lblEmailHead.Name = "lblEmailHead";
            this.lblEmailHead.Size = new System.Drawing.Size(77, 13);
            this.lblEmailHead.TabIndex = 0;
            this.lblEmailHead.Text = "Email Filter";
            // 
            // pnlEmailFilter
            // 
            this.pnlEmailFilter.Controls.Add(this.tblEmailFilter);
            this.pnlEmailFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailFilter.Location = new System.Drawing.Point(3, 103);
            this.pnlEmailFilter.Name = "pnlEmailFilter";
            this.pnlEmailFilter.Size = new System.Drawing.Size(852, 34);
            this.pnlEmailFilter.TabIndex = 3;
            // 
            // tblEmailFilter
            // 
            this.tblEmailFilter.ColumnCount = 3;
            this.tblEmailFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblEmailFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblEmailFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tblEmailFilter.Controls.Add(this.pnlEmailCheckBox, 0, 0);
            this.tblEmailFilter.Controls.Add(this.pnlEmailFromDate, 1, 0);
            this.tblEmailFilter.Controls.Add(this.pnlEmailToDate, 2, 0);
            this.tblEmailFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblEmailFilter.Location = new System.Drawing.Point(0, 0);
            this.tblEmailFilter.Name = "tblEmailFilter";
            this.tblEmailFilter.RowCount = 1;
            this.tblEmailFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEmailFilter.Size = new System.Drawing.Size(852, 34);
            this.tblEmailFilter.TabIndex = 0;
            // 
            // pnlEmailCheckBox
            // 
            this.pnlEmailCheckBox.Controls.Add(this.chkBoxEmailInterval);
            this.pnlEmailCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailCheckBox.Location = new System.Drawing.Point(3, 3);
            this.pnlEmailCheckBox.Name = "pnlEmailCheckBox";
            this.pnlEmailCheckBox.Size = new System.Drawing.Size(277, 28);
            this.pnlEmailCheckBox.TabIndex = 0;
            // 
            // chkBoxEmailInterval
            // 
            this.chkBoxEmailInterval.AutoSize = true;
            this.chkBoxEmailInterval.Location = new System.Drawing.Point(10, 6);
            this.chkBoxEmailInterval.Name = "chkBoxEmailInterval";
            this.chkBoxEmailInterval.Size = new System.Drawing.Size(129, 17);
            this.chkBoxEmailInterval.TabIndex = 0;
            this.chkBoxEmailInterval.Text = "Filter mails by date";
            this.chkBoxEmailInterval.UseVisualStyleBackColor = true;
            this.chkBoxEmailInterval.CheckedChanged += new System.EventHandler(this.chkBoxEmailInterval_CheckedChanged);
            // 
            // pnlEmailFromDate
            // 
            this.pnlEmailFromDate.Controls.Add(this.lblEmailFrom);
            this.pnlEmailFromDate.Controls.Add(this.dtEmailFrom);
            this.pnlEmailFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailFromDate.Location = new System.Drawing.Point(286, 3);
            this.pnlEmailFromDate.Name = "pnlEmailFromDate";
            this.pnlEmailFromDate.Size = new System.Drawing.Size(277, 28);
            this.pnlEmailFromDate.TabIndex = 1;
            // 
            // lblEmailFrom
            // 
            this.lblEmailFrom.AutoSize = true;
            this.lblEmailFrom.Location = new System.Drawing.Point(6, 8);
            this.lblEmailFrom.Name = "lblEmailFrom";
            this.lblEmailFrom.Size = new System.Drawing.Size(39, 13);
            this.lblEmailFrom.TabIndex = 0;
            this.lblEmailFrom.Text = "From :";
            // 
            // dtEmailFrom
            // 
            this.dtEmailFrom.Enabled = false;
            this.dtEmailFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmailFrom.Location = new System.Drawing.Point(52, 4);
            this.dtEmailFrom.Name = "dtEmailFrom";
            this.dtEmailFrom.Size = new System.Drawing.Size(130, 21);
            this.dtEmailFrom.TabIndex = 1;
            // 
            // pnlEmailToDate
            // 
            this.pnlEmailToDate.Controls.Add(this.lblEmailTo);
            this.pnlEmailToDate.Controls.Add(this.dtEmailTo);
            this.pnlEmailToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailToDate.Location = new System.Drawing.Point(569, 3);
            this.pnlEmailToDate.Name = "pnlEmailToDate";
            this.pnlEmailToDate.Size = new System.Drawing.Size(280, 28);
            this.pnlEmailToDate.TabIndex = 2;
            // 
            // lblEmailTo
            // 
            this.lblEmailTo.AutoSize = true;
            this.lblEmailTo.Location = new System.Drawing.Point(6, 8);
            this.lblEmailTo.Name = "lblEmailTo";
            this.lblEmailTo.Size = new System.Drawing.Size(27, 13);
            this.lblEmailTo.TabIndex = 0;
            this.lblEmailTo.Text = "To :";
            // 
            // dtEmailTo
            // 
            this.dtEmailTo.Enabled = false;
            this.dtEmailTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEmailTo.Location = new System.Drawing.Point(52, 4);
            this.dtEmailTo.Name = "dtEmailTo";
            this.dtEmailTo.Size = new System.Drawing.Size(130, 21);
            this.dtEmailTo.TabIndex = 1;
            // 
            // pnlCalendarFilterHead
            // 
            this.pnlCalendarFilterHead.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCalendarFilterHead.Controls.Add(this.lblCalendarHead);
            this.pnlCalendarFilterHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendarFilterHead.Location = new System.Drawing.Point(3, 143);
            this.pnlCalendarFilterHead.Name = "pnlCalendarFilterHead";
            this.pnlCalendarFilterHead.Size = new System.Drawing.Size(852, 24);
            this.pnlCalendarFilterHead.TabIndex = 4;
            // 
            // lblCalendarHead
            // 
            this.lblCalendarHead.AutoSize = true;
            this.lblCalendarHead.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalendarHead.Location = new System.Drawing.Point(6, 5);
            this.lblCalendarHead.Name = "lblCalendarHead";
            this.lblCalendarHead.Size = new System.Drawing.Size(98, 13);
            this.lblCalendarHead.TabIndex = 0;
            this.lblCalendarHead.Text = "Calendar Filter";
            // 
            // gbxCalenderFilter
            // 
            this.gbxCalenderFilter.Controls.Add(this.tblCalendarFilter);
            this.gbxCalenderFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxCalenderFilter.Location = new System.Drawing.Point(3, 173);
            this.gbxCalenderFilter.Name = "gbxCalenderFilter";
            this.gbxCalenderFilter.Size = new System.Drawing.Size(852, 34);
            this.gbxCalenderFilter.TabIndex = 5;
            // 
            // tblCalendarFilter
            // 
            this.tblCalendarFilter.ColumnCount = 3;
            this.tblCalendarFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblCalendarFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblCalendarFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tblCalendarFilter.Controls.Add(this.pnlCalCheckbox, 0, 0);
            this.tblCalendarFilter.Controls.Add(this.pnlCalFromDate, 1, 0);
            this.tblCalendarFilter.Controls.Add(this.pnlCalToDate, 2, 0);
            this.tblCalendarFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCalendarFilter.Location = new System.Drawing.Point(0, 0);
            this.tblCalendarFilter.Name = "tblCalendarFilter";
            this.tblCalendarFilter.RowCount = 1;
            this.tblCalendarFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCalendarFilter.Size = new System.Drawing.Size(852, 34);
            this.tblCalendarFilter.TabIndex = 0;
            // 
            // pnlCalCheckbox
            // 
            this.pnlCalCheckbox.Controls.Add(this.chkBoxCalenderInterval);
            this.pnlCalCheckbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalCheckbox.Location = new System.Drawing.Point(3, 3);
            this.pnlCalCheckbox.Name = "pnlCalCheckbox";
            this.pnlCalCheckbox.Size = new System.Drawing.Size(277, 28);
            this.pnlCalCheckbox.TabIndex = 0;
            // 
            // chkBoxCalenderInterval
            // 
            this.chkBoxCalenderInterval.AutoSize = true;
            this.chkBoxCalenderInterval.Location = new System.Drawing.Point(10, 6);
            this.chkBoxCalenderInterval.Name = "chkBoxCalenderInterval";
            this.chkBoxCalenderInterval.Size = new System.Drawing.Size(158, 17);
            this.chkBoxCalenderInterval.TabIndex = 0;
            this.chkBoxCalenderInterval.Text = "Filter calendar items by date";
            this.chkBoxCalenderInterval.UseVisualStyleBackColor = true;
            this.chkBoxCalenderInterval.CheckedChanged += new System.EventHandler(this.chkBoxCalenderInterval_CheckedChanged);
            // 
            // pnlCalFromDate
            // 
            this.pnlCalFromDate.Controls.Add(this.lblCalenderFrom);
            this.pnlCalFromDate.Controls.Add(this.dtCalenderFrom);
            this.pnlCalFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalFromDate.Location = new System.Drawing.Point(286, 3);
            this.pnlCalFromDate.Name = "pnlCalFromDate";
            this.pnlCalFromDate.Size = new System.Drawing.Size(277, 28);
            this.pnlCalFromDate.TabIndex = 1;
            // 
            // lblCalenderFrom
            // 
            this.lblCalenderFrom.AutoSize = true;
            this.lblCalenderFrom.Location = new System.Drawing.Point(6, 8);
            this.lblCalenderFrom.Name = "lblCalenderFrom";
            this.lblCalenderFrom.Size = new System.Drawing.Size(39, 13);
            this.lblCalenderFrom.TabIndex = 0;
            this.lblCalenderFrom.Text = "From :";
            // 
            // dtCalenderFrom
            // 
            this.dtCalenderFrom.Enabled = false;
            this.dtCalenderFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCalenderFrom.Location = new System.Drawing.Point(52, 4);
            this.dtCalenderFrom.Name = "dtCalenderFrom";
            this.dtCalenderFrom.Size = new System.Drawing.Size(130, 21);
            this.dtCalenderFrom.TabIndex = 1;
            // 
            // pnlCalToDate
            // 
            this.pnlCalToDate.Controls.Add(this.lblCalenderTo);
            this.pnlCalToDate.Controls.Add(this.dtCalenderTo);
            this.pnlCalToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalToDate.Location = new System.Drawing.Point(569, 3);
            this.pnlCalToDate.Name = "pnlCalToDate";
            this.pnlCalToDate.Size = new System.Drawing.Size(280, 28);
            this.pnlCalToDate.TabIndex = 2;
            // 
            // lblCalenderTo
            // 
            this.lblCalenderTo.AutoSize = true;
            this.lblCalenderTo.Location = new System.Drawing.Point(6, 8);
            this.lblCalenderTo.Name = "lblCalenderTo";
            this.lblCalenderTo.Size = new System.Drawing.Size(27, 13);
            this.lblCalenderTo.TabIndex = 0;
            this.lblCalenderTo.Text = "To :";
            // 
            // dtCalenderTo
            // 
            this.dtCalenderTo.Enabled = false;
            this.dtCalenderTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCalenderTo.Location = new System.Drawing.Point(52, 4);
            this.dtCalenderTo.Name = "dtCalenderTo";
            this.dtCalenderTo.Size = new System.Drawing.Size(130, 21);
            this.dtCalenderTo.TabIndex = 1;
            // 
            // lblDates
            // 
            this.lblDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDates.Location = new System.Drawing.Point(3, 210);
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(852, 25);
            this.lblDates.TabIndex = 6;
            this.lblDates.Text = "Mails are filtered by their received date, calendar items by their start date.";
            this.lblDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCalendarNotes
            // 
            this.lblCalendarNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCalendarNotes.Location = new System.Drawing.Point(3, 235);
            this.lblCalendarNotes.Name = "lblCalendarNotes";
            this.lblCalendarNotes.Size = new System.Drawing.Size(852, 25);
            this.lblCalendarNotes.TabIndex = 7;
            this.lblCalendarNotes.Text = "Note : the From and To days are both included in a date range.";
            this.lblCalendarNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnPrevious);
            this.pnlBottom.Controls.Add(this.btnExport);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 474);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(858, 39);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevious.Location = new System.Drawing.Point(598, 6);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(80, 27);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Location = new System.Drawing.Point(684, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 27);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnExport_MouseLeave);
            this.btnExport.MouseHover += new System.EventHandler(this.btnExport_MouseHover);
            this.btnExport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnExport_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(770, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            this.btnCancel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseMove);
            // 
            // workerThread
            // 
            this.workerThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerThread_DoWork);
            // 
            // workerFolderExport
            // 
            this.workerFolderExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerFolderExport_DoWork);
            // 
            // FilterUsrCntrl
            // 
            this.Controls.Add(this.tblMain);
            this.Name = "FilterUsrCntrl";
            this.Size = new System.Drawing.Size(864, 516);
            this.Load += new System.EventHandler(this.FilterUsrCntrl_Load);
            this.tblMain.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.tblBody.ResumeLayout(false);
            this.pnlCriteriaHead.ResumeLayout(false);
            this.pnlCriteriaHead.PerformLayout();
            this.pnlCriteria.ResumeLayout(false);
            this.tblCriteria.ResumeLayout(false);
            this.pnlChkMail.ResumeLayout(false);
            this.pnlChkMail.PerformLayout();
            this.pnlChkContact.ResumeLayout(false);
            this.pnlChkContact.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlChkTask.ResumeLayout(false);
            this.pnlChkTask.PerformLayout();
            this.pnlMailFilterHead.ResumeLayout(false);
            this.pnlMailFilterHead.PerformLayout();
            this.pnlEmailFilter.ResumeLayout(false);
            this.tblEmailFilter.ResumeLayout(false);
            this.pnlEmailCheckBox.ResumeLayout(false);
            this.pnlEmailCheckBox.PerformLayout();
            this.pnlEmailFromDate.ResumeLayout(false);
            this.pnlEmailFromDate.PerformLayout();
            this.pnlEmailToDate.ResumeLayout(false);
            this.pnlEmailToDate.PerformLayout();
            this.pnlCalendarFilterHead.ResumeLayout(false);
            this.pnlCalendarFilterHead.PerformLayout();
            this.gbxCalenderFilter.ResumeLayout(false);
            this.tblCalendarFilter.ResumeLayout(false);
            this.pnlCalCheckbox.ResumeLayout(false);
            this.pnlCalCheckbox.PerformLayout();
            this.pnlCalFromDate.ResumeLayout(false);
            this.pnlCalFromDate.PerformLayout();
            this.pnlCalToDate.ResumeLayout(false);
            this.pnlCalToDate.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
