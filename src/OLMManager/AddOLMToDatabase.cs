/*
 * Reads an OLM archive through ZipReader and stores its folders, mails and attachments in an MS
 * Access store through DataAccessLayer, then serves queries over the stored rows. callReadZipFile
 * registers the file row, starts a worker thread running DeQueueFileEntry and then calls
 * ReadZipEML. Each mail the reader reports is pushed onto a synchronized queue, and the worker
 * drains it through fillMailInfoToDatabase, which finds or creates the folder row before inserting
 * the mail and its attachments. m_intFileId tags the rows the worker writes, and m_bReadQueue is
 * the flag the reader's completion event clears so the worker can finish and raise
 * CompletionEvent. Calendar, task and contact payloads are only forwarded as events, and callers
 * store them through callAddCalendarToDB, callAddTaskToDB and callAddContactToDB.
 */
namespace OLMManager
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using System.IO;
    using System.Threading;
    using System.Configuration;
    using PrinoVex.Archiving.Engine;
    using ZipFileReader;
    using log4net;

    /// <summary>
    /// Responsible for connecting to database and inserting and reading OLM file information.
    /// It provides interface for calling database service.
    /// </summary>
    public class AddOLMToDatabase
    {
        /// <summary>
        /// Shared by every instance; each catch block in the class writes the exception message and
        /// then the stack trace here at Error level, and the start and end of a read are logged at
        /// Debug level.
        /// </summary>
        public static ILog          m_objLog4Net = LogManager.GetLogger("AddOLMToDatabase"); // will be use for creating a log for debug as well as for real time.
        /// <summary>
        /// Built once in the constructor and handed to every DataAccessLayer the class creates. If
        /// the OLM_Mail setting is absent, the Replace call throws and the field is left null, and
        /// every later DataAccessLayer receives that null.
        /// </summary>
        private string              m_strConnString;            // Database connection string.    
        /// <summary>
        /// Database queue for mail
        /// </summary>
        private Queue               m_objQueue;                 // Database Queue
        /// <summary>
        /// The worker running DeQueueFileEntry polls this flag while another thread clears it,
        /// either in the reader's completion handler or in the catch of callReadZipFile. volatile
        /// makes the worker read the current value on each pass of its loop.
        /// </summary>
        private volatile bool       m_bReadQueue;               // to be true;

        /// <summary>
        /// Id of the file row the current read belongs to. It starts at -1 and is set by
        /// fetchFileId in callReadZipFile before the worker thread starts. Every folder, mail and
        /// attachment row written from the queue takes this value, and the folder lookups are
        /// filtered by it.
        /// </summary>
        private int                 m_intFileId;

        // Events and Delegates [
        public event OnCompletion   CompletionEvent;            // notify to caller program that reading OLM file is over.
        /// <summary>
        /// Raised from fillMailInfoToDatabase with the folder path string, only when a folder row
        /// is newly inserted for the current file. It therefore fires on the worker thread.
        /// </summary>
        public event OnCreateTreeView createTreeView;
        /// <summary>
        /// Raised from callReadZipFile with the new file id boxed as object, and only when the file
        /// row insert reports success.
        /// </summary>
        public event onFetchingFileId raiseFileId;             // triggers when file is inserted in DB and new file ID genertated.
        /// <summary>
        /// This event and the two below are raised with ZipReader's property object unchanged.
        /// Subscribers cast the object and may pass it back to the matching callAdd...ToDB method
        /// together with a file id and a folder id.
        /// </summary>
        public event OnCalendarComplition CalendarComplition;   // notify to caller program that reading Calendar from OLM is done.
        public event OnContactComplition ContactComplition;     // notify to caller program that reading Contact from OLM is done.
        public event OnTaskComplition TaskComplition;
        // delegates
        public delegate void OnCompletion();
        public delegate void OnCreateTreeView(object p_obj);        
        public delegate void onFetchingFileId(object p_obj);
        public delegate void OnCalendarComplition(object p_obj);
        public delegate void OnContactComplition(object p_obj);
        public delegate void OnTaskComplition(object p_obj);
        public delegate void OnMailComplition(object p_obj);
        // ]
        /// <summary>
        /// Parameter-less constructor of the class.
        /// </summary>
        public AddOLMToDatabase()
        {
            // Set first so the field holds an empty string rather than null if configuring log4net
            // throws before the setting is read.
            m_strConnString = string.Empty;
            // Wrapped with Queue.Synchronized because the ZipReader mail callback enqueues while
            // the worker thread dequeues. It holds MailProperties objects.
            m_objQueue = Queue.Synchronized(new Queue());
            m_bReadQueue = true;            
            // A negative id means no file has been registered yet. callToDeleteTable treats any
            // negative id as a request to wipe the whole table rather than one file's rows.
            m_intFileId = -1;
            try
            {
                string l_strTemp = string.Empty;
                // With no arguments, log4net reads its settings from the application configuration
                // file. This runs again every time an instance is constructed.
                log4net.Config.XmlConfigurator.Configure();
                // Read from the appSettings section. Any failure from here down stops the
                // remaining substitutions, leaves the connection string incomplete and is only
                // logged.
                m_strConnString = ConfigurationSettings.AppSettings["OLM_Mail"];                
                // This is the directory that holds the running assembly, which lets a data source
                // written relative to the program resolve to a full path.
                l_strTemp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Replace is case-sensitive and substitutes every occurrence. For example, a data
                // source given as startup\store.mdb becomes the assembly directory followed by
                // \store.mdb.
                m_strConnString = m_strConnString.Replace("startup", l_strTemp);
                // Every occurrence of the three letters pwd is swapped for the fixed text,
                // wherever it appears in the configured string.
                m_strConnString = m_strConnString.Replace("pwd", "<db-password>");                
            }
            catch (Exception ex)
            {
                // The constructor does not rethrow, so the object can still be used even when its
                // connection string is unusable.
                m_objLog4Net.Error("AddOLMToDatabase [Constructor] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Calls ClearDatabaseTable() method to delete tables that are under processing.
        /// </summary>
        /// <param name="p_intFileId"></param>
        public void callToDeleteTable(int p_intFileId)
        {
            try
            {
                // Only the attachment, mail and folder tables are cleared here. The file,
                // calendar, task and contact tables are left as they are.
                string[] l_strTables = { TableName.StrTBLAttach, TableName.StrTBLEmails, TableName.StrTBLFolder};
                // Any negative id, including the initial -1, deletes every row of the three
                // tables. An id of zero or above deletes only rows whose FileId equals it.
                if (p_intFileId < 0)
                {
                    ClearDatabaseTable(l_strTables);                    
                }
                else
                {
                    ClearDatabaseTable(l_strTables, p_intFileId);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callToDeleteTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Initial call to ZipFileReader.dll
        /// </summary>
        /// <param name="p_strScrFilePath"></param>
        /// <param name="p_strDestPath"></param>
        /// <returns></returns>
        public bool callReadZipFile(string p_strScrFilePath, string p_strDestPath)
        {
            // true means only that ReadZipEML returned without throwing. It does not show that the
            // file row or any mail row was written.
            bool l_bResult = false;
            bool l_bInsertFile = false;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                m_objLog4Net.Debug("-------------------------- In callReadZipFile (OLMManager.dll)------------------------");
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Looks for an earlier row with the same path and status "no". If one is found, it
                // is deleted so that re-opening a file does not leave two file rows for the same
                // path.
                m_intFileId = fetchFileId(p_strScrFilePath, "no");
                if (m_intFileId > 0)
                {
                    // Produces a raw condition such as "<FileID column> = 7", which
                    // deleteEntryFromTable appends after WHERE.
                    string l_strFilter = FileFields.StrFileID + " = " + m_intFileId;
                    // Only the row in the file table is deleted here.
                    deleteEntryFromTable(TableName.StrTBLFile, l_strFilter);
                }                
                // The stream is opened only to read its length. FileMode.Open throws when the path
                // does not exist, and the catch then returns false before the worker thread or the
                // reader is started.
                FileStream l_objFstream = new FileStream(p_strScrFilePath, FileMode.Open);                
                // The size is passed as a byte count in text form and converted to gigabytes by
                // callInsertFileInfo. The status is "no", the last-scan time is the current local
                // time and the scan time is empty, to be filled later by updateFileInfo.
                l_bInsertFile = callInsertFileInfo(Path.GetFileName(p_strScrFilePath), p_strScrFilePath, l_objFstream.Length.ToString(), "no"/* Status */, DateTime.Now.ToString(), "");
                l_objFstream.Close();
                if (l_bInsertFile == true)
                {
                    // The store generates the id, so the row is read back by path and status to
                    // learn it. If the insert failed, m_intFileId keeps whatever value the first
                    // lookup returned.
                    m_intFileId = fetchFileId(p_strScrFilePath, "no");
                    if(raiseFileId != null)
                    {
                        // Raised on the calling thread before any mail is read, so subscribers
                        // learn the id that the coming mail rows will carry.
                        raiseFileId(m_intFileId);                        
                    }
                }
                // Reset because the completion handler of a previous read on this instance leaves
                // the flag false. It must be true before the thread starts, otherwise
                // DeQueueFileEntry would skip its polling loop and finish at once.
                m_bReadQueue = true;
                // Started before reading begins so that mails are written while the archive is
                // still being read. The thread is not marked as background, so it keeps the
                // process alive until it finishes draining.
                Thread l_objQueueReaderThread = new Thread(new ThreadStart(DeQueueFileEntry));
                l_objQueueReaderThread.Start();
                ZipReader l_objZipREader = new ZipReader();
                // A new ZipReader is created for each call, so these handlers are attached only to
                // this read. The mail and completion handlers feed the queue and clear the flag;
                // the other three forward payloads to this class's events.
                l_objZipREader.CompletionEvent += new ZipReader.OnCompletion(f_objZipREader_CompletionEvent);
                l_objZipREader.mailComplition += new ZipReader.OnMailComplition(f_objZipREader_mailComplition);
                l_objZipREader.CalendarComplition += new ZipReader.OnCalendarComplition(f_objZipREader_CalendarComplition);
                l_objZipREader.TaskComplition += new ZipReader.OnTaskComplition(f_objZipREader_TaskComplition);
                l_objZipREader.ContactComplition += new ZipReader.OnContactComplition(f_objZipREader_ContactComplition);
                // Mails reach f_objZipREader_mailComplition and are queued. The end of reading
                // reaches f_objZipREader_CompletionEvent, which lets the worker drain what remains
                // and stop.
                l_objZipREader.ReadZipEML(p_strScrFilePath, p_strDestPath);
                l_bResult = true;
                m_objLog4Net.Debug("-------------------------- End callReadZipFile (OLMManager.dll)------------------------");
            }
            catch(Exception ex)
            {
                // Clearing the flag lets a worker that has already started leave its polling loop,
                // write what is still queued and raise CompletionEvent, instead of polling
                // forever.
                m_bReadQueue = false;
                m_objLog4Net.Error("AddOLMToDatabase -> callReadZipFile() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Raises ContactComplition event with contact info read from OLM file.
        /// </summary>
        /// <param name="p_obj"></param>
        private void f_objZipREader_ContactComplition(object p_obj)
        {
            // The null check allows the reader to run with no subscriber attached. A subscriber's
            // exception is not caught here and passes back into ZipReader.
            if (ContactComplition != null)
            {
                ContactComplition(p_obj);
            }
        }
        /// <summary>
        /// Raises TaskComplition event with task info read from OLM file.
        /// </summary>
        /// <param name="p_obj"></param>
        private void f_objZipREader_TaskComplition(object p_obj)
        {
            // Forwards the task payload unchanged on whichever thread ZipReader raises it. With no
            // subscriber the payload is dropped.
            if (TaskComplition != null)
            {
                TaskComplition(p_obj);
            }
        }
        /// <summary>
        /// Raises CalendarComplition event with calendar info read from OLM file.
        /// </summary>
        /// <param name="p_obj"></param>
        private void f_objZipREader_CalendarComplition(object p_obj)
        {
            // Forwards the calendar payload unchanged on whichever thread ZipReader raises it.
            // With no subscriber the payload is dropped.
            if (CalendarComplition != null)
            {
                CalendarComplition(p_obj);
            }
        }
        /// <summary>
        /// It fetches mail info from one thread while putting it in DB in another thread
        /// </summary>
        /// <param name="p_obj"></param>
        private void f_objZipREader_mailComplition(object p_obj)
        {
            try
            {
                // A payload of any other type makes the cast throw. That mail is then logged and
                // skipped, and reading continues.
                MailProperties l_objmailProp = (MailProperties)p_obj;
                // Only queued here; the database write happens later on the DeQueueFileEntry
                // thread, so the reader is not held up by inserts.
                m_objQueue.Enqueue(l_objmailProp);  // addint queue                
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> f_objZipREader_mailComplition()[event] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Stops reading the queue once reading OLM file is over.
        /// </summary>
        private void f_objZipREader_CompletionEvent()
        {
            try
            {
                // This is the only signal the worker gets. Mails already in the queue are still
                // written by the second loop in DeQueueFileEntry.
                m_bReadQueue = false;
            }
            catch(Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> f_objZipREader_CompletionEvent()[event] :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// It will be in another thread and responsible for fetching information from queue and inserting it in database  one by one.
        /// </summary>
        private void DeQueueFileEntry()
        {
            try
            {
                // Polls the queue continuously while the flag is set, writing one mail per pass
                // when the queue is not empty.
                while (m_bReadQueue)
                {
                    if (m_objQueue != null && m_objQueue.Count > 0)
                    {
                        MailProperties l_objmailProp = (MailProperties)m_objQueue.Dequeue();
                        // A null entry is skipped without a database call.
                        if (l_objmailProp == null)
                        {
                            continue;
                        }
                        fillMailInfoToDatabase(l_objmailProp);
                    }
                }
                // Runs after the flag is cleared and empties whatever was queued before the worker
                // left the polling loop.
                if (m_objQueue != null && m_objQueue.Count > 0)
                {
                    while (m_objQueue.Count > 0)
                    {
                        MailProperties l_objmailProp = (MailProperties)m_objQueue.Dequeue();
                        if (l_objmailProp == null)
                        {
                            continue;
                        }
                        fillMailInfoToDatabase(l_objmailProp);
                    }
                }
                // Raised on this worker thread after the last queued mail is written, so
                // subscribers run on this thread rather than the caller's.
                if(CompletionEvent != null)
                {
                    CompletionEvent();
                }
            }
            catch (Exception ex)
            {
                // Most failures are caught inside fillMailInfoToDatabase. An exception that
                // reaches here, such as a bad cast from the queue, ends the thread without raising
                // CompletionEvent.
                m_objLog4Net.Error("AddOLMToDatabase -> DeQueueFileEntry() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Will be called while inserting mail information in database.
        /// </summary>
        /// <param name="p_objmailProp"></param>
        public void fillMailInfoToDatabase(MailProperties p_objmailProp)
        {
            try
            {
                // Apostrophes become underscores so the stored path matches the lookup in
                // fetchFolderIdFromPath, which applies the same replacement. This also changes the
                // caller's MailProperties object.
                p_objmailProp.StrFolderPath = p_objmailProp.StrFolderPath.Replace('\'', '_');
                int l_intFolderId = 0;
                // 0 stands for both "no such folder for this file" and "lookup failed", since
                // fetchFolderIdFromPath returns 0 in both cases.
                l_intFolderId = fetchFolderIdFromPath(p_objmailProp.StrFolderPath, m_intFileId);
                if(l_intFolderId == 0)
                {
                    // The folder name is stored empty; only the path and the file id identify the
                    // row.
                    callInsertFolderInfo("", p_objmailProp.StrFolderPath, m_intFileId);
                    /// [ add Folder in tree                    
                    if(createTreeView != null)
                    {
                        // Fires once per new folder, on the worker thread, with the sanitized
                        // path.
                        createTreeView(p_objmailProp.StrFolderPath);
                    }                    
                    // Read back because the store generates the folder id. If the insert failed,
                    // the id stays 0 and the mail is still written with folder id 0.
                    l_intFolderId = fetchFolderIdFromPath(p_objmailProp.StrFolderPath, m_intFileId);
                    /// ]
                    callMailDatabaseInfo(p_objmailProp, l_intFolderId);
                }
                else
                {
                    // The folder already exists for this file, so only the mail and its
                    // attachments are written.
                    callMailDatabaseInfo(p_objmailProp, l_intFolderId);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fillMailInfoToDatabase() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Calls insert funation to calendar table in database.
        /// </summary>
        /// <param name="p_obj"></param>
        /// <param name="p_intFolderId"></param>
        /// <returns></returns>
        public CalFields callAddCalendarToDB(object p_obj, string p_strFileId, int p_intFolderId)
        {
            bool l_bResult = false;
            // The returned CalFields carries display values only and is returned even when the
            // insert fails. After an exception, fields not yet set keep their defaults.
            CalFields l_result = new CalFields();
            try
            {
                // The cast throws if the object is not a CalendarProperties; the catch then
                // returns the empty CalFields.
                ZipFileReader.CalendarProperties l_objCalProp = (ZipFileReader.CalendarProperties)p_obj;
                
                // convert
                l_objCalProp.StrCalStartTime = convertTZToDateTime(l_objCalProp.StrCalStartTime);
                l_objCalProp.StrCalEndTime = convertTZToDateTime(l_objCalProp.StrCalEndTime);
                // "No End Date" is kept as it is because DateTime.Parse cannot read it, and
                // convertTZToDateTime would turn it into an empty string and lose the marker.
                if (l_objCalProp.StrRecEndDate.Equals("No End Date") == false)  // if Recurring Date == No End Date then End Date should not convert.
                {
                    l_objCalProp.StrRecEndDate = convertTZToDateTime(l_objCalProp.StrRecEndDate);
                }
                // Empty or unparseable dates come back as empty strings and are stored that way.
                l_objCalProp.StrRecStartDate = convertTZToDateTime(l_objCalProp.StrRecStartDate);
                // Arguments are matched to callInsertCalendarInfo by position, so their order must
                // follow its parameter list. The two booleans are stored as the text True or
                // False, and the integers as their decimal text.
                l_bResult = callInsertCalendarInfo(l_objCalProp.StrRecStartDate, l_objCalProp.StrRecEndDate, l_objCalProp.StrCalStartTime,
                        l_objCalProp.StrCalEndTime, l_objCalProp.StrIsRecurring, l_objCalProp.StrRecPattern, l_objCalProp.StrDays,
                        l_objCalProp.StrSummary, l_objCalProp.StrDescPlainBody, l_objCalProp.StrLocation, l_objCalProp.StrAttendeeAddr, l_objCalProp.StrTimeZone, l_objCalProp.StrCategoryList,
                        p_intFolderId.ToString(),
                        p_strFileId, l_objCalProp.StrMonth, l_objCalProp.StrDayOfMonth, l_objCalProp.StrWeek, l_objCalProp.BNoEndDate.ToString(), l_objCalProp.BAllDayEvent.ToString(),
                        l_objCalProp.StrAttendeeName, l_objCalProp.StrAttendeeType, l_objCalProp.StrOccurrences, l_objCalProp.StrReminderMinB4Start,
                        l_objCalProp.StrBusyStatus, l_objCalProp.StrSensitivity, l_objCalProp.IntDuration.ToString(), l_objCalProp.IntInterval.ToString());
                //  Setting for event -- when calendar entry finish.

                l_result.m_StrStart = l_objCalProp.StrCalStartTime;
                // Start and end hold the converted date-time text, or an empty string when the
                // source value could not be parsed.
                l_result.m_StrEnd = l_objCalProp.StrCalEndTime;
                // The summary is passed through without conversion.
                l_result.m_StrText = l_objCalProp.StrSummary;
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddCalendarToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_result;
        }
         /// <summary>
        /// Calls insert function to task table in database.
        /// </summary>
        /// <param name="p_obj"></param>
        /// <param name="p_intFolderId"></param>
        /// <returns></returns>
        public bool callAddTaskToDB(object p_obj, string p_strFileId, int p_intFolderId)
        {
            bool l_bResult = false;
            try
            {
                // The cast throws if the object is not a TaskProperties, and false is returned.
                ZipFileReader.TaskProperties l_objTaskProp = (ZipFileReader.TaskProperties)p_obj;
                
                // convert
                l_objTaskProp.StrCompletedDate = convertTZToDateTime(l_objTaskProp.StrCompletedDate);
                // Each task date goes through the same parse-and-reformat as calendar dates, so
                // empty or unparseable values become empty strings.
                l_objTaskProp.StrStartDate = convertTZToDateTime(l_objTaskProp.StrStartDate);
                l_objTaskProp.StrDueDate = convertTZToDateTime(l_objTaskProp.StrDueDate);
                l_objTaskProp.StrRecStartDate = convertTZToDateTime(l_objTaskProp.StrRecStartDate);
                l_objTaskProp.StrReminder = convertTZToDateTime(l_objTaskProp.StrReminder);
                // "No End Date" is left unconverted for the same reason as in callAddCalendarToDB:
                // parsing it would yield an empty string.
                if (l_objTaskProp.StrRecEndDate.Equals("No End Date") == false)  // if Recurring Date == No End Date then End Date should not convert.
                {
                    l_objTaskProp.StrRecEndDate = convertTZToDateTime(l_objTaskProp.StrRecEndDate);
                }
                // insert into database
                l_bResult = callInsertTaskInfo(l_objTaskProp.StrTaskName, l_objTaskProp.StrNotePlain, l_objTaskProp.StrStartDate,
                    l_objTaskProp.StrCompletedDate, l_objTaskProp.StrDueDate, l_objTaskProp.StrStatus, l_objTaskProp.StrPriority,
                    l_objTaskProp.StrReminder, l_objTaskProp.StrRecPattern, l_objTaskProp.StrDays, l_objTaskProp.StrMonth, l_objTaskProp.StrDayOfMonth,
                    l_objTaskProp.StrWeek, l_objTaskProp.StrRecStartDate, l_objTaskProp.StrRecEndDate, p_intFolderId.ToString(), p_strFileId, l_objTaskProp.StrCategory,l_objTaskProp.StrNoEndDate,l_objTaskProp.StrOccurrence, 
                    l_objTaskProp.StrInterval, l_objTaskProp.StrDuration);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddCalendarToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Calls insert function to contact table in database.
        /// </summary>
        /// <param name="p_obj"></param>
        /// <param name="p_intFolderId"></param>
        /// <returns></returns>
        public bool callAddContactToDB(object p_obj, string p_strFileId, int p_intFolderId)
        {
            // Stays false when the cast, a Trim on a null name or address part, or the insert
            // fails.
            bool l_bResult = false;
            string l_strName = string.Empty;
            string l_strEmail = string.Empty;            
            try
            {
                ZipFileReader.ContactProperties l_objContactProp = (ZipFileReader.ContactProperties)p_obj;
                // convert 
                l_objContactProp.StrAnniversary = convertTZToDate(l_objContactProp.StrAnniversary);
                // Birthday and anniversary keep only the short date; any time of day is dropped.
                l_objContactProp.StrBirthday = convertTZToDate(l_objContactProp.StrBirthday);
                // The three name parts are trimmed and joined with single spaces. For example,
                // "Ann", an empty middle name and "Lee" give "Ann  Lee", and the Replace below
                // reduces that to "Ann Lee".
                l_strName = l_objContactProp.StrFirstName.Trim() + " " + l_objContactProp.StrMiddleName.Trim() + " " + l_objContactProp.StrLastName.Trim();
                // The three addresses are joined into one space-separated string in the same way.
                // The separate address fields are still passed on unchanged for their own columns.
                l_strEmail = l_objContactProp.StrEmailAddress1.Trim() + " " + l_objContactProp.StrEmailAddress2.Trim() + " " + l_objContactProp.StrEmailAddress3.Trim();
                l_strName = l_strName.Replace("  ", " ");
                // Replace makes one pass from the left, so three or more adjacent spaces are only
                // partly collapsed, and a trailing empty part leaves a trailing space.
                l_strEmail = l_strEmail.Replace("  ", " ");
                // insert in DB
                l_bResult = callInsertContactInfo(l_strName, l_objContactProp.StrTitle, l_strEmail,
                    l_objContactProp.StrAnniversary, l_objContactProp.StrBirthday, l_objContactProp.StrNickName, 
                    l_objContactProp.StrPager, l_objContactProp.StrNotesPlain, l_objContactProp.StrSpousesName,
                    l_objContactProp.StrBusinessTitle, l_objContactProp.StrBusinessState, l_objContactProp.StrBusinessCountry,
                    l_objContactProp.StrBusinessCity, l_objContactProp.StrBusinessCompany, l_objContactProp.StrBusinessFax,
                    l_objContactProp.StrBusinessHome, l_objContactProp.StrBusinessPhone, l_objContactProp.StrBusinessStreetAddr, l_objContactProp.StrBusinessZip, l_objContactProp.StrCellPhone,
                    l_objContactProp.StrHomeCity, l_objContactProp.StrHomeState, l_objContactProp.StrHomeCountry, l_objContactProp.StrHomeStreetAddr,
                    l_objContactProp.StrHomePhone, l_objContactProp.StrHomeZip, p_strFileId, p_intFolderId.ToString(), l_objContactProp.StrInterests,
                    l_objContactProp.StrHomePhone2, l_objContactProp.StrHomeFax, l_objContactProp.StrBusinessPhone2, l_objContactProp.StrBusinessDept, l_objContactProp.StrChildren,
                    l_objContactProp.StrIMEmailAddress, l_objContactProp.StrNameSuffix, l_objContactProp.StrCategory, l_objContactProp.StrAssistant, l_objContactProp.StrHomeWebPage,
                    l_objContactProp.StrCustomPhone, l_objContactProp.StrFirstName, l_objContactProp.StrMiddleName, l_objContactProp.StrLastName, l_objContactProp.StrEmailAddress1, 
                    l_objContactProp.StrEmailAddress2, l_objContactProp.StrEmailAddress3, l_objContactProp.StrPrimaryPhone);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callAddCalendarToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// 1. Esaiest way to convert OL7 DateTime to C # datatime (DateTime.Parse())                        
        /// </summary>
        /// <param name="p_strDateTime"></param>
        /// <returns></returns>
        public string convertTZToDateTime(string p_strDateTime)
        {
            string l_strTemp = string.Empty;
            try
            {               
                // An empty string returns empty without logging. A null passes this check, makes
                // DateTime.Parse throw, and is logged and returned as empty.
                if (p_strDateTime != "")
                {                    
                    // Parsing uses the current culture. An input that carries a UTC offset or Z is
                    // converted to local time.
                    DateTime l_objDatetime = DateTime.Parse(p_strDateTime); // conversion               
                    // Formats with the current culture's short date and long time patterns, so the
                    // stored text depends on the machine's regional settings.
                    l_strTemp = l_objDatetime.ToString();                    
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> convertTZToDateTime() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            // Unparseable input yields an empty string, and callers store that in place of the
            // original text.
            return l_strTemp;
        }
        /// <summary>
        /// 1. Esaiest way to convert OL7 DateTime to C # datatime (DateTime.Parse()) // return only date not dsetime
        /// </summary>
        /// <param name="p_strDateTime"></param>
        /// <returns></returns>
        public string convertTZToDate(string p_strDateTime)
        {
            string l_strTemp = string.Empty;
            try
            {
                // Empty input returns empty without logging; null reaches DateTime.Parse, throws,
                // and also returns empty.
                if (p_strDateTime != "")
                {
                    DateTime l_objDatetime = DateTime.Parse(p_strDateTime); // conversion               
                    // Only the date part is kept, in the current culture's short date pattern.
                    l_strTemp = l_objDatetime.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> convertTZToDate() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_strTemp;
        }
        /// <summary>
        /// Inserts mail information and, if present, its attachments in database.
        /// </summary>
        /// <param name="p_objmailProp"></param>
        /// <param name="p_intFolderId"></param>
        /// <returns></returns>
        public bool callMailDatabaseInfo(MailProperties p_objmailProp, int p_intFolderId)
        {
            // Reflects only the mail insert; failures while inserting attachments do not change
            // it.
            bool l_bResult = false;
            long l_lngMailId = 0;
            try
            {
                // The file id comes from m_intFileId rather than a parameter. Called outside a
                // read, it tags the mail with the file id of the last read.
                l_bResult = callInsertMailInfo(p_objmailProp.StrSubject, p_objmailProp.StrSenderName, p_objmailProp.StrSenderEmailAddr,
                    p_objmailProp.StrTo, p_objmailProp.StrCC, p_intFolderId, p_objmailProp.IntIsAttachment, p_objmailProp.ObjReceivedTime,
                    p_objmailProp.ObjSentTime, p_objmailProp.LngStartOffset, p_objmailProp.LngEndOffset, m_intFileId, p_objmailProp.StrFileName);
                // Attachments are written only when the flag is exactly 1.
                if (p_objmailProp.IntIsAttachment == 1)
                {
                    // The mail id is found again by its start offset, end offset and file id. If
                    // no row matches, the attachments are linked to mail id 0.
                    l_lngMailId = fetchMialId(p_objmailProp.LngStartOffset, p_objmailProp.LngEndOffset, m_intFileId);
                    // A null attachment list makes callInsertAttachment throw internally, log the
                    // error and return false.
                    callInsertAttachment(p_objmailProp.ObjArrayAttachments, l_lngMailId, m_intFileId, p_intFolderId);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callMailDatabaseInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Inserts mail information in database.
        /// </summary>
        /// <returns></returns>
        public bool callInsertMailInfo(string p_strSubject, string p_strSender, string p_strEmailAddr, 
            string p_strTo, string p_strCC, int p_intFolderId, int p_intHasAttach, DateTime p_objRecDate, DateTime p_objSent,
            long p_lngStartOffset, long p_lngEndOffset, int p_intFileId, string p_FileName)
        {
            string l_strTableName = TableName.StrTBLEmails;
            bool l_bResult = false;
            try
            {
                // Values and the field names below are paired by index, 13 each, so adding a
                // column means adding it at the same position in both arrays. Both dates are
                // written as culture-dependent DateTime text.
                string[] l_strValues = { p_strSubject, p_strSender, p_strEmailAddr, p_strTo, 
				    p_strCC, p_intFolderId.ToString(), p_intHasAttach.ToString(), p_objRecDate.ToString(), p_objSent.ToString(),
				    p_lngStartOffset.ToString(), p_lngEndOffset.ToString(), p_intFileId.ToString(), p_FileName  };
                string[] l_strFields = { MailFields.StrSubject, MailFields.StrSenderName, MailFields.StrSenderAddr, MailFields.StrTo,
				MailFields.StrCC, MailFields.StrFolderID, MailFields.StrIsAttach, MailFields.StrRecDate, MailFields.StrSentDate, MailFields.StrStartOff,
				MailFields.StrEndOff,MailFields.StrFileId , MailFields.StrFileName};

                // Passed by ref because insertInToDB assigns the sanitized array back to the
                // caller's variable.
                l_bResult = insertInToDB(l_strTableName, ref l_strValues, l_strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertMailInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Inserts Calendar information in database.
        /// </summary>
        /// <returns></returns>
        public bool callInsertCalendarInfo(string p_strRecStartDate, string p_strRecEndDate, string p_strCalStartTime, string p_strCalEndTime,
                string p_strIsRec, string p_strRecPattern, string p_strDays, string p_strSummary, string p_strBody, string p_strLocation,
                string p_strAttende, string p_strTimeZone, string p_strCategory, string p_strFolderId, string p_strFileId, 
                string p_strMonth, string p_strDayOfMonth, string p_strWeek, string p_strNoEndDate, string p_strAllDayEvent, 
                string p_strAttendeName, string p_strAttendeType, string p_strOccurrence,string p_strRemB4Time, string p_strBusyStatus,
                string p_strSensitivity, string p_strDuration, string p_strInterval)
        {
            string l_strTableName = TableName.StrTBLCalendar;
            bool l_bResult = false;
            try
            {
                // This order differs from the parameter list, but what matters is that each value
                // sits at the same index as its column in l_strFields; both arrays have 28
                // entries.
                string[] l_strValues = { p_strSummary, p_strBody, p_strLocation, p_strAttende, p_strTimeZone, p_strCategory, p_strCalStartTime, p_strCalEndTime, 
				    p_strIsRec, p_strRecPattern, p_strDays, p_strRecStartDate, p_strRecEndDate, p_strFolderId, p_strFileId, 
                    p_strMonth, p_strDayOfMonth, p_strWeek, p_strNoEndDate, p_strAllDayEvent, p_strAttendeName, p_strAttendeType, p_strOccurrence, p_strRemB4Time,
                    p_strBusyStatus, p_strSensitivity, p_strDuration, p_strInterval};
                string[] l_strFields = { CalendarFields.StrSummary, CalendarFields.StrBody, CalendarFields.StrLocation, CalendarFields.StrAttende, CalendarFields.StrTimeZone, 
				    CalendarFields.StrCategory, CalendarFields.StrEStartTime, CalendarFields.StrEEndTime, CalendarFields.StrIsRec, CalendarFields.StrRecPattern, 
				    CalendarFields.StrDays, CalendarFields.StrRStartDate, CalendarFields.StrREndDate, CalendarFields.StrFolderId, CalendarFields.StrFileId,
                    CalendarFields.StrMonth, CalendarFields.StrDayOfMonth, CalendarFields.StrWeek, CalendarFields.StrNoEndDate, CalendarFields.StrAlDayEvent,
                    CalendarFields.StrAtendeName, CalendarFields.StrAtendeType, CalendarFields.StrOccurrence, CalendarFields.StrRemB4Start, CalendarFields.StrBusyStatus,
                    CalendarFields.StrSensitivity, CalendarFields.StrDuration,CalendarFields.StrInterval};                
                // Every value, dates included, is written as text after apostrophes are replaced.
                l_bResult = insertInToDB(l_strTableName, ref l_strValues, l_strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertCalendarInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Inserts Task information in database.
        /// </summary>
        /// <returns></returns>
        public bool callInsertTaskInfo(string p_strName, string p_strPNote, string p_strStartDate, string p_strCompDate,
                string p_strDueDate, string p_strStatus, string p_strPriority, string p_strReminder, string p_strRecPattern,
                string p_strDays, string p_strMonth, string p_strDayOfMonth, string p_strWeek, string p_strRecStart,
                string p_strRecEnd, string p_strFolderId, string p_strFileId, string p_strCategory, string p_strNoEndDate, 
                string p_strOccurrence, string p_strInterval,string p_strDuration)
        {
            string l_strTableName = TableName.StrTBLTasks;
            bool l_bResult = false;
            try
            {
                // Paired by index with l_strFields below; both arrays have 22 entries in the same
                // order.
                string[] l_strValues = { p_strName, p_strPNote, p_strStartDate, p_strCompDate, 
				    p_strDueDate, p_strStatus, p_strPriority, p_strReminder, p_strRecPattern, p_strDays, p_strMonth, 
                    p_strDayOfMonth, p_strWeek, p_strRecStart, p_strRecEnd,p_strFolderId, p_strFileId, p_strCategory, 
                    p_strNoEndDate, p_strOccurrence, p_strInterval, p_strDuration};
                string[] l_strFields = { TaskFields.StrName, TaskFields.StrNotePlain, TaskFields.StrStartDate, TaskFields.StrCompDate, 
				    TaskFields.StrDueDate, TaskFields.StrStatus, TaskFields.StrPriority, TaskFields.StrReminder, TaskFields.StrRecPattern, 
				    TaskFields.StrDays, TaskFields.StrMonth, TaskFields.StrDayOfMonth, TaskFields.StrWeek, TaskFields.StrRecStart,
                    TaskFields.StrRecEnd, TaskFields.StrFolderId, TaskFields.StrFileId,TaskFields.StrCategory, TaskFields.StrNoEndDate,
                    TaskFields.StrOccurrence, TaskFields.StrInterval, TaskFields.StrDuration};                
                // Returns whatever CreateRecord reports, or false if anything above threw.
                l_bResult = insertInToDB(l_strTableName, ref l_strValues, l_strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertCalendarInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Inserts Contact information in database.
        /// </summary>
        public bool callInsertContactInfo(string p_strName, string p_strTitle, string p_strEmail, string p_strAnny,
            string p_strBirth, string p_strNickName, string p_strPager, string p_strNotes, string p_strSpouse,
                string p_strBTitle, string p_strBState, string p_strBCountry, string p_strCity, string p_strCompnay,
                string p_strBFax, string p_strBHome, string p_strBPhone, string p_strBAddr, string p_strBZip, string p_strCellPhone,
                string p_strHCity, string p_strHState, string p_strHCountry, string p_strHAddr, string p_strHPhone, string p_strHZip,
                string p_strFileId, string p_strFolderId, string p_strInterest, string p_strHPhone2, string p_strHFax, string p_strBPhone2, string p_strBDept,
                string p_strChild, string p_strIM, string p_strSuffix, string p_strCategory, string p_strAssistant, string p_strWebPage, string p_strCustPhone,
                string p_strFName, string p_strMName, string p_strLName, string p_strEmail1, string p_strEmail2, string p_strEmail3, string p_strPrimaryPhone)
        {
            string l_strTableName = TableName.StrTBLContact;
            bool l_bResult = false;
            try
            {
                // Paired by index with the 47 field names below. The interests value lands in the
                // StrHobby column, and the file id precedes the folder id.
                string[] l_strValues = {p_strName, p_strTitle, p_strEmail, p_strAnny, p_strBirth, p_strNickName, p_strPager, p_strNotes, p_strSpouse,
                    p_strBTitle, p_strBState, p_strBCountry, p_strCity, p_strCompnay, p_strBFax, p_strBHome, p_strBPhone, p_strBAddr, p_strBZip, p_strCellPhone,
                    p_strHCity, p_strHState, p_strHCountry, p_strHAddr, p_strHPhone, p_strHZip, p_strFileId, p_strFolderId, p_strInterest, p_strHPhone2, p_strHFax,
                    p_strBPhone2, p_strBDept, p_strChild, p_strIM, p_strSuffix, p_strCategory, p_strAssistant, p_strWebPage, p_strCustPhone, p_strFName, p_strMName,
                    p_strLName, p_strEmail1, p_strEmail2, p_strEmail3, p_strPrimaryPhone};
                string[] l_strFields = {ContactFields.StrName, ContactFields.StrTitle, ContactFields.StrEmail, ContactFields.StrAnny, ContactFields.StrBirth,
				    ContactFields.StrNickName, ContactFields.StrPager, ContactFields.StrNotesP, ContactFields.StrSpouse, ContactFields.StrBTitle, ContactFields.StrBState,
				    ContactFields.StrBCountry, ContactFields.StrBCity, ContactFields.StrBCompany, ContactFields.StrBFax,  ContactFields.StrBHome, ContactFields.StrBPhone,
				    ContactFields.StrBAddr, ContactFields.StrBZipCode, ContactFields.StrCellPhone, ContactFields.StrHCity, ContactFields.StrHState, ContactFields.StrHCountry,
				    ContactFields.StrHAddr, ContactFields.StrHPhone, ContactFields.StrHZipCode, ContactFields.StrFileId, ContactFields.StrFolderId, ContactFields.StrHobby,
				    ContactFields.StrHPhone2, ContactFields.StrHFax, ContactFields.StrBPhone2, ContactFields.StrBDept, ContactFields.StrChildren, ContactFields.StrIM,
				    ContactFields.StrSuffix, ContactFields.StrCategory, ContactFields.StrAssistant, ContactFields.StrHWebPage, ContactFields.StrCustomPhone, ContactFields.StrFName,
				    ContactFields.StrMName, ContactFields.StrLName, ContactFields.StrEmail1, ContactFields.StrEmail2, ContactFields.StrEmail3, ContactFields.StrPrimePhone};
                
                // One record holds the combined name and email as well as each separate part.
                l_bResult = insertInToDB(l_strTableName, ref l_strValues, l_strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertCalendarInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Called funtion to insert details regarding Folder in database.
        /// </summary>
        /// <param name="p_strFolderName"></param>
        /// <param name="p_strFolderPath"></param>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public bool callInsertFolderInfo(string p_strFolderName, string p_strFolderPath, int p_intFileId)
        {
            bool l_bResult = false;
            string l_strTableName = TableName.StrTBLFolder;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Folder rows carry only name, path and file id; the folder id is generated by the
                // store.
                string[] l_strFields = { FolderFields.StrFolderName, FolderFields.StrPath, FolderFields.StrFileId };
                string[] l_strValues = { p_strFolderName, p_strFolderPath, p_intFileId.ToString() };
                l_bResult = insertInToDB(l_strTableName, ref l_strValues, l_strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertFolderInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Insert details regarding Attachment in database.
        /// </summary>
        /// <param name="p_objArrList"></param>
        /// <param name="MailId"></param>
        /// <returns></returns>
        public bool callInsertAttachment(ArrayList p_objArrList, long MailId, int p_intFileId, int p_intFolderId)
        {
            // Holds the result of the last attachment insert only, so an empty list returns false
            // and an earlier failure is hidden if a later insert succeeds.
            bool l_bResult = false;
            ZipFileReader.AttachmentProperties l_objtempAttachProp = null;
            // attachmentfields
            string[] l_strFields = { AttachmentFields.StrFileName, AttachmentFields.StrLocation, AttachmentFields.StrFileSize,
				AttachmentFields.StrMailID, AttachmentFields.StrStartOffset, AttachmentFields.StrEndOffset, 
				AttachmentFields.StrFileId, AttachmentFields.StrFolderID};
            try
            {
                // A null list throws on Count, which is caught and logged, and nothing is
                // inserted.
                for (int i = 0; i < p_objArrList.Count; i++)
                {
                    // Each element must be an AttachmentProperties; a different type throws and
                    // stops the remaining attachments.
                    l_objtempAttachProp = (ZipFileReader.AttachmentProperties)p_objArrList[i];                    
                    // A new array is built for every attachment because insertInToDB rewrites the
                    // array it receives. The raw file path goes into the location column.
                    string[] l_strValues = { l_objtempAttachProp.StrFileName, l_objtempAttachProp.StrRawFilePath, 
				    l_objtempAttachProp.LngFileLength.ToString(), MailId.ToString(), l_objtempAttachProp.LngStartOffset.ToString(), 
				    l_objtempAttachProp.LngEndOffset.ToString(), p_intFileId.ToString(), p_intFolderId.ToString() };

                    // The mail id, file id and folder id link the attachment to its mail row.
                    l_bResult = insertInToDB(TableName.StrTBLAttach, ref l_strValues, l_strFields);
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertAttachment() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Inserting File Info.
        /// </summary>
        /// <param name="p_strFileName"></param>
        /// <param name="p_strPath"></param>
        /// <param name="p_strSize"></param>
        /// <param name="p_strStatus"></param>
        /// <param name="p_LastScan"></param>
        /// <param name="p_ScanTime"></param>
        /// <returns></returns>
        public bool callInsertFileInfo(string p_strFileName, string p_strPath, string p_strSize, string p_strStatus,
            string p_LastScan, string p_ScanTime)
        {
            bool l_bResult = false;
            try
            {
                // Bytes are divided by 1073741824 (2^30) and rounded to four decimals. For
                // example, 536870912 bytes gives 0.5, and 1048576 bytes gives 0.0009765625, which
                // rounds to 0.001. Anything below about 53,700 bytes rounds to 0.
                double l_dblSize = Math.Round((double.Parse(p_strSize) / 1073741824), 4);
                // fields 
                string[] strFields = { FileFields.StrFileName, FileFields.StrPath, FileFields.StrSize, FileFields.StrStatus, 
				FileFields.StrLastScan, FileFields.StrScanTime };
                // Stored as text with a GB suffix, such as "0.5GB". The decimal separator follows
                // the current culture.
                string[] strValues = { p_strFileName, p_strPath, l_dblSize.ToString() + "GB", p_strStatus,
                p_LastScan, p_ScanTime};
                // The row's id is generated by the store, which is why callReadZipFile reads it
                // back with fetchFileId.
                l_bResult = insertInToDB(TableName.StrTBLFile, ref strValues, strFields);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> callInsertFileInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Common function to insert values in database.
        /// </summary>
        /// <param name="f_strTableName"></param>
        /// <param name="f_objValues"></param>
        /// <param name="f_objFields"></param>
        /// <returns></returns>
        private bool insertInToDB(string f_strTableName, ref string[] f_objValues, string[] f_objFields)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            bool l_bResult = false;
            try
            {
                // A new DataAccessLayer is built for every insert; none is cached on the instance.
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // remove invalid characters.
                f_objValues = removeInvalidCharforDB(f_objValues);
                // Fields and values are matched by position, so both arrays must have the same
                // length and order.
                l_bResult = l_objDataAccessLayer.CreateRecord(f_strTableName, f_objFields, f_objValues);
                
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> insertInToDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Clears and frees database memory
        /// </summary>
        public void ClearDatabaseTable(string[] strTableNames)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);

                StringBuilder sb = null;
                bool l_bResult = false;

                // Issues one DELETE per table and logs each outcome. A false result moves on to
                // the next table, but an exception ends the loop.
                foreach (string l_strTable in strTableNames)
                {
                    sb = new StringBuilder();
                    // "DELETE * FROM" is the Access/Jet form of the statement. With no WHERE
                    // clause, every row of the table is removed.
                    sb.Append("DELETE * FROM ");
                    sb.Append(l_strTable);

                    l_bResult = l_objDataAccessLayer.ExecuteQuery(sb);
                    if (l_bResult != false)
                    {
                        m_objLog4Net.Debug("---------------------- Delete table " + l_strTable + " successful-----------------------");
                    }
                    else
                    {
                        m_objLog4Net.Debug("---------------------- Delete table " + l_strTable + " Fail-----------------------");
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> ClearDatabaseTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Clears and Frees database table specific to File Id.
        /// </summary>
        /// <param name="p_intFileId"></param>
        public void ClearDatabaseTable(string[] strTableNames, int p_intFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);

                StringBuilder sb = null;
                bool l_bResult = false;

                foreach (string l_strTable in strTableNames)
                {
                    sb = new StringBuilder();
                    sb.Append("DELETE * FROM ");
                    sb.Append(l_strTable);
                    // The column name FileId is written directly rather than taken from a field
                    // constant, so every table passed in must have a column with that name.
                    sb.Append(" WHERE FileId = ");
                    // Builds, for example, "DELETE * FROM <table> WHERE FileId = 7" with the
                    // number inserted unquoted.
                    sb.Append(p_intFileId);

                    l_bResult = l_objDataAccessLayer.ExecuteQuery(sb);
                    if (l_bResult != false)
                    {
                        m_objLog4Net.Debug("---------------------- Delete table " + l_strTable + " successful-----------------------");
                    }
                    else
                    {
                        m_objLog4Net.Debug("---------------------- Delete table " + l_strTable + " Fail-----------------------");
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> ClearDatabaseTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Fetchs mail information for tree click event.
        /// </summary>
        /// <param name="p_strFolderPath"></param>
        /// <returns></returns>
        public DataSet getEmailsFromFolderPath(string p_strFolderPath, int p_intFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            int l_intFolderId = 0;
            string l_strFilter = string.Empty;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // The folder is looked up by path within the given file.
                l_intFolderId = fetchFolderIdFromPath(p_strFolderPath, p_intFileId);
                if (l_intFolderId == 0)
                {
                    // A missing folder, or a failed lookup, returns null rather than an empty
                    // DataSet, and callers must check for null.
                    l_objDataSet = null;                    
                }
                else
                {
                    string[] l_strFields = { MailFields.StrMailId, MailFields.StrSenderName, MailFields.StrTo, MailFields.StrCC, MailFields.StrSubject, 
				    MailFields.StrRecDate, MailFields.StrStartOff, MailFields.StrEndOff, MailFields.StrIsAttach,  MailFields.StrFileName };
                    // Filter is a value type, so the array elements can be filled in place without
                    // creating each one.
                    Filter[] l_fltr = new Filter[1];
                    l_fltr[0].FieldName = MailFields.StrFolderID;
                    l_fltr[0].Operator = Operator.EQUALTO;
                    l_fltr[0].Value = l_intFolderId;
                    // prepareFilter builds the filter string from the filter list and the
                    // data-type dictionary that getDataTypes returns for the same table.
                    ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLEmails);
                    l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                    // Returns every mail in that folder with the listed columns only; the mail
                    // body is not among them.
                    l_objDataSet= l_objDataAccessLayer.ReadRecord(TableName.StrTBLEmails, l_strFields, l_strFilter);                    
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getEmailsFromFolderPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// It will fetch all folder path under current FileId's info.
        /// </summary>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public DataSet getFolderInfoFromFileId(int p_intFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            string l_strFilter = string.Empty;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Returns the id and path of every folder recorded for the file, for example to
                // rebuild a folder tree.
                string[] l_strFields = { FolderFields.StrFolderID, FolderFields.StrPath };
                Filter l_fltr;
                l_fltr.FieldName = FolderFields.StrFileId;
                l_fltr.Operator = Operator.EQUALTO;
                l_fltr.Value = p_intFileId;
                Filter[] l_objFltrs = { l_fltr };
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLFolder);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLFolder, l_strFields, l_strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getFolderInfoFromFileId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// Fetch Folder Id from path.
        /// </summary>
        /// <param name="p_strPath"></param>
        /// <returns></returns>
        public int fetchFolderIdFromPath(string p_strPath)
        {
            int l_intFolderID = 0;
            string l_strFilter = string.Empty;
            DataSet l_objDataSet = null;
            DataTable l_objTable = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // The same apostrophe replacement as on insert, so a path containing an apostrophe
                // still matches its stored form.
                p_strPath = p_strPath.Replace('\'', '_');
                string[] l_strFields = { FolderFields.StrFolderID };
                Filter l_fltr;
                l_fltr.FieldName = FolderFields.StrPath;
                l_fltr.Operator = Operator.EQUALTO;
                // Only the path is filtered, so when several files have the same folder path, the
                // row returned first is used.
                l_fltr.Value = p_strPath;
                Filter[] l_objFltrs = { l_fltr };
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLFolder);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLFolder, l_strFields, l_strFilter);
                if (l_objDataSet != null)
                {
                    l_objTable = new DataTable();
                    // If the DataSet has no tables, this throws, and the catch returns 0.
                    l_objTable = l_objDataSet.Tables[0];
                    if (l_objTable != null && l_objTable.Rows.Count > 0)
                    {
                        // The first column of the first row is the folder id. With no rows, the
                        // result stays 0.
                        l_intFolderID = int.Parse(l_objTable.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFolderIdFromPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_intFolderID;
        }
        /// <summary>
        /// Fetch Folder Id from path.
        /// </summary>
        /// <param name="p_strPath"></param>
        /// <returns></returns>
        public int fetchFolderIdFromPath(string p_strPath, int p_intFileId)
        {
            int l_intFolderID = 0;
            string l_strFilter = string.Empty;
            DataSet l_objDataSet = null;
            DataTable l_objTable = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                p_strPath = p_strPath.Replace('\'', '_');
                string[] l_strFields = { FolderFields.StrFolderID };

                // Filters by both path and file id, which is the form fillMailInfoToDatabase uses
                // for the current read.
                Filter[] l_objFltrs = new Filter[2];
                l_objFltrs[0].FieldName = FolderFields.StrPath;
                l_objFltrs[0].Operator = Operator.EQUALTO;
                l_objFltrs[0].Value = p_strPath;
                l_objFltrs[1].FieldName = FolderFields.StrFileId;
                l_objFltrs[1].Operator = Operator.EQUALTO;
                l_objFltrs[1].Value = p_intFileId;

                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLFolder);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLFolder, l_strFields, l_strFilter);
                if (l_objDataSet != null)
                {
                    l_objTable = new DataTable();
                    l_objTable = l_objDataSet.Tables[0];
                    if (l_objTable != null && l_objTable.Rows.Count > 0)
                    {
                        // 0 is returned when no row matches, and callers treat 0 as "folder does
                        // not exist".
                        l_intFolderID = int.Parse(l_objTable.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFolderIdFromPath() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_intFolderID;
        }
        /// <summary>
        /// Fetch Mail Id from p_lngStartOff and p_lngEndOff, called when file is open to read contents.
        /// </summary>
        /// <returns></returns>
        public long fetchMialId(long p_lngStartOff, long p_lngEndOff, int p_intFileId)
        {
            long l_lngMailId = 0;
            string l_strFilter = string.Empty;
            DataSet l_objDataSet = null;
            DataTable l_objTable = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                string[] l_strFields = { MailFields.StrMailId };
                // The mail is identified by its start offset, end offset and file id, all three
                // filtered together.
                Filter[] l_objFltrs = new Filter[3];
                l_objFltrs[0].FieldName = MailFields.StrStartOff;
                l_objFltrs[0].Operator = Operator.EQUALTO;
                l_objFltrs[0].Value = p_lngStartOff;
                l_objFltrs[1].FieldName = MailFields.StrEndOff;
                l_objFltrs[1].Operator = Operator.EQUALTO;
                l_objFltrs[1].Value = p_lngEndOff;
                l_objFltrs[2].FieldName = MailFields.StrFileId;
                l_objFltrs[2].Operator = Operator.EQUALTO;
                l_objFltrs[2].Value = p_intFileId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLEmails);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLEmails, l_strFields, l_strFilter);
                if (l_objDataSet != null)
                {
                    l_objTable = new DataTable();
                    l_objTable = l_objDataSet.Tables[0];
                    if (l_objTable != null && l_objTable.Rows.Count > 0)
                    {
                        // Parsed as long; with no rows the result stays 0, and attachments written
                        // under it are linked to mail id 0.
                        l_lngMailId = long.Parse(l_objTable.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchMialId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_lngMailId;
        }
        /// <summary>
        /// Fetch File Id from path and status.
        /// </summary>
        /// <param name="p_path"></param>
        /// <param name="p_strStatus"></param>
        /// <returns></returns>
        public int fetchFileId(string p_path, string p_strStatus)
        {
            // -1 stands for "not found" or "lookup failed". callReadZipFile deletes an old row
            // only when the id is greater than 0.
            int l_intFileID = -1;
            string l_strFilter = string.Empty;
            DataSet l_objDataSet = null;
            DataTable l_objTable = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Stored paths went through the same apostrophe replacement in insertInToDB, so
                // the lookup value must be changed the same way to match.
                p_path = p_path.Replace('\'', '_');
                string[] l_strFields = { FileFields.StrFileID };
                Filter[] l_objFltrs = new Filter[2];
                l_objFltrs[0].FieldName = FileFields.StrPath;
                l_objFltrs[0].Operator = Operator.EQUALTO;
                l_objFltrs[0].Value = p_path;
                l_objFltrs[1].FieldName = FileFields.StrStatus;
                l_objFltrs[1].Operator = Operator.EQUALTO;
                l_objFltrs[1].Value = p_strStatus;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLFile);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLFile, l_strFields, l_strFilter);
                if (l_objDataSet != null)
                {
                    l_objTable = new DataTable();
                    l_objTable = l_objDataSet.Tables[0];
                    if (l_objTable != null && l_objTable.Rows.Count > 0)
                    {
                        // Only the first matching row is used when several share the same path and
                        // status.
                        l_intFileID = int.Parse(l_objTable.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> fetchFileId() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_intFileID;
        }
        /// <summary>
        /// Fetchs Calendar Information From DataBase.
        /// </summary>
        /// <param name="p_strFileId"></param>
        /// <returns></returns>
        public DataSet getCalendarInfoFromDB(string p_strFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            string l_strFilter = string.Empty;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);

                // Reads a fixed subset of 16 calendar columns, the record id included; use
                // getAllCalendar when every column is needed.
                string[] l_strFields = { CalendarFields.StrCalId, CalendarFields.StrSummary, CalendarFields.StrLocation, 
                CalendarFields.StrEStartTime, CalendarFields.StrEEndTime, CalendarFields.StrAttende, CalendarFields.StrTimeZone, CalendarFields.StrIsRec,
                CalendarFields.StrRecPattern, CalendarFields.StrRStartDate, CalendarFields.StrREndDate, CalendarFields.StrDays, CalendarFields.StrMonth,
                CalendarFields.StrDayOfMonth, CalendarFields.StrWeek, CalendarFields.StrBody};
                Filter[] l_fltr = new Filter[1];
                l_fltr[0].FieldName = CalendarFields.StrFileId;
                l_fltr[0].Operator = Operator.EQUALTO;
                // The file id is given as a string and formatted by prepareFilter according to the
                // data-type dictionary.
                l_fltr[0].Value = p_strFileId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLCalendar);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLCalendar, l_strFields, l_strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getCalendarInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }

        /// <summary>
        /// could be use where calendar field is required.
        /// </summary>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public DataSet getAllCalendar(int p_intFileId)
        {
            DataSet l_objdset = null;
            try
            {
                // The integer id is turned into text and compared as a quoted literal in
                // GetAllFieldsOfTable.
                l_objdset = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLCalendar, CalendarFields.StrFileId);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> GetAllCalendarFields() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objdset;
        }
        /// <summary>
        /// could be use where task field is required.
        /// </summary>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public DataSet getAllTask(int p_intFileId)
        {
            DataSet l_objdset = null;
            try
            {
                // Same query as getAllCalendar against the task table and its file id column.
                l_objdset = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLTasks, TaskFields.StrFileId);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> GetAllCalendarFields() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objdset;
        }
        /// <summary>
        /// could be use where Contact field is required.
        /// </summary>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public DataSet getAllContact(int p_intFileId)
        {
            DataSet l_objdset = null;
            try
            {
                // Same query as getAllCalendar against the contact table and its file id column.
                l_objdset = GetAllFieldsOfTable(p_intFileId.ToString(), TableName.StrTBLContact, ContactFields.StrFileId);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> GetAllCalendarFields() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objdset;
        }
        /// <summary>
        /// Calls generic Function for getting Dataset for different tables
        /// </summary>
        /// <param name="p_strFileId"></param>
        /// <param name="p_strTableName"></param>
        /// <param name="p_strFieldName"></param>
        /// <returns></returns>
        public DataSet GetAllFieldsOfTable(string p_strFileId, string p_strTableName, string p_strFieldName)
        {
            DataSet l_objdset = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Builds, for example, "SELECT * FROM <table> WHERE <field> = '7'". The table and
                // field names are appended as given.
                StringBuilder SQL = new StringBuilder();
                SQL.Append("SELECT * FROM ");
                SQL.Append(p_strTableName);
                SQL.Append(" WHERE ");
                SQL.Append(p_strFieldName);
                SQL.Append(" = '");
                // A null id becomes an empty string, and each apostrophe is doubled so the value
                // stays inside the quoted literal.
                SQL.Append((p_strFileId ?? string.Empty).Replace("'", "''") + "'");
                // ExecuteRead returns all columns; the result is null if anything above throws.
                l_objdset = l_objDataAccessLayer.ExecuteRead(SQL);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> GetAllCalendarFields() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objdset;
        }
        /// <summary>
        /// Fetchs Task Information From DataBase.
        /// </summary>
        /// <param name="p_strFileId"></param>
        /// <returns></returns>
        public DataSet getTaskInfoFromDB(string p_strFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            string l_strFilter = string.Empty;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);

                // Reads a fixed subset of 16 task columns, the task id included.
                string[] l_strFields = { TaskFields.StrTaskId, TaskFields.StrName, TaskFields.StrNotePlain, TaskFields.StrStartDate, TaskFields.StrCompDate, 
                TaskFields.StrDueDate, TaskFields.StrStatus, TaskFields.StrPriority, TaskFields.StrReminder, TaskFields.StrRecPattern, TaskFields.StrRecStart,
                TaskFields.StrRecEnd, TaskFields.StrDays, TaskFields.StrMonth, TaskFields.StrDayOfMonth, TaskFields.StrWeek};
                Filter[] l_fltr = new Filter[1];
                l_fltr[0].FieldName = TaskFields.StrFileId;
                l_fltr[0].Operator = Operator.EQUALTO;
                l_fltr[0].Value = p_strFileId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLCalendar);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                // The rows come from the task table, filtered by file id.
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLTasks, l_strFields, l_strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getCalendarInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// Fetchs Contact Information From DataBase.
        /// </summary>
        /// <param name="p_strFileId"></param>
        /// <returns></returns>
        public DataSet getContactInfoFromDB(string p_strFileId)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            string l_strFilter = string.Empty;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);

                // The contact id and the separate name and email parts are not in this column
                // list.
                string[] l_strFields = { ContactFields.StrName, ContactFields.StrCellPhone, ContactFields.StrEmail, ContactFields.StrBirth, 
                ContactFields.StrAnny, ContactFields.StrBAddr, ContactFields.StrBCity, ContactFields.StrBCountry, ContactFields.StrBState,
                ContactFields.StrBCompany, ContactFields.StrBFax, ContactFields.StrBHome, ContactFields.StrBTitle, ContactFields.StrBZipCode,
                ContactFields.StrHAddr, ContactFields.StrHCity, ContactFields.StrHCountry, ContactFields.StrHState, ContactFields.StrHZipCode,
                ContactFields.StrNickName, ContactFields.StrNotesP, ContactFields.StrPager, ContactFields.StrSpouse, ContactFields.StrBPhone,
                ContactFields.StrHPhone, ContactFields.StrPrimePhone};
                Filter[] l_fltr = new Filter[1];
                l_fltr[0].FieldName = ContactFields.StrFileId;
                l_fltr[0].Operator = Operator.EQUALTO;
                l_fltr[0].Value = p_strFileId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLCalendar);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                // The rows come from the contact table, filtered by file id.
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLContact, l_strFields, l_strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getContactInfoFromDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }

        /// <summary>
        /// Select Attachment info from mail id
        /// </summary>
        /// <param name="p_lngMailId"></param>
        /// <returns></returns>
        public DataSet getAttachMentInfoFromDB(long p_lngMailId)
        {
            DataSet l_objDataSet = null;
            DataAccessLayer l_objDataAccessLayer = null;
            string l_strFilter = string.Empty;
            try
            {
                // An id of zero or below returns null without querying. This overload takes a
                // long, so it is chosen only for long arguments; an int argument goes to the
                // folder-id overload below.
                if (p_lngMailId <= 0)
                {
                    return l_objDataSet;
                }
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Returns name, offsets and location for each attachment of the one mail.
                string[] l_strFields = { AttachmentFields.StrFileName, AttachmentFields.StrStartOffset, AttachmentFields.StrEndOffset, 
                    AttachmentFields.StrLocation };
                Filter[] l_fltr = new Filter[1];
                l_fltr[0].FieldName = AttachmentFields.StrMailID;
                l_fltr[0].Operator = Operator.EQUALTO;
                l_fltr[0].Value = p_lngMailId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLAttach);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLAttach, l_strFields, l_strFilter);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAttachMentInfoFromDB1() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// Select attachment info from folder id
        /// </summary>
        /// <param name="p_intFolderId"></param>
        /// <returns></returns>
        public DataSet getAttachMentInfoFromDB(int p_intFolderId)
        {
            DataSet l_objDataSet = null;
            DataAccessLayer l_objDataAccessLayer = null;
            string l_strFilter = string.Empty;
            try
            {
                // An id of zero or below returns null without querying. Because an int argument
                // selects this overload, a mail id held in an int is treated as a folder id.
                if (p_intFolderId <= 0)
                {
                    return l_objDataSet;
                }
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // Returns every attachment recorded under the folder, across all its mails.
                string[] l_strFields = { AttachmentFields.StrFileName, AttachmentFields.StrLocation, AttachmentFields.StrStartOffset, AttachmentFields.StrEndOffset };
                Filter[] l_fltr = new Filter[1];
                l_fltr[0].FieldName = AttachmentFields.StrFolderID;
                l_fltr[0].Operator = Operator.EQUALTO;
                l_fltr[0].Value = p_intFolderId;
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLAttach);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_fltr, l_objDict);
                l_objDataSet = l_objDataAccessLayer.ReadRecord(TableName.StrTBLAttach, l_strFields, l_strFilter);

            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getAttachMentInfoFromDB2() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// Removes invalid chracters that consists single quote (').
        /// </summary>
        /// <param name="p_strName"></param>
        /// <returns></returns>
        public string[] removeInvalidCharforDB(string[] p_strName)
        {
            try
            {
                // The array is changed in place and the same array is returned, so callers that
                // keep a reference see the sanitized values.
                for (int i = 0; i < p_strName.Length; i++)
                {
                    // Turns each apostrophe into an underscore. A null element throws; the loop
                    // stops there and later elements keep their apostrophes.
                    p_strName[i] = p_strName[i].Replace('\'', '_');
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> removeInvalidCharforDB() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            // Returned even after a failure, so callers cannot tell whether every element was
            // processed.
            return p_strName;
        }
        /// <summary>
        /// Updates file information after finishing reading OLM file.
        /// </summary>
        /// <param name="p_strStatus"></param>
        /// <param name="p_strScanTime"></param>
        /// <param name="p_intFileId"></param>
        /// <returns></returns>
        public int updateFileInfo(string p_strStatus, string p_strScanTime, int p_intFileId)
        {
            // No assignment changes this value, so the method returns -1 whatever happens, and the
            // result of UpdateRecord is not reported to the caller.
            int l_intFileID = -1;
            string l_strFilter = string.Empty;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                string[] l_strFields = { FileFields.StrStatus, FileFields.StrScanTime };
                // Only status and scan time change; name, path, size and last-scan time keep the
                // values written by callInsertFileInfo.
                string[] l_strValues = { p_strStatus, p_strScanTime };

                Filter lfltr;
                lfltr.FieldName = FileFields.StrFileID;
                lfltr.Operator = Operator.EQUALTO;
                lfltr.Value = p_intFileId;
                Filter[] l_objFltrs = { lfltr };
                ListDictionary l_objDict = l_objDataAccessLayer.getDataTypes(TableName.StrTBLFile);
                l_strFilter = l_objDataAccessLayer.prepareFilter(l_objFltrs, l_objDict);
                // Updates every file row whose id equals p_intFileId.
                l_objDataAccessLayer.UpdateRecord(TableName.StrTBLFile, l_strFields, l_strValues, l_strFilter);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> updateFileInfo() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_intFileID;
        }
        /// <summary>
        /// Deletes file entry if file is re-opened.
        /// </summary>
        /// <param name="p_strTableName"></param>
        /// <param name="p_strFilter"></param>
        /// <returns></returns>
        public bool deleteEntryFromTable(string p_strTableName, string p_strFilter)
        {
            bool l_bResult = false;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE * FROM ");
                sb.Append(p_strTableName);
                sb.Append(" WHERE ");
                // The filter is appended as given after WHERE, so the caller must supply a
                // complete condition such as the one built in callReadZipFile.
                sb.Append(p_strFilter);
                // Returns ExecuteQuery's result; an exception gives false.
                l_bResult = l_objDataAccessLayer.ExecuteQuery(sb);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> deleteEntryFromTable() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_bResult;
        }
        /// <summary>
        /// Executes the given select query on database.
        /// </summary>
        /// <param name="p_objBuilder"></param>
        /// <returns></returns>
        public DataSet getResultOfSelectQuery(StringBuilder p_objBuilder)
        {
            DataSet l_objDataSet = null;
            DataAccessLayer l_objDataAccessLayer = null;
            try
            {
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                // The caller's SQL is run exactly as built.
                l_objDataSet = l_objDataAccessLayer.ExecuteRead(p_objBuilder);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> getResultOfSelectQuery() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
        /// <summary>
        /// Fetches File Info from Status.
        /// </summary>
        /// <param name="p_strStatus"></param>
        /// <returns></returns>
        public DataSet getFileInfoFromStatus(string p_strStatus)
        {
            DataAccessLayer l_objDataAccessLayer = null;
            DataSet l_objDataSet = null;
            StringBuilder SQL = null;
            try
            {
                SQL = new StringBuilder();
                l_objDataAccessLayer = new DataAccessLayer(m_strConnString, DataAccessLayer.StoreType.MSAccess);
                SQL.Append("SELECT ");
                // Column names are bracketed; the status column is used only in the WHERE clause.
                SQL.Append("[" + FileFields.StrFileID + "],");
                SQL.Append("[" + FileFields.StrFileName + "],");
                SQL.Append("[" + FileFields.StrPath + "],");
                SQL.Append("[" + FileFields.StrSize + "],");
                SQL.Append("[" + FileFields.StrLastScan + "],");
                SQL.Append("[" + FileFields.StrScanTime + "]");
                SQL.Append(" FROM " + TableName.StrTBLFile + " WHERE ");
                // Apostrophes in the status are doubled so the value stays inside the quoted
                // literal, and null is treated as empty. callReadZipFile registers files with
                // status "no", so passing "no" lists those rows until updateFileInfo changes them.
                SQL.Append(FileFields.StrStatus + " = '" + (p_strStatus ?? string.Empty).Replace("'", "''") + "'");
                // Returns the id, name, path, size, last-scan and scan-time columns of each
                // matching file row, or null if anything throws.
                l_objDataSet = l_objDataAccessLayer.ExecuteRead(SQL);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("AddOLMToDatabase -> ClearOLMDatabase() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDataSet;
        }
    }
}
