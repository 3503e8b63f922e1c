namespace SelriVel.Migration.Tools
{
    partial class StatusReport
    {
        #region Component Designer generated code

        /// <summary>
        /// Section header on top; a two-column table of captions and values (source, destination,
        /// folder, path, subject, count) with the progress text and a running bar below them; OK
        /// (enabled when the export completes) and Cancel at the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMainStatus = new System.Windows.Forms.Panel();
            this.pnlStatusView = new System.Windows.Forms.Panel();
            this.tblStatusView = new System.Windows.Forms.TableLayoutPanel();
            this.lblScrFile = new System.Windows.Forms.Label();
            this.lblFilePathData = new System.Windows.Forms.Label();
            this.lblDestinationPath = new System.Windows.Forms.Label();
            this.lblDestinationData = new System.Windows.Forms.Label();
            this.lblFolderName = new System.Windows.Forms.Label();
            this.lblFolderNameData = new System.Windows.Forms.Label();
            this.lblFolderPath = new System.Windows.Forms.Label();
            this.lblFolderPathData = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblSubjectData = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblMailCountData = new System.Windows.Forms.Label();
            this.pnlProgressLabel = new System.Windows.Forms.Panel();
            this.lblPrgHead = new System.Windows.Forms.Label();
            this.pnlProgTextLeft = new System.Windows.Forms.Panel();
            this.pnlProgressBar = new System.Windows.Forms.Panel();
            this.overallPrgBar = new System.Windows.Forms.ProgressBar();
            this.pnlRightProgress = new System.Windows.Forms.Panel();
            this.pnlLeftProgress = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlSectionHeader = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMainStatus.SuspendLayout();
            this.pnlStatusView.SuspendLayout();
            this.tblStatusView.SuspendLayout();
            this.pnlProgressLabel.SuspendLayout();
            this.pnlProgressBar.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlSectionHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainStatus
            // 
            this.pnlMainStatus.Controls.Add(this.pnlStatusView);
            this.pnlMainStatus.Controls.Add(this.pnlBottom);
            this.pnlMainStatus.Controls.Add(this.pnlSectionHeader);
            this.pnlMainStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlMainStatus.Name = "pnlMainStatus";
            this.pnlMainStatus.Size = new System.Drawing.Size(864, 516);
            this.pnlMainStatus.TabIndex = 0;
            // 
            // pnlStatusView
            // 
            this.pnlStatusView.Controls.Add(this.tblStatusView);
            this.pnlStatusView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusView.Location = new System.Drawing.Point(0, 35);
            this.pnlStatusView.Name = "pnlStatusView";
            this.pnlStatusView.Padding = new System.Windows.Forms.Padding(10);
            this.pnlStatusView.Size = new System.Drawing.Size(864, 436);
            this.pnlStatusView.TabIndex = 1;
            // 
            // tblStatusView
            // 
            this.tblStatusView.ColumnCount = 2;
            this.tblStatusView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblStatusView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStatusView.Controls.Add(this.lblScrFile, 0, 0);
            this.tblStatusView.Controls.Add(this.lblFilePathData, 1, 0);
            this.tblStatusView.Controls.Add(this.lblDestinationPath, 0, 1);
            this.tblStatusView.Controls.Add(this.lblDestinationData, 1, 1);
            this.tblStatusView.Controls.Add(this.lblFolderName, 0, 2);
            this.tblStatusView.Controls.Add(this.lblFolderNameData, 1, 2);
            this.tblStatusView.Controls.Add(this.lblFolderPath, 0, 3);
            this.tblStatusView.Controls.Add(this.lblFolderPathData, 1, 3);
            this.tblStatusView.Controls.Add(this.lblSubject, 0, 4);
            this.tblStatusView.Controls.Add(this.lblSubjectData, 1, 4);
            this.tblStatusView.Controls.Add(this.lblCount, 0, 5);
            this.tblStatusView.Controls.Add(this.lblMailCountData, 1, 5);
            this.tblStatusView.Controls.Add(this.pnlProgressLabel, 0, 6);
            this.tblStatusView.Controls.Add(this.pnlProgressBar, 0, 7);
            this.tblStatusView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblStatusView.Location = new System.Drawing.Point(10, 10);
            this.tblStatusView.Name = "tblStatusView";
            this.tblStatusView.RowCount = 9;
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblStatusView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStatusView.Size = new System.Drawing.Size(844, 416);
            this.tblStatusView.TabIndex = 0;
            // 
            // lblScrFile
            // 
            this.lblScrFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScrFile.AutoSize = true;
            this.lblScrFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScrFile.Location = new System.Drawing.Point(3, 7);
            this.lblScrFile.Name = "lblScrFile";
            this.lblScrFile.Size = new System.Drawing.Size(78, 13);
            this.lblScrFile.TabIndex = 0;
            this.lblScrFile.Text = "Source File :";
            // 
            // lblFilePathData
            // 
            this.lblFilePathData.AutoEllipsis = true;
            this.lblFilePathData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePathData.Location = new System.Drawing.Point(133, 0);
            this.lblFilePathData.Name = "lblFilePathData";
            this.lblFilePathData.Size = new System.Drawing.Size(708, 28);
            this.lblFilePathData.TabIndex = 1;
            this.lblFilePathData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDestinationPath
            // 
            this.lblDestinationPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDestinationPath.AutoSize = true;
            this.lblDestinationPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestinationPath.Location = new System.Drawing.Point(3, 35);
            this.lblDestinationPath.Name = "lblDestinationPath";
            this.lblDestinationPath.Size = new System.Drawing.Size(110, 13);
            this.lblDestinationPath.TabIndex = 2;
            this.lblDestinationPath.Text = "Destination Path :";
            // 
            // lblDestinationData
            // 
            this.lblDestinationData.AutoEllipsis = true;
            this.lblDestinationData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestinationData.Location = new System.Drawing.Point(133, 28);
            this.lblDestinationData.Name = "lblDestinationData";
            this.lblDestinationData.Size = new System.Drawing.Size(708, 28);
            this.lblDestinationData.TabIndex = 3;
            this.lblDestinationData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFolderName
            // 
            this.lblFolderName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderName.Location = new System.Drawing.Point(3, 63);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new System.Drawing.Size(85, 13);
            this.lblFolderName.TabIndex = 4;
            this.lblFolderName.Text = "Folder Name :";
            // 
            // lblFolderNameData
            // 
            this.lblFolderNameData.AutoEllipsis = true;
            this.lblFolderNameData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFolderNameData.Location = new System.Drawing.Point(133, 56);
            this.lblFolderNameData.Name = "lblFolderNameData";
            this.lblFolderNameData.Size = new System.Drawing.Size(708, 28);
            this.lblFolderNameData.TabIndex = 5;
            this.lblFolderNameData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFolderPath
            // 
            this.lblFolderPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFolderPath.AutoSize = true;
            this.lblFolderPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderPath.Location = new System.Drawing.Point(3, 91);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new System.Drawing.Size(80, 13);
            this.lblFolderPath.TabIndex = 6;
            this.lblFolderPath.Text = "Folder Path :";
            // 
            // lblFolderPathData
            // 
            this.lblFolderPathData.AutoEllipsis = true;
            this.lblFolderPathData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFolderPathData.Location = new System.Drawing.Point(133, 84);
            this.lblFolderPathData.Name = "lblFolderPathData";
            this.lblFolderPathData.Size = new System.Drawing.Size(708, 28);
            this.lblFolderPathData.TabIndex = 7;
            this.lblFolderPathData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(3, 119);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(57, 13);
            this.lblSubject.TabIndex = 8;
            this.lblSubject.Text = "Subject :";
            // 
            // lblSubjectData
            // 
            this.lblSubjectData.AutoEllipsis = true;
            this.lblSubjectData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubjectData.Location = new System.Drawing.Point(133, 112);
            this.lblSubjectData.Name = "lblSubjectData";
            this.lblSubjectData.Size = new System.Drawing.Size(708, 28);
            this.lblSubjectData.TabIndex = 9;
            this.lblSubjectData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(3, 147);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(80, 13);
            this.lblCount.TabIndex = 10;
            this.lblCount.Text = "Items Count :";
            // 
            // lblMailCountData
            // 
            this.lblMailCountData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMailCountData.Location = new System.Drawing.Point(133, 140);
            this.lblMailCountData.Name = "lblMailCountData";
            this.lblMailCountData.Size = new System.Drawing.Size(708, 28);
            this.lblMailCountData.TabIndex = 11;
            this.lblMailCountData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProgressLabel
            // 
            this.tblStatusView.SetColumnSpan(this.pnlProgressLabel, 2);
            this.pnlProgressLabel.Controls.Add(this.lblPrgHead);
            this.pnlProgressLabel.Controls.Add(this.pnlProgTextLeft);
            this.pnlProgressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgressLabel.Location = new System.Drawing.Point(3, 171);
            this.pnlProgressLabel.Name = "pnlProgressLabel";
            this.pnlProgressLabel.Size = new System.Drawing.Size(838, 30);
            this.pnlProgressLabel.TabIndex = 12;
            // 
            // lblPrgHead
            // 
            this.lblPrgHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrgHead.Location = new System.Drawing.Point(5, 0);
            this.lblPrgHead.Name = "lblPrgHead";
            this.lblPrgHead.Size = new System.Drawing.Size(833, 30);
            this.lblPrgHead.TabIndex = 1;
            this.lblPrgHead.Text = "Export is in progress, please wait...";
            this.lblPrgHead.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlProgTextLeft
            // 
            this.pnlProgTextLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlProgTextLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlProgTextLeft.Name = "pnlProgTextLeft";
            this.pnlProgTextLeft.Size = new System.Drawing.Size(5, 30);
            this.pnlProgTextLeft.TabIndex = 0;
            // 
            // pnlProgressBar
            // 
            this.tblStatusView.SetColumnSpan(this.pnlProgressBar, 2);
            this.pnlProgressBar.Controls.Add(this.overallPrgBar);
            this.pnlProgressBar.Controls.Add(this.pnlRightProgress);
            this.pnlProgressBar.Controls.Add(this.pnlLeftProgress);
            this.pnlProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgressBar.Location = new System.Drawing.Point(3, 207);
            this.pnlProgressBar.Name = "pnlProgressBar";
            this.pnlProgressBar.Size = new System.Drawing.Size(838, 24);
            this.pnlProgressBar.TabIndex = 13;
            // 
            // overallPrgBar
            // 
            this.overallPrgBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.overallPrgBar.Location = new System.Drawing.Point(5, 0);
            this.overallPrgBar.MarqueeAnimationSpeed = 30;
            this.overallPrgBar.Name = "overallPrgBar";
            this.overallPrgBar.Size = new System.Drawing.Size(813, 24);
            this.overallPrgBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.overallPrgBar.TabIndex = 2;
            // 
            // pnlRightProgress
            // 
            this.pnlRightProgress.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightProgress.Location = new System.Drawing.Point(818, 0);
            this.pnlRightProgress.Name = "pnlRightProgress";
            this.pnlRightProgress.Size = new System.Drawing.Size(20, 24);
            this.pnlRightProgress.TabIndex = 1;
            // 
            // pnlLeftProgress
            // 
            this.pnlLeftProgress.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftProgress.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftProgress.Name = "pnlLeftProgress";
            this.pnlLeftProgress.Size = new System.Drawing.Size(5, 24);
            this.pnlLeftProgress.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 471);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(864, 45);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(690, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(776, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlSectionHeader
            // 
            this.pnlSectionHeader.Controls.Add(this.label2);
            this.pnlSectionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSectionHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlSectionHeader.Name = "pnlSectionHeader";
            this.pnlSectionHeader.Size = new System.Drawing.Size(864, 35);
            this.pnlSectionHeader.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Export Status";
            // 
            // StatusReport
            // 
            this.Controls.Add(this.pnlMainStatus);
            this.Name = "StatusReport";
            this.Size = new System.Drawing.Size(864, 516);
            this.Load += new System.EventHandler(this.StatusReport_Load);
            this.pnlMainStatus.ResumeLayout(false);
            this.pnlStatusView.ResumeLayout(false);
            this.tblStatusView.ResumeLayout(false);
            this.tblStatusView.PerformLayout();
            this.pnlProgressLabel.ResumeLayout(false);
            this.pnlProgressBar.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlSectionHeader.ResumeLayout(false);
            this.pnlSectionHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
