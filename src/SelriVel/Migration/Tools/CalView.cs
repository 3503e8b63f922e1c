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

        /// <summary>
        /// Constructor of CalView Class
        /// </summary>
        public CalView()
        {
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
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
