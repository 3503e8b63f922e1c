namespace SelriVel.Migration.Tools
{
    partial class MailControl
    {
        #region Component Designer generated code

        /// <summary>
        /// The mail header (subject, sender and date, To, Cc), the attachment names and a thin
        /// separator stacked above the browser that shows the body.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tableLayout_Main = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.tblTop = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSubject = new System.Windows.Forms.Panel();
            this.tbxSubject = new System.Windows.Forms.TextBox();
            this.pnlFromNDate = new System.Windows.Forms.Panel();
            this.pnlFrom = new System.Windows.Forms.Panel();
            this.lblFromData = new System.Windows.Forms.Label();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lblDateData = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pnlToName = new System.Windows.Forms.Panel();
            this.lblTo = new System.Windows.Forms.Label();
            this.pnlToData = new System.Windows.Forms.Panel();
            this.tbxTo = new System.Windows.Forms.TextBox();
            this.pnlCCName = new System.Windows.Forms.Panel();
            this.lblCC = new System.Windows.Forms.Label();
            this.pnlCCData = new System.Windows.Forms.Panel();
            this.tbxCc = new System.Windows.Forms.TextBox();
            this.tblAttachment = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAttch = new System.Windows.Forms.Panel();
            this.lblAttach = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbxAttachment = new System.Windows.Forms.TextBox();
            this.pnlforSpace = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.webBrowser_Body = new System.Windows.Forms.WebBrowser();
            this.pnlMain.SuspendLayout();
            this.tableLayout_Main.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.tblTop.SuspendLayout();
            this.pnlSubject.SuspendLayout();
            this.pnlFromNDate.SuspendLayout();
            this.pnlFrom.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlToName.SuspendLayout();
            this.pnlToData.SuspendLayout();
            this.pnlCCName.SuspendLayout();
            this.pnlCCData.SuspendLayout();
            this.tblAttachment.SuspendLayout();
            this.pnlAttch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tableLayout_Main);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(600, 450);
            this.pnlMain.TabIndex = 0;
            // 
            // tableLayout_Main
            // 
            this.tableLayout_Main.BackColor = System.Drawing.Color.White;
            this.tableLayout_Main.ColumnCount = 1;
            this.tableLayout_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout_Main.Controls.Add(this.pnlHeader, 0, 0);
            this.tableLayout_Main.Controls.Add(this.tblAttachment, 0, 1);
            this.tableLayout_Main.Controls.Add(this.pnlforSpace, 0, 2);
            this.tableLayout_Main.Controls.Add(this.pnlBody, 0, 3);
            this.tableLayout_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayout_Main.Name = "tableLayout_Main";
            this.tableLayout_Main.RowCount = 4;
            this.tableLayout_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayout_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayout_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayout_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout_Main.Size = new System.Drawing.Size(600, 450);
            this.tableLayout_Main.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.tblTop);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(600, 112);
            this.pnlHeader.TabIndex = 0;
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 2;
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTop.Controls.Add(this.pnlSubject, 0, 0);
            this.tblTop.Controls.Add(this.pnlFromNDate, 0, 1);
            this.tblTop.Controls.Add(this.pnlToName, 0, 2);
            this.tblTop.Controls.Add(this.pnlToData, 1, 2);
            this.tblTop.Controls.Add(this.pnlCCName, 0, 3);
            this.tblTop.Controls.Add(this.pnlCCData, 1, 3);
            this.tblTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTop.Location = new System.Drawing.Point(0, 0);
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 4;
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblTop.Size = new System.Drawing.Size(600, 112);
            this.tblTop.TabIndex = 0;
            // 
            // pnlSubject
            // 
            this.tblTop.SetColumnSpan(this.pnlSubject, 2);
            this.pnlSubject.Controls.Add(this.tbxSubject);
            this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubject.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Padding = new System.Windows.Forms.Padding(4, 6, 4, 0);
            this.pnlSubject.Size = new System.Drawing.Size(600, 28);
            this.pnlSubject.TabIndex = 0;
            // 
            // tbxSubject
            // 
            this.tbxSubject.BackColor = System.Drawing.Color.White;
            this.tbxSubject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSubject.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxSubject.Name = "tbxSubject";
            this.tbxSubject.ReadOnly = true;
            this.tbxSubject.Size = new System.Drawing.Size(592, 16);
            this.tbxSubject.TabIndex = 0;
            // 
            // pnlFromNDate
            // 
            this.tblTop.SetColumnSpan(this.pnlFromNDate, 2);
            this.pnlFromNDate.Controls.Add(this.pnlFrom);
            this.pnlFromNDate.Controls.Add(this.pnlDate);
            this.pnlFromNDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFromNDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFromNDate.Name = "pnlFromNDate";
            this.pnlFromNDate.Size = new System.Drawing.Size(600, 28);
            this.pnlFromNDate.TabIndex = 1;
            // 
            // pnlFrom
            // 
            this.pnlFrom.Controls.Add(this.lblFromData);
            this.pnlFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFrom.Name = "pnlFrom";
            this.pnlFrom.Size = new System.Drawing.Size(360, 28);
            this.pnlFrom.TabIndex = 0;
            // 
            // lblFromData
            // 
            this.lblFromData.AutoEllipsis = true;
            this.lblFromData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromData.Name = "lblFromData";
            this.lblFromData.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblFromData.Size = new System.Drawing.Size(360, 28);
            this.lblFromData.TabIndex = 0;
            this.lblFromData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.lblDateData);
            this.pnlDate.Controls.Add(this.lblDate);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDate.Location = new System.Drawing.Point(360, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(240, 28);
            this.pnlDate.TabIndex = 1;
            // 
            // lblDateData
            // 
            this.lblDateData.AutoEllipsis = true;
            this.lblDateData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateData.Name = "lblDateData";
            this.lblDateData.Size = new System.Drawing.Size(190, 28);
            this.lblDateData.TabIndex = 1;
            this.lblDateData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(50, 28);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlToName
            // 
            this.pnlToName.Controls.Add(this.lblTo);
            this.pnlToName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToName.Name = "pnlToName";
            this.pnlToName.Size = new System.Drawing.Size(90, 28);
            this.pnlToName.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Name = "lblTo";
            this.lblTo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblTo.Size = new System.Drawing.Size(90, 28);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "To :";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlToData
            // 
            this.pnlToData.Controls.Add(this.tbxTo);
            this.pnlToData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToData.Name = "pnlToData";
            this.pnlToData.Padding = new System.Windows.Forms.Padding(0, 6, 4, 0);
            this.pnlToData.Size = new System.Drawing.Size(510, 28);
            this.pnlToData.TabIndex = 3;
            // 
            // tbxTo
            // 
            this.tbxTo.BackColor = System.Drawing.Color.White;
            this.tbxTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxTo.Name = "tbxTo";
            this.tbxTo.ReadOnly = true;
            this.tbxTo.Size = new System.Drawing.Size(506, 14);
            this.tbxTo.TabIndex = 0;
            // 
            // pnlCCName
            // 
            this.pnlCCName.Controls.Add(this.lblCC);
            this.pnlCCName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCCName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCCName.Name = "pnlCCName";
            this.pnlCCName.Size = new System.Drawing.Size(90, 28);
            this.pnlCCName.TabIndex = 4;
            // 
            // lblCC
            // 
            this.lblCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCC.Name = "lblCC";
            this.lblCC.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCC.Size = new System.Drawing.Size(90, 28);
            this.lblCC.TabIndex = 0;
            this.lblCC.Text = "Cc :";
            this.lblCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCCData
            // 
            this.pnlCCData.Controls.Add(this.tbxCc);
            this.pnlCCData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCCData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCCData.Name = "pnlCCData";
            this.pnlCCData.Padding = new System.Windows.Forms.Padding(0, 6, 4, 0);
            this.pnlCCData.Size = new System.Drawing.Size(510, 28);
            this.pnlCCData.TabIndex = 5;
            // 
            // tbxCc
            // 
            this.tbxCc.BackColor = System.Drawing.Color.White;
            this.tbxCc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCc.Name = "tbxCc";
            this.tbxCc.ReadOnly = true;
            this.tbxCc.Size = new System.Drawing.Size(506, 14);
            this.tbxCc.TabIndex = 0;
            // 
            // tblAttachment
            // 
            this.tblAttachment.ColumnCount = 2;
            this.tblAttachment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblAttachment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAttachment.Controls.Add(this.pnlAttch, 0, 0);
            this.tblAttachment.Controls.Add(this.panel1, 1, 0);
            this.tblAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAttachment.Margin = new System.Windows.Forms.Padding(0);
            this.tblAttachment.Name = "tblAttachment";
            this.tblAttachment.RowCount = 1;
            this.tblAttachment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAttachment.Size = new System.Drawing.Size(600, 28);
            this.tblAttachment.TabIndex = 1;
            // 
            // pnlAttch
            // 
            this.pnlAttch.Controls.Add(this.lblAttach);
            this.pnlAttch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAttch.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAttch.Name = "pnlAttch";
            this.pnlAttch.Size = new System.Drawing.Size(90, 28);
            this.pnlAttch.TabIndex = 0;
            this.pnlAttch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAttch_Paint);
            // 
            // lblAttach
            // 
            this.lblAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttach.Name = "lblAttach";
            this.lblAttach.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblAttach.Size = new System.Drawing.Size(90, 28);
            this.lblAttach.TabIndex = 0;
            this.lblAttach.Text = "Attachments :";
            this.lblAttach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbxAttachment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 4, 0);
            this.panel1.Size = new System.Drawing.Size(510, 28);
            this.panel1.TabIndex = 1;
            // 
            // tbxAttachment
            // 
            this.tbxAttachment.BackColor = System.Drawing.Color.White;
            this.tbxAttachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAttachment.Name = "tbxAttachment";
            this.tbxAttachment.ReadOnly = true;
            this.tbxAttachment.Size = new System.Drawing.Size(506, 14);
            this.tbxAttachment.TabIndex = 0;
            // 
            // pnlforSpace
            // 
            this.pnlforSpace.BackColor = System.Drawing.Color.Silver;
            this.pnlforSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlforSpace.Margin = new System.Windows.Forms.Padding(0);
            this.pnlforSpace.Name = "pnlforSpace";
            this.pnlforSpace.Size = new System.Drawing.Size(600, 2);
            this.pnlforSpace.TabIndex = 2;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.webBrowser_Body);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(600, 308);
            this.pnlBody.TabIndex = 3;
            // 
            // webBrowser_Body
            // 
            this.webBrowser_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Body.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Body.Name = "webBrowser_Body";
            this.webBrowser_Body.Size = new System.Drawing.Size(600, 308);
            this.webBrowser_Body.TabIndex = 0;
            // 
            // MailControl
            // 
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MailControl";
            this.Size = new System.Drawing.Size(600, 450);
            this.Load += new System.EventHandler(this.MailControl_Load);
            this.pnlMain.ResumeLayout(false);
            this.tableLayout_Main.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.tblTop.ResumeLayout(false);
            this.pnlSubject.ResumeLayout(false);
            this.pnlSubject.PerformLayout();
            this.pnlFromNDate.ResumeLayout(false);
            this.pnlFrom.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlToName.ResumeLayout(false);
            this.pnlToData.ResumeLayout(false);
            this.pnlToData.PerformLayout();
            this.pnlCCName.ResumeLayout(false);
            this.pnlCCData.ResumeLayout(false);
            this.pnlCCData.PerformLayout();
            this.tblAttachment.ResumeLayout(false);
            this.pnlAttch.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
