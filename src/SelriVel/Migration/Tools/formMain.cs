/*
 * The main window of the migration tool. At construction it shows a splash screen, checks
 * prerequisites, and sets the title and purchase items by licence state. On load it prepares the
 * local database copy and shows the mode view. Toolbar and menu handlers switch pnlMain between
 * the mode, welcome and scanned-file views and reset the scan flags held in the static Message
 * class. openOLMFileDialog stores the chosen file name in Message. scanOLMFile then clears earlier
 * rows for that name, hooks the database object's events and reads the file on a BackgroundWorker.
 * Worker events are marshalled back to the UI thread, where items are stored and the completion
 * handler restores the menus.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

using PrinoVex.Gadgets;

using log4net;

namespace SelriVel.Migration.Tools
{
    public partial class formMain : Form
    {
        #region Declaration

        /// <summary>
        /// Static so the static constructor can create it before any instance exists; every catch
        /// block in this class writes the message and then the stack trace here.
        /// </summary>
        public static ILog m_objLogFile;

        private string m_strFileName;
        private string m_strScanTime;
        private DateTime m_objScanStart;
        private Processing m_objProcess;

        /// <summary>
        /// OnCalendarComplition, OnCompletion, OnContactComplition, OnCreateTreeView and
        /// OnTaskComplition are the delegate types the event handlers below pass to Invoke to
        /// re-enter themselves on the UI thread.
        /// </summary>
        public delegate void OnCalendarComplition(object p_obj);
        public delegate void OnCompletion();
        public delegate void OnContactComplition(object p_obj);
        public delegate void OnCreateTreeView(object p_obj);
        public delegate void OnTaskComplition(object p_obj);
        public delegate void OnloadControl();

        #endregion Declaration

        #region Constructor & Load Event
        static formMain()
        {
            // Runs once, before the first formMain is built, so the logger exists even if the
            // instance constructor fails at its first step.
            m_objLogFile = LogManager.GetLogger("OLM Main Form");
        }

        public formMain()
        {
            m_strFileName = string.Empty;
            m_strScanTime = string.Empty;
            this.m_objProcess = new Processing();

            try
            {
                // Show Splash screen at beginning of startup 
                Splash objSplashForm = new Splash();
                // The splash is shown and painted through DoEvents, then the UI thread sleeps five
                // seconds before closing it; the window does not respond during that time, and the
                // form's own controls are only created afterwards by InitializeComponent.
                objSplashForm.Show();
                Application.DoEvents();
                System.Threading.Thread.Sleep(5000);
                objSplashForm.Close();
                InitializeComponent();

                // Loads the log4net settings from the application configuration file.
                log4net.Config.XmlConfigurator.Configure();

                // true is handed on unchanged as CheckOnce to the prerequisite check.
                checkPrerequisite(true);

                //Check for free/trial version
                if (PrinoVex.Gadgets.Util.IsFullVersion())
                {
                    // Full version: Buy and Activate are disabled and Message.bIsDemoVersion is
                    // cleared; the demo branch below does the reverse.
                    this.Text = Message.StrAppTitle + " - Full Version";
                    this.toolStripBuy.Enabled = false;
                    activateProductToolStripMenuItem.Enabled = false;
                    Message.bIsDemoVersion = false;
                }
                else
                {
                    this.Text = Message.StrAppTitle + " - Demo Version";
                    this.toolStripBuy.Enabled = true;
                    activateProductToolStripMenuItem.Enabled = true;
                    Message.bIsDemoVersion = true;
                }
            }
            catch (System.Exception ex)
            {
                // A failure in any step above is only logged and the constructor returns normally,
                // leaving the later steps, such as the licence branch, undone.
                m_objLogFile.Error("formMain -> frmMain()[Constructor] :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            string strPath = string.Empty;
            try
            {
                // The database lives in a Database folder beside the executable. The shipped
                // OLM_Mail.mdb is copied there only when no copy exists yet, so an existing
                // database is never overwritten.
                strPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (!Directory.Exists(strPath + "\\Database"))
                {
                    Directory.CreateDirectory(strPath + "\\Database");
                }
                if (!File.Exists(strPath + "\\Database\\OLM_Mail.mdb"))
                {
                    File.Copy(strPath + "\\OLM_Mail.mdb", strPath + "\\Database\\OLM_Mail.mdb");
                }

                pnlMain.Controls.Clear();
                // The form is published in Message.ObjMainForm before the first view is loaded
                // into pnlMain.
                Message.ObjMainForm = this;

                LoadControl.loadModeControl();

                // On the start view, Home, Back to Main and its menu item are disabled.
                toolStripHome.Enabled = false;
                toolStripOpen.Enabled = false;
                openToolStripMenuItem.Enabled = false;
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> frmMain_Load() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion Constructor & Load Event

        #region Events
        /// <summary>
        /// Called on the UI thread by the completion handler. It hides the progress bar and status
        /// label and re-enables the menu strip and toolbar that scanOLMFile disabled. It then shows
        /// the scanned-file list with only Home left for navigation.
        /// </summary>
        public void loadAndSaveOtherContents()
        {
            try
            {
                toolStripProgBar.Visible = false;
                toolStripStatuslblName.Visible = false;
                menuStripMain.Enabled = true;
                toolStripMain.Enabled = true;
                toolStripHome.Enabled = true;
                toolStripOpen.Enabled = false;
                openToolStripMenuItem.Enabled = false;
                toolStripHistory.Enabled = false;

                LoadControl.loadScannedFileControl();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> formMain_onLoadCntrl() [event]" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            OLMManager.AddOLMToDatabase objPO = new OLMManager.AddOLMToDatabase();

            try
            {
                // Answering No cancels the close and skips every cleanup step below.
                DialogResult objResult = Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Are you sure, you want to close the application?", Choice.YESNO, IconType.INFORMATION);
                if (objResult == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                //To close all opened Redemption session
                try
                {
                    // The session is closed only if one was opened. The inner try keeps a failure
                    // here from stopping the folder cleanup and process steps that follow.
                    if (Message.ObjRdoSession != null)
                    {
                        Message.ObjZipFile.FinalMethod(Message.ObjRdoSession);
                    }
                }
                catch (System.Exception ex)
                {
                    m_objLogFile.Error("formMain Class -> frmMain_FormClosing() ::" + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                }

                // The temp folder sits at the root of the drive holding the executable, not beside
                // it. For a startup path of C:\Program Files\Tool this gives C:\Temp, which other
                // programs share, so it is deleted only when nothing is left in it.
                string fullPath = Path.GetPathRoot(Application.StartupPath) + @"Temp";
                if (Directory.Exists(fullPath) && Directory.GetFileSystemEntries(fullPath).Length == 0)
                {
                    Directory.Delete(fullPath, false);
                }

                // Demo version only: a browser is started on the vendor page as the form closes.
                if (!PrinoVex.Gadgets.Util.IsFullVersion())
                {
                    System.Diagnostics.Process.Start(@"IExplore.exe", @"http://www.vendor.example/");
                }
                // As the last closing step, the assembly's simple name is handed to
                // Util.FindAndKillProcess.
                String Nameproc = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                PrinoVex.Gadgets.Util.FindAndKillProcess(Nameproc);
            }
            catch (System.Exception ex)
            {
                // Errors after the user chose Yes are only logged; e.Cancel stays false, so the
                // form still closes.
                m_objLogFile.Error("formMain Class -> frmMain_FormClosing() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same navigation as the Home button, but unlike toolStripHome_Click it resets none of the
        /// Message scan flags before loading the mode view.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripHome.Enabled = true;
            toolStripOpen.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            toolStripHistory.Enabled = false;

            LoadControl.loadModeControl();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through Close, so formMain_FormClosing still asks for confirmation.
            this.Close();
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.ShowAboutUs(Message.StrAppName, Message.StrAppVersion, Message.StrWeb);
        }

        private void activateProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.ActivateProduct(Message.StrAppName);
        }

        private void toolStripBuy_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"IExplore.exe", @"http://www.vendor.example/");
        }

        /// <summary>
        /// Returns to the mode view with a clean scan state. The ScanOnce flags go back to true, so
        /// the next scan creates its Calendar, Contact and Task folder rows again. The file name,
        /// destination path and check results are emptied. toolStripOpen_Click repeats these steps
        /// line for line, so a change to one needs the same change in the other.
        /// </summary>
        private void toolStripHome_Click(object sender, EventArgs e)
        {
            toolStripStatuslblName.Visible = false;
            toolStripProgBar.Visible = false;
            toolStripHome.Enabled = false;
            toolStripHistory.Enabled = true;
            toolStripOpen.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            Message.bFileScanComplete = false;
            Message.bLoadTaskView = false;
            Message.bLoadContactView = false;
            Message.bContactScanOnce = true;
            Message.bTaskScanOnce = true;
            Message.bCalendarScanOnce = true;
            Message.bIsCopyDone = false;
            Message.bIsScanCntrl = false;
            Message.StrComeFrom = String.Empty;
            Message.StrDestinationPath = "";/*Set the Path to blank once again.*/
            Message.StrFileName = "";
            // A new list rather than a cleared one, so any holder of the previous list keeps its
            // contents.
            Message.ObjCheckResult = new List<string>();
            LoadControl.loadModeControl();
        }

        /// <summary>
        /// Identical to toolStripHome_Click, step for step.
        /// </summary>
        private void toolStripOpen_Click(object sender, EventArgs e)
        {
            toolStripStatuslblName.Visible = false;
            toolStripProgBar.Visible = false;
            toolStripHome.Enabled = false;
            toolStripHistory.Enabled = true;
            toolStripOpen.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            Message.bFileScanComplete = false;
            Message.bLoadTaskView = false;
            Message.bLoadContactView = false;
            Message.bContactScanOnce = true;
            Message.bTaskScanOnce = true;
            Message.bCalendarScanOnce = true;
            Message.bIsCopyDone = false;
            Message.bIsScanCntrl = false;
            Message.StrComeFrom = String.Empty;
            Message.StrDestinationPath = "";/*Set the Path to blank once again.*/
            Message.StrFileName = "";
            Message.ObjCheckResult = new List<string>();
            LoadControl.loadModeControl();
        }

        /// <summary>
        /// History view: lists the scanned files, enables Home and Back to Main, turns on
        /// Message.bIsAdvancedMode and empties the destination path.
        /// </summary>
        private void toolStripScannedFile_Click(object sender, EventArgs e)
        {
            LoadControl.loadScannedFileControl();
            toolStripHome.Enabled = true;
            toolStripOpen.Enabled = true;
            openToolStripMenuItem.Enabled = true;
            toolStripHistory.Enabled = false;
            toolStripProgBar.Visible = false;
            toolStripStatuslblName.Visible = false;
            Message.bIsAdvancedMode = true;
            Message.StrDestinationPath = "";
        }

        private void toolStripSupport_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"IExplore.exe", @"http://messenger.providesupport.com/messenger/vendorsupport.html");
        }

        private void toolStripHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Help.chm is looked up beside the executable; a failure from ShowHelp is logged,
                // not shown to the user.
                string strHelpFile = Path.Combine(Application.StartupPath, @"Help.chm");
                Help.ShowHelp(this, strHelpFile);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> toolStripHelp_Click() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void toolStripExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Events

        #region Methods

        private void checkPrerequisite(bool CheckOnce)
        {
            try
            {
                // Asks for file-system access, the mail client, its configuration and the session
                // library to be checked; DoEvents then processes pending window messages.
                Requisite objPreReq = new Requisite();
                objPreReq.AccessToFileSystem = true;
                objPreReq.Outlook = true;
                objPreReq.OutlookConfigured = true;
                objPreReq.Redemption = true;
                PrinoVex.Gadgets.Util.CheckPrerequisite(objPreReq, CheckOnce);
                Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> checkPrerequisite() " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Replaces the panel contents with a new WelCome control docked to fill it. Its product
        /// link leads to the mode view, and its help link opens Help.chm the same way the Help
        /// button does.
        /// </summary>
        public void generateWelcomeScreen()
        {
            try
            {
                this.pnlMain.Controls.Clear();
                WelCome objWelCome = new WelCome();
                objWelCome.FirstLink = "Migrate Mac Outlook File";
                objWelCome.FirstLinkText = "Migrate Mac Outlook File to Microsoft Outlook file.";
                objWelCome.SecondLink = "Help";
                objWelCome.SecondLinkText = "Read about Prinovex Outlook Mac Exporter tool and its usage.";
                objWelCome.Dock = DockStyle.Fill;
                objWelCome.SendHelpLinkEvent += new WelCome.SendEventHandler(f_objWelcomeCntrl_SendHelpLinkEvent);
                objWelCome.SendProductLinkEvent += new WelCome.SendEventHandler(f_objWelcomeCntrl_SendProductLinkEvent);
                this.pnlMain.Controls.Add(objWelCome);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> generateWelcomeScreen() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same navigation as the Back to Home menu item, wrapped in logging.
        /// </summary>
        private void f_objWelcomeCntrl_SendProductLinkEvent(object sender, LinkEventArgs e)
        {
            try
            {
                toolStripHome.Enabled = true;
                toolStripOpen.Enabled = false;
                openToolStripMenuItem.Enabled = false;
                toolStripHistory.Enabled = false;

                LoadControl.loadModeControl();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objWelcomeCntrl_SendProductLinkEvent() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void f_objWelcomeCntrl_SendHelpLinkEvent(object sender, LinkEventArgs e)
        {
            try
            {
                string strHelpFile = Path.Combine(Application.StartupPath, @"Help.chm");
                Help.ShowHelp(this, strHelpFile);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objWelcomeCntrl_SendHelpLinkEvent() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Single .olm file picker. On Cancel it re-enables Back to Main, its menu item, the
        /// toolbar and the menu strip. A chosen file is stored in m_strFileName and
        /// Message.StrFileName, bFileScanning and bFirstTime are set, and the mode view is
        /// reloaded. The finally block disposes the dialog on both paths, including the early
        /// return.
        /// </summary>
        public void openOLMFileDialog()
        {
            OpenFileDialog ofdOLM = new OpenFileDialog();
            try
            {
                ofdOLM.Multiselect = false;
                ofdOLM.DefaultExt = "*.olm";
                ofdOLM.FileName = "";
                ofdOLM.Filter = "olm Files (*.olm)|*.olm";
                DialogResult objDialogRes = ofdOLM.ShowDialog();
                if (objDialogRes == DialogResult.Cancel)
                {
                    toolStripOpen.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    toolStripMain.Enabled = true;
                    menuStripMain.Enabled = true;

                    return;
                }
                else
                {
                    Message.bFileScanning = true;
                    toolStripOpen.Enabled = false;
                    toolStripHome.Enabled = true;
                    openToolStripMenuItem.Enabled = false;
                    m_strFileName = ofdOLM.FileName;
                    Message.StrFileName = m_strFileName;
                    Message.bFirstTime = true;
                    LoadControl.loadModeControl();
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> openOLMFileDialog() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                ofdOLM.Dispose();
            }
        }

        /// <summary>
        /// Advanced mode: scans the chosen file into the database off the UI thread while the
        /// display control grows its folder tree and the menus wait. A file scanned before is
        /// scanned afresh, so one row stays for it.
        /// </summary>
        public void scanOLMFile()
        {
            try
            {
                // A fresh database object for each scan, so the handlers hooked below belong only
                // to this scan.
                Message.ObjAddToDb = new OLMManager.AddOLMToDatabase();
                // The lookup passes the same yes that the completion handler writes as status. A
                // positive id means this name was scanned before, so its data tables and file row
                // are deleted first; zero or less skips the deletion.
                int l_intOldFileId = Message.ObjAddToDb.fetchFileId(Message.StrFileName, "yes");
                if (l_intOldFileId > 0)
                {
                    Message.ObjAddToDb.callToDeleteTable(l_intOldFileId);
                    Message.ObjAddToDb.deleteEntryFromTable(OLMManager.TableName.StrTBLFile, OLMManager.FileFields.StrFileID + " = " + l_intOldFileId);
                }
                // Reset so the first item of each kind creates its folder row in addScanFolder.
                Message.bCalendarScanOnce = true;
                Message.bContactScanOnce = true;
                Message.bTaskScanOnce = true;
                // Hooked before the worker starts, so no event raised during the read is missed.
                Message.ObjAddToDb.raiseFileId += new OLMManager.AddOLMToDatabase.onFetchingFileId(f_objAddToDb_raiseFileId);
                Message.ObjAddToDb.createTreeView += new OLMManager.AddOLMToDatabase.OnCreateTreeView(f_objAddToDb_createTreeView);
                Message.ObjAddToDb.CalendarComplition += new OLMManager.AddOLMToDatabase.OnCalendarComplition(f_objAddToDb_CalendarComplition);
                Message.ObjAddToDb.ContactComplition += new OLMManager.AddOLMToDatabase.OnContactComplition(f_objAddToDb_ContactComplition);
                Message.ObjAddToDb.TaskComplition += new OLMManager.AddOLMToDatabase.OnTaskComplition(f_objAddToDb_TaskComplition);
                Message.ObjAddToDb.CompletionEvent += new OLMManager.AddOLMToDatabase.OnCompletion(f_objAddToDb_CompletionEvent);

                // Must exist before RunWorkerAsync, since the tree-view and item handlers call
                // into Message.ObjDisplayControl.
                Message.ObjDisplayControl = new DisplayMailControl();
                LoadControl.loadDisplayMailControl();
                // Menus and toolbar are enabled again only by loadAndSaveOtherContents, which the
                // completion handler calls.
                menuStripMain.Enabled = false;
                toolStripMain.Enabled = false;
                toolStripProgBar.Style = ProgressBarStyle.Marquee;
                toolStripProgBar.Visible = true;
                toolStripStatuslblName.Visible = true;
                // Start time for the duration written when the scan completes.
                m_objScanStart = DateTime.Now;
                // RunWorkerAsync throws InvalidOperationException while the worker is still busy;
                // that exception lands in the catch below and is logged.
                backWorker.RunWorkerAsync();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> scanOLMFile() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so events raised during the read arrive on this thread;
        /// this is why the handlers below check InvokeRequired.
        /// </summary>
        private void backWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Message.ObjAddToDb.callReadZipFile(Message.StrFileName, "");
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> backWorker_DoWork() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void f_objAddToDb_raiseFileId(object p_obj)
        {
            try
            {
                // Not marshalled, so Message.IntFileId is written on the worker thread. The
                // unboxing cast throws if p_obj is not a boxed int, and the id then keeps its old
                // value.
                Message.IntFileId = (int)p_obj;
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_raiseFileId() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void f_objAddToDb_createTreeView(object p_obj)
        {
            try
            {
                // Invoke blocks the worker until the UI thread has run this same method, so tree
                // nodes are added in the order the events are raised.
                if (InvokeRequired)
                {
                    Invoke(new OnCreateTreeView(f_objAddToDb_createTreeView), p_obj);
                    return;
                }
                Message.ObjDisplayControl.createTreeView(p_obj);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_createTreeView() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The Calendar, Contact and Task folder rows are made once per scan, with their first item,
        /// and every item is stored under that folder's id.
        /// </summary>
        private int addScanFolder(string p_strFolder, ref bool p_bScanOnce)
        {
            try
            {
                // The flag is a static Message field passed by ref, so clearing it here carries
                // over to the next item. Example: on the first calendar item the flag is true, so
                // the folder row is inserted with the current file id, a tree node is added and
                // the flag goes false. On the second item only the id lookup runs, returning the
                // same folder id.
                if (p_bScanOnce)
                {
                    Message.ObjAddToDb.callInsertFolderInfo("", p_strFolder, Message.IntFileId);
                    Message.ObjDisplayControl.createTreeView(p_strFolder);
                    p_bScanOnce = false;
                }
                return Message.ObjAddToDb.fetchFolderIdFromPath(p_strFolder, Message.IntFileId);
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> addScanFolder() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            // Reached only when the insert or lookup throws; the caller then stores the item with
            // folder id 0.
            return 0;
        }

        private void f_objAddToDb_CalendarComplition(object p_obj)
        {
            try
            {
                // Same marshalling as the tree-view handler. Because this runs on the UI thread,
                // the tree-view call inside addScanFolder needs no marshalling of its own.
                if (InvokeRequired)
                {
                    Invoke(new OnCalendarComplition(f_objAddToDb_CalendarComplition), p_obj);
                    return;
                }
                Message.ObjAddToDb.callAddCalendarToDB(p_obj, Message.IntFileId.ToString(), addScanFolder(Message.StrCal, ref Message.bCalendarScanOnce));
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_CalendarComplition() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void f_objAddToDb_ContactComplition(object p_obj)
        {
            try
            {
                // Same pattern as the calendar handler, using the contact folder and its ScanOnce
                // flag.
                if (InvokeRequired)
                {
                    Invoke(new OnContactComplition(f_objAddToDb_ContactComplition), p_obj);
                    return;
                }
                Message.ObjAddToDb.callAddContactToDB(p_obj, Message.IntFileId.ToString(), addScanFolder(Message.StrContact, ref Message.bContactScanOnce));
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_ContactComplition() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        private void f_objAddToDb_TaskComplition(object p_obj)
        {
            try
            {
                // Same pattern as the calendar handler, using the task folder and its ScanOnce
                // flag.
                if (InvokeRequired)
                {
                    Invoke(new OnTaskComplition(f_objAddToDb_TaskComplition), p_obj);
                    return;
                }
                Message.ObjAddToDb.callAddTaskToDB(p_obj, Message.IntFileId.ToString(), addScanFolder(Message.StrTask, ref Message.bTaskScanOnce));
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_TaskComplition() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The scan ends: the file's row turns to status yes with its scan time, and the scanned
        /// files are listed.
        /// </summary>
        private void f_objAddToDb_CompletionEvent()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new OnCompletion(f_objAddToDb_CompletionEvent));
                    return;
                }
                // Elapsed time as hours, minutes and seconds: a scan of 1 minute 5 seconds gives
                // 00:01:05. hh holds only the hours part of the TimeSpan, so 25 hours 3 minutes
                // gives 01:03:00.
                m_strScanTime = (DateTime.Now - m_objScanStart).ToString(@"hh\:mm\:ss");
                // Writes status yes, the value the fetchFileId lookup in scanOLMFile matches when
                // the same file is scanned again.
                Message.ObjAddToDb.updateFileInfo("yes", m_strScanTime, Message.IntFileId);
                Message.bFileScanComplete = true;
                loadAndSaveOtherContents();
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("formMain Class -> f_objAddToDb_CompletionEvent() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        #endregion Methods
    }
}
