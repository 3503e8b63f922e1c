namespace SelriVel.Migration.Tools
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class CalView
    {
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
    }
}
