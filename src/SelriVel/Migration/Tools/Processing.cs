namespace SelriVel.Migration.Tools
{
    using System;
    using System.Windows.Forms;

   /// <summary>
    /// PROCESSING form
    /// </summary>
    public partial class Processing : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel pnl_main;
        private PictureBox pictureBox1;
        private Label lblProcessingTextMsg;
        private Timer timer1;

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
        /// Constructor for PROCESSING FORM
        /// </summary>
        public Processing()
        {
            InitializeComponent();
            // Polling starts as soon as the form is constructed, before it is shown.
            this.timer1.Start();
        }

        /// <summary>
        /// Disposes the processing form once copying is done.
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">EventArgs - provides data for events that do not use event data</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // This checks the shared flag on every tick. The timer keeps ticking until the
                // form is disposed.
                if (Message.bIsCopyDone)
                {
                    // This disposes the instance held in Message.ObjProcessing, which need not be
                    // this form. Any exception is silently ignored.
                    Message.ObjProcessing.Dispose();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// FORM CLOSE EVENT
        /// </summary>
        /// <param name="sender">object - sender of the event</param>
        /// <param name="e">FormClosingEventArgs - provides data for the FormClosing event.</param>
        private void Processing_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }
    } 
}
