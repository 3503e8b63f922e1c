using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// Icon an alert shows.
    /// </summary>
    public enum IconType
    {
        ERROR,
        INFORMATION
    }

    /// <summary>
    /// What CheckPrerequisite is asked to check; false items are skipped.
    /// </summary>
    public class Requisite
    {
        public bool AccessToFileSystem;
        public bool Outlook;
        public bool OutlookConfigured;
        public bool Redemption;
    }

    /// <summary>
    /// Shared helpers of the product: alerts, single instance, edition and prerequisites.
    /// </summary>
    public class Util
    {
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("Util");

        /// <summary>
        /// Shows a message box captioned with the application name and returns the answer.
        /// </summary>
        public static DialogResult ShowAlert(string p_strCompanyName, string p_strAppName, string p_strMessage, Choice p_objChoice, IconType p_objIcon)
        {
            return MessageBox.Show(p_strMessage, p_strAppName,
                p_objChoice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                p_objIcon == IconType.ERROR ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        /// <summary>
        /// True when another process of this program's name is running.
        /// </summary>
        public static bool checkPrevInstance()
        {
            Process l_objCurrent = Process.GetCurrentProcess();
            string l_strExe = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            foreach (Process l_objProcess in Process.GetProcesses())
            {
                try
                {
                    // Under Mono another copy is named after the runtime; its command line names the
                    // program.
                    string l_strCmdLine = "/proc/" + l_objProcess.Id + "/cmdline";
                    l_strCmdLine = File.Exists(l_strCmdLine) ? File.ReadAllText(l_strCmdLine) : string.Empty;
                    if (l_objProcess.Id != l_objCurrent.Id && (l_objProcess.ProcessName == l_objCurrent.ProcessName ||
                        (l_objProcess.ProcessName.StartsWith("mono") && l_strCmdLine.Contains(l_strExe))))
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                    // The process ended while the list was walked: its entry or name is gone.
                }
            }
            return false;
        }

        /// <summary>
        /// The edition check: no licence is held here, so this is the demo edition.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }

        /// <summary>
        /// Kills every process of the given name, this one last.
        /// </summary>
        public static void FindAndKillProcess(string p_strName)
        {
            int l_intCurrentId = Process.GetCurrentProcess().Id;
            foreach (Process l_objProcess in Process.GetProcessesByName(p_strName).OrderBy(p => p.Id == l_intCurrentId))
            {
                l_objProcess.Kill();
            }
        }

        public static void ShowAboutUs(string p_strAppName, string p_strVersion, string p_strWeb)
        {
            ShowAlert(string.Empty, "About " + p_strAppName, p_strAppName + Environment.NewLine + "Version " + p_strVersion + Environment.NewLine + p_strWeb, Choice.OK, IconType.INFORMATION);
        }

        /// <summary>
        /// No activation server can be reached from here, so activation is always refused.
        /// </summary>
        public static void ActivateProduct(string p_strAppName)
        {
            ShowAlert(string.Empty, p_strAppName, "Activation failed: the product could not be activated.", Choice.OK, IconType.ERROR);
        }

        /// <summary>
        /// Checks each requested item against this machine and alerts on what fails.
        /// </summary>
        public static void CheckPrerequisite(Requisite p_objRequisite, bool p_bCheckOnce)
        {
            string l_strFailed = string.Empty;
            if (p_objRequisite.AccessToFileSystem)
            {
                try
                {
                    string l_strFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Path.GetRandomFileName());
                    File.WriteAllText(l_strFile, string.Empty);
                    File.Delete(l_strFile);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Util -> CheckPrerequisite() :: " + ex.Message);
                    l_strFailed += Environment.NewLine + "The program folder is not writable.";
                }
            }
            if (p_objRequisite.Redemption || p_objRequisite.Outlook || p_objRequisite.OutlookConfigured)
            {
                try
                {
                    Redemption.RDOSession l_objSession = new Redemption.RDOSessionClass();
                    if (p_objRequisite.Outlook || p_objRequisite.OutlookConfigured)
                    {
                        l_objSession.Logon();
                        l_objSession.Logoff();
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Util -> CheckPrerequisite() :: " + ex.Message);
                    l_strFailed += Environment.NewLine + "No Outlook session could be created and logged on.";
                }
            }
            if (l_strFailed != string.Empty)
            {
                ShowAlert(string.Empty, Application.ProductName, "Prerequisites missing:" + l_strFailed, Choice.OK, IconType.ERROR);
            }
        }
    }
}
