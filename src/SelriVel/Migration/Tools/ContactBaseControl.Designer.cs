namespace SelriVel.Migration.Tools
{
    partial class ContactBaseControl
    {
        #region Component Designer generated code

        /// <summary>
        /// A top strip with the contact count and the search box, above a scrolling two-column
        /// table that readValues fills with contact cards.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContactBase = new System.Windows.Forms.Panel();
            this.pnlContact = new System.Windows.Forms.Panel();
            this.tblContactBase = new System.Windows.Forms.TableLayoutPanel();
            this.pnlContactButton = new System.Windows.Forms.Panel();
            this.pbxContact = new System.Windows.Forms.PictureBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.tbxSearchName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlContactBase.SuspendLayout();
            this.pnlContact.SuspendLayout();
            this.pnlContactButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContactBase
            // 
            this.pnlContactBase.Controls.Add(this.pnlContact);
            this.pnlContactBase.Controls.Add(this.pnlContactButton);
            this.pnlContactBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContactBase.Location = new System.Drawing.Point(0, 0);
            this.pnlContactBase.Name = "pnlContactBase";
            this.pnlContactBase.Size = new System.Drawing.Size(640, 400);
            this.pnlContactBase.TabIndex = 0;
            // 
            // pnlContact
            // 
            this.pnlContact.Controls.Add(this.tblContactBase);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContact.Location = new System.Drawing.Point(0, 36);
            this.pnlContact.Name = "pnlContact";
            this.pnlContact.Size = new System.Drawing.Size(640, 364);
            this.pnlContact.TabIndex = 1;
            // 
            // tblContactBase
            // 
            this.tblContactBase.AutoScroll = true;
            this.tblContactBase.ColumnCount = 2;
            this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContactBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContactBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblContactBase.Location = new System.Drawing.Point(0, 0);
            this.tblContactBase.Name = "tblContactBase";
            this.tblContactBase.Padding = new System.Windows.Forms.Padding(4);
            this.tblContactBase.RowCount = 1;
            this.tblContactBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblContactBase.Size = new System.Drawing.Size(640, 364);
            this.tblContactBase.TabIndex = 0;
            this.tblContactBase.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tblContactBase_Scroll);
            // 
            // pnlContactButton
            // 
            this.pnlContactButton.Controls.Add(this.pbxContact);
            this.pnlContactButton.Controls.Add(this.lblContactName);
            this.pnlContactButton.Controls.Add(this.tbxSearchName);
            this.pnlContactButton.Controls.Add(this.btnSearch);
            this.pnlContactButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContactButton.Location = new System.Drawing.Point(0, 0);
            this.pnlContactButton.Name = "pnlContactButton";
            this.pnlContactButton.Size = new System.Drawing.Size(640, 36);
            this.pnlContactButton.TabIndex = 0;
            // 
            // pbxContact
            // 
            this.pbxContact.Image = Properties.Resources.blank;
            this.pbxContact.Location = new System.Drawing.Point(6, 6);
            this.pbxContact.Name = "pbxContact";
            this.pbxContact.Size = new System.Drawing.Size(24, 24);
            this.pbxContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxContact.TabIndex = 0;
            this.pbxContact.TabStop = false;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactName.Location = new System.Drawing.Point(36, 10);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(60, 16);
            this.lblContactName.TabIndex = 1;
            this.lblContactName.Text = "Contact";
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearchName.Location = new System.Drawing.Point(372, 8);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(180, 21);
            this.tbxSearchName.TabIndex = 2;
            this.tbxSearchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearchName_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(558, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ContactBaseControl
            // 
            this.Controls.Add(this.pnlContactBase);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ContactBaseControl";
            this.Size = new System.Drawing.Size(640, 400);
            this.Load += new System.EventHandler(this.ContactBaseControl_Load);
            this.pnlContactBase.ResumeLayout(false);
            this.pnlContact.ResumeLayout(false);
            this.pnlContactButton.ResumeLayout(false);
            this.pnlContactButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContact)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
