namespace SelriVel.Migration.Tools
{
    partial class TaskControl
    {
        #region Component Designer generated code

        /// <summary>
        /// The task subject on top, then a table with the recurrence section and the other
        /// details (dates, status, priority, reminder and note), each with its caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTask = new System.Windows.Forms.Panel();
            this.pnlData = new System.Windows.Forms.Panel();
            this.tblData = new System.Windows.Forms.TableLayoutPanel();
            this.pnlRecDetail = new System.Windows.Forms.Panel();
            this.lblRec = new System.Windows.Forms.Label();
            this.lblLineRec = new System.Windows.Forms.Label();
            this.pnlRecData = new System.Windows.Forms.Panel();
            this.lblRecurrenceData = new System.Windows.Forms.Label();
            this.lblRecurrence = new System.Windows.Forms.Label();
            this.pnlOtherDetails = new System.Windows.Forms.Panel();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblLineDetails = new System.Windows.Forms.Label();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.pnlStartData = new System.Windows.Forms.Panel();
            this.tbxStartDate = new System.Windows.Forms.TextBox();
            this.pnlDueDate = new System.Windows.Forms.Panel();
            this.lblDuedate = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbxDueDate = new System.Windows.Forms.TextBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlStatusdata = new System.Windows.Forms.Panel();
            this.tbxStatus = new System.Windows.Forms.TextBox();
            this.pnlPriority = new System.Windows.Forms.Panel();
            this.lblPriority = new System.Windows.Forms.Label();
            this.pnlPriorityData = new System.Windows.Forms.Panel();
            this.tbxPriority = new System.Windows.Forms.TextBox();
            this.pnlREminder = new System.Windows.Forms.Panel();
            this.lblReminder = new System.Windows.Forms.Label();
            this.pnlRemData = new System.Windows.Forms.Panel();
            this.tbxReminder = new System.Windows.Forms.TextBox();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.pnlNoteData = new System.Windows.Forms.Panel();
            this.tbxNoteData = new System.Windows.Forms.TextBox();
            this.pnlSubject = new System.Windows.Forms.Panel();
            this.lblSubject = new System.Windows.Forms.Label();
            this.pnlTask.SuspendLayout();
            this.pnlSubject.SuspendLayout();
            this.pnlData.SuspendLayout();
            this.tblData.SuspendLayout();
            this.pnlRecDetail.SuspendLayout();
            this.pnlRecData.SuspendLayout();
            this.pnlOtherDetails.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlStartData.SuspendLayout();
            this.pnlDueDate.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.pnlStatusdata.SuspendLayout();
            this.pnlPriority.SuspendLayout();
            this.pnlPriorityData.SuspendLayout();
            this.pnlREminder.SuspendLayout();
            this.pnlRemData.SuspendLayout();
            this.pnlNote.SuspendLayout();
            this.pnlNoteData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTask
            // 
            this.pnlTask.BackColor = System.Drawing.Color.White;
            this.pnlTask.Controls.Add(this.pnlData);
            this.pnlTask.Controls.Add(this.pnlSubject);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Location = new System.Drawing.Point(0, 0);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(600, 450);
            this.pnlTask.TabIndex = 0;
            // 
            // pnlSubject
            // 
            this.pnlSubject.Controls.Add(this.lblSubject);
            this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Size = new System.Drawing.Size(600, 32);
            this.pnlSubject.TabIndex = 0;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoEllipsis = true;
            this.lblSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubject.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(0, 0);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblSubject.Size = new System.Drawing.Size(600, 32);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Subject";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlData
            // 
            this.pnlData.AutoScroll = true;
            this.pnlData.Controls.Add(this.tblData);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 32);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(600, 418);
            this.pnlData.TabIndex = 1;
            // 
            // tblData
            // 
            this.tblData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tblData.ColumnCount = 2;
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblData.Controls.Add(this.pnlRecDetail, 0, 0);
            this.tblData.Controls.Add(this.pnlRecData, 0, 1);
            this.tblData.Controls.Add(this.pnlOtherDetails, 0, 2);
            this.tblData.Controls.Add(this.pnlStartDate, 0, 3);
            this.tblData.Controls.Add(this.pnlStartData, 1, 3);
            this.tblData.Controls.Add(this.pnlDueDate, 0, 4);
            this.tblData.Controls.Add(this.panel2, 1, 4);
            this.tblData.Controls.Add(this.pnlStatus, 0, 5);
            this.tblData.Controls.Add(this.pnlStatusdata, 1, 5);
            this.tblData.Controls.Add(this.pnlPriority, 0, 6);
            this.tblData.Controls.Add(this.pnlPriorityData, 1, 6);
            this.tblData.Controls.Add(this.pnlREminder, 0, 7);
            this.tblData.Controls.Add(this.pnlRemData, 1, 7);
            this.tblData.Controls.Add(this.pnlNote, 0, 8);
            this.tblData.Controls.Add(this.pnlNoteData, 1, 8);
            this.tblData.Location = new System.Drawing.Point(0, 0);
            this.tblData.Name = "tblData";
            this.tblData.RowCount = 9;
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblData.Size = new System.Drawing.Size(600, 360);
            this.tblData.TabIndex = 0;
            // 
            // pnlRecDetail
            // 
            this.tblData.SetColumnSpan(this.pnlRecDetail, 2);
            this.pnlRecDetail.Controls.Add(this.lblRec);
            this.pnlRecDetail.Controls.Add(this.lblLineRec);
            this.pnlRecDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecDetail.Name = "pnlRecDetail";
            this.pnlRecDetail.Size = new System.Drawing.Size(600, 30);
            this.pnlRecDetail.TabIndex = 0;
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRec.Location = new System.Drawing.Point(4, 8);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(80, 13);
            this.lblRec.TabIndex = 0;
            this.lblRec.Text = "Recurrence";
            // 
            // lblLineRec
            // 
            this.lblLineRec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineRec.Location = new System.Drawing.Point(4, 26);
            this.lblLineRec.Name = "lblLineRec";
            this.lblLineRec.Size = new System.Drawing.Size(580, 2);
            this.lblLineRec.TabIndex = 1;
            // 
            // pnlRecData
            // 
            this.tblData.SetColumnSpan(this.pnlRecData, 2);
            this.pnlRecData.Controls.Add(this.lblRecurrenceData);
            this.pnlRecData.Controls.Add(this.lblRecurrence);
            this.pnlRecData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecData.Name = "pnlRecData";
            this.pnlRecData.Size = new System.Drawing.Size(600, 40);
            this.pnlRecData.TabIndex = 1;
            // 
            // lblRecurrenceData
            // 
            this.lblRecurrenceData.AutoEllipsis = true;
            this.lblRecurrenceData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecurrenceData.Location = new System.Drawing.Point(100, 0);
            this.lblRecurrenceData.Name = "lblRecurrenceData";
            this.lblRecurrenceData.Padding = new System.Windows.Forms.Padding(0, 6, 4, 0);
            this.lblRecurrenceData.Size = new System.Drawing.Size(500, 40);
            this.lblRecurrenceData.TabIndex = 1;
            // 
            // lblRecurrence
            // 
            this.lblRecurrence.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRecurrence.Location = new System.Drawing.Point(0, 0);
            this.lblRecurrence.Name = "lblRecurrence";
            this.lblRecurrence.Padding = new System.Windows.Forms.Padding(4, 6, 0, 0);
            this.lblRecurrence.Size = new System.Drawing.Size(100, 40);
            this.lblRecurrence.TabIndex = 0;
            this.lblRecurrence.Text = "Recurrence :";
            // 
            // pnlOtherDetails
            // 
            this.tblData.SetColumnSpan(this.pnlOtherDetails, 2);
            this.pnlOtherDetails.Controls.Add(this.lblOther);
            this.pnlOtherDetails.Controls.Add(this.lblLineDetails);
            this.pnlOtherDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOtherDetails.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOtherDetails.Name = "pnlOtherDetails";
            this.pnlOtherDetails.Size = new System.Drawing.Size(600, 30);
            this.pnlOtherDetails.TabIndex = 2;
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Location = new System.Drawing.Point(4, 8);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(80, 13);
            this.lblOther.TabIndex = 0;
            this.lblOther.Text = "Other Details";
            // 
            // lblLineDetails
            // 
            this.lblLineDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineDetails.Location = new System.Drawing.Point(4, 26);
            this.lblLineDetails.Name = "lblLineDetails";
            this.lblLineDetails.Size = new System.Drawing.Size(580, 2);
            this.lblLineDetails.TabIndex = 1;
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.lblStartDate);
            this.pnlStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartDate.Name = "pnlStartDate";
            this.pnlStartDate.Size = new System.Drawing.Size(100, 28);
            this.pnlStartDate.TabIndex = 3;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartDate.Location = new System.Drawing.Point(0, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblStartDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start Date :";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStartData
            // 
            this.pnlStartData.Controls.Add(this.tbxStartDate);
            this.pnlStartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStartData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStartData.Name = "pnlStartData";
            this.pnlStartData.Size = new System.Drawing.Size(500, 28);
            this.pnlStartData.TabIndex = 4;
            // 
            // tbxStartDate
            // 
            this.tbxStartDate.BackColor = System.Drawing.Color.White;
            this.tbxStartDate.Location = new System.Drawing.Point(0, 4);
            this.tbxStartDate.Name = "tbxStartDate";
            this.tbxStartDate.ReadOnly = true;
            this.tbxStartDate.Size = new System.Drawing.Size(220, 21);
            this.tbxStartDate.TabIndex = 0;
            // 
            // pnlDueDate
            // 
            this.pnlDueDate.Controls.Add(this.lblDuedate);
            this.pnlDueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDueDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDueDate.Name = "pnlDueDate";
            this.pnlDueDate.Size = new System.Drawing.Size(100, 28);
            this.pnlDueDate.TabIndex = 5;
            // 
            // lblDuedate
            // 
            this.lblDuedate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDuedate.Location = new System.Drawing.Point(0, 0);
            this.lblDuedate.Name = "lblDuedate";
            this.lblDuedate.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblDuedate.Size = new System.Drawing.Size(100, 28);
            this.lblDuedate.TabIndex = 0;
            this.lblDuedate.Text = "Due Date :";
            this.lblDuedate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbxDueDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 28);
            this.panel2.TabIndex = 6;
            // 
            // tbxDueDate
            // 
            this.tbxDueDate.BackColor = System.Drawing.Color.White;
            this.tbxDueDate.Location = new System.Drawing.Point(0, 4);
            this.tbxDueDate.Name = "tbxDueDate";
            this.tbxDueDate.ReadOnly = true;
            this.tbxDueDate.Size = new System.Drawing.Size(220, 21);
            this.tbxDueDate.TabIndex = 0;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(100, 28);
            this.pnlStatus.TabIndex = 7;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblStatus.Size = new System.Drawing.Size(100, 28);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStatusdata
            // 
            this.pnlStatusdata.Controls.Add(this.tbxStatus);
            this.pnlStatusdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusdata.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatusdata.Name = "pnlStatusdata";
            this.pnlStatusdata.Size = new System.Drawing.Size(500, 28);
            this.pnlStatusdata.TabIndex = 8;
            // 
            // tbxStatus
            // 
            this.tbxStatus.BackColor = System.Drawing.Color.White;
            this.tbxStatus.Location = new System.Drawing.Point(0, 4);
            this.tbxStatus.Name = "tbxStatus";
            this.tbxStatus.ReadOnly = true;
            this.tbxStatus.Size = new System.Drawing.Size(220, 21);
            this.tbxStatus.TabIndex = 0;
            // 
            // pnlPriority
            // 
            this.pnlPriority.Controls.Add(this.lblPriority);
            this.pnlPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriority.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriority.Name = "pnlPriority";
            this.pnlPriority.Size = new System.Drawing.Size(100, 28);
            this.pnlPriority.TabIndex = 9;
            // 
            // lblPriority
            // 
            this.lblPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriority.Location = new System.Drawing.Point(0, 0);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblPriority.Size = new System.Drawing.Size(100, 28);
            this.lblPriority.TabIndex = 0;
            this.lblPriority.Text = "Priority :";
            this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPriorityData
            // 
            this.pnlPriorityData.Controls.Add(this.tbxPriority);
            this.pnlPriorityData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPriorityData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPriorityData.Name = "pnlPriorityData";
            this.pnlPriorityData.Size = new System.Drawing.Size(500, 28);
            this.pnlPriorityData.TabIndex = 10;
            // 
            // tbxPriority
            // 
            this.tbxPriority.BackColor = System.Drawing.Color.White;
            this.tbxPriority.Location = new System.Drawing.Point(0, 4);
            this.tbxPriority.Name = "tbxPriority";
            this.tbxPriority.ReadOnly = true;
            this.tbxPriority.Size = new System.Drawing.Size(220, 21);
            this.tbxPriority.TabIndex = 0;
            // 
            // pnlREminder
            // 
            this.pnlREminder.Controls.Add(this.lblReminder);
            this.pnlREminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlREminder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlREminder.Name = "pnlREminder";
            this.pnlREminder.Size = new System.Drawing.Size(100, 28);
            this.pnlREminder.TabIndex = 11;
            // 
            // lblReminder
            // 
            this.lblReminder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReminder.Location = new System.Drawing.Point(0, 0);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblReminder.Size = new System.Drawing.Size(100, 28);
            this.lblReminder.TabIndex = 0;
            this.lblReminder.Text = "Reminder :";
            this.lblReminder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlRemData
            // 
            this.pnlRemData.Controls.Add(this.tbxReminder);
            this.pnlRemData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRemData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRemData.Name = "pnlRemData";
            this.pnlRemData.Size = new System.Drawing.Size(500, 28);
            this.pnlRemData.TabIndex = 12;
            // 
            // tbxReminder
            // 
            this.tbxReminder.BackColor = System.Drawing.Color.White;
            this.tbxReminder.Location = new System.Drawing.Point(0, 4);
            this.tbxReminder.Name = "tbxReminder";
            this.tbxReminder.ReadOnly = true;
            this.tbxReminder.Size = new System.Drawing.Size(220, 21);
            this.tbxReminder.TabIndex = 0;
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.lblNote);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNote.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(100, 120);
            this.pnlNote.TabIndex = 13;
            // 
            // lblNote
            // 
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNote.Location = new System.Drawing.Point(0, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(4, 6, 0, 0);
            this.lblNote.Size = new System.Drawing.Size(100, 120);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Note :";
            // 
            // pnlNoteData
            // 
            this.pnlNoteData.Controls.Add(this.tbxNoteData);
            this.pnlNoteData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNoteData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNoteData.Name = "pnlNoteData";
            this.pnlNoteData.Padding = new System.Windows.Forms.Padding(0, 3, 8, 8);
            this.pnlNoteData.Size = new System.Drawing.Size(500, 120);
            this.pnlNoteData.TabIndex = 14;
            // 
            // tbxNoteData
            // 
            this.tbxNoteData.BackColor = System.Drawing.Color.White;
            this.tbxNoteData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxNoteData.Location = new System.Drawing.Point(0, 3);
            this.tbxNoteData.Multiline = true;
            this.tbxNoteData.Name = "tbxNoteData";
            this.tbxNoteData.ReadOnly = true;
            this.tbxNoteData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxNoteData.Size = new System.Drawing.Size(492, 109);
            this.tbxNoteData.TabIndex = 0;
            // 
            // TaskControl
            // 
            this.Controls.Add(this.pnlTask);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TaskControl";
            this.Size = new System.Drawing.Size(600, 450);
            this.Load += new System.EventHandler(this.TaskControl_Load);
            this.pnlTask.ResumeLayout(false);
            this.pnlSubject.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            this.tblData.ResumeLayout(false);
            this.pnlRecDetail.ResumeLayout(false);
            this.pnlRecDetail.PerformLayout();
            this.pnlRecData.ResumeLayout(false);
            this.pnlOtherDetails.ResumeLayout(false);
            this.pnlOtherDetails.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartData.ResumeLayout(false);
            this.pnlStartData.PerformLayout();
            this.pnlDueDate.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatusdata.ResumeLayout(false);
            this.pnlStatusdata.PerformLayout();
            this.pnlPriority.ResumeLayout(false);
            this.pnlPriorityData.ResumeLayout(false);
            this.pnlPriorityData.PerformLayout();
            this.pnlREminder.ResumeLayout(false);
            this.pnlRemData.ResumeLayout(false);
            this.pnlRemData.PerformLayout();
            this.pnlNote.ResumeLayout(false);
            this.pnlNoteData.ResumeLayout(false);
            this.pnlNoteData.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
