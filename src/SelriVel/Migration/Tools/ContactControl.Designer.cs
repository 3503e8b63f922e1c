namespace SelriVel.Migration.Tools
{
    partial class ContactControl
    {
        #region Component Designer generated code

        /// <summary>
        /// A contact card 150 high that stretches across its table column: the name and a "more"
        /// link on a coloured strip, then the title, e-mails, cell phone and home address. The
        /// other labels stay hidden; they only carry their values to the detail view.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContact = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.lblEmails = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.lnklblMoreView = new System.Windows.Forms.LinkLabel();
            this.lblBirth = new System.Windows.Forms.Label();
            this.lblAnni = new System.Windows.Forms.Label();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.lblNick = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblPager = new System.Windows.Forms.Label();
            this.lblSpouse = new System.Windows.Forms.Label();
            this.lblBphone = new System.Windows.Forms.Label();
            this.lblHPhone = new System.Windows.Forms.Label();
            this.lblMain = new System.Windows.Forms.Label();
            this.pnlContact.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContact
            // 
            this.pnlContact.BackColor = System.Drawing.Color.White;
            this.pnlContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContact.Controls.Add(this.lblAddress);
            this.pnlContact.Controls.Add(this.lblCell);
            this.pnlContact.Controls.Add(this.lblEmails);
            this.pnlContact.Controls.Add(this.lblProfile);
            this.pnlContact.Controls.Add(this.pnlName);
            this.pnlContact.Controls.Add(this.lblBirth);
            this.pnlContact.Controls.Add(this.lblAnni);
            this.pnlContact.Controls.Add(this.lblBusiness);
            this.pnlContact.Controls.Add(this.lblNick);
            this.pnlContact.Controls.Add(this.lblNote);
            this.pnlContact.Controls.Add(this.lblPager);
            this.pnlContact.Controls.Add(this.lblSpouse);
            this.pnlContact.Controls.Add(this.lblBphone);
            this.pnlContact.Controls.Add(this.lblHPhone);
            this.pnlContact.Controls.Add(this.lblMain);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContact.Location = new System.Drawing.Point(0, 0);
            this.pnlContact.Name = "pnlContact";
            this.pnlContact.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlContact.Size = new System.Drawing.Size(300, 150);
            this.pnlContact.TabIndex = 0;
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Controls.Add(this.lnklblMoreView);
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlName.Location = new System.Drawing.Point(0, 0);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(298, 24);
            this.pnlName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblName.Size = new System.Drawing.Size(248, 24);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnklblMoreView
            // 
            this.lnklblMoreView.AutoSize = true;
            this.lnklblMoreView.Dock = System.Windows.Forms.DockStyle.Right;
            this.lnklblMoreView.Padding = new System.Windows.Forms.Padding(0, 5, 4, 0);
            this.lnklblMoreView.Location = new System.Drawing.Point(252, 0);
            this.lnklblMoreView.Name = "lnklblMoreView";
            this.lnklblMoreView.Size = new System.Drawing.Size(46, 18);
            this.lnklblMoreView.TabIndex = 1;
            this.lnklblMoreView.TabStop = true;
            this.lnklblMoreView.Text = "more...";
            this.lnklblMoreView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDetailsView_LinkClicked);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoEllipsis = true;
            this.lblProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProfile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfile.Location = new System.Drawing.Point(0, 24);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblProfile.Size = new System.Drawing.Size(298, 20);
            this.lblProfile.TabIndex = 1;
            this.lblProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmails
            // 
            this.lblEmails.AutoEllipsis = true;
            this.lblEmails.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEmails.Location = new System.Drawing.Point(0, 44);
            this.lblEmails.Name = "lblEmails";
            this.lblEmails.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblEmails.Size = new System.Drawing.Size(298, 40);
            this.lblEmails.TabIndex = 2;
            // 
            // lblCell
            // 
            this.lblCell.AutoEllipsis = true;
            this.lblCell.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCell.Location = new System.Drawing.Point(0, 84);
            this.lblCell.Name = "lblCell";
            this.lblCell.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCell.Size = new System.Drawing.Size(298, 20);
            this.lblCell.TabIndex = 3;
            this.lblCell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoEllipsis = true;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddress.Location = new System.Drawing.Point(0, 104);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblAddress.Size = new System.Drawing.Size(298, 40);
            this.lblAddress.TabIndex = 4;
            // 
            // lblBirth
            // 
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Visible = false;
            // 
            // lblAnni
            // 
            this.lblAnni.Name = "lblAnni";
            this.lblAnni.Visible = false;
            // 
            // lblBusiness
            // 
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Visible = false;
            // 
            // lblNick
            // 
            this.lblNick.Name = "lblNick";
            this.lblNick.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.Name = "lblNote";
            this.lblNote.Visible = false;
            // 
            // lblPager
            // 
            this.lblPager.Name = "lblPager";
            this.lblPager.Visible = false;
            // 
            // lblSpouse
            // 
            this.lblSpouse.Name = "lblSpouse";
            this.lblSpouse.Visible = false;
            // 
            // lblBphone
            // 
            this.lblBphone.Name = "lblBphone";
            this.lblBphone.Visible = false;
            // 
            // lblHPhone
            // 
            this.lblHPhone.Name = "lblHPhone";
            this.lblHPhone.Visible = false;
            // 
            // lblMain
            // 
            this.lblMain.Name = "lblMain";
            this.lblMain.Visible = false;
            // 
            // ContactControl
            // 
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Controls.Add(this.pnlContact);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ContactControl";
            this.Size = new System.Drawing.Size(300, 150);
            this.Load += new System.EventHandler(this.ContactControl_Load);
            this.pnlContact.ResumeLayout(false);
            this.pnlName.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
