/*
 * Lets the user choose which item categories to export and optional date ranges for mails and
 * calendar entries, checks that choice, creates a new destination folder and then runs the export
 * on a BackgroundWorker while a StatusReport control shows progress. In normal mode
 * ExportToPST.convertOlmToPst does the whole conversion. In advanced mode each entry of
 * Message.ObjCheckResult is loaded from a database and written through ZipFile into a PST,
 * filtered here by the checkboxes and date pickers. State passes through the static Message class:
 * destination path, selected folders, source file name and main form. In the advanced path a
 * per-instance item counter, checked under a static lock, limits demo builds to 50 items across
 * all categories of one export.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using OLMManager;
using PrinoVex.Gadgets;
using Redemption;
using SelriVel.Migration.Tools.Properties;
using log4net;
using System.Diagnostics;

namespace SelriVel.Migration.Tools
{
    public partial class FilterUsrCntrl : UserControl
    {
        /// <summary>
        /// Signature of CompletionEvent; when raised by workerFolderExport_DoWork the argument is
        /// the destination folder path.
        /// </summary>
        public delegate void OnCompletion(object p_obj);
        public static ILog m_objLogFile = LogManager.GetLogger("FilterUsrCntrl");
        /// <summary>
        /// Raised only at the end of the advanced folder export, inside DoWork on the worker
        /// thread, so subscribers that touch controls must marshal to the UI thread themselves.
        /// </summary>
        public event OnCompletion CompletionEvent;
        /// <summary>
        /// Source file handed to ExportToPST in normal mode; the advanced path opens
        /// Message.StrFileName instead.
        /// </summary>
        string m_sOLMFileName;
        /// <summary>
        /// Starts as the constructor's destPath, but btnExport_Click replaces it with the newly
        /// created export folder, which the completion alert then shows and the shell opens.
        /// </summary>
        string m_strPathToSave;
        /// <summary>
        /// Progress view created per export; the status and completion handlers write into its
        /// labels, so it must exist before either worker starts.
        /// </summary>
        StatusReport objStatusReport;
        /// <summary>
        /// Static lock object, shared by every instance of this control, around the demo item-limit
        /// checks.
        /// </summary>
        private static object m_objstatic = new object();
        /// <summary>
        /// Passed to convertOlmToPst and logonPST to choose the PST format.
        /// </summary>
        private bool m_isUnicode;
        /// <summary>
        /// Items written so far. It starts at 0, is only ever incremented and is compared against
        /// 50 in demo builds.
        /// </summary>
        private int m_intIndex = 0;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.FolderBrowserDialog selectDestinationFolder;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Label lblCalenderTo;
        private System.Windows.Forms.Label lblCalenderFrom;
        private System.Windows.Forms.Label lblEmailTo;
        private System.Windows.Forms.Label lblEmailFrom;
        internal System.Windows.Forms.CheckBox chkTasks;
        internal System.Windows.Forms.CheckBox chkCalenders;
        internal System.Windows.Forms.CheckBox chkContacts;
        internal System.Windows.Forms.CheckBox chkMails;
        internal System.Windows.Forms.DateTimePicker dtCalenderTo;
        internal System.Windows.Forms.DateTimePicker dtCalenderFrom;
        internal System.Windows.Forms.CheckBox chkBoxCalenderInterval;
        internal System.Windows.Forms.DateTimePicker dtEmailTo;
        internal System.Windows.Forms.DateTimePicker dtEmailFrom;
        internal System.Windows.Forms.CheckBox chkBoxEmailInterval;
        private System.Windows.Forms.Panel pnlEmailFilter;
        private System.Windows.Forms.Panel gbxCalenderFilter;
        private System.ComponentModel.BackgroundWorker workerThread;
        private System.Windows.Forms.Label lblDates;
        private System.Windows.Forms.Label lblCalendarNotes;
        private System.Windows.Forms.TableLayoutPanel tblBody;
        private System.Windows.Forms.Panel pnlCalendarFilterHead;
        private System.Windows.Forms.Panel pnlMailFilterHead;
        private System.Windows.Forms.Panel pnlCriteriaHead;
        private System.Windows.Forms.Panel pnlCriteria;
        private System.Windows.Forms.TableLayoutPanel tblCriteria;
        public System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblCategoryHead;
        private System.Windows.Forms.Label lblCalendarHead;
        private System.Windows.Forms.Label lblEmailHead;
        private System.ComponentModel.BackgroundWorker workerFolderExport;
        private System.Windows.Forms.TableLayoutPanel tblEmailFilter;
        private System.Windows.Forms.Panel pnlEmailCheckBox;
        private System.Windows.Forms.Panel pnlEmailToDate;
        private System.Windows.Forms.Panel pnlEmailFromDate;
        private System.Windows.Forms.TableLayoutPanel tblCalendarFilter;
        private System.Windows.Forms.Panel pnlCalCheckbox;
        private System.Windows.Forms.Panel pnlCalToDate;
        private System.Windows.Forms.Panel pnlCalFromDate;
        private System.Windows.Forms.Panel pnlChkTask;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlChkMail;
        private System.Windows.Forms.Panel pnlChkContact;

        /// <summary>
        /// InitializeComponent must run before checkFilters, because checkFilters reads the
        /// designer-created checkboxes to set the filter panels' Enabled state; Load then adjusts
        /// them again. XmlConfigurator.Configure reads log4net settings from the application
        /// configuration.
        /// </summary>
        public FilterUsrCntrl(string oLMFile, string destPath, bool isUnicode)
        {
            // Set the log configuration file.
            log4net.Config.XmlConfigurator.Configure();
            InitializeComponent();
            checkFilters();
            m_sOLMFileName = oLMFile;
            m_strPathToSave = destPath;
            m_isUnicode = isUnicode;
        }

        /// <summary>
        /// Failures are only logged, so construction continues even if a panel update throws.
        /// </summary>
        private void checkFilters()
        {
            try
            {
                checkMail(); checkCalendar();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUsrCntrl -> checkFilters() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Disables every category box and switches both date ranges off, then re-enables and
        /// checks only the categories named in Message.ObjCheckResult. Any entry other than the
        /// contact, calendar, task or file-name marker counts as a mail folder and enables Mails.
        /// With an empty selection all four categories are enabled and checked.
        /// </summary>
        private void FilterUsrCntrl_Load(object sender, EventArgs e)
        {
            try
            {
                chkMails.Enabled = false;
                chkContacts.Enabled = false;
                chkTasks.Enabled = false;
                chkCalenders.Enabled = false;
                chkBoxEmailInterval.Checked = false;
                dtEmailFrom.Enabled = false;
                dtEmailTo.Enabled = false;
                chkBoxCalenderInterval.Checked = false;
                dtCalenderFrom.Enabled = false;
                dtCalenderTo.Enabled = false;
                // The history and open toolbar buttons stay usable while this step is shown.
                Message.ObjMainForm.toolStripHistory.Enabled = true;
                Message.ObjMainForm.toolStripOpen.Enabled = true;
                if (Message.ObjCheckResult.Count > 0)
                {
                    foreach (string strValue in Message.ObjCheckResult)
                    {
                        if (strValue.Equals(Message.StrContact))
                        {
                            chkContacts.Checked = true;
                            chkContacts.Enabled = true;
                        }
                        else if (strValue.Equals(Message.StrCal))
                        {
                            chkCalenders.Checked = true;
                            chkCalenders.Enabled = true;
                        }
                        else if (strValue.Equals(Message.StrTask))
                        {
                            chkTasks.Checked = true;
                            chkTasks.Enabled = true;
                        }
                        else if (strValue.Equals(Message.StrFileName))
                        { }
                        else
                        {
                            // Reached for every entry that matches none of the markers, such as a
                            // mail folder path; several such entries just set the same box again.
                            chkMails.Checked = true;
                            chkMails.Enabled = true;
                        }
                    }
                }
                else
                {
                    // No earlier selection: every category is offered and checked, and the date
                    // ranges stay off.
                    chkMails.Enabled = true;
                    chkContacts.Enabled = true;
                    chkTasks.Enabled = true;
                    chkCalenders.Enabled = true;
                    chkMails.Checked = true;
                    chkContacts.Checked = true;
                    chkCalenders.Checked = true;
                    chkTasks.Checked = true;
                    chkBoxEmailInterval.Checked = false;
                    dtEmailFrom.Enabled = false;
                    dtEmailTo.Enabled = false;
                    chkBoxCalenderInterval.Checked = false;
                    dtCalenderFrom.Enabled = false;
                    dtCalenderTo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUsrCntrl -> FilterUsrCntrl_Load() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void chkMails_CheckedChanged(object sender, EventArgs e)
        {
            checkMail();
        }

        /// <summary>
        /// Ties the email filter panel's Enabled state to the Mails checkbox; also run once from
        /// the constructor through checkFilters.
        /// </summary>
        private void checkMail()
        {
            if (chkMails.Checked)
            {
                pnlEmailFilter.Enabled = true;
            }
            else
            {
                pnlEmailFilter.Enabled = false;
            }
        }

        private void chkCalenders_CheckedChanged(object sender, EventArgs e)
        {
            checkCalendar();
        }

        /// <summary>
        /// Ties the calendar filter panel's Enabled state to the Calendars checkbox, in the same
        /// way as checkMail.
        /// </summary>
        private void checkCalendar()
        {
            if (chkCalenders.Checked)
            {
                gbxCalenderFilter.Enabled = true;
            }
            else
            {
                gbxCalenderFilter.Enabled = false;
            }
        }

        /// <summary>
        /// The email date pickers are editable only while the interval box is checked, and
        /// ReadEmailsToPst reads their values only in that case.
        /// </summary>
        private void chkBoxEmailInterval_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxEmailInterval.Checked)
            {
                dtEmailFrom.Enabled = true;
                dtEmailTo.Enabled = true;
            }
            else
            {
                dtEmailFrom.Enabled = false;
                dtEmailTo.Enabled = false;
            }
        }

        /// <summary>
        /// The calendar date pickers are editable only while the interval box is checked, and
        /// ReadCalendarToPst reads their values only in that case.
        /// </summary>
        private void chkBoxCalenderInterval_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxCalenderInterval.Checked)
            {
                dtCalenderFrom.Enabled = true;
                dtCalenderTo.Enabled = true;
            }
            else
            {
                dtCalenderFrom.Enabled = false;
                dtCalenderTo.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in this order: at least one category, then each checked category's date
        /// range, then a destination folder. A From date later than To is rejected only when that
        /// range's interval box is on. Any failed check returns before the UI is switched or a
        /// worker is started.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkCalenders.Checked && !chkMails.Checked && !chkContacts.Checked && !chkTasks.Checked)
                {
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Please select atleast one category.", Choice.OK, IconType.ERROR);
                    return;
                }

                if (chkMails.Checked)
                {
                    // Only the date parts are compared, so From and To on the same day pass
                    // whatever their times.
                    if (dtEmailFrom.Value.Date > dtEmailTo.Value.Date && chkBoxEmailInterval.Checked)
                    {
                        Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Email Filter is not proper. Please check the Filter Dates.", Choice.OK, IconType.ERROR);
                        return;
                    }
                }

                if (chkCalenders.Checked)
                {
                    // As for mails, From may equal To: a single-day range is allowed.
                    if (dtCalenderFrom.Value.Date > dtCalenderTo.Value.Date && chkBoxCalenderInterval.Checked)
                    {
                        Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Calendar Filter is not proper. Please check the Filter Dates.", Choice.OK, IconType.ERROR);
                        return;
                    }
                }
                if (Message.StrDestinationPath == "")
                {
                    // If the browser is cancelled the export is abandoned before any folder is
                    // created.
                    FolderBrowserDialog Fbrowse = null;
                    Fbrowse = new FolderBrowserDialog();

                    if (DialogResult.OK == Fbrowse.ShowDialog())
                    {
                        Message.StrDestinationPath = Fbrowse.SelectedPath;
                    }
                    else
                    {
                        return;
                    }
                }

                // Demo builds only get a notice here; the 50-item limit itself is enforced by the
                // m_intIndex checks in the worker methods.
                if (!Util.IsFullVersion())
                {
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Demo Version will migrate only 50 items.", Choice.OK, IconType.INFORMATION);
                }

                // Timing starts before the folder is created and stops in oExport_CompletionEvent.
                Message.ObjTimeForExport = new Stopwatch();
                Message.ObjTimeForExport.Start();

                string folderName = Message.StrFolderName;
                string folderPath = Path.Combine(Message.StrDestinationPath, folderName);

                // Picks a folder name that does not exist yet. With base name N, if N and N(1)
                // both exist the loop stops at N(2). If every name up to N(99) exists the loop
                // ends on N(99), and CreateDirectory leaves that existing folder in place.
                if (Directory.Exists(folderPath))
                {
                    for (int index = 1; index < 100; index++)
                    {
                        folderName = null;
                        folderName = Message.StrFolderName + "(" + index + ")";
                        folderPath = Path.Combine(Message.StrDestinationPath, folderName);
                        // Keeps the UI processing messages while the loop checks the disk.
                        Application.DoEvents();
                        if (!Directory.Exists(folderPath))
                            break;
                    }
                }

                // From here on every step writes into this folder, because both
                // Message.StrDestinationPath and m_strPathToSave are redirected to it.
                Directory.CreateDirectory(folderPath);
                Message.StrDestinationPath = folderPath;
                m_strPathToSave = folderPath;

                // Replaces the filter view with a new StatusReport that fills the main panel, and
                // disables the menu and tool strips; oExport_CompletionEvent enables them again.
                objStatusReport = new StatusReport();
                Message.ObjStatusCntrl = objStatusReport;
                objStatusReport.Dock = DockStyle.Fill;
                Message.ObjMainForm.pnlMain.Controls.Clear();
                Message.ObjMainForm.pnlMain.Controls.Add(objStatusReport);
                Message.ObjMainForm.menuStripMain.Enabled = false;
                Message.ObjMainForm.toolStripMain.Enabled = false;
                // Advanced mode with a folder selection uses workerFolderExport; otherwise normal
                // mode uses workerThread. If neither flag is set no worker starts, and the status
                // view stays with the menus disabled.
                if (Message.ObjCheckResult.Count > 0 && Message.bIsAdvancedMode)
                    workerFolderExport.RunWorkerAsync();
                else if (Message.bIsNormalMode)
                    workerThread.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> btnExport_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs when ExportToPST reports completion. The call comes from the worker thread, so the
        /// method re-enters itself through objStatusReport.Invoke and every control change below
        /// runs on the UI thread.
        /// </summary>
        private void oExport_CompletionEvent()
        {
            try
            {
                if (objStatusReport.InvokeRequired)
                {
                    objStatusReport.Invoke(new ExportToPST.OnCompletion(oExport_CompletionEvent));
                }
                else
                {
                    // Change the Status Bar properties 
                    objStatusReport.lblPrgHead.Visible = false;
                    objStatusReport.overallPrgBar.Visible = false;
                    objStatusReport.btnOK.Enabled = true;
                    Message.ObjMainForm.menuStripMain.Enabled = true;
                    Message.ObjMainForm.toolStripMain.Enabled = true;
                    Message.ObjMainForm.toolStripHistory.Enabled = true;
                    Message.ObjMainForm.toolStripOpen.Enabled = true;
                    Message.ObjMainForm.toolStripStatuslblName.Text = "File Exported Successfully.";
                    Message.ObjMainForm.toolStripStatuslblName.Visible = true;

                    // Stops the stopwatch started in btnExport_Click.
                    Message.ObjTimeForExport.Stop();
                    string strElapsedTime = null;
                    strElapsedTime = Message.ObjTimeForExport.Elapsed.TotalMinutes.ToString();
                    strElapsedTime = strElapsedTime.Substring(0, strElapsedTime.IndexOf('.') + 2) + "Minute";
                    Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Migration Process Completed Successfully. Please find PST file at location " + m_strPathToSave + ".", Choice.OK, IconType.INFORMATION);
                    // Opens the export folder in the Windows shell.
                    Process.Start(m_strPathToSave);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> oExport_CompletionEvent() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// Sets a property by name on a control from any thread. Off the UI thread it calls itself
        /// again through control.Invoke, which blocks the caller until the UI thread has run it. On
        /// the UI thread it sets the property through reflection. A wrong property name or value
        /// type makes InvokeMember throw, and the exception is caught and logged.
        /// </summary>
        public void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            try
            {
                if (control.InvokeRequired)
                {
                    control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
                }
                else
                {
                    control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ExportControl Class -> SetControlPropertyThreadSafe() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Copies one progress snapshot into the status labels and serves both ExportToPST and
        /// ZipFile progress events. MailCount is always written; the three text fields are written
        /// only when non-null, so a null leaves the earlier value on screen.
        /// </summary>
        private void oExport_StatusUpdate(StatusUpdate statusObj)
        {
            try
            {
                Application.DoEvents();
                SetControlPropertyThreadSafe(objStatusReport.lblMailCountData, "Text", statusObj.MailCount.ToString());
                if (statusObj.FolderName != null)
                {
                    SetControlPropertyThreadSafe(objStatusReport.lblFolderNameData, "Text", statusObj.FolderName);
                }
                if (statusObj.FolderPath != null)
                {
                    SetControlPropertyThreadSafe(objStatusReport.lblFolderPathData, "Text", statusObj.FolderPath);
                }
                if (statusObj.Subject != null)
                {
                    SetControlPropertyThreadSafe(objStatusReport.lblSubjectData, "Text", statusObj.Subject);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> oExport_StatusUpdate() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Goes back to the mode selection step through LoadControl.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                LoadControl.loadModeControl();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> btnPrevious_Click() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Cancel closes the whole main form, not just this step.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Message.ObjMainForm.Close();
        }

        private void btnExport_MouseHover(object sender, EventArgs e)
        {
            btnExport.BackgroundImage = Resources.background_image1;
        }

        private void btnExport_MouseLeave(object sender, EventArgs e)
        {
            btnExport.BackgroundImage = Resources.btn_Back_Image;
        }

        /// <summary>
        /// MouseMove sets the hover image again, so the button keeps it while the pointer moves
        /// over it.
        /// </summary>
        private void btnExport_MouseMove(object sender, MouseEventArgs e)
        {
            btnExport.BackgroundImage = Resources.background_image1;
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = Resources.background_image1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackgroundImage = Resources.btn_Back_Image;
        }

        private void btnCancel_MouseMove(object sender, MouseEventArgs e)
        {
            // Same hover handling as the Export button.
            btnCancel.BackgroundImage = Resources.background_image1;
        }

        /// <summary>
        /// Normal mode: ExportToPST converts m_sOLMFileName into m_strPathToSave and receives this
        /// control. Its progress and completion come back through oExport_StatusUpdate and
        /// oExport_CompletionEvent. Both handlers are attached before convertOlmToPst starts, so no
        /// early event is missed.
        /// </summary>
        private void workerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                m_objLogFile.Debug("--------------In workerThread------------");
                ExportToPST objExport = new ExportToPST();
                objExport.StatusUpdate += new ExportToPST.OnStatusUpdate(oExport_StatusUpdate);
                objExport.CompletionEvent += new ExportToPST.OnCompletion(oExport_CompletionEvent);
                objExport.convertOlmToPst(m_sOLMFileName, m_strPathToSave, this, m_isUnicode);
                m_objLogFile.Debug("--------------End of workerThread------------");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> workerThread_DoWork() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Advanced mode: opens Message.StrFileName as a ZipFile and logs on to a PST named after
        /// the source file's stem inside the new destination folder; a source named Archive.olm
        /// gives the PST name Archive. It then opens the same file read-only as a stream, which
        /// ReadMailFromDataRow reads mail bytes from by offset. Each selected entry is exported in
        /// turn through ReadSelectedFolder, and in demo builds the loop stops once 50 items have
        /// been written.
        /// </summary>
        private void workerFolderExport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ZipFile objZipFile = null;
            FileStream objFileStream = null;
            try
            {
                m_objLogFile.Debug("--------------In workerFolderExport------------");
                objZipFile = new ZipFile(Message.StrFileName);
                // Stored in Message so other code can reach the open ZipFile during the export.
                Message.ObjZipFile = objZipFile;
                string filename = Path.GetFileNameWithoutExtension(Message.StrFileName);
                RDOFolder rootFolder = objZipFile.logonPST(Message.StrDestinationPath, filename, m_isUnicode);

                objFileStream = new FileStream(Message.StrFileName, FileMode.Open, FileAccess.Read);
                // Progress from ZipFile goes to the same oExport_StatusUpdate handler used in
                // normal mode.
                objZipFile.StatusUpdate += new ZipFile.OnStatusUpdate(oExport_StatusUpdate);

                foreach (string strItem in Message.ObjCheckResult)
                {
                    lock (m_objstatic)
                    {
                        if (!Util.IsFullVersion() && m_intIndex >= 50)
                        {
                            break;
                        }
                    }
                    ReadSelectedFolder(strItem, rootFolder, objZipFile, objFileStream);
                }

                // Raised with the destination folder after the loop ends, including after an early
                // demo stop; not raised when an exception was caught above.
                if (CompletionEvent != null)
                {
                    CompletionEvent(m_strPathToSave);
                }
                m_objLogFile.Debug("--------------End of workerFolderExport------------");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> workerFolderExport_DoWork() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                // Closes the shared stream and lets ZipFile finish with Message.ObjRdoSession even
                // when the export failed.
                if (objFileStream != null)
                    objFileStream.Close();
                if (objZipFile != null)
                    objZipFile.FinalMethod(Message.ObjRdoSession);
            }

        }
        /// <summary>
        /// Sends one selected entry to the matching reader. The calendar, contact and task markers
        /// load every row of that kind for Message.IntFileId. Any other string is treated as a mail
        /// folder path, for which that folder's emails and attachment rows are loaded. A category
        /// whose checkbox is cleared is skipped without a message. Setting m_objFilter first gives
        /// ZipFile a reference to this control.
        /// </summary>
        public void ReadSelectedFolder(string p_strFolderPath, RDOFolder p_rootFolder, ZipFile p_objZipFile, FileStream p_objFileStream)
        {
            DataSet objDataSet = new DataSet();
            DataSet objAttachSet = new DataSet();
            p_objZipFile.m_objFilter = this;
            try
            {
                AddOLMToDatabase objDatabase = new AddOLMToDatabase();
                if (p_strFolderPath.Equals(Message.StrCal))
                {
                    if (chkCalenders.Checked)
                    {
                        objDataSet = objDatabase.getAllCalendar(Message.IntFileId);
                        ReadCalendarToPst(objDataSet, p_rootFolder, p_objZipFile);
                    }
                }
                else if (p_strFolderPath.Equals(Message.StrContact))
                {
                    if (chkContacts.Checked)
                    {
                        objDataSet = objDatabase.getAllContact(Message.IntFileId);
                        ReadContactToPst(objDataSet, p_rootFolder, p_objZipFile);
                    }
                }
                else if (p_strFolderPath.Equals(Message.StrTask))
                {
                    if (chkTasks.Checked)
                    {
                        objDataSet = objDatabase.getAllTask(Message.IntFileId);
                        ReadTaskToPst(objDataSet, p_rootFolder, p_objZipFile);
                    }
                }
                else
                {
                    if (chkMails.Checked)
                    {
                        // Returns before any database work once the demo limit is reached.
                        lock (m_objstatic)
                        {
                            if (!Util.IsFullVersion() && m_intIndex >= 50)
                            {
                                return;
                            }
                        }
                        objDataSet = objDatabase.getEmailsFromFolderPath(p_strFolderPath, Message.IntFileId);
                        // Attachments are looked up by folder id, not by path, so the path is
                        // converted first.
                        int FolderID = objDatabase.fetchFolderIdFromPath(p_strFolderPath, Message.IntFileId);
                        objAttachSet = objDatabase.getAttachMentInfoFromDB(FolderID);
                        // A null mail result skips the folder, and the attachment set loaded above
                        // is not used.
                        if (objDataSet != null)
                        {
                            ReadEmailsToPst(p_rootFolder, objDataSet, objAttachSet, p_objZipFile, p_objFileStream);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadSelectedFolder() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Calls createFolders for a Contacts folder of the contacts default type under the PST
        /// root, then hands each row to ZipFile.ProcessingSingleNode, passing objConItem and
        /// objRDOItems as null. The counter is incremented inside the lock before each row: at 49
        /// the check passes, the count becomes 50 and that row is written, and the next row ends
        /// the loop.
        /// </summary>
        internal void ReadContactToPst(DataSet f_objDataSet, RDOFolder p_objRootFolder, ZipFile p_objZipFile)
        {
            RDOContactItem objConItem = null;
            RDOItems objRDOItems = null;
            try
            {
                // One StatusUpdate object is reused for every row; unlike the task and calendar
                // readers, no folder name or path is set on it here.
                StatusUpdate objStatusUpdate = new StatusUpdate();
                RDOFolder rootFolder = p_objZipFile.createFolders("Contacts", (int)(rdoDefaultFolders.olFolderContacts), p_objRootFolder);
                foreach (DataRow objConRow in f_objDataSet.Tables[0].Rows)
                {
                    lock (m_objstatic)
                    {
                        if (!Util.IsFullVersion() && m_intIndex >= 50)
                        {
                            break;
                        }
                        m_intIndex++;
                    }
                    p_objZipFile.ProcessingSingleNode(rootFolder, objStatusUpdate, objConItem, objRDOItems, objConRow);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadContactToPst() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same counting loop as ReadContactToPst, but for a Tasks folder through
        /// ProcessingSingleTaskNode. The status object carries the folder's path and name, so the
        /// progress labels can show them.
        /// </summary>
        internal void ReadTaskToPst(DataSet p_objDataSet, RDOFolder p_objRootFolder, ZipFile p_objZipFile)
        {
            RDOTaskItem objTaskItem = null;
            RDOItems objRDOItems = null;

            try
            {
                StatusUpdate objStatusUpdate = new StatusUpdate();
                RDOFolder rootFolder = p_objZipFile.createFolders("Tasks", (int)(rdoDefaultFolders.olFolderTasks), p_objRootFolder);
                // The cast requires the created folder to implement RDOFolder2, which exposes
                // FolderPath.
                objStatusUpdate.FolderPath = ((RDOFolder2)rootFolder).FolderPath;
                objStatusUpdate.FolderName = rootFolder.Name;
                foreach (DataRow objTskRow in p_objDataSet.Tables[0].Rows)
                {
                    lock (m_objstatic)
                    {
                        if (!Util.IsFullVersion() && m_intIndex >= 50)
                        {
                            break;
                        }
                        m_intIndex++;
                    }
                    p_objZipFile.ProcessingSingleTaskNode(rootFolder, objStatusUpdate, objTaskItem, objRDOItems, objTskRow);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadContactToPst() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates the Calendar folder, then writes each appointment row, applying the demo limit
        /// and, when the calendar interval box is checked, the date range. A row counts toward the
        /// limit only when it is actually written.
        /// </summary>
        internal void ReadCalendarToPst(DataSet p_objDataSet, RDOFolder p_objRootFolder, ZipFile p_objZipFile)
        {
            RDOAppointmentItem objAppointmentItem = null;
            RDOItems objRDOItems = null;
            DateTime objCalDate = DateTime.Now;
            try
            {
                StatusUpdate objStatusUpdate = new StatusUpdate();
                RDOFolder rootFolder = p_objZipFile.createFolders("Calendar", (int)(rdoDefaultFolders.olFolderCalendar), p_objRootFolder);
                if (p_objDataSet.Tables[0] != null)
                {
                    objStatusUpdate.FolderPath = ((RDOFolder2)rootFolder).FolderPath;
                    objStatusUpdate.FolderName = rootFolder.Name;
                    foreach (DataRow objCallRow in p_objDataSet.Tables[0].Rows)
                    {
                        lock (m_objstatic)
                        {
                            if (!Util.IsFullVersion() && m_intIndex >= 50)
                            {
                                break;
                            }
                        }
                        // A row with an empty EventStartTime keeps the previous row's date, or the
                        // current time for the first row, and is filtered by that value.
                        if (objCallRow["EventStartTime"].ToString() != "")
                        {
                            objCalDate = Convert.ToDateTime(objCallRow["EventStartTime"].ToString());
                        }
                        if (chkBoxCalenderInterval.Checked)
                        {
                            // The lower bound keeps the picker's time of day. A From value of day
                            // D at 14:30 gives D-1 at 14:30, so a row dated D passes and one dated
                            // D-1 does not; a From time of exactly midnight would let D-1 pass.
                            // The upper bound compares the row's date with the To value including
                            // its time, so rows dated on the To day pass.
                            if (objCalDate.Date >= dtCalenderFrom.Value.AddDays(-1) && objCalDate.Date <= dtCalenderTo.Value)
                            {
                                // Incremented outside the lock, and only for rows that are
                                // written.
                                m_intIndex++;
                                objRDOItems = rootFolder.Items;
                                // Each appointment is added with the folder's default item type,
                                // then filled from the row by addCalendartoPSTExec.
                                objAppointmentItem = (RDOAppointmentItem)objRDOItems.Add(rootFolder.DefaultItemType);
                                p_objZipFile.addCalendartoPSTExec(objAppointmentItem, rootFolder, objStatusUpdate, objCallRow);
                            }
                        }
                        else
                        {
                            m_intIndex++;
                            objRDOItems = rootFolder.Items;
                            objAppointmentItem = (RDOAppointmentItem)objRDOItems.Add(rootFolder.DefaultItemType);
                            p_objZipFile.addCalendartoPSTExec(objAppointmentItem, rootFolder, objStatusUpdate, objCallRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadCalendarToPst() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// First rebuilds ZipFile.AttachmentEntries from this folder's attachment rows, so the
        /// dictionary holds only this folder's attachments while its mails are read. It then
        /// applies the demo limit and, when the email interval box is checked, the received-date
        /// range to each mail row.
        /// </summary>
        internal void ReadEmailsToPst(RDOFolder p_objRootFolder, DataSet p_objMailDataSet, DataSet p_objAttachDataSet, ZipFile p_objZipFile, FileStream p_objFileStream)
        {
            ZipFileEntry objZipFileEntry = null;
            ZipLocalHeader objZipLocalHeader = null;
            DateTime objMailDate = DateTime.Now;
            try
            {
                if (p_objAttachDataSet.Tables[0] != null)
                {
                    // A new ListDictionary per folder; each key is the ZipFileEntry and its value
                    // is the Location path.
                    p_objZipFile.AttachmentEntries = new System.Collections.Specialized.ListDictionary();
                    foreach (DataRow objAttachRow in p_objAttachDataSet.Tables[0].Rows)
                    {
                        objZipFileEntry = new ZipFileEntry();
                        objZipLocalHeader = new ZipLocalHeader();
                        objZipFileEntry.FileName = objAttachRow["Location"].ToString();
                        // StartOffset and EndOffset locate the attachment's bytes inside the
                        // source file. FileNameLength is the Location's character count, so a
                        // 14-character path gives 14, narrowed to short.
                        objZipLocalHeader.StartOffset = Convert.ToInt64(objAttachRow["StartOffset"].ToString());
                        objZipLocalHeader.EndOffset = Convert.ToInt64(objAttachRow["EndOffset"].ToString());
                        objZipLocalHeader.FileNameLength = (short)objZipFileEntry.FileName.Length;
                        objZipFileEntry.Header = objZipLocalHeader;
                        p_objZipFile.AttachmentEntries.Add(objZipFileEntry, objZipFileEntry.FileName);
                    }
                }
                if (p_objMailDataSet.Tables[0] != null)
                {
                    foreach (DataRow objMailRow in p_objMailDataSet.Tables[0].Rows)
                    {
                        lock (m_objstatic)
                        {
                            if (!Util.IsFullVersion() && m_intIndex >= 50)
                            {
                                break;
                            }
                        }
                        // As in the calendar reader, an empty ReceivedTime keeps the previous
                        // row's date, or the current time for the first row.
                        if (objMailRow["ReceivedTime"].ToString() != "")
                        {
                            objMailDate = Convert.ToDateTime(objMailRow["ReceivedTime"].ToString());
                        }
                        if (chkBoxEmailInterval.Checked)
                        {
                            // Same bound arithmetic as the calendar filter: the lower bound is the
                            // From value minus one day, time of day included, and the upper bound
                            // is the To value including its time.
                            if (objMailDate.Date >= dtEmailFrom.Value.AddDays(-1) && objMailDate.Date <= dtEmailTo.Value)
                            {
                                // Counted before the mail is read, so a row that fails inside
                                // ReadMailFromDataRow still uses up one of the demo items.
                                m_intIndex++;
                                ReadMailFromDataRow(p_objRootFolder, p_objZipFile, p_objFileStream, objMailRow);
                            }
                        }
                        else
                        {
                            m_intIndex++;
                            ReadMailFromDataRow(p_objRootFolder, p_objZipFile, p_objFileStream, objMailRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadEmailsToPst() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Wraps one mail row's FileName and byte offsets in a ZipFileEntry and passes it to
        /// ZipFile.ReadMail, which reads from the stream opened in workerFolderExport_DoWork. A
        /// failure is logged here, and the caller goes on to the next row.
        /// </summary>
        internal void ReadMailFromDataRow(RDOFolder p_objRootFolder, ZipFile p_objZipFile, FileStream p_objFileStream, DataRow objMailRow)
        {
            ZipFileEntry objZipFileEntry = null;
            ZipLocalHeader objZipLocalHeader = null;
            try
            {
                objZipFileEntry = new ZipFileEntry();
                objZipLocalHeader = new ZipLocalHeader();
                objZipFileEntry.FileName = objMailRow["FileName"].ToString();
                objZipLocalHeader.StartOffset = Convert.ToInt64(objMailRow["StartOffset"].ToString());
                objZipLocalHeader.EndOffset = Convert.ToInt64(objMailRow["EndOffset"].ToString());
                // Name length in characters, narrowed to short, as for attachment entries.
                objZipLocalHeader.FileNameLength = (short)objZipFileEntry.FileName.Length;
                objZipFileEntry.Header = objZipLocalHeader;
                p_objZipFile.ReadMail(p_objFileStream, objZipFileEntry, p_objRootFolder);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("FilterUserControl Class -> ReadEmailsToPst() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Releases the designer's components together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
