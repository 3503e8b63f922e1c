using System;
using System.Linq;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Swaps screens in the main window's pnlMain; each loader clears the panel and docks the new
    /// control to fill it. Failures are only logged, so the caller cannot tell whether the screen
    /// changed.
    /// </summary>
    class LoadControl
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("OLM Main Form");

        /// <summary>
        /// Constructor of LoadControl Class
        /// </summary>
        public LoadControl()
        {
            // Runs only when an instance is built; the static loaders never call it, so logging
            // must already be configured elsewhere.
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// This Function is to load the Filter Control
        /// </summary>
        public static void LoadFilterCntrl()
        {
            try
            {
                //Clear panel to add the UserControl
                Message.ObjMainForm.pnlMain.Controls.Clear();

                //Initiliaze the UserControl Object
                FilterUsrCntrl objFilterUsrCntrl = new FilterUsrCntrl(Message.StrFileName, "", true);

                objFilterUsrCntrl.Dock = DockStyle.Fill;

                // Kept on Message so other screens can reach this filter control after it is added
                // to the panel.
                Message.ObjFilterCntrl = objFilterUsrCntrl;

                //Setting Panel to the form
                Message.ObjMainForm.pnlMain.Controls.Add(objFilterUsrCntrl);
            } 
            catch (Exception objException)
            {
                m_objLogFile.Error("LoadControl -> LoadFilterCntrl() :: " + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This function is to load DisplayMail Control
        /// </summary>
        public static void loadDisplayMailControl()
        {
            try
            {
                //Clear the Controls from the Panel
                Message.ObjMainForm.pnlMain.Controls.Clear();

                // Reuses the display control already held on Message rather than building a new
                // one, so its state stays between visits. If that reference is null, the exception
                // is logged and the panel stays cleared and empty.
                Message.ObjDisplayControl.Dock = DockStyle.Fill;

                Message.ObjMainForm.pnlMain.Controls.Add(Message.ObjDisplayControl);
            } 
            catch (Exception objException)
            {
                m_objLogFile.Error("formMain Class -> loadDisplayMailControl() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This function is used to load the scanned file control
        /// </summary>
        public static void loadScannedFileControl()
        {
            try
            {
                //Clear the Controls from the Panel
                Message.ObjMainForm.pnlMain.Controls.Clear();

                // A new scanned-file control is built on each call, so nothing from an earlier
                // visit is kept.
                ScannedFileCtrl scanCtrl = new ScannedFileCtrl();

                scanCtrl.Dock = DockStyle.Fill;

                Message.ObjMainForm.pnlMain.Controls.Add(scanCtrl);
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("formMain Class -> loadDisplayMailControl() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This function is to load mode control
        /// </summary>
        public static void loadModeControl()
        {
            try
            {
                //Clear the Controls from the Panel
                Message.ObjMainForm.pnlMain.Controls.Clear();

                ModeControl objModeCntrl = new ModeControl();

                objModeCntrl.Dock = DockStyle.Fill;

                Message.ObjMainForm.pnlMain.Controls.Add(objModeCntrl);
            }
            catch (Exception objException)
            {
                m_objLogFile.Error("formMain Class -> loadModeControl() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This function is to load export control
        /// </summary>
        public static void loadExportControl()
        {
            try
            {
                // Unlike the other loaders, this sets Dock before clearing the panel. The shared
                // export control is reused, and a null reference leaves the old screen in place.
                Message.ObjExportControl.Dock = DockStyle.Fill;

                Message.ObjMainForm.pnlMain.Controls.Clear();

                Message.ObjMainForm.pnlMain.Controls.Add(Message.ObjExportControl);
            } 
            catch (Exception objException)
            {
                m_objLogFile.Error("FilterUserControl Class -> loadExportControl() :: " + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// This Function is to show the loader
        /// </summary>
        public static void showProcess()
        {
            try
            {
                // Reset before the dialog opens; the flag is left for other code to set.
                Message.bIsCopyDone = false;

                Processing objProcess = new Processing();

                // Stored before ShowDialog because the call blocks until the dialog closes, and
                // other code needs this reference to reach the open dialog meanwhile.
                Message.ObjProcessing = objProcess;

                objProcess.ShowDialog();
            } 
            catch (Exception objException)
            {
                m_objLogFile.Error("formMain Class -> showProcess() ::" + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }

        /// <summary>
        /// Puts a new mail control into the display control's pnlBody, not pnlMain, so the display
        /// screen's surroundings stay. Needs Message.ObjDisplayControl to be set already.
        /// </summary>
        public static void loadMailControl()
        {
            try
            {
                MailControl objMailCntrl = new MailControl();

                objMailCntrl.Dock = DockStyle.Fill;

                // The mail or task view shown before is disposed, not only removed.
                foreach (Control objOldCntrl in Message.ObjDisplayControl.pnlBody.Controls.Cast<Control>().ToArray())
                {
                    objOldCntrl.Dispose();
                }
                Message.ObjDisplayControl.pnlBody.Controls.Clear();

                Message.ObjDisplayControl.pnlBody.Controls.Add(objMailCntrl);

                // Assigned only after the control is added; if any step throws, Message keeps the
                // previous mail control.
                Message.ObjMailControl = objMailCntrl;
            } 
            catch (Exception objException)
            {
                m_objLogFile.Error("FilterUserControl Class -> loadMailControl() :: " + objException.Message);
                m_objLogFile.Error("Stack Strace :: " + objException.StackTrace);
            }
        }
    }
}
