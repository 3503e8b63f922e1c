namespace SelriVel.Migration.Tools
{
    partial class Processing
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Small borderless, centred dialog: a picture and "Processing..." in a framed panel, with
        /// a timer that checks every half second whether the copy is done.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblProcessingTextMsg = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = System.Drawing.Color.White;
            this.pnl_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_main.Controls.Add(this.pictureBox1);
            this.pnl_main.Controls.Add(this.lblProcessingTextMsg);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(240, 70);
            this.pnl_main.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.gears_an;
            this.pictureBox1.Location = new System.Drawing.Point(16, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblProcessingTextMsg
            // 
            this.lblProcessingTextMsg.AutoSize = true;
            this.lblProcessingTextMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessingTextMsg.Location = new System.Drawing.Point(62, 26);
            this.lblProcessingTextMsg.Name = "lblProcessingTextMsg";
            this.lblProcessingTextMsg.Size = new System.Drawing.Size(95, 16);
            this.lblProcessingTextMsg.TabIndex = 1;
            this.lblProcessingTextMsg.Text = "Processing...";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Processing
            // 
            this.ClientSize = new System.Drawing.Size(240, 70);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Processing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Processing_FormClosing);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
