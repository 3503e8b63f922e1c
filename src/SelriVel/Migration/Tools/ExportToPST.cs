/*
 * Converts an OLM archive into a PST file, using Redemption to write the PST and log4net to record
 * errors. convertOlmToPst keeps the archive's base name, subscribes to ZipReader's status and
 * completion events, and runs ReadZip; it then calls FinalMethod, which saves the store and logs
 * the session off. ZipReader events are passed on to this class's own subscribers.
 * createRDOSession opens a session and creates a PST named after the archive, adding "(n)" when
 * that name is taken. The folder methods share m_objDestPstStore, m_objRDOSession and
 * m_objCurrFolder, so createPST must succeed before any folder is built.
 */
using System;
using System.Linq;
using Redemption;
using System.IO;
using log4net;


namespace SelriVel.Migration.Tools
{
    class ExportToPST
    {
        /// <summary>
        /// Subscribers get the StatusUpdate objects that ZipReader raises, passed on unchanged by
        /// oZipReader_StatusUpdate.
        /// </summary>
        public delegate void OnStatusUpdate(StatusUpdate updateObj);
        public delegate void OnCompletion();

        /// <summary>
        /// Backing delegates for the two events; they stay null until someone subscribes, which is
        /// why the relay handlers check them for null.
        /// </summary>
        private OnStatusUpdate m_objStatusUpdate;
        private OnCompletion m_objCompletionEvent;

        public event OnStatusUpdate StatusUpdate
        {
        add
        {
            this.m_objStatusUpdate += value;
        }
        remove
        {
            this.m_objStatusUpdate -= value;
        }

        }
        public event OnCompletion CompletionEvent
        {
            add
            {
                this.m_objCompletionEvent += value;
            }
            remove
            {
                this.m_objCompletionEvent -= value;
            }
        }
        /// <summary>
        /// One logger shared by all instances; every method logs the message and stack trace here
        /// instead of rethrowing.
        /// </summary>
        public static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("ExportToPST");
        string m_strAttachmentPath;
        /// <summary>
        /// m_strOLMName is set by convertOlmToPst and later used by createRDOSession as the base
        /// PST name, so that call must come first; m_StrPstName and m_StrPstPath record what
        /// createPST actually used.
        /// </summary>
        string m_strOLMName, m_strOlmFolderPath, m_StrPstName, m_StrPstPath;
        public static int m_siAttachCnt = 0;
        /// <summary>
        /// m_objCurrFolder is the working result shared by createFolders and getFolderInstance;
        /// m_objDestFolder holds the folder most recently returned by createMailTypeFolders and is
        /// returned again when a call fails.
        /// </summary>
        Redemption.RDOFolder m_objCurrFolder, m_objDestFolder;
        Redemption.RDOSession m_objRDOSession;
        Redemption.RDOPstStore m_objDestPstStore;

        ZipReader oZipReader;

        public ExportToPST()
        {
            m_strAttachmentPath = string.Empty;
            m_strOLMName = string.Empty;
            m_strOlmFolderPath = string.Empty;
            m_StrPstName = string.Empty;
            m_StrPstPath = string.Empty;
            oZipReader = new ZipReader();
            // Loads the log4net settings from the application configuration each time an instance
            // is built.
            log4net.Config.XmlConfigurator.Configure();

        }

