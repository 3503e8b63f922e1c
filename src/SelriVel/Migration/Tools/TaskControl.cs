/*
 * Displays the details of one task. assignProp copies the fields of a TaskTempProp into the
 * subject label, the recurrence label and read-out text boxes. Due and start dates are converted
 * to short date strings; all other values are shown as given. The load handler does nothing, so
 * the control is blank until assignProp is called.
 */
using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class TaskControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// pnlTask, lblLineRec and lblLineDetails are public, so code outside this class can reach
        /// them; the other controls are private.
        /// </summary>
        public System.Windows.Forms.Panel pnlTask;
        private System.Windows.Forms.Panel pnlSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Label lblRec;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblReminder;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.Label lblDuedate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblRecurrence;
        public System.Windows.Forms.Label lblLineRec;
        public System.Windows.Forms.Label lblLineDetails;
        private System.Windows.Forms.Label lblRecurrenceData;
        private System.Windows.Forms.TableLayoutPanel tblData;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Panel pnlStatusdata;
        private System.Windows.Forms.Panel pnlRecDetail;
        private System.Windows.Forms.Panel pnlStartData;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlOtherDetails;
        private System.Windows.Forms.Panel pnlRecData;
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.Panel pnlDueDate;
        private System.Windows.Forms.Panel pnlRemData;
        private System.Windows.Forms.Panel pnlREminder;
        private System.Windows.Forms.Panel pnlPriorityData;
        private System.Windows.Forms.Panel pnlPriority;
        private System.Windows.Forms.Panel pnlNote;
        private System.Windows.Forms.TextBox tbxNoteData;
        private System.Windows.Forms.TextBox tbxReminder;
        private System.Windows.Forms.TextBox tbxPriority;
        private System.Windows.Forms.TextBox tbxStatus;
        private System.Windows.Forms.TextBox tbxDueDate;
        private System.Windows.Forms.TextBox tbxStartDate;
        private System.Windows.Forms.Panel pnlNoteData;

        public TaskControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Empty handler; all filling happens in assignProp.
        /// </summary>
        private void TaskControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses a direct cast, so an argument of any other type throws InvalidCastException, and
        /// null throws at the next line. There is no catch here, so the caller receives the
        /// exception.
        /// </summary>
        public void assignProp(object p_obj)
        {
            TaskTempProp objProp = (TaskTempProp)p_obj;
            lblSubject.Text = objProp.StrSub;
            // Dates are shown only when present; an empty value clears the box, and text
            // Convert.ToDateTime cannot parse throws.
            if(!string.IsNullOrEmpty(objProp.StrDue))
            {
                // ToShortDateString drops the time of day and formats the date in the current
                // culture, so the text shown depends on the machine's regional settings.
                tbxDueDate.Text = Convert.ToDateTime(objProp.StrDue).ToShortDateString();
            }
            else
            {
                tbxDueDate.Text = "";
            }
            if(!string.IsNullOrEmpty(objProp.StrStart))
            {
                tbxStartDate.Text = Convert.ToDateTime(objProp.StrStart).ToShortDateString();
            }
            else
            {
                tbxStartDate.Text = "";
            }
            // The remaining fields are copied without any parsing or formatting.
            lblRecurrenceData.Text = objProp.StrRec;
            tbxPriority.Text = objProp.StrPriority;
            tbxStatus.Text = objProp.StrStatus;
            tbxReminder.Text = objProp.StrReminder;
            tbxNoteData.Text = objProp.StrNoteP;
        }
    }
}
