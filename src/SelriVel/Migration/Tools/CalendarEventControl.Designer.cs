namespace SelriVel.Migration.Tools
{
    partial class CalendarEventControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Top bar with the calendar icon, name and event count at the left, the date between the
        /// back and forward arrows, and the Day, Week and Month buttons at the right; the calendar
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCalendarBase = new System.Windows.Forms.Panel();
            this.pnlCalView = new System.Windows.Forms.Panel();
            this.calendarEvent = new System.Windows.Forms.Calendar.Calendar();
            this.pnlCalTop = new System.Windows.Forms.Panel();
            this.pbxCalendarIcon = new System.Windows.Forms.PictureBox();
            this.lblCalendarName = new System.Windows.Forms.Label();
            this.lblCalCount = new System.Windows.Forms.Label();
            this.pnlCalButton = new System.Windows.Forms.Panel();
            this.btnLeft = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnRight = new System.Windows.Forms.Button();
            this.pnlModeButton = new System.Windows.Forms.Panel();
            this.pnlDaily = new System.Windows.Forms.Panel();
            this.btnDaily = new System.Windows.Forms.Button();
            this.pnlWeekly = new System.Windows.Forms.Panel();
            this.btnWeekly = new System.Windows.Forms.Button();
            this.pnlMonthly = new System.Windows.Forms.Panel();
            this.btnMonthly = new System.Windows.Forms.Button();
            this.imageback = new System.Windows.Forms.ImageList(this.components);
            this.pnlCalendarBase.SuspendLayout();
            this.pnlCalView.SuspendLayout();
            this.pnlCalTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCalendarIcon)).BeginInit();
            this.pnlCalButton.SuspendLayout();
            this.pnlModeButton.SuspendLayout();
            this.pnlDaily.SuspendLayout();
            this.pnlWeekly.SuspendLayout();
            this.pnlMonthly.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCalendarBase
            // 
            this.pnlCalendarBase.Controls.Add(this.pnlCalView);
            this.pnlCalendarBase.Controls.Add(this.pnlCalTop);
            this.pnlCalendarBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendarBase.Location = new System.Drawing.Point(0, 0);
            this.pnlCalendarBase.Name = "pnlCalendarBase";
            this.pnlCalendarBase.Size = new System.Drawing.Size(640, 430);
            this.pnlCalendarBase.TabIndex = 0;
            // 
            // pnlCalView
            // 
            this.pnlCalView.Controls.Add(this.calendarEvent);
            this.pnlCalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalView.Location = new System.Drawing.Point(0, 36);
            this.pnlCalView.Name = "pnlCalView";
            this.pnlCalView.Size = new System.Drawing.Size(640, 394);
            this.pnlCalView.TabIndex = 1;
            // 
            // calendarEvent
            // 
            this.calendarEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarEvent.Location = new System.Drawing.Point(0, 0);
            this.calendarEvent.Name = "calendarEvent";
            this.calendarEvent.Size = new System.Drawing.Size(640, 394);
            this.calendarEvent.LoadItems += new System.Windows.Forms.Calendar.Calendar.CalendarLoadEventHandler(this.calendarEvent_LoadItems);
            // 
            // pnlCalTop
            // 
            this.pnlCalTop.Controls.Add(this.pbxCalendarIcon);
            this.pnlCalTop.Controls.Add(this.lblCalendarName);
            this.pnlCalTop.Controls.Add(this.lblCalCount);
            this.pnlCalTop.Controls.Add(this.pnlCalButton);
            this.pnlCalTop.Controls.Add(this.pnlModeButton);
            this.pnlCalTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCalTop.Name = "pnlCalTop";
            this.pnlCalTop.Size = new System.Drawing.Size(640, 36);
            this.pnlCalTop.TabIndex = 0;
            // 
            // pbxCalendarIcon
            // 
            this.pbxCalendarIcon.Image = Properties.Resources.Calendar;
            this.pbxCalendarIcon.Location = new System.Drawing.Point(4, 6);
            this.pbxCalendarIcon.Name = "pbxCalendarIcon";
            this.pbxCalendarIcon.Size = new System.Drawing.Size(24, 24);
            this.pbxCalendarIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCalendarIcon.TabIndex = 0;
            this.pbxCalendarIcon.TabStop = false;
            // 
            // lblCalendarName
            // 
            this.lblCalendarName.AutoSize = true;
            this.lblCalendarName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalendarName.Location = new System.Drawing.Point(32, 10);
            this.lblCalendarName.Name = "lblCalendarName";
            this.lblCalendarName.Size = new System.Drawing.Size(66, 16);
            this.lblCalendarName.TabIndex = 1;
            this.lblCalendarName.Text = "Calendar";
            // 
            // lblCalCount
            // 
            this.lblCalCount.AutoSize = true;
            this.lblCalCount.Location = new System.Drawing.Point(104, 12);
            this.lblCalCount.Name = "lblCalCount";
            this.lblCalCount.Size = new System.Drawing.Size(21, 13);
            this.lblCalCount.TabIndex = 2;
            this.lblCalCount.Text = "(0)";
            // 
            // pnlCalButton
            // 
            this.pnlCalButton.Controls.Add(this.btnLeft);
            this.pnlCalButton.Controls.Add(this.lblDate);
            this.pnlCalButton.Controls.Add(this.btnRight);
            this.pnlCalButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCalButton.Location = new System.Drawing.Point(204, 0);
            this.pnlCalButton.Name = "pnlCalButton";
            this.pnlCalButton.Size = new System.Drawing.Size(250, 36);
            this.pnlCalButton.TabIndex = 3;
            // 
            // btnLeft
            // 
            this.btnLeft.BackgroundImage = Properties.Resources.arrow_left;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeft.Location = new System.Drawing.Point(2, 6);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(24, 24);
            this.btnLeft.TabIndex = 0;
            this.btnLeft.Text = "<";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnLeft.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            this.btnLeft.MouseHover += new System.EventHandler(this.btnLeft_MouseHover);
            this.btnLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnLeft_MouseMove);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(28, 6);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(194, 24);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRight
            // 
            this.btnRight.BackgroundImage = Properties.Resources.arrow_right;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRight.Location = new System.Drawing.Point(224, 6);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(24, 24);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = ">";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnRight.MouseLeave += new System.EventHandler(this.btnRight_MouseLeave);
            this.btnRight.MouseHover += new System.EventHandler(this.btnRight_MouseHover);
            this.btnRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseMove);
            // 
            // pnlModeButton
            // 
            this.pnlModeButton.Controls.Add(this.pnlMonthly);
            this.pnlModeButton.Controls.Add(this.pnlWeekly);
            this.pnlModeButton.Controls.Add(this.pnlDaily);
            this.pnlModeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlModeButton.Location = new System.Drawing.Point(454, 0);
            this.pnlModeButton.Name = "pnlModeButton";
            this.pnlModeButton.Size = new System.Drawing.Size(186, 36);
            this.pnlModeButton.TabIndex = 4;
            // 
            // pnlDaily
            // 
            this.pnlDaily.Controls.Add(this.btnDaily);
            this.pnlDaily.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDaily.Location = new System.Drawing.Point(0, 0);
            this.pnlDaily.Name = "pnlDaily";
            this.pnlDaily.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlDaily.Size = new System.Drawing.Size(62, 36);
            this.pnlDaily.TabIndex = 0;
            // 
            // btnDaily
            // 
            this.btnDaily.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDaily.Location = new System.Drawing.Point(3, 5);
            this.btnDaily.Name = "btnDaily";
            this.btnDaily.Size = new System.Drawing.Size(56, 26);
            this.btnDaily.TabIndex = 0;
            this.btnDaily.Text = "Day";
            this.btnDaily.UseVisualStyleBackColor = true;
            this.btnDaily.Click += new System.EventHandler(this.btnDaily_Click);
            this.btnDaily.MouseLeave += new System.EventHandler(this.btnDaily_MouseLeave);
            this.btnDaily.MouseHover += new System.EventHandler(this.btnDaily_MouseHover);
            this.btnDaily.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnDaily_MouseMove);
            // 
            // pnlWeekly
            // 
            this.pnlWeekly.Controls.Add(this.btnWeekly);
            this.pnlWeekly.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWeekly.Location = new System.Drawing.Point(62, 0);
            this.pnlWeekly.Name = "pnlWeekly";
            this.pnlWeekly.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlWeekly.Size = new System.Drawing.Size(62, 36);
            this.pnlWeekly.TabIndex = 1;
            // 
            // btnWeekly
            // 
            this.btnWeekly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWeekly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWeekly.Location = new System.Drawing.Point(3, 5);
            this.btnWeekly.Name = "btnWeekly";
            this.btnWeekly.Size = new System.Drawing.Size(56, 26);
            this.btnWeekly.TabIndex = 0;
            this.btnWeekly.Text = "Week";
            this.btnWeekly.UseVisualStyleBackColor = true;
            this.btnWeekly.Click += new System.EventHandler(this.btnWeekly_Click);
            this.btnWeekly.MouseLeave += new System.EventHandler(this.btnWeekly_MouseLeave);
            this.btnWeekly.MouseHover += new System.EventHandler(this.btnWeekly_MouseHover);
            this.btnWeekly.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnWeekly_MouseMove);
            // 
            // pnlMonthly
            // 
            this.pnlMonthly.Controls.Add(this.btnMonthly);
            this.pnlMonthly.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMonthly.Location = new System.Drawing.Point(124, 0);
            this.pnlMonthly.Name = "pnlMonthly";
            this.pnlMonthly.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlMonthly.Size = new System.Drawing.Size(62, 36);
            this.pnlMonthly.TabIndex = 2;
            // 
            // btnMonthly
            // 
            this.btnMonthly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonthly.Location = new System.Drawing.Point(3, 5);
            this.btnMonthly.Name = "btnMonthly";
            this.btnMonthly.Size = new System.Drawing.Size(56, 26);
            this.btnMonthly.TabIndex = 0;
            this.btnMonthly.Text = "Month";
            this.btnMonthly.UseVisualStyleBackColor = true;
            this.btnMonthly.Click += new System.EventHandler(this.btnMonthly_Click);
            this.btnMonthly.MouseLeave += new System.EventHandler(this.btnMonthly_MouseLeave);
            this.btnMonthly.MouseHover += new System.EventHandler(this.btnMonthly_MouseHover);
            this.btnMonthly.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnMonthly_MouseMove);
            // 
            // imageback
            // 
            this.imageback.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageback.ImageSize = new System.Drawing.Size(16, 16);
            this.imageback.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CalendarEventControl
            // 
            this.Controls.Add(this.pnlCalendarBase);
            this.Name = "CalendarEventControl";
            this.Size = new System.Drawing.Size(640, 430);
            this.Load += new System.EventHandler(this.CalendarEventControl_Load);
            this.pnlCalendarBase.ResumeLayout(false);
            this.pnlCalView.ResumeLayout(false);
            this.pnlCalTop.ResumeLayout(false);
            this.pnlCalTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCalendarIcon)).EndInit();
            this.pnlCalButton.ResumeLayout(false);
            this.pnlModeButton.ResumeLayout(false);
            this.pnlDaily.ResumeLayout(false);
            this.pnlWeekly.ResumeLayout(false);
            this.pnlMonthly.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
