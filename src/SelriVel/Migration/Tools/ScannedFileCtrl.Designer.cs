namespace SelriVel.Migration.Tools
{
    partial class ScannedFileCtrl
    {
        #region Component Designer generated code

        /// <summary>
        /// Header on top, the grid of scanned files filling the body, and Next and Cancel at the
        /// bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutScanned = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblScannedHeader = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.dgvScanFileInfo = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutScanned.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanFileInfo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutScanned
            // 
            this.tableLayoutScanned.ColumnCount = 1;
            this.tableLayoutScanned.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutScanned.Controls.Add(this.pnlHeader, 0, 0);
            this.tableLayoutScanned.Controls.Add(this.pnlBody, 0, 1);
            this.tableLayoutScanned.Controls.Add(this.pnlBottom, 0, 2);
            this.tableLayoutScanned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutScanned.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutScanned.Name = "tableLayoutScanned";
            this.tableLayoutScanned.RowCount = 3;
            this.tableLayoutScanned.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutScanned.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutScanned.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutScanned.Size = new System.Drawing.Size(864, 516);
            this.tableLayoutScanned.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblScannedHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(3, 3);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(858, 34);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblScannedHeader
            // 
            this.lblScannedHeader.AutoSize = true;
            this.lblScannedHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScannedHeader.Location = new System.Drawing.Point(8, 10);
            this.lblScannedHeader.Name = "lblScannedHeader";
            this.lblScannedHeader.Size = new System.Drawing.Size(250, 16);
            this.lblScannedHeader.TabIndex = 0;
            this.lblScannedHeader.Text = "Scanned Files - select a file and click Next";
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.dgvScanFileInfo);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(3, 43);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(858, 425);
            this.pnlBody.TabIndex = 1;
            // 
            // dgvScanFileInfo
            // 
            this.dgvScanFileInfo.AllowUserToAddRows = false;
            this.dgvScanFileInfo.AllowUserToDeleteRows = false;
            this.dgvScanFileInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScanFileInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvScanFileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanFileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScanFileInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvScanFileInfo.MultiSelect = false;
            this.dgvScanFileInfo.Name = "dgvScanFileInfo";
            this.dgvScanFileInfo.ReadOnly = true;
            this.dgvScanFileInfo.RowHeadersVisible = false;
            this.dgvScanFileInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScanFileInfo.Size = new System.Drawing.Size(858, 425);
            this.dgvScanFileInfo.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 474);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(858, 39);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Location = new System.Drawing.Point(684, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 27);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.MouseLeave += new System.EventHandler(this.btnNext_MouseLeave);
            this.btnNext.MouseHover += new System.EventHandler(this.btnNext_MouseHover);
            this.btnNext.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = Properties.Resources.btn_Back_Image;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(770, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            this.btnCancel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseMove);
            // 
            // ScannedFileCtrl
            // 
            this.Controls.Add(this.tableLayoutScanned);
            this.Name = "ScannedFileCtrl";
            this.Size = new System.Drawing.Size(864, 516);
            this.Load += new System.EventHandler(this.ScannedFileCtrl_Load);
            this.tableLayoutScanned.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanFileInfo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
