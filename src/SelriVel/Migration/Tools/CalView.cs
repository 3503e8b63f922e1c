namespace SelriVel.Migration.Tools
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;

    /// <summary>
    /// Dialog showing the details of one calendar entry
    /// </summary>
    public partial class CalView : Form
    {
        public static ILog m_objLogFile = LogManager.GetLogger("CalView");

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tblCalView;
        private TextBox tbxSummary;
        private TextBox tbxAttendees;
        private TextBox tbxRecurrence;
        private TextBox tbxStart;
        private TextBox tbxEnd;
        private TextBox tbxLocation;
        private TextBox tbxTimeZone;
        private TextBox tbxNote;
        private Button btnClose;

        /// <summary>
        /// Constructor of CalView Class
        /// </summary>
        public CalView()
        {
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the components used by the form.
        /// </summary>
        /// <param name="disposing">Boolean - Used to identify disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a label and a read-only text box for each value of the entry, and a Close button
        /// </summary>
        private void InitializeComponent()
        {
            this.tblCalView = new TableLayoutPanel();
            this.btnClose = new Button();
            this.tblCalView.Dock = DockStyle.Fill;
            this.tblCalView.Padding = new Padding(8);
            this.tblCalView.ColumnCount = 2;
            this.tblCalView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tblCalView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbxSummary = this.addRow("Summary", 0);
            this.tbxAttendees = this.addRow("Attendees", 1);
            this.tbxRecurrence = this.addRow("Recurrence", 2);
            this.tbxStart = this.addRow("Start", 3);
            this.tbxEnd = this.addRow("End", 4);
            this.tbxLocation = this.addRow("Location", 5);
            this.tbxTimeZone = this.addRow("Time Zone", 6);
            this.tbxNote = this.addRow("Note", 7);
            this.tbxNote.Multiline = true;
            this.tbxNote.ScrollBars = ScrollBars.Vertical;
            this.tbxNote.Dock = DockStyle.Fill;
            this.tblCalView.RowStyles[7] = new RowStyle(SizeType.Percent, 100F);
            this.btnClose.Text = "Close";
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Anchor = AnchorStyles.Right;
            this.tblCalView.Controls.Add(this.btnClose, 1, 8);
            this.tblCalView.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));

            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.BackColor = Color.White;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.tblCalView);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calendar Entry";
        }

        /// <summary>
        /// Adds a row with a label and a read-only text box to the table
        /// </summary>
        /// <param name="p_strName">String - label text</param>
        /// <param name="p_intRow">Integer - row of the table</param>
        private TextBox addRow(string p_strName, int p_intRow)
        {
            Label objLabel = new Label();
            objLabel.Text = p_strName;
            objLabel.Anchor = AnchorStyles.Left;
            objLabel.AutoSize = true;
            TextBox objTextBox = new TextBox();
            objTextBox.ReadOnly = true;
            objTextBox.BackColor = Color.White;
            objTextBox.Dock = DockStyle.Top;
            this.tblCalView.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tblCalView.Controls.Add(objLabel, 0, p_intRow);
            this.tblCalView.Controls.Add(objTextBox, 1, p_intRow);
            return objTextBox;
        }

        /// <summary>
        /// This function is used to show the values of a calendar entry
        /// </summary>
        /// <param name="p_objCalProp">CalendarTempProp - values of the entry</param>
        public void assignValues(CalendarTempProp p_objCalProp)
        {
            try
            {
                // Values are shown as they are, with no formatting.
                tbxSummary.Text = p_objCalProp.StrSummary;
                tbxAttendees.Text = p_objCalProp.StrTo;
                tbxRecurrence.Text = p_objCalProp.StrRecurrence;
                tbxStart.Text = p_objCalProp.StrStart;
                tbxEnd.Text = p_objCalProp.StrEnd;
                tbxLocation.Text = p_objCalProp.StrLocation;
                tbxTimeZone.Text = p_objCalProp.StrTimeZone;
                tbxNote.Text = p_objCalProp.StrNote;
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("CalView Class -> assignValues() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }
    }
}