        public void convertOlmToPst(string p_strSourceOlmPath, string p_strPathToSave, FilterUsrCntrl objFilter, bool p_isUnicode)
        {
            try
            {
                m_strOLMName = System.IO.Path.GetFileNameWithoutExtension(p_strSourceOlmPath);
    
                //Open Zip file
                oZipReader.StatusUpdate += new ZipReader.OnStatusUpdate(oZipReader_StatusUpdate);
                // The handlers are attached before ReadZip starts, so progress and completion
                // raised during the read reach this class's subscribers.
                oZipReader.CompletionEvent += new ZipReader.OnCompletion(oZipReader_CompletionEvent);

                oZipReader.ReadZip(p_strSourceOlmPath, m_strOlmFolderPath, p_strPathToSave, objFilter, p_isUnicode);
                
                
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> convertOlmToPst :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
            finally
            {
                // Runs whether ReadZip returns or throws, so the PST is saved and the session
                // logged off after the error has been logged.
                FinalMethod();
            }
        }

        private void oZipReader_CompletionEvent()
        {
            try
            {
              // With no subscriber the delegate is null, so the event is skipped instead of
              // throwing.
              if(m_objCompletionEvent!=null)
              {
                  m_objCompletionEvent();
              }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> oZipReader_CompletionEvent :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

        private void oZipReader_StatusUpdate(StatusUpdate updateObj)
        {
            try
            {
               if(null!=m_objStatusUpdate)
               {
                   m_objStatusUpdate(updateObj);
               }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> oZipReader_StatusUpdate :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Method to create session object (as per outlook).
        /// </summary>
        /// <param name="p_strSourceOlmPath"></param>
        /// <param name="p_strPathToSave"></param>
        internal void createRDOSession(String p_strSourceOlmPath, String p_strPathToSave)
        {
            try
            {
                // A new session replaces any earlier one; createNewPST then logs it onto the new
                // PST.
                m_objRDOSession = new RDOSessionClass();

                // Unicode format is always requested here, whatever the caller chose for the
                // archive.
                createNewPST(p_strPathToSave, m_strOLMName, true);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> createRDOSession :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

       
        /// <summary>
        /// Method to save destination PST file.
        /// </summary>
        public void FinalMethod()
        {
            try
            {
                if (m_objRDOSession != null)
                {
                    // This saves the store opened by createPST before logging off so that the
                    // written folders are persisted. Without a store the session is still logged off.
                    if (m_objDestPstStore != null)
                        m_objDestPstStore.Save();
                    GC.Collect();
                    // Logoff runs after the save, because saving needs the store that the session
                    // holds open.
                    m_objRDOSession.Logoff();
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> FinalMethod() :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }
        
        /// <summary>
        /// Create Mail type folders in PST.
        /// </summary>
        /// <param name="p_iParentId"></param>
        /// <param name="p_strFolderName"></param>
        /// <param name="p_strFolderPath"></param>
        /// <param name="oParent"></param>
        /// <returns></returns>
        private Redemption.RDOFolder createMailTypeFolders(int p_iParentId, string p_strFolderName, string p_strFolderPath, Redemption.RDOFolder oParent)
        {
            // A parent id of 0 means a top-level folder built from p_strFolderName alone; a
            // positive id means p_strFolderPath holds the full path from the IPM root, and oParent
            // is ignored.
            try
            {
                string strFolderName = p_strFolderName;
                // Only the exact name "Trash" is renamed; for example, top-level "Trash" with no
                // parent is created as "Deleted Items" under the IPM root.
                if (strFolderName == "Trash")
                {
                    strFolderName = "Deleted Items";
                }

                if (p_iParentId == 0)
                {
                    if (oParent != null)
                        m_objDestFolder = createFolders(oParent, strFolderName, (int)rdoDefaultFolders.olFolderInbox);
                    else
                        m_objDestFolder = createFolders(m_objDestPstStore.IPMRootFolder, strFolderName, (int)rdoDefaultFolders.olFolderInbox);

                    // Falls back to adding the folder directly under the IPM root, with Inbox
                    // type, when the path walk returned nothing.
                    if (m_objDestFolder == null)
                    {
                        ////Add the child Folder
                        m_objDestFolder = m_objDestPstStore.IPMRootFolder.Folders.Add(strFolderName, (int)rdoDefaultFolders.olFolderInbox);
                    }
                }
                else if (p_iParentId > 0)
                {
                    string strCompletePath = string.Empty;
                    
                    // For example, "Inbox\Trash\Old" is walked as "Inbox\Deleted Items\Old", with
                    // each missing level created as an Inbox-type folder.
                    strCompletePath = p_strFolderPath;
                    // Only a segment named exactly "Trash" is replaced, so "MyTrash" stays as it
                    // is.
                    if (strCompletePath.Contains("Trash"))
                    {
                        strCompletePath = string.Join("\\", strCompletePath.Split('\\').Select(s => s == "Trash" ? "Deleted Items" : s).ToArray());
                    }

                    m_objDestFolder = createFolders(m_objDestPstStore.IPMRootFolder, strCompletePath, (int)rdoDefaultFolders.olFolderInbox);

                    return m_objDestFolder;
                }

                // A negative parent id takes neither branch and returns whatever m_objDestFolder
                // held from the previous call.
                return m_objDestFolder;
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST Class -> createMailTypeFolders() :: " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
            // After an exception the caller gets the folder from an earlier call, or null if none
            // succeeded yet.
            return m_objDestFolder;
        }


        /// <summary>
        /// Method for create folders
        /// </summary>
        /// <param name="p_objRootFolder">destination folder</param>
        /// <param name="p_strFolderPath"></param>
        /// <param name="p_iFolderType"></param>
        /// <returns></returns>
        private Redemption.RDOFolder createFolders(Redemption.RDOFolder p_objRootFolder, string p_strFolderPath, int p_iFolderType)
        {
            Redemption.RDOFolder objFolderInfo = null;
            string[] folderPaths = null;
            // The probe path starts with two backslashes and each segment adds one more plus its
            // name. For "Inbox\Sub" the probes are "\\\Inbox" and then "\\\Inbox\Sub". This
            // matches a store-relative FolderPath such as "\\Store\Inbox" once the store name is
            // removed in getFolderInstance. The path lookup puts the store name back in.
            string strFirstFolderPath = "\\\\";
            try
            {
                // objFolderInfo tracks the deepest folder reached so far; each new folder is added
                // beneath it, and it is the value returned.
                objFolderInfo = p_objRootFolder;

                foreach (string strFolderName in p_strFolderPath.Split(new char[] { '\\' }))
                {
                    m_objCurrFolder = null;
                    strFirstFolderPath = strFirstFolderPath + "\\" + strFolderName;
                    
                    // Searches the tree under p_objRootFolder for a folder with this name and
                    // probe path, leaving any match in m_objCurrFolder.
                    getFolderInstance(p_objRootFolder, strFolderName, strFirstFolderPath);

                    // For a store named "Store", the probe "\\\Inbox" becomes "\\Store\Inbox", the
                    // full path that GetFolderFromPath expects.
                    String strFilderPathTemp=strFirstFolderPath.Insert(2, m_objDestPstStore.Name);

                    try
                    {
                        m_objCurrFolder = m_objRDOSession.GetFolderFromPath(strFilderPathTemp);
                    }
                    catch (System.Exception)
                    {
                        // A failed lookup counts as a missing folder, so the segment is created
                        // below.
                        m_objCurrFolder = null;
                    }
                    // Only missing segments are added, so folders that already exist are reused
                    // and not duplicated.
                    if (m_objCurrFolder == null)
                    {
                        ////Add the child Folder
                        m_objCurrFolder = objFolderInfo.Folders.Add(strFolderName, p_iFolderType);
                    }
                    
                    objFolderInfo = m_objCurrFolder;
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error("ExportToPST class -> createFolders() : " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
            // If a step throws, the walk stops and the deepest folder reached so far is returned,
            // which may be the root itself.
            return objFolderInfo;
        }

        /// <summary>
        /// Method to get instance of Redemption.RDOFolder
        /// </summary>
        /// <param name="p_objFolder"></param>
        /// <param name="f_strFolderToSearch"></param>
        /// <param name="f_strFolderPath"></param>
        public void getFolderInstance(Redemption.RDOFolder p_objFolder, String f_strFolderToSearch, string f_strFolderPath)
        {
            try
            {
                // Redemption folder collections are indexed from 1, so the loop runs from 1 to
                // Count inclusive.
                int iCount = p_objFolder.Folders.Count;

                for (int i = 1; i <= iCount; i++)
                {
                    Redemption.RDOFolder2 r_objFolder = (Redemption.RDOFolder2)p_objFolder.Folders[i];
                    String strFolderPathTemp = r_objFolder.FolderPath;
                    // Removing the store name and turning "%2F" back into "/" lets the stored
                    // FolderPath be compared with the probe path built in createFolders.
                    strFolderPathTemp = strFolderPathTemp.Replace(m_objDestPstStore.Name, "");                    
                    strFolderPathTemp = strFolderPathTemp.Replace("%2F", "/");

                    // Both the name and the whole path must match, ignoring case, so a folder with
                    // the same name at another depth is not taken.
                    if (r_objFolder.Name.Equals(f_strFolderToSearch, StringComparison.OrdinalIgnoreCase) && 
                        strFolderPathTemp.Equals(f_strFolderPath, StringComparison.OrdinalIgnoreCase))
                    {
                            m_objCurrFolder = (Redemption.RDOFolder)r_objFolder;
                            // The break ends only the loop at this depth; outer calls keep
                            // scanning their remaining siblings after a nested match.
                            break;
                    }
                    else if (r_objFolder.Folders.Count > 0)
                    {
                        // Search is depth-first: each non-matching folder that has children is
                        // searched before its next sibling.
                        getFolderInstance((Redemption.RDOFolder)r_objFolder, f_strFolderToSearch, f_strFolderPath);
                    }    
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(" ExportToPST -> getFolderInstance() : " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }

        }

        /// <summary>
        /// Create New PST into the folder given by user in drop down
        /// </summary>
        /// <param name="p_strDestPstPath"></param>
        /// <param name="p_strOLMName"></param>
        /// <param name="p_bIsUnicode"></param>
        private void createNewPST(string p_strDestPstPath, string p_strOLMName, Boolean p_bIsUnicode)
        {
            try
            {
                //Check whether PST already exists or a new PST file name is needed.
                string strPstName = p_strOLMName;
                // The first choice is the archive's base name with ".pst" in the chosen directory,
                // for example "Mail.pst".
                string strPstPath = Path.Combine(p_strDestPstPath, p_strOLMName + ".pst");

                if (File.Exists(strPstPath))
                {
                    // If "Mail.pst" exists, getNewPstName returns the first free name among
                    // "Mail(1)" to "Mail(99)".
                    strPstName = getNewPstName(p_strDestPstPath, strPstName);
                    strPstPath = Path.Combine(p_strDestPstPath, strPstName + ".pst");
                }

                createPST(p_bIsUnicode, strPstName, strPstPath);
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(" ExportToPST -> createNewPST() : " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }

        /// <summary>
        /// Method to get new PST name
        /// </summary>
        /// <param name="p_strDestPath"></param>
        /// <param name="p_strPstName"></param>
        /// <returns></returns>
        private string getNewPstName(string p_strDestPath, string p_strPstName)
        {
            string strTempPstName = null;
            try
            {
                // Tries suffixes 1 to 99 in order; if all of them exist, the loop ends and the
                // last candidate, "Name(99)", is returned even though that file exists.
                for (int iFileCount = 1; iFileCount < 100; iFileCount++)
                {
                    strTempPstName = null;
                    strTempPstName = p_strPstName + "(" + iFileCount + ")";
                    if (!File.Exists(Path.Combine(p_strDestPath, strTempPstName + ".pst")))
                    {
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(" ExportToPST -> getNewPstName() : " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
            return strTempPstName;
        }

        /// <summary>
        /// creating PST into the specified location
        /// </summary>
        /// <param name="p_bIsUnicode"></param>
        /// <param name="f_strPstName"></param>
        /// <param name="f_strPstPath"></param>
        private void createPST(bool p_bIsUnicode, String f_strPstName, string f_strPstPath)
        {
            try
            {
                // The starting value is always overwritten by one of the two branches below.
                int iPstFormat = 1;
                if (!p_bIsUnicode)
                {
                    iPstFormat = (int)rdoPstFormat.pstFormatANSI;
                }
                else
                {
                    iPstFormat = (int)rdoPstFormat.pstFormatUnicode;
                }

                m_StrPstPath = f_strPstPath;
                m_StrPstName = f_strPstName;

                try
                {
                    // LogonPstStore both logs the session on and opens or creates the file;
                    // ValidateIPMTree is called on the opened store before it is used.
                    m_objDestPstStore = m_objRDOSession.LogonPstStore(f_strPstPath, iPstFormat, f_strPstName);
                    m_objDestPstStore.ValidateIPMTree();
                }
                catch
                {
                    // Fallback path: log the session on, then add the PST to its stores, first in
                    // the requested format and then in ANSI if that also fails.
                    m_objRDOSession.Logon();
                    try
                    {
                        m_objDestPstStore = m_objRDOSession.Stores.AddPSTStore(f_strPstPath, iPstFormat, "");
                    }
                    catch
                    {
                        m_objDestPstStore = m_objRDOSession.Stores.AddPSTStore(f_strPstPath, (int)rdoPstFormat.pstFormatANSI, "");
                    }
                }

                // Existing top-level folders are deleted so that the output starts with an empty
                // IPM tree. This also applies if the store opened an existing file. The loop goes
                // over a copy of the list, so deleting skips no folder.
                foreach (Redemption.RDOFolder oDestRootSubFolder in m_objDestPstStore.IPMRootFolder.Folders.Cast<Redemption.RDOFolder>().ToList())
                {
                    oDestRootSubFolder.Delete();
                }
                
                    
                // Saving here keeps the emptied tree before any folders are written into it.
                m_objDestPstStore.Save();
            }
            catch (Exception exp)
            {
                m_objLogFile.Error(" ExportToPST -> getNewPstName() : " + exp.Message);
                m_objLogFile.Error("Stack Strace :: " + exp.StackTrace);
            }
        }
    }
}
