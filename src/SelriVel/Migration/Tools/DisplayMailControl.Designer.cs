namespace SelriVel.Migration.Tools
{
    partial class DisplayMailControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Archive name on top; the checkable folder tree on the left and, on the right, the view
        /// panel holding the grid (upper half) over the item preview (lower half); Next and Cancel
        /// at the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblControlShowMail = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblDisplayMailHead = new System.Windows.Forms.Label();
            this.pnlTreeView = new System.Windows.Forms.Panel();
            this.trvFolder = new System.Windows.Forms.TreeView();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.pnlBack = new System.Windows.Forms.Panel();
            this.splitContainerBody = new System.Windows.Forms.SplitContainer();
            this.tableLayoutGrid = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGridView = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlDisplayBottom = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.backWorkerContact = new System.ComponentModel.BackgroundWorker();
            this.backWorkerExport = new System.ComponentModel.BackgroundWorker();
            this.tblControlShowMail.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.pnlTreeView.SuspendLayout();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBody)).BeginInit();
            this.splitContainerBody.Panel1.SuspendLayout();
            this.splitContainerBody.Panel2.SuspendLayout();
            this.splitContainerBody.SuspendLayout();
            this.tableLayoutGrid.SuspendLayout();
            this.pnlDisplayBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblControlShowMail
            // 
            this.tblControlShowMail.ColumnCount = 2;
            this.tblControlShowMail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblControlShowMail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblControlShowMail.Controls.Add(this.pnlHead, 0, 0);
            this.tblControlShowMail.Controls.Add(this.pnlTreeView, 0, 1);
            this.tblControlShowMail.Controls.Add(this.pnlBack, 1, 1);
            this.tblControlShowMail.Controls.Add(this.pnlDisplayBottom, 0, 2);
            this.tblControlShowMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblControlShowMail.Location = new System.Drawing.Point(0, 0);
            this.tblControlShowMail.Name = "tblControlShowMail";
            this.tblControlShowMail.RowCount = 3;
            this.tblControlShowMail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblControlShowMail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblControlShowMail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tblControlShowMail.Size = new System.Drawing.Size(864, 516);
            this.tblControlShowMail.TabIndex = 0;
            // 
            // pnlHead
            // 
            this.tblControlShowMail.SetColumnSpan(this.pnlHead, 2);
            this.pnlHead.Controls.Add(this.lblDisplayMailHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHead.Location = new System.Drawing.Point(3, 3);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(858, 29);
            this.pnlHead.TabIndex = 0;
            // 
            // lblDisplayMailHead
            // 
            this.lblDisplayMailHead.AutoSize = true;
            this.lblDisplayMailHead.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayMailHead.Location = new System.Drawing.Point(8, 7);
            this.lblDisplayMailHead.Name = "lblDisplayMailHead";
            this.lblDisplayMailHead.Size = new System.Drawing.Size(60, 16);
            this.lblDisplayMailHead.TabIndex = 0;
            this.lblDisplayMailHead.Text = "Folders";
            // 
            // pnlTreeView
            // 
            this.pnlTreeView.Controls.Add(this.trvFolder);
            this.pnlTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreeView.Location = new System.Drawing.Point(3, 38);
            this.pnlTreeView.Name = "pnlTreeView";
            this.pnlTreeView.Size = new System.Drawing.Size(214, 430);
            this.pnlTreeView.TabIndex = 1;
            // 
            // trvFolder
            // 
            this.trvFolder.CheckBoxes = true;
            this.trvFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFolder.HideSelection = false;
            this.trvFolder.ImageList = this.imageListTreeView;
            this.trvFolder.Location = new System.Drawing.Point(0, 0);
            this.trvFolder.Name = "trvFolder";
            this.trvFolder.Size = new System.Drawing.Size(214, 430);
            this.trvFolder.TabIndex = 0;
            this.trvFolder.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvFolder_AfterCheck);
            this.trvFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFolder_AfterSelect);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTreeView.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlBack
            // 
            this.pnlBack.Controls.Add(this.splitContainerBody);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(223, 38);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(638, 430);
            this.pnlBack.TabIndex = 2;
            // 
            // splitContainerBody
            // 
            this.splitContainerBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBody.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBody.Name = "splitContainerBody";
            this.splitContainerBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBody.Panel1
            // 
            this.splitContainerBody.Panel1.Controls.Add(this.tableLayoutGrid);
            // 
            // splitContainerBody.Panel2
            // 
            this.splitContainerBody.Panel2.Controls.Add(this.pnlBody);
            this.splitContainerBody.Size = new System.Drawing.Size(638, 430);
            this.splitContainerBody.SplitterDistance = 200;
            this.splitContainerBody.TabIndex = 0;
            // 
            // tableLayoutGrid
            // 
            this.tableLayoutGrid.ColumnCount = 1;
            this.tableLayoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGrid.Controls.Add(this.pnlGridView, 0, 0);
            this.tableLayoutGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutGrid.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutGrid.Name = "tableLayoutGrid";
            this.tableLayoutGrid.RowCount = 1;
            this.tableLayoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGrid.Size = new System.Drawing.Size(638, 200);
            this.tableLayoutGrid.TabIndex = 0;
            // 
            // pnlGridView
            // 
            this.pnlGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridView.Location = new System.Drawing.Point(3, 3);
            this.pnlGridView.Name = "pnlGridView";
            this.pnlGridView.Size = new System.Drawing.Size(632, 194);
            this.pnlGridView.TabIndex = 0;
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(638, 226);
            this.pnlBody.TabIndex = 0;
            // 
            // pnlDisplayBottom
            // 
            this.tblControlShowMail.SetColumnSpan(this.pnlDisplayBottom, 2);
            this.pnlDisplayBottom.Controls.Add(this.btnNext);
            this.pnlDisplayBottom.Controls.Add(this.btnCancel);
            this.pnlDisplayBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDisplayBottom.Location = new System.Drawing.Point(3, 474);
            this.pnlDisplayBottom.Name = "pnlDisplayBottom";
            this.pnlDisplayBottom.Size = new System.Drawing.Size(858, 39);
            this.pnlDisplayBottom.TabIndex = 3;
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
            // backWorkerContact
            // 
            this.backWorkerContact.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWorkerContact_DoWork);
            // 
            // DisplayMailControl
            // 
            this.Controls.Add(this.tblControlShowMail);
            this.Name = "DisplayMailControl";
            this.Size = new System.Drawing.Size(864, 516);
            this.Load += new System.EventHandler(this.DisplayMailControl_Load);
            this.tblControlShowMail.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.pnlTreeView.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            this.splitContainerBody.Panel1.ResumeLayout(false);
            this.splitContainerBody.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBody)).EndInit();
            this.splitContainerBody.ResumeLayout(false);
            this.tableLayoutGrid.ResumeLayout(false);
            this.pnlDisplayBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
