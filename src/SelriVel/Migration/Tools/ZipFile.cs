/*
 * Converts a ZIP-format archive whose entries hold mail, contact, group, calendar and task XML
 * into items of a PST store, using the Redemption RDO library. openFileReadCall starts one
 * consumer thread and then scans the file on one or four reader threads; each reader finds local
 * headers in its own byte range and pushes the entries onto a synchronized queue. An entry's end
 * is found by searching for configured marker bytes, not from the sizes in its header. The
 * consumer logs on to the PST and dispatches each dequeued entry by its name. It saves the store,
 * logs off and raises CompletionEvent only after m_readQueue turns false and the queue is empty.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using log4net.Config;

using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Redemption;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Holds the state of one conversion run. m_readQueue, FirstTime and the item counters change
    /// during a run and no method here resets them, so a second run on the same instance starts
    /// from the state the first one left.
    /// </summary>
    public class ZipFile
    {
        #region Variables
        #region Delegates
        /// <summary>
        /// Status callback raised after each item is saved, carrying its subject, its folder and
        /// the running itemCount as MailCount. When the queue consumer raises it, it fires on that
        /// worker thread, so a Windows Forms handler that touches controls has to marshal to the UI
        /// thread.
        /// </summary>
        public delegate void OnStatusUpdate(StatusUpdate updateObj);
        public event OnStatusUpdate StatusUpdate;

        /// <summary>
        /// Raised by the consumer thread once the queue is drained, the store saved and the session
        /// logged off. An exception that escapes earlier in DeQueueFileEntry skips it.
        /// </summary>
        public delegate void OnCompletion();
        public event OnCompletion CompletionEvent;

        /// <summary>
        /// Folder that receives the PST. The consumer thread joins it with the archive name, so it
        /// must be set before openFileReadCall starts that thread.
        /// </summary>
        internal string m_sPathToSave;
        /// <summary>
        /// Path of the archive. The readers, processBoundary and the consumer each open their own
        /// read-only stream on it, so no two threads share a file position.
        /// </summary>
        internal string FileName;
        #endregion Delegates

        #region log4net
        /// <summary>
        /// One static logger shared by all instances and threads. Most catch blocks in the class
        /// log here and carry on instead of rethrowing.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ZipFile");
        #endregion

        #region Variables

        /// <summary>
        /// Key of the mail now being written. createMailItem sets it to that mail's GUID, and
        /// addAttachment writes a stored attachment only to the mail references recorded under the
        /// same key.
        /// </summary>
        internal string sCurrentEMLPath;
        /// <summary>
        /// Count of reader threads not yet finished. It is set before any reader starts and lowered
        /// by each Read, and the reader that brings it to zero signals singleEvent.
        /// </summary>
        private int m_intRunningReaders;
        /// <summary>
        /// Number of items taken so far across all kinds. It is checked against the limit of 50
        /// whenever the full-version check fails, and the mail and appointment checks take
        /// staticObj around it.
        /// </summary>
        private int m_intTotalCount;

        /// <summary>
        /// Recurrence indicator of the item last processed, shared by the task and appointment
        /// code. Each method that reads it writes it first.
        /// </summary>
        internal string f_strIsRecc = null;
        #endregion
        /// <summary>
        /// Hex strings from the marker app setting, split at commas. The first two are the
        /// end-of-entry markers that the scans look for, so the setting needs at least two values.
        /// Each Read and each processBoundary call reloads the array.
        /// </summary>
        internal string[] sMarkers;
        private int indexTask;
        private int indexCal;
        private int indexCon;
        /// <summary>
        /// Running count of saved items of every kind, reported to StatusUpdate as MailCount.
        /// </summary>
        private int itemCount;
        /// <summary>
        /// PST format flag passed on to logonPST: true asks for a Unicode store, false for an ANSI
        /// one.
        /// </summary>
        private bool m_isUnicode;
        /// <summary>
        /// Signalled by the last reader to finish. In four-thread mode openFileReadCall waits on it
        /// before telling the consumer to drain the queue.
        /// </summary>
        internal ManualResetEvent singleEvent;
        /// <summary>
        /// Loop flag for the consumer. It is volatile so the consumer thread sees the false written
        /// by openFileReadCall's thread rather than a cached true.
        /// </summary>
        private volatile bool m_readQueue = true;
        /// <summary>
        /// Set by the consumer when the item limit is reached. Each reader checks it before reading
        /// its next entry and stops its scan.
        /// </summary>
        private bool m_checkDemoLimit = false;
        #region Queue
        /// <summary>
        /// Hand-off between the reader threads and the consumer. Queue.Synchronized serialises each
        /// single Enqueue, Dequeue and Count call through a lock, and only the consumer dequeues.
        /// </summary>
        internal Queue m_objQueue = Queue.Synchronized(new Queue());
        #endregion
        #region session Variables
        /// <summary>
        /// Session created by logonPST. createFolders uses it for lookups by path, and FinalMethod
        /// logs it off and releases it.
        /// </summary>
        internal RDOSession m_objRDOSession = null;
        /// <summary>
        /// Destination store that logonPST opens or adds. FinalMethod saves it before logoff.
        /// </summary>
        internal RDOPstStore m_objDestPstStore = null;
        #endregion RDO variables
        /// <summary>
        /// Options supplied by the caller: which item kinds to convert and the date ranges for mail
        /// and calendar. It is read on the consumer thread.
        /// </summary>
        internal FilterUsrCntrl m_objFilter;

        /// <summary>
        /// Attachment-file entries parked until a mail that names them is written. The key is the
        /// entry object and the value is its archive path, which createMailItem passes to
        /// addAttachment.
        /// </summary>
        internal ListDictionary AttachmentEntries = null;
        /// <summary>
        /// Attachments named by the mail now being written, keyed by attachment URL.
        /// getMailAttachments replaces the whole dictionary for each mail, so only the current
        /// mail's references are matched.
        /// </summary>
        internal ListDictionary EmailAttachmentEntries = null;
        /// <summary>
        /// Entry of the XML file now being converted, one field for each kind. CreateContacts,
        /// CreateGroup, CreateCalendars and CreateTasks take their byte range from these fields, so
        /// ReadFileEntry assigns them first.
        /// </summary>
        internal ZipFileEntry objContactXML = null;
        internal ZipFileEntry objCalendarXML = null;
        internal ZipFileEntry objGroupXML = null;
        internal ZipFileEntry objTaskXML = null;
        /// <summary>
        /// Contacts folder last created or found. Contact items from the fully parsed XML path are
        /// added to it.
        /// </summary>
        internal RDOFolder m_objContact = null;
        /// <summary>
        /// Parked entries consumed while attaching files to one mail. They are removed from
        /// AttachmentEntries once the loop over that dictionary has ended.
        /// </summary>
        internal ArrayList objAttachTemp = null;

        /// <summary>
        /// Entries seen for each XML kind, appended as they are dispatched.
        /// </summary>
        internal ArrayList m_objFileEntry = new ArrayList();
        internal ArrayList m_objMailEntry = new ArrayList();
        internal ArrayList m_objContactEntry = new ArrayList();
        internal ArrayList m_objGroupEntry = new ArrayList();
        internal ArrayList m_objTaskEntry = new ArrayList();
        /// <summary>
        /// Static lock shared by all instances, taken around the mail and appointment checks of the
        /// item limit.
        /// </summary>
        static object staticObj = new object();
        /// <summary>
        /// True until the first local header is read. Only while it is true may a split-archive
        /// signature come before a header.
        /// </summary>
        bool FirstTime = true;
        /// <summary>
        /// Raw time zone text of the appointment last processed.
        /// </summary>
        private string m_strZone = "";
        /// <summary>
        /// Offset text in hours and minutes, separated by a dot, that the three-argument
        /// readHeaderDateValues adds to a date. Task processing sets it to 0.0 and appointments
        /// derive it from their time zone, and addRecurrence uses whatever value the current item
        /// left.
        /// </summary>
        private string m_strTimeToReturn = "00.00";

        #endregion Variables

        #region Functions


        /// <summary>
        /// Native import. The destination length is passed by reference, so the callee can write
        /// back into the caller's variable, and the int result is returned unchanged.
        /// </summary>
        [DllImport("PrinoVexZipLib.dll")]
        public static extern int uncompress(byte[] dest, ref int destLen, byte[] source, int sourceLen);



        /// <summary>
        /// Creates an instance for one archive path; no file is opened until openFileReadCall runs.
        /// </summary>
        public ZipFile(string fileName)
        {
            /// <summary>
            /// Function Public ZipFile
            /// <constructor 
            /// Parameters: 
            ///             (1) string fileName     : This is the fileName of file
            ///             to be created or opened.
            /// </constructor
            /// Returns: returns No values.
            /// 
            /// </summary>
            /// 
            FileName = fileName;
            AttachmentEntries = new ListDictionary();
            EmailAttachmentEntries = new ListDictionary();
            // log4net reads its settings from the application configuration file each time an
            // instance is built.
            XmlConfigurator.Configure();
        }
        /// <summary>
        /// Characters that file names may not hold on this platform, read once per instance for
        /// ReplaceSpecialChar.
        /// </summary>
        char[] f_invalid = System.IO.Path.GetInvalidFileNameChars();
        /// <summary>
        /// Runs a whole conversion: it starts the consumer and reads the archive on four threads or
        /// on the calling thread. It returns once every reader has finished, while the consumer may
        /// still be writing items, and completion is reported later through CompletionEvent.
        /// </summary>
        public void openFileReadCall(FilterUsrCntrl objFilter, bool p_isUnicode)
        {
            /// <summary>
            /// Function public void openFileReadCall 
            /// <openFileReadCall
            /// Parameters: 
            /// Returns: void
            /// 
            /// </summary>
            try
            {
                m_objFilter = objFilter;
                m_isUnicode = p_isUnicode;
                // Set to four before any reader starts, so a quick reader cannot bring the count
                // to zero early.
                m_intRunningReaders = 4;

                long lngFileLen;
                long start1, start2, start3;
                FileInfo fileInfo = new FileInfo(FileName);
                // A quarter of the file length, using integer division; for example, 1003 bytes
                // give 250. The nominal boundaries are multiples of this value.
                lngFileLen = fileInfo.Length / 4;

                // The consumer starts first, so it can log on to the PST while the readers scan.
                Thread workerThread = new Thread(new ThreadStart(DeQueueFileEntry));
                workerThread.Start();

                // Created before any reader starts, since each Read sets it in its finally block,
                // in both modes.
                singleEvent = new ManualResetEvent(false);

                // If the SingleMode key is absent, ToString on null throws. The catch below then
                // clears m_readQueue and no range is read.
                string SingleMode = System.Configuration.ConfigurationSettings.AppSettings["SingleMode"].ToString();
                // Only the text false, in any case, selects four readers. Any other value reads
                // the whole file on the calling thread.
                if ((SingleMode != null) && (SingleMode != "") && (SingleMode.ToLower() == "false"))
                {
                    // Nominal boundaries at a quarter, a half and three quarters of the file; for
                    // 1003 bytes these are 250, 500 and 750.
                    start1 = lngFileLen;
                    start2 = lngFileLen * 2;
                    start3 = lngFileLen * 3;

                    // Each boundary is moved forward, starting from the byte after its nominal
                    // mark, to the data start of the first entry found there that is not an
                    // attachment file.
                    start1 = processBoundary(start1 + 1, start2);
                    // Keeps the boundaries in order when the first one was pushed past the second.
                    // For example, if it moves from 250 to 520, the second search starts at 521
                    // instead of 501.
                    if (start1 > start2)
                    {
                        start2 = start1;
                    }
                    // The same ordering rule for the second and third boundaries; here equal
                    // values also raise the third.
                    start2 = processBoundary(start2 + 1, start3);
                    if (start2 >= start3)
                    {
                        start3 = start2;
                    }
                    // The last boundary is searched up to the end of the file. When no entry is
                    // accepted it becomes the file length, which leaves the fourth range empty.
                    start3 = processBoundary(start3 + 1, fileInfo.Length);
                    // Each range runs from one adjusted boundary to the next: the first starts at
                    // 0 and the fourth ends at the file length.
                    ThreadData tmpThreadData1 = new ThreadData(0, start1, FileName, m_sPathToSave, null, 1);
                    ThreadData tmpThreadData2 = new ThreadData(start1, start2, FileName, m_sPathToSave, null, 2);
                    ThreadData tmpThreadData3 = new ThreadData(start2, start3, FileName, m_sPathToSave, null, 3);
                    ThreadData tmpThreadData4 = new ThreadData(start3, fileInfo.Length, FileName, m_sPathToSave, null, 4);

                    // Each reader runs Read on its own thread with its own stream, and all of them
                    // enqueue into m_objQueue.
                    Thread t1 = new Thread(new ParameterizedThreadStart(Read));
                    t1.Start(tmpThreadData1);
                    Thread t2 = new Thread(new ParameterizedThreadStart(Read));
                    t2.Start(tmpThreadData2);
                    Thread t3 = new Thread(new ParameterizedThreadStart(Read));
                    t3.Start(tmpThreadData3);
                    Thread t4 = new Thread(new ParameterizedThreadStart(Read));
                    t4.Start(tmpThreadData4);

                    // Blocks the caller until the last reader signals.
                    singleEvent.WaitOne();
                    // Tells the consumer to leave its polling loop and drain what is left in the
                    // queue.
                    m_readQueue = false;
                }
                else
                {
                    // With one reader the count starts at one, so that reader's finally block sets
                    // singleEvent.
                    m_intRunningReaders = 1;
                    ThreadData tmpThreadData = new ThreadData(0, fileInfo.Length, FileName, m_sPathToSave, null, 1);
                    // Reads the whole file on the calling thread before returning.
                    Read(tmpThreadData);
                    m_readQueue = false;
                }
            }

            catch (Exception ex)
            {
                // Releases the consumer even when setup fails, so it still drains the queue and
                // finishes.
                m_readQueue = false;
                m_objLogFile.Error("ZipFile Class -> openFileReadCall() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reader body: scans one range of the archive for local headers and queues the entries it
        /// finds. The argument must be a ThreadData.
        /// </summary>
        public void Read(Object p_objThreadData)
        {
            /// <summary>
            /// Function public void Read 
            /// <Read
            /// Parameters: 
            /// Returns: void
            /// 
            /// </summary>
            using (FileStream tmpZipFile = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    ThreadData tmpThreadDataObj = (ThreadData)p_objThreadData;
                    // Starts at the first byte of the range.
                    tmpZipFile.Seek(tmpThreadDataObj.StartOffset, SeekOrigin.Begin);
                    // Each reader reloads the shared marker list. If the setting is missing, Split
                    // on null throws, the range is skipped and the reader count still drops.
                    sMarkers = System.Configuration.ConfigurationSettings.AppSettings["marker"].Split(',');
                    // Inside readLocalHeaderFiles the range limit is compared with absolute stream
                    // positions.
                    readLocalHeaderFiles(tmpZipFile, tmpThreadDataObj.Size);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("ZipFile Class -> Read() :: " + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                }
                finally
                {
                    // Interlocked keeps the count right when readers finish together. Only the
                    // thread that takes it to zero sets the event, and it does so even when its
                    // own range failed.
                    if (Interlocked.Decrement(ref m_intRunningReaders) == 0)
                    {
                        singleEvent.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Finds a range boundary. From the given offset it reads forward, skipping bytes without a
        /// header and skipping attachment-file entries, until readZipFileEntry returns another
        /// entry; it then returns the position that call left, the start of that entry's data. It
        /// returns the file length at end of file and the start offset when an error occurs.
        /// </summary>
        private long processBoundary(long p_lngStartOffset, long p_lngZipFileLength)
        {
            /// <summary>
            /// Function private long processBoundary 
            /// <processBoundary
            /// Parameters: 
            /// Returns: long
            /// 
            /// </summary>
            long tmpStartOffset = p_lngStartOffset;
            FileStream tmpZipFile = null;
            ZipFileEntry tmpZipEntry;

            try
            {
                tmpZipFile = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                tmpZipFile.Seek(p_lngStartOffset, SeekOrigin.Begin);
                sMarkers = System.Configuration.ConfigurationSettings.AppSettings["marker"].Split(',');
                // Each pass either reads an entry or, when none starts here, scans ahead to the
                // next marker.
                do
                {
                    // At end of file the end position becomes the boundary.
                    if (tmpZipFile.Position < tmpZipFile.Length)
                    {
                        tmpZipEntry = readZipFileEntry(tmpZipFile);
                        if (tmpZipEntry == null)
                        {
                            // No header here: the four bytes tried are consumed and the scan moves
                            // on to the next marker.
                            readLocalHeaderFilesExec(tmpZipFile);
                        }
                    }
                    else
                    {
                        tmpStartOffset = tmpZipFile.Position;
                        return tmpStartOffset;
                    }
                } while (tmpZipEntry == null || (tmpZipEntry.FileName.Contains("com.microsoft.__Attachments") && !tmpZipEntry.FileName.EndsWith("/")));

                // For the accepted entry, readZipFileEntry left the stream at its data start, and
                // that position becomes the boundary.
                tmpStartOffset = tmpZipFile.Position;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> processBoundary() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                tmpZipFile.Close();
            }

            return tmpStartOffset;
        }

        /// <summary>
        /// Reads entries until the position comes within four bytes of the limit. It queues each
        /// entry found and, where no header starts, scans ahead to the next marker. An entry whose
        /// header begins before the limit is read whole, even when its data runs past the limit.
        /// </summary>
        private void readLocalHeaderFiles(System.IO.FileStream zipFile, long zipFileLength)
        {
            /// <summary>
            /// Function private void readLocalHeaderFiles(FileStream zipFile, long zipFileLength)
            /// <readLocalHeaderFiles
            /// Parameters: 
            ///             (1) FileStream zipFile
            ///             (2) long zipFileLength
            /// Returns: void
            /// 
            /// </summary>
            ZipFileEntry tmpZipEntry = null;
            try
            {
                // Four bytes must remain before the limit for the signature read.
                while (zipFile.Position + 4 < zipFileLength)
                {
                    try
                    {
                        // Stops this range once the consumer has reached the item limit.
                        if (m_checkDemoLimit)
                        {
                            break;
                        }
                        // Returns null, with four bytes consumed, when no local header starts
                        // here.
                        tmpZipEntry = readZipFileEntry(zipFile);

                        if (tmpZipEntry != null)
                        {
                            // The queued object also holds this reader's stream, which Read
                            // disposes when the range ends. The consumer reads entry data through
                            // its own stream.
                            QueueObject objQueue = new QueueObject(zipFile, tmpZipEntry);
                            m_objQueue.Enqueue(objQueue);
                        }
                        else
                        {
                            // Moves the position to the next marker, or to the end of the file
                            // when no marker is left.
                            readLocalHeaderFilesExec(zipFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one entry is logged and the loop carries on from the
                        // current position.
                        m_objLogFile.Error("ZipFile Class -> readLocalHeaderFiles() :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> readLocalHeaderFiles() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Moves the stream to the next occurrence of either marker. It reads chunks, turns each
        /// chunk into hex text and, on a match, seeks back to the marker's first byte. When the
        /// rest of the file holds no match, the stream is left at the end.
        /// </summary>
        private void readLocalHeaderFilesExec(System.IO.FileStream p_objZipFileStream)
        {
            try
            {
                System.IO.BinaryReader zipFileReader = null;

                // Chunk size in bytes, taken from the ChunkSize app setting.
                int ChunkSize = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["ChunkSize"]);

                StringBuilder tmpStr = new StringBuilder();

                bool bMarkerFound = false;

                bool bLastChunk = false;

                zipFileReader = new System.IO.BinaryReader(p_objZipFileStream);
                // Runs until a marker is found or the last chunk has been searched.
                while (!bMarkerFound)
                {
                    int intReadLength;
                    // A full chunk is read while more than a chunk's worth remains; otherwise the
                    // rest of the file is read as the last chunk.
                    if ((p_objZipFileStream.Position + ChunkSize) < p_objZipFileStream.Length)
                    {
                        tmpStr = new StringBuilder();
                        // BitConverter.ToString writes two hex digits per byte with dashes between
                        // them; for example, bytes 0A and FF give 0A-FF.
                        tmpStr.Append(BitConverter.ToString(zipFileReader.ReadBytes(ChunkSize)));
                        intReadLength = ChunkSize;
                    }
                    else
                    {
                        intReadLength = (int)(p_objZipFileStream.Length - p_objZipFileStream.Position);
                        tmpStr = new StringBuilder();
                        tmpStr.Append(BitConverter.ToString(zipFileReader.ReadBytes(intReadLength)));
                        bLastChunk = true;
                    }

                    // With the dashes removed, each byte takes exactly two characters, so a hex
                    // index divided by two is a byte offset within the chunk.
                    tmpStr = tmpStr.Replace("-", "");
                    int intDiffLength = 0;


                    // When both markers appear in the chunk, the earlier one is used.
                    if (tmpStr.ToString().Contains(sMarkers[0]) || tmpStr.ToString().Contains(sMarkers[1]))
                    {
                        if (tmpStr.ToString().Contains(sMarkers[0]))
                        {
                            intDiffLength = tmpStr.ToString().IndexOf(sMarkers[0]);
                            bMarkerFound = true;
                        }
                        if (tmpStr.ToString().Contains(sMarkers[1]))
                        {
                            // Keeps the smaller index when the first marker was already found.
                            if (bMarkerFound)
                            {
                                if (intDiffLength > tmpStr.ToString().IndexOf(sMarkers[1]))
                                {
                                    intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                                }
                            }
                            else
                            {
                                bMarkerFound = true;
                                intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                            }

                        }
                        // After the read, the stream sits at the end of the chunk, so seeking back
                        // by the chunk length minus the marker's byte offset lands on the marker.
                        // For example, with ChunkSize 4096 and hex index 600, the byte offset is
                        // 300 and the seek goes back 3796 bytes to the chunk start plus 300.
                        p_objZipFileStream.Seek(-(intReadLength - (intDiffLength / 2)), System.IO.SeekOrigin.Current);
                    }
                    // The last chunk ends the scan whether or not it held a marker.
                    if (bLastChunk)
                    {
                        break;
                    }
                    if (!bMarkerFound)
                    {
                        // Steps back seven bytes so the next chunk overlaps this one. A marker of
                        // up to eight bytes that straddles the chunk border is then seen whole.
                        p_objZipFileStream.Seek(-(7), System.IO.SeekOrigin.Current);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> readLocalHeaderFilesExec() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Consumer loop, run on workerThread. It logs on to the PST, converts queued entries one
        /// at a time until it is told to stop and the queue is empty, and then saves, logs off and
        /// raises CompletionEvent.
        /// </summary>
        private void DeQueueFileEntry()
        {
            /// <summary>
            /// Function private void DeQueueFileEntry()
            /// <DeQueueFileEntry
            /// Parameters: none
            /// Returns: void
            /// 
            /// </summary>
            ZipFileEntry tmpFileEntry = null;

            try
            {
                // The PST takes the archive's name without its extension; for example, name.ext
                // becomes name.pst in m_sPathToSave.
                string strOLMName = Path.GetFileNameWithoutExtension(FileName);
                // Returns the store's IPM root, or null when logon fails; every folder is created
                // beneath it.
                RDOFolder rootFolder = logonPST(m_sPathToSave, strOLMName, m_isUnicode);

                // The consumer's own stream, shared by every method it calls. Those methods seek
                // on it freely, and addAttachment restores the position it found.
                FileStream zipFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                // Polls the queue while readers may still be adding entries.
                while (m_readQueue)
                {
                    try
                    {

                        // Only this thread dequeues, so a count above zero means Dequeue will find
                        // an item.
                        if ((m_objQueue != null) && (m_objQueue.Count > 0))
                        {
                            QueueObject objData = (QueueObject)m_objQueue.Dequeue();
                            if (objData == null)
                            {
                                continue;
                            }

                            tmpFileEntry = objData.zipFileEntry;

                            // Mail entries are counted here against the limit. Contacts, groups,
                            // appointments and tasks are counted item by item inside their
                            // creators.
                            if (tmpFileEntry != null && Path.GetFileName(ReplaceSpecialChar(tmpFileEntry.FileName)).StartsWith("__message_attachment__"))
                            {
                                lock (staticObj)
                                {
                                    // Once 50 items have been taken without a full version, the
                                    // flag stops the readers and this loop ends.
                                    if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                                    {
                                        m_checkDemoLimit = true;
                                        break;
                                    }
                                    m_intTotalCount++;
                                }
                            }

                            // Converts the entry according to its name.
                            ReadFileEntry(zipFileStream, tmpFileEntry, rootFolder);
                            // Drops the references so the entry's data can be collected before the
                            // next dequeue.
                            objData.zipFileEntry = null;
                            objData = null;
                            tmpFileEntry.FileData = null;
                            tmpFileEntry = null;
                            // Processes the Windows messages waiting in this thread's message
                            // queue.
                            Application.DoEvents();
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry1() :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                        if (tmpFileEntry.FileName != null)
                            m_objLogFile.Error("File Name::" + tmpFileEntry.FileName);
                    }
                }

                // Drains what the readers queued before m_readQueue went false. It repeats the
                // loop above, including the limit check.
                if ((m_objQueue != null) && (m_objQueue.Count > 0))
                {
                    while (m_objQueue.Count > 0)
                    {
                        try
                        {
                            QueueObject objData = (QueueObject)m_objQueue.Dequeue();
                            if (objData == null)
                            {
                                continue;
                            }

                            tmpFileEntry = objData.zipFileEntry;

                            if (tmpFileEntry != null && Path.GetFileName(ReplaceSpecialChar(tmpFileEntry.FileName)).StartsWith("__message_attachment__"))
                            {
                                lock (staticObj)
                                {
                                    if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                                    {
                                        m_checkDemoLimit = true;
                                        break;
                                    }
                                    m_intTotalCount++;
                                }
                            }

                            ReadFileEntry(zipFileStream, tmpFileEntry, rootFolder);
                            objData = null;
                            tmpFileEntry.FileData = null;
                            tmpFileEntry = null;
                            Application.DoEvents();
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry2() :: " + ex.Message);
                            m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                            if (tmpFileEntry.FileName != null)
                                m_objLogFile.Error("File Name::" + tmpFileEntry.FileName);
                        }
                    }
                }


                // Closes the consumer stream before the session is shut down.
                zipFileStream.Close();
                // Saves the store, logs off, and releases the session and the store.
                FinalMethod(m_objRDOSession);
                m_objLogFile.Info("-------------- Migration Stop Time ----------- ::" + DateTime.Now.ToString());
                // Raised only after the store was saved and the session logged off.
                if (CompletionEvent != null)
                {
                    CompletionEvent();
                }
                // The root folder is released last, after the completion handlers have run.
                if (rootFolder != null)
                {
                    Marshal.ReleaseComObject(rootFolder);
                    rootFolder = null;
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> DeQueueFileEntry() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Dispatches one entry by its name: mail entries go to ReadMail, attachment files are
        /// parked, and Contacts.xml, Groups.xml, Calendar.xml and Tasks.xml each fill their own
        /// folder. The filter's check boxes decide which kinds run, and the first test that matches
        /// wins.
        /// </summary>
        private void ReadFileEntry(FileStream f_objZipFile, ZipFileEntry p_objFileEntry, RDOFolder p_rootFolder)
        {
            /// <summary>
            /// Function private void ReadFileEntry(FileStream f_objZipFile, ZipFileEntry p_objFileEntry, RDOFolder p_rootFolder)
            /// <ReadFileEntry
            /// Parameters: 
            ///              (1)FileStream f_objZipFile
            ///              (2)ZipFileEntry p_objFileEntry
            ///              (3)RDOFolder p_rootFolder
            /// Returns: void
            /// 
            /// </summary>
            try
            {
                if (p_objFileEntry != null)
                {
                    try
                    {
                        // Checked first, on the file-name part after invalid characters are
                        // replaced. A name starting with __message_attachment__ is parsed as mail
                        // XML.
                        if (Path.GetFileName(ReplaceSpecialChar(p_objFileEntry.FileName)).StartsWith("__message_attachment__"))
                        {
                            if (m_objFilter.chkMails.Checked)
                            {
                                ReadMail(f_objZipFile, p_objFileEntry, p_rootFolder);
                            }
                        }
                        else
                        {
                            // Files under com.microsoft.__Attachments are parked for the mail that
                            // names them; directory entries, whose names end in a slash, are not.
                            if (p_objFileEntry.FileName.Contains("com.microsoft.__Attachments") && !p_objFileEntry.FileName.EndsWith("/"))
                            {
                                try
                                {
                                    // ListDictionary.Add throws on a key already present, so an
                                    // entry is parked only once; the error is logged.
                                    AttachmentEntries.Add(p_objFileEntry, p_objFileEntry.FileName);
                                }
                                catch (Exception ex)
                                {
                                    m_objLogFile.Error("ZipFile Class -> readLocalHeaderFiles() :: " + ex.Message);
                                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                                }
                            }
                            else if (p_objFileEntry.FileName.Contains("Contacts.xml"))
                            {
                                if (m_objFilter.chkContacts.Checked)
                                {
                                    // Set before CreateContacts is called, because that method
                                    // takes its byte range from this field.
                                    objContactXML = p_objFileEntry;
                                    m_objContactEntry.Add(objContactXML);
                                    StatusUpdate tmpStatusObj = new StatusUpdate();
                                    // Finds or creates a top-level Contacts folder of the contacts
                                    // type.
                                    RDOFolder cFolder = createFolders("Contacts", (int)rdoDefaultFolders.olFolderContacts, p_rootFolder);
                                    m_objContact = cFolder;
                                    CreateContacts(cFolder, tmpStatusObj, f_objZipFile);
                                }
                            } 
                            // group
                            else if (p_objFileEntry.FileName.Contains("Groups.xml"))
                            {
                                if (m_objFilter.chkContacts.Checked)
                                {
                                    objGroupXML = p_objFileEntry;
                                    m_objGroupEntry.Add(objGroupXML);
                                    StatusUpdate tmpStatusObj = new StatusUpdate();
                                    // Groups are written into the same Contacts folder as
                                    // contacts.
                                    RDOFolder cFolder = createFolders("Contacts", (int)rdoDefaultFolders.olFolderContacts, p_rootFolder);
                                    m_objContact = cFolder;
                                    CreateGroup(tmpStatusObj, cFolder, f_objZipFile);
                                }
                            }

                            else if (p_objFileEntry.FileName.Contains("Calendar.xml"))
                            {
                                // Calendar entries are converted only when the calendar check box
                                // is set.
                                if (m_objFilter.chkCalenders.Checked)
                                {
                                    objCalendarXML = p_objFileEntry;
                                    m_objFileEntry.Add(objCalendarXML);

                                    StatusUpdate tmpStatusObj = new StatusUpdate();
                                    // Finds or creates a top-level Calendar folder.
                                    RDOFolder calFolder = createFolders("Calendar", (int)rdoDefaultFolders.olFolderCalendar, p_rootFolder);
                                    CreateCalendars(calFolder, tmpStatusObj, f_objZipFile);
                                }
                            }
                            //task
                            else if (p_objFileEntry.FileName.Contains("Tasks.xml"))
                            {
                                if (m_objFilter.chkTasks.Checked)
                                {
                                    objTaskXML = p_objFileEntry;
                                    m_objTaskEntry.Add(objTaskXML);
                                    StatusUpdate tmpStatusObj = new StatusUpdate();
                                    // Finds or creates a top-level Tasks folder.
                                    RDOFolder taskFolder = createFolders("Tasks", (int)rdoDefaultFolders.olFolderTasks, p_rootFolder);
                                    CreateTasks(taskFolder, tmpStatusObj, f_objZipFile);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached only when a branch above throws. For an attachment file it first
                        // tries the current mail, and parks the entry when no reference from that
                        // mail uses its path.
                        if (p_objFileEntry.FileName.Contains("com.microsoft.__Attachments"))
                        {
                            try
                            {
                                // addAttachment returns false when the current mail's attachment
                                // list does not contain this path.
                                if (!addAttachment(f_objZipFile, p_objFileEntry.FileName, p_objFileEntry))
                                {
                                    AttachmentEntries.Add(p_objFileEntry, p_objFileEntry.FileName);
                                }
                            }
                            catch (Exception exIn)
                            {
                                m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + exIn.Message);
                                m_objLogFile.Error("Stack Strace :: " + exIn.StackTrace);
                            }
                        }
                        else
                        {
                            m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + ex.Message);
                            m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                            m_objLogFile.Error("Entry Name::" + p_objFileEntry.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> ReadFileEntry() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads one mail entry as XML and passes it to ReadMailExec, unless the mail date filter
        /// is on and the mail falls outside the range. Drafts always pass the filter.
        /// </summary>
        internal void ReadMail(FileStream p_objZipFile, ZipFileEntry f_objFileEntry, RDOFolder p_rootFolder)
        {
            /// <summary>
            /// Function internal void ReadMail(System.IO.FileStream p_objZipFile, ZipFileEntry f_objFileEntry, RDOFolder p_rootFolder)
            /// <ReadMail
            /// Parameters: 
            ///              (1)System.IO.FileStream p_objZipFile
            ///              (2)ZipFileEntry f_objFileEntry
            ///              (3)RDOFolder p_rootFolder
            /// Returns: void
            /// 
            /// </summary>
            string sContent = null;
            DateTime dtSortTempDate = DateTime.MinValue;
            XmlDocument oXmlDoc = new XmlDocument();
            // With no resolver, references to DTDs or other external resources are not fetched
            // during the load.
            oXmlDoc.XmlResolver = null;
            BinaryReader zipFileReader = null;
            try
            {
                // The consumer stream is positioned on the entry's data; the bytes up to EndOffset
                // make up the whole XML.
                p_objZipFile.Seek(f_objFileEntry.Header.StartOffset, SeekOrigin.Begin);
                zipFileReader = new BinaryReader(p_objZipFile);
                byte[] arrFileBytes = new byte[(f_objFileEntry.Header.EndOffset - f_objFileEntry.Header.StartOffset)];
                arrFileBytes = zipFileReader.ReadBytes((int)(f_objFileEntry.Header.EndOffset - f_objFileEntry.Header.StartOffset));

                // The data is decoded as UTF-8 text and parsed unchanged.
                sContent = Encoding.UTF8.GetString(arrFileBytes);
                arrFileBytes = null;
                oXmlDoc.LoadXml(sContent);

                // Filtering uses the received time, or the sent time for folders whose path
                // contains Sent Items.
                if (m_objFilter.chkBoxEmailInterval.Checked)
                {
                    XmlNode email = oXmlDoc.GetElementsByTagName("email")[0];
                    XmlElement emailElement = (XmlElement)email;
                    if (emailElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0] != null)
                    {
                        // Parsed with the current culture and not converted from UTC, unlike the
                        // times saved on the item.
                        dtSortTempDate = Convert.ToDateTime(emailElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0].InnerText);
                    }

                    // Takes the folder part of the path after com.microsoft.__Messages. IndexOf
                    // gives the start of that 24-character name, and adding 25 also skips the
                    // slash after it. ReplaceSpecialChar swaps characters one for one, so the
                    // index taken from the raw name still fits. For example,
                    // .../com.microsoft.__Messages/Inbox/Sub/x.xml gives the folders Inbox and
                    // Sub.
                    string sMailFolder = Path.GetDirectoryName(ReplaceSpecialChar(f_objFileEntry.FileName).Substring(f_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25, f_objFileEntry.FileName.Length - (f_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25)));

                    // The Sent Items test is case-sensitive, while the Drafts test below ignores
                    // case.
                    if (sMailFolder.Contains("Sent Items") && emailElement.GetElementsByTagName("OPFMessageCopySentTime")[0] != null)
                    {
                        dtSortTempDate = Convert.ToDateTime(emailElement.GetElementsByTagName("OPFMessageCopySentTime")[0].InnerText);
                    }

                    // Drafts skip the date test.
                    if (sMailFolder.ToLower().Contains("drafts"))
                    {
                        ReadMailExec(p_objZipFile, f_objFileEntry, p_rootFolder, oXmlDoc);
                    }
                    else if (dtSortTempDate.Date >= m_objFilter.dtEmailFrom.Value.AddDays(-1) && dtSortTempDate.Date <= m_objFilter.dtEmailTo.Value)
                    {
                        // Date parts are compared with From less one day and with To. With From on
                        // day 10 and To on day 20, both at midnight, mails dated day 9 through day
                        // 20 pass. Outside Sent Items, a mail with no received time keeps
                        // DateTime.MinValue and fails the test unless it is a draft.
                        ReadMailExec(p_objZipFile, f_objFileEntry, p_rootFolder, oXmlDoc);
                    }
                }

                else
                {
                    // Without the filter, every mail entry is converted.
                    ReadMailExec(p_objZipFile, f_objFileEntry, p_rootFolder, oXmlDoc);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> ReadMail() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                sContent = null;
                oXmlDoc = null;
            }
        }
        /// <summary>
        /// Writes one parsed mail: finds or builds its folder path under the root, creates the
        /// item, raises StatusUpdate and releases the folder.
        /// </summary>
        private void ReadMailExec(FileStream p_objZipFile, ZipFileEntry f_objFileEntry, RDOFolder p_rootFolder, XmlDocument p_objXmlDoc)
        {
            string subject;
            RDOFolder oMailFolder = null;
            try
            {
                // The same folder extraction as in ReadMail, with slashes turned into backslashes
                // for createFolders.
                string sMailFolder = Path.GetDirectoryName(ReplaceSpecialChar(f_objFileEntry.FileName).Substring(f_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25, f_objFileEntry.FileName.Length - (f_objFileEntry.FileName.IndexOf("com.microsoft.__Messages") + 25))).Replace('/', '\\');
                // Missing folder levels are created with the inbox folder type.
                oMailFolder = createFolders(sMailFolder, (int)rdoDefaultFolders.olFolderInbox, p_rootFolder);
                // Returns the saved subject, or an empty string when createMailItem fails.
                subject = createMailItem(p_objXmlDoc, oMailFolder, p_objZipFile, p_rootFolder);
                itemCount++;
                StatusUpdate tmpStatusObj = new StatusUpdate();
                tmpStatusObj.Subject = subject;
                // FolderPath is available only on the RDOFolder2 interface, hence the cast.
                tmpStatusObj.FolderPath = ((RDOFolder2)oMailFolder).FolderPath;
                tmpStatusObj.FolderName = oMailFolder.Name;
                tmpStatusObj.MailCount = itemCount;
                if (StatusUpdate != null)
                {
                    StatusUpdate(tmpStatusObj);
                }
                tmpStatusObj = null;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> ReadMailExec() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {

                f_objFileEntry = null;
                // The folder returned by createFolders is released after every mail.
                if (oMailFolder != null && Marshal.IsComObject(oMailFolder))
                {
                    Marshal.ReleaseComObject(oMailFolder);
                    oMailFolder = null;
                }
                oMailFolder = null;
            }
        }

        /// <summary>
        /// Reads one local header at the current position and returns the entry with its data
        /// range, or null when no header starts here. The name, sizes and flags come from the
        /// header. The end of the data is found by scanning for a marker, and the stream is left at
        /// the data start, or after the data for attachment files.
        /// </summary>
        private ZipFileEntry readZipFileEntry(FileStream p_objZipFile)
        {
            /// <summary>
            /// Function private ZipFileEntry readZipFileEntry(FileStream p_objZipFile)
            /// <readZipFileEntry
            /// Parameters: 
            ///              (1)FileStream p_objZipFile
            /// Returns: ZipFileEntry
            /// 
            /// </summary>
            /// 
            try
            {
          
                System.IO.BinaryReader zipFileReader = null;
                ZipFileEntry zipEntry = null;
                // Chunk size for the marker scan, taken from the ChunkSize app setting.
                int ChunkSize = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["ChunkSize"]);
                zipFileReader = new System.IO.BinaryReader(p_objZipFile);
                // Four bytes are consumed even when they turn out not to be a signature.
                uint intSignature = zipFileReader.ReadUInt32();
                // A split-archive signature is accepted only before any header has been read, and
                // only when a local header signature follows it. Otherwise the method returns null
                // with eight bytes consumed.
                if ((FirstTime) && (intSignature == ZIP_CONSTANT.ZIP_SPLIT_HEADER))
                {
                    FirstTime = false;
                    int intSig1 = zipFileReader.ReadInt32();
                    if (intSig1 == ZIP_CONSTANT.ZIP_LOCAL_HEADER)
                    {
                        zipEntry = new ZipFileEntry();
                        // Reads the 26 fixed header bytes that follow the signature.
                        initZipLocalHeader(zipEntry, zipFileReader);
                        // The name length from the header tells how many name bytes to read.
                        initZipFileName(zipEntry, zipEntry.Header.FileNameLength, zipFileReader);
                        // Percentage saved by compression: 300 compressed bytes out of 1000 give
                        // 70. The division is in float, so a zero uncompressed size gives NaN or
                        // infinity instead of an exception.
                        zipEntry.CompressRatio = (1 - ((float)zipEntry.Header.CompressedSize / (float)zipEntry.Header.UncompressedSize)) * 100;
                        // The extra field is skipped so the data start lands on the first data
                        // byte.
                        if (zipEntry.Header.ExtraFieldLength > 0)
                            zipFileReader.ReadBytes(zipEntry.Header.ExtraFieldLength);
                        // Offset of the first data byte.
                        zipEntry.Header.StartOffset = p_objZipFile.Position;
                        bool bMarkerFound = false;
                        bool bLastChunk = false;
                        byte[] zMarkerHeader = null;

                        StringBuilder tmpStr = new StringBuilder();
                        // The same chunked marker scan as in readLocalHeaderFilesExec; the data
                        // ends at the first marker after the data start.
                        while (!bMarkerFound)
                        {
                            int intReadLength;
                            if ((p_objZipFile.Position + ChunkSize) < p_objZipFile.Length)
                            {
                                zMarkerHeader = zipFileReader.ReadBytes(ChunkSize);
                                tmpStr.Append(BitConverter.ToString(zMarkerHeader));
                                intReadLength = ChunkSize;
                            }
                            else
                            {
                                intReadLength = (int)(p_objZipFile.Length - p_objZipFile.Position);
                                zMarkerHeader = zipFileReader.ReadBytes(intReadLength);
                                tmpStr.Append(BitConverter.ToString(zMarkerHeader));
                                bLastChunk = true;
                            }
                            zMarkerHeader = null;

                            // The builder holds only the current chunk, so the hex index divides
                            // by two into a byte offset within that chunk.
                            tmpStr = tmpStr.Replace("-", "");
                            int intDiffLength = 0;


                            if (tmpStr.ToString().Contains(sMarkers[0]) || tmpStr.ToString().Contains(sMarkers[1]))
                            {
                                if (tmpStr.ToString().Contains(sMarkers[0]))
                                {
                                    intDiffLength = tmpStr.ToString().IndexOf(sMarkers[0]);
                                    bMarkerFound = true;
                                }
                                if (tmpStr.ToString().Contains(sMarkers[1]))
                                {
                                    if (bMarkerFound)
                                    {
                                        if (intDiffLength > tmpStr.ToString().IndexOf(sMarkers[1]))
                                        {
                                            intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                                        }
                                    }
                                    else
                                    {
                                        bMarkerFound = true;
                                        intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                                    }

                                }
                                // Seeks back onto the marker's first byte.
                                p_objZipFile.Seek(-(intReadLength - (intDiffLength / 2)), System.IO.SeekOrigin.Current);
                            }
                            if (bLastChunk)
                            {
                                break;
                            }
                            if (!bMarkerFound)
                            {
                                // Seven bytes of overlap let a marker of up to eight bytes that
                                // spans two chunks be found.
                                p_objZipFile.Seek(-(7), System.IO.SeekOrigin.Current);
                            }
                            // Clears the builder so the next pass searches only the new chunk.
                            tmpStr.Length = 0;
                        }
                        // The data ends at the marker, or at the end of the file when no marker
                        // was found.
                        zipEntry.Header.EndOffset = p_objZipFile.Position;
                        // The stream goes back to the data start, and the caller's next read
                        // begins there.
                        p_objZipFile.Seek(zipEntry.Header.StartOffset, System.IO.SeekOrigin.Begin);
                        // For attachment files the position moves to the end of the data instead,
                        // so the next header search starts after their bytes.
                        if (zipEntry.FileName.Contains("com.microsoft.__Attachments") && !zipEntry.FileName.EndsWith("/"))
                        {
                            p_objZipFile.Position += (int)(zipEntry.Header.EndOffset - zipEntry.Header.StartOffset);
                        }
                        return zipEntry;
                    }
                }
                // The plain case: a local header signature at the current position.
                if (intSignature == ZIP_CONSTANT.ZIP_LOCAL_HEADER)
                {
                    // From now on, a split-archive signature is no longer accepted.
                    FirstTime = false; 
                    zipEntry = new ZipFileEntry();
                    initZipLocalHeader(zipEntry, zipFileReader);
                    initZipFileName(zipEntry, zipEntry.Header.FileNameLength, zipFileReader);

                    zipEntry.CompressRatio = (1 - ((float)zipEntry.Header.CompressedSize / (float)zipEntry.Header.UncompressedSize)) * 100;

                    if (zipEntry.Header.ExtraFieldLength > 0)
                        zipFileReader.ReadBytes(zipEntry.Header.ExtraFieldLength);
                    // Offset of the first data byte; the data range runs from here up to the
                    // marker found below.
                    zipEntry.Header.StartOffset = p_objZipFile.Position;

                    StringBuilder tmpStr = new StringBuilder();
                    bool bMarkerFound = false;
                    bool bLastChunk = false;
                    byte[] zMarkerHeader = null;

                    while (!bMarkerFound)
                    {
                        int intReadLength;
                        if ((p_objZipFile.Position + ChunkSize) < p_objZipFile.Length)
                        {
                            zMarkerHeader = zipFileReader.ReadBytes(ChunkSize);
                            tmpStr.Append(BitConverter.ToString(zMarkerHeader));
                            intReadLength = ChunkSize;
                        }
                        else
                        {
                            intReadLength = (int)(p_objZipFile.Length - p_objZipFile.Position);
                            zMarkerHeader = zipFileReader.ReadBytes(intReadLength);
                            tmpStr.Append(BitConverter.ToString(zMarkerHeader));
                            bLastChunk = true;
                        }
                        zMarkerHeader = null;

                        tmpStr = tmpStr.Replace("-", "");
                        int intDiffLength = 0;


                        if (tmpStr.ToString().Contains(sMarkers[0]) || tmpStr.ToString().Contains(sMarkers[1]))
                        {
                            if (tmpStr.ToString().Contains(sMarkers[0]))
                            {
                                intDiffLength = tmpStr.ToString().IndexOf(sMarkers[0]);
                                bMarkerFound = true;
                            }
                            if (tmpStr.ToString().Contains(sMarkers[1]))
                            {
                                if (bMarkerFound)
                                {
                                    if (intDiffLength > tmpStr.ToString().IndexOf(sMarkers[1]))
                                    {
                                        intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                                    }
                                }
                                else
                                {
                                    bMarkerFound = true;
                                    intDiffLength = tmpStr.ToString().IndexOf(sMarkers[1]);
                                }

                            }
                            p_objZipFile.Seek(-(intReadLength - (intDiffLength / 2)), System.IO.SeekOrigin.Current);
                        }
                        if (bLastChunk)
                        {
                            break;
                        }
                        if (!bMarkerFound)
                        {
                            p_objZipFile.Seek(-(7), System.IO.SeekOrigin.Current);
                        }
                        tmpStr.Length = 0;
                    }

                    // The data ends at the marker, or at the end of the file when no marker was
                    // found.
                    zipEntry.Header.EndOffset = p_objZipFile.Position;
                    p_objZipFile.Seek(zipEntry.Header.StartOffset, System.IO.SeekOrigin.Begin);
                    // Attachment files: the position moves past their data so the caller continues
                    // after it.
                    if (zipEntry.FileName.Contains("com.microsoft.__Attachments") && !zipEntry.FileName.EndsWith("/"))
                    {
                        p_objZipFile.Position += (int)(zipEntry.Header.EndOffset - zipEntry.Header.StartOffset);
                    }

                    return zipEntry;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> readZipFileEntry() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            // Reached when the signature matched neither case or when a step threw.
            return null;
        }
        /// <summary>
        /// Replaces every character that file names may not hold with an underscore, except the
        /// slash, which is kept so the result still splits into folders. For example, a:b/c?.xml
        /// becomes a_b/c_.xml. The length never changes.
        /// </summary>
        private String ReplaceSpecialChar(String p_strName)
        {
            try
            {
                foreach (char c in f_invalid)
                {
                    if (c != '/')
                        p_strName = p_strName.Replace(c, '_');
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> ReplaceSpecialChar() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            return p_strName;
        }
        /// <summary>
        /// Reads the entry name from the header's name bytes and decodes them as UTF-8.
        /// </summary>
        private void initZipFileName(ZipFileEntry zipEntry, int fileLength, BinaryReader zipFileReader)
        {
            /// <summary>
            /// Function private void initZipFileName(ZipFileEntry zipEntry, int fileLength, System.IO.BinaryReader zipFileReader)
            /// <initZipFileName
            /// Parameters: 
            ///              (1)ZipFileEntry zipEntry
            ///              (2)int fileLength
            ///              (3)System.IO.BinaryReader zipFileReader
            /// Returns: void
            /// 
            /// </summary>
            try
            {

                byte[] fileChars = new byte[fileLength];
                fileChars = zipFileReader.ReadBytes(fileLength);
                zipEntry.FileName = Encoding.UTF8.GetString(fileChars);
                fileChars = null;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> initZipFileName() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Reads the fixed fields that follow the signature in a ZIP local file header, in order:
        /// version, flags, method, time, date, CRC, both sizes and both lengths, 26 bytes in all.
        /// </summary>
        private void initZipLocalHeader(ZipFileEntry zipEntry, System.IO.BinaryReader zipFileReader)
        {
            /// <summary>
            /// Function private void initZipLocalHeader(ZipFileEntry zipEntry, System.IO.BinaryReader zipFileReader)
            /// <initZipLocalHeader
            /// Parameters: 
            ///              (1)ZipFileEntry zipEntry
            ///              (2)System.IO.BinaryReader zipFileReader
            /// Returns: void
            /// 
            /// </summary>
            try
            {

                ZipLocalHeader zipHeader = new ZipLocalHeader();
                // The caller has already consumed the signature, so it is set here rather than
                // read.
                zipHeader.Signature = ZIP_CONSTANT.ZIP_LOCAL_HEADER;
                zipHeader.Version = zipFileReader.ReadInt16();
                zipHeader.GenPurposeFlag = zipFileReader.ReadInt16();
                zipHeader.CompressionMethod = zipFileReader.ReadInt16();
                zipHeader.LastModFileTime = zipFileReader.ReadInt16();
                zipHeader.LastModFileDate = zipFileReader.ReadInt16();
                zipHeader.Crc = zipFileReader.ReadInt32();
                zipHeader.CompressedSize = zipFileReader.ReadInt32();
                zipHeader.UncompressedSize = zipFileReader.ReadInt32();
                zipHeader.FileNameLength = zipFileReader.ReadInt16();
                zipHeader.ExtraFieldLength = zipFileReader.ReadInt16();
                zipEntry.Header = zipHeader;
                
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> initZipLocalHeader() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the task XML entry named by objTaskXML from the consumer stream and converts each
        /// task element, counting it against the limit first.
        /// </summary>
        private void CreateTasks(RDOFolder oTasksFolder, StatusUpdate p_statusObj, FileStream zipFile)
        {
            /// <summary>
            /// Function private void CreateTasks(RDOFolder oTasksFolder, StatusUpdate p_statusObj, FileStream zipFile)
            /// <CreateTasks 
            /// Parameters: 
            ///              (1)RDOFolder oTasksFolder
            ///              (2)StatusUpdate p_statusObj
            ///              (3)FileStream zipFile
            /// Returns: void
            /// 
            /// </summary>
            /// 
            try
            {

                RDOTaskItem objTask = null;
                RDOItems objTaskItems = null;

                // objTaskXML was set by ReadFileEntry just before this call.
                zipFile.Seek(objTaskXML.Header.StartOffset, System.IO.SeekOrigin.Begin);
                System.IO.BinaryReader zipFileReader = new System.IO.BinaryReader(zipFile);
                byte[] arrTaskBytes = new byte[(objTaskXML.Header.EndOffset - objTaskXML.Header.StartOffset)];
                arrTaskBytes = zipFileReader.ReadBytes((int)(objTaskXML.Header.EndOffset - objTaskXML.Header.StartOffset));

                string xmlData = Encoding.UTF8.GetString(arrTaskBytes);

                arrTaskBytes = null;
                XmlDocument oTaskXmlDoc = new XmlDocument();
                // No resolver is set, so external references in the document are not fetched.
                oTaskXmlDoc.XmlResolver = null;
                oTaskXmlDoc.LoadXml(xmlData);

                // Selects all task elements at any depth.
                XmlNodeList tasks = oTaskXmlDoc.GetElementsByTagName("task");
                // The folder path and name are set once on the shared status object; the per-item
                // method adds the subject and the count.
                p_statusObj.FolderPath = ((RDOFolder2)oTasksFolder).FolderPath;
                p_statusObj.FolderName = oTasksFolder.Name;


                foreach (XmlNode taskNode in tasks)
                {
                    try
                    {
                        // Without a full version, conversion stops at the first task found after
                        // 50 items in total have been taken.
                        if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                        {
                            break;
                        }
                        m_intTotalCount++;
                        // The item and collection arguments are null here; the callee assigns its
                        // own.
                        ProcessingSingleTaskNode(oTasksFolder, p_statusObj, objTask, objTaskItems, taskNode);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipFile  -> CreateTasks1()  :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    }
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile  -> CreateTask() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }
        /// <summary>
        /// Creates and saves one task from its XML element: subject, note, dates, priority,
        /// reminder, categories and an optional recurrence. It then reports the task through
        /// StatusUpdate.
        /// </summary>
        private void ProcessingSingleTaskNode(RDOFolder p_objTaskFolder, StatusUpdate p_statusObj, RDOTaskItem objTask, RDOItems objTaskItems, XmlNode oTaskNode)
        {
            /// <summary>
            /// Function private void ProcessingSingleTaskNode(RDOFolder p_objTaskFolder,StatusUpdate p_statusObj,RDOTaskItem objTask,RDOItems objTaskItems,XmlNode oTaskNode)
            /// <ProcessingSingleTaskNode
            /// Parameters: 
            ///              (1)RDOFolder p_objTaskFolder
            ///              (2)StatusUpdate p_statusObj
            ///              (3)RDOTaskItem objTask
            ///              (4)RDOItems objTaskItems
            ///              (5)XmlNode oTaskNode
            /// Returns: void
            /// 
            /// </summary>
            /// 
            string strProperty = "";
            string strSubject = "";

            RDORecurrencePattern rPattern = null;

            try
            {
                // Clears any offset left by an appointment, so the dates that addRecurrence reads
                // for this task get no offset.
                m_strTimeToReturn = "0.0";
                XmlElement tmpTaskXMLElement = (XmlElement)oTaskNode;

                objTaskItems = p_objTaskFolder.Items;
                // Creates a new item of the folder's default type and casts it to a task item.
                objTask = (RDOTaskItem)objTaskItems.Add(p_objTaskFolder.DefaultItemType);

                // getProperties returns an empty string when the tag is missing.
                strSubject = getProperties("OPFTaskCopyName", tmpTaskXMLElement);
                objTask.Subject = strSubject;
                objTask.Body = getProperties("OPFTaskCopyNotePlain", tmpTaskXMLElement);
                // The plain note is used when present; otherwise the note text is used.
                if (string.IsNullOrEmpty(objTask.Body))
                {
                    objTask.Body = getProperties("OPFTaskCopyNote", tmpTaskXMLElement);
                }

                if (getProperties("OPFTaskCopyStartDateTime", tmpTaskXMLElement) != "")
                {
                    // Dates read with two arguments are converted from UTC to local time.
                    objTask.StartDate = readHeaderDateValues("OPFTaskCopyStartDateTime", tmpTaskXMLElement);
                }

                if (getProperties("OPFTaskCopyCompletedDateTime", tmpTaskXMLElement) != "")
                {
                    // A completion date also marks the task complete.
                    objTask.DateCompleted = readHeaderDateValues("OPFTaskCopyCompletedDateTime", tmpTaskXMLElement);
                    objTask.Status = rdoTaskStatus.olTaskComplete;
                }

                if (getProperties("OPFTaskCopyDueDateTime", tmpTaskXMLElement) != "")
                {
                    objTask.DueDate = readHeaderDateValues("OPFTaskCopyDueDateTime", tmpTaskXMLElement);
                }

                // Archive priorities 2, 3 and 4 become importance 2, 1 and 0; any other value
                // keeps the default.
                strProperty = getProperties("OPFTaskGetPriority", tmpTaskXMLElement);
                if (strProperty != "")
                {
                    switch (strProperty)
                    {
                        case "2":
                            objTask.Importance = 2;
                            break;
                        case "3":
                            objTask.Importance = 1;
                            break;
                        case "4":
                            objTask.Importance = 0;
                            break;
                    }
                }

                // A reminder time turns the reminder on.
                if (getProperties("OPFTaskCopyReminderTime", tmpTaskXMLElement) != "")
                {
                    objTask.ReminderSet = true;
                    objTask.ReminderTime = readHeaderDateValues("OPFTaskCopyReminderTime", tmpTaskXMLElement);
                }

                string strCategory = "";
                // Cloning detaches the element, so the // path searches only this task and not the
                // whole document.
                XmlNodeList xCategoryNodeList = tmpTaskXMLElement.Clone().SelectNodes("//OPFTaskCopyCategoryList//category");

                if (xCategoryNodeList != null && xCategoryNodeList.Count > 0 && xCategoryNodeList[0].Attributes["OPFCategoryCopyName"].Value != null)
                {
                    // The first category name is set here; the joined list below replaces it when
                    // any category has a name.
                    objTask.Categories = xCategoryNodeList[0].Attributes["OPFCategoryCopyName"].Value;
                }

                XmlNode xmlNodeCategories = tmpTaskXMLElement.Clone().SelectSingleNode("//OPFTaskCopyCategoryList");
                if (xmlNodeCategories != null)
                {
                    foreach (XmlNode tmpNodeCategory in xmlNodeCategories)
                    {
                        if (tmpNodeCategory.Attributes["OPFCategoryCopyName"] != null)
                        {
                            // Names are joined with commas and the last comma is trimmed; for
                            // example, Work and Home give Work,Home.
                            strCategory += tmpNodeCategory.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    objTask.Categories = strCategory.TrimEnd(',');
                }

                // recurrence

                f_strIsRecc = RetrieveProperties("OPFRecurrencePatternType", tmpTaskXMLElement);

                // A recurrence is set only when the task has a pattern type.
                if (f_strIsRecc != "" && f_strIsRecc != null)
                {
                    rPattern = objTask.GetRecurrencePattern();
                    string strRecurringPattern = RetrieveProperties("OPFRecurrencePatternType", tmpTaskXMLElement);
                    if (!string.IsNullOrEmpty(strRecurringPattern))
                    {
                        // Each known pattern type sets the matching recurrence type before
                        // addRecurrence fills in the rest, and the weekly day mask there depends
                        // on the type being set first. An unknown type leaves the pattern
                        // untouched.
                        switch (strRecurringPattern)
                        {
                            case "OPFRecurrencePatternAbsoluteYearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearly;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;
                            case "OPFRecurrencePatternRelativeYearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearNth;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;
                            case "OPFRecurrencePatternDaily":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurDaily;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;
                            case "OPFRecurrencePatternAbsoluteMonthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthly;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;
                            case "OPFRecurrencePatternRelativeMonthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthNth;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;
                            case "OPFRecurrencePatternWeekly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurWeekly;
                                addRecurrence(ref rPattern, tmpTaskXMLElement);
                                break;

                        }
                    }
                }

                // Saved once, after every field is set.
                objTask.Save();
                itemCount++;
                if (!string.IsNullOrEmpty(objTask.Subject))
                {
                    p_statusObj.Subject = objTask.Subject;
                }
                else
                {
                    // The status shows Not Available for a task without a subject.
                    p_statusObj.Subject = "Not Available";
                }
                p_statusObj.MailCount = itemCount;

                if (StatusUpdate != null)
                {
                    StatusUpdate(p_statusObj);
                }
                Application.DoEvents();
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("Task -> Subject ::" + strSubject);
                m_objLogFile.Error("ZipFile  -> ProcessingSingleTaskNode() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Creates and saves one task from a DataRow whose columns hold text values. The flow
        /// matches the XML version, with priority given as High, Normal or Low. A missing column
        /// throws, and the task is logged and skipped.
        /// </summary>
        internal void ProcessingSingleTaskNode(RDOFolder p_objTaskFolder, StatusUpdate p_objStatus, RDOTaskItem p_objTaskItem, RDOItems p_objRdoItems, DataRow p_objTaskRow)
        {
            string strProperty = "";
            string strCategory;
            string strSubject = "";
            RDORecurrencePattern rPattern = null;
            try
            {
                p_objRdoItems = p_objTaskFolder.Items;
                p_objTaskItem = (RDOTaskItem)p_objRdoItems.Add(p_objTaskFolder.DefaultItemType);
                strSubject = p_objTaskRow["Subject"].ToString();
                p_objTaskItem.Subject = strSubject;
                p_objTaskItem.Body = p_objTaskRow["NotePlain"].ToString();
                p_objTaskItem.Body = p_objTaskRow["NotePlain"].ToString();
                if (p_objTaskRow["StartDate"].ToString() != "")
                {
                    // Dates are parsed with Convert.ToDateTime in the current culture and are not
                    // converted from UTC.
                    p_objTaskItem.StartDate = Convert.ToDateTime(p_objTaskRow["StartDate"].ToString());
                }

                if (p_objTaskRow["CompletedDate"].ToString() != "")
                {
                    p_objTaskItem.DateCompleted = Convert.ToDateTime(p_objTaskRow["CompletedDate"].ToString());
                    p_objTaskItem.Status = rdoTaskStatus.olTaskComplete;
                }

                if (p_objTaskRow["DueDate"].ToString() != "")
                {
                    p_objTaskItem.DueDate = Convert.ToDateTime(p_objTaskRow["DueDate"].ToString());
                }

                // Text priorities High, Normal and Low become importance 2, 1 and 0.
                strProperty = p_objTaskRow["Priority"].ToString();
                if (strProperty != "")
                {
                    switch (strProperty)
                    {
                        case "High":
                            p_objTaskItem.Importance = 2;
                            break;
                        case "Normal":
                            p_objTaskItem.Importance = 1;
                            break;
                        case "Low":
                            p_objTaskItem.Importance = 0;
                            break;
                    }
                }

                // Any reminder text turns the reminder on at that time.
                if (p_objTaskRow["Reminder"].ToString() != "")
                {
                    p_objTaskItem.ReminderSet = true;
                    p_objTaskItem.ReminderTime = Convert.ToDateTime(p_objTaskRow["Reminder"].ToString());
                }

                //Categories
                strCategory = p_objTaskRow["Category"].ToString();
                // Categories are copied as the row's text.
                if (strCategory != null && strCategory != "")
                {
                    p_objTaskItem.Categories = strCategory;
                }

                // -------------------------------------- Recurrence -------------------------------------------------------
                if (p_objTaskRow["RecPattern"].ToString() != "")
                {
                    // Recurrence pattern names here are spelled with spaces, unlike the XML names.
                    f_strIsRecc = p_objTaskRow["RecPattern"].ToString();
                    rPattern = p_objTaskItem.GetRecurrencePattern();

                    string strRecurringPattern = p_objTaskRow["RecPattern"].ToString();
                    if (!string.IsNullOrEmpty(strRecurringPattern))
                    {
                        switch (strRecurringPattern)
                        {
                            case "Absolute Yearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearly;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                            case "Relative Yearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearNth;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                            case "Daily":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurDaily;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                            case "Absolute Monthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthly;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                            case "Relative Monthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthNth;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                            case "Weekly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurWeekly;
                                addRecurrence(ref rPattern, p_objTaskRow);
                                break;
                        }
                    }
                }
                // Saved, counted and reported the same way as on the XML path.
                p_objTaskItem.Save();
                itemCount++;
                if (!string.IsNullOrEmpty(p_objTaskItem.Subject))
                {
                    p_objStatus.Subject = p_objTaskItem.Subject;
                }
                else
                {
                    p_objStatus.Subject = "Not Available";
                }
                p_objStatus.MailCount = itemCount;

                if (StatusUpdate != null)
                {
                    StatusUpdate(p_objStatus);
                }
                Application.DoEvents();
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("Task -> Subject ::" + strSubject);
                m_objLogFile.Error("ZipFile  -> ProcessingSingleTaskNode() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }

        }

        /// <summary>
        /// Converts Contacts.xml. It normally parses the whole document and converts each contact.
        /// If parsing fails, it splits the text into single contact fragments and converts those
        /// that parse, so one malformed contact does not lose the rest.
        /// </summary>
        public void CreateContacts(RDOFolder oContactFolder, StatusUpdate p_statusObj, FileStream zipFile)
        {
            /// <summary>
            /// Function public void CreateContacts(RDOFolder oContactFolder, StatusUpdate p_statusObj, FileStream zipFile)
            /// <CreateContacts
            /// Parameters: 
            ///              (1)RDOFolder oContactFolder
            ///              (2)StatusUpdate p_statusObj
            ///              (3)FileStream zipFile
            /// Returns: void
            /// 
            /// </summary>
            try
            {

                RDOContactItem objContact = null;
                RDOItems objContactItems = null;

                // The byte range comes from objContactXML, which ReadFileEntry sets.
                zipFile.Seek(objContactXML.Header.StartOffset, System.IO.SeekOrigin.Begin);
                System.IO.BinaryReader zipFileReader = new System.IO.BinaryReader(zipFile);
                byte[] arrContactBytes = new byte[(objContactXML.Header.EndOffset - objContactXML.Header.StartOffset)];
                arrContactBytes = zipFileReader.ReadBytes((int)(objContactXML.Header.EndOffset - objContactXML.Header.StartOffset));

                string xmlData = Encoding.UTF8.GetString(arrContactBytes);

                XmlDocument oContactXmlDoc = new XmlDocument();
                oContactXmlDoc.XmlResolver = null;
                try
                {
                    // A parse failure here switches to the fragment path below.
                    oContactXmlDoc.LoadXml(xmlData);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Exception in loading the contact XML::::::::::::");
                    m_objLogFile.Error("ZipFile  -> CreateContacts1()  :: " + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    ArrayList sContactnodes = null;
                    // Splits the raw text into fragments that each begin with a contact tag.
                    SplittingXMLContent(xmlData, ref sContactnodes);

                    for (int i = 0; i < sContactnodes.Count; i++)
                    {
                        try
                        {
                            XmlDocument oContactXmlDoc1 = new XmlDocument();
                            oContactXmlDoc1.XmlResolver = null;
                            try
                            {
                                // A fragment that still fails to parse is logged and skipped.
                                oContactXmlDoc1.LoadXml(sContactnodes[i].ToString());
                            }
                            catch (Exception exInn)
                            {
                                m_objLogFile.Error("ZipFile -> CreateContacts2():");
                                m_objLogFile.Error("Message: " + exInn.Message);
                                m_objLogFile.Error("StackTrace: " + exInn.StackTrace + "============================================================");
                                continue;
                            }
                            XmlNodeList contacts = oContactXmlDoc1.GetElementsByTagName("contact");
                            foreach (XmlNode contactNode in contacts)
                            {
                                try
                                {
                                    // The limit check here ends only the current fragment's loop;
                                    // each later fragment then stops at its first contact.
                                    if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                                    {
                                        break;
                                    }
                                    m_intTotalCount++;
                                    ProcessingSingleNode(oContactFolder, p_statusObj, objContact, objContactItems, contactNode);
                                }
                                catch (Exception ex1)
                                {
                                    m_objLogFile.Error("ZipFile -> StartConversionToPST() Exception in for loop while processing each node::");
                                    m_objLogFile.Error("Message: " + ex1.Message);
                                    m_objLogFile.Error("StackTrace: " + ex1.StackTrace + "============================================================");
                                }
                            }
                        }
                        catch (Exception ex3)
                        {
                            m_objLogFile.Error("ZipFile -> StartConversionToPST() :: " + ex3.Message);
                            m_objLogFile.Error("StackTrace: " + ex3.StackTrace + "============================================================");
                        }
                    }
                    // The fragment path returns here without running the whole-document loop.
                    return;
                }


                // Selects all contact elements at any depth of the parsed document.
                XmlNodeList contactProps = oContactXmlDoc.GetElementsByTagName("contact");
                // The folder fields come from m_objContact, the folder that ReadFileEntry created
                // for this call.
                p_statusObj.FolderPath = ((RDOFolder2)m_objContact).FolderPath;
                p_statusObj.FolderName = oContactFolder.Name;

                foreach (XmlNode contactNode in contactProps)
                {
                    try
                    {
                        // The same limit rule as for tasks: the loop ends at the first contact
                        // after 50 items.
                        if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                        {
                            break;
                        }
                        m_intTotalCount++;
                        ProcessingSingleNode(m_objContact, p_statusObj, objContact, objContactItems, contactNode);
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipFile  -> CreateContacts()  :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    }
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile  -> CreateContacts() O :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates and saves one contact from its XML element. Each field whose tag is present is
        /// copied and the others are left unset; a failure is logged and the contact is skipped.
        /// </summary>
        private void ProcessingSingleNode(RDOFolder oContactFolder, StatusUpdate p_statusObj, RDOContactItem objContact, RDOItems objContactItems, XmlNode oContactNode)
        {
            /// <summary>
            /// Function private void ProcessingSingleNode(RDOFolder oContactFolder,StatusUpdate p_statusObj, RDOContactItem objContact, RDOItems objContactItems ,XmlNode oContactNode)
            /// <ProcessingSingleNode
            /// Parameters: 
            ///              (1)RDOFolder oContactFolder
            ///              (2)StatusUpdate p_statusObj
            ///              (3)RDOContactItem objContact
            ///              (4)RDOItems objContactItems 
            ///              (5)XmlNode oContactNode
            /// Returns: void
            /// 
            /// </summary>
            try
            {

                XmlElement tmpContactXMLElement = (XmlElement)oContactNode;
                // Creates a new item of the folder's default type and casts it to a contact item.
                objContactItems = oContactFolder.Items;
                objContact = (RDOContactItem)objContactItems.Add(oContactFolder.DefaultItemType);

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyFirstName")[0] != null)
                {
                    objContact.FirstName = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyFirstName")[0].InnerText;
                }
                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyLastName")[0] != null)
                {
                    objContact.LastName = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyLastName")[0].InnerText;
                }
                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyMiddleName")[0] != null)
                {
                    objContact.MiddleName = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyMiddleName")[0].InnerText;
                }

                // Cloned so the // path searches this contact only; the first address under the
                // default list becomes Email1.
                XmlNodeList xMailNodeList = oContactNode.Clone().SelectNodes("//OPFContactCopyDefaultEmailAddress//contactEmailAddress");

                if (xMailNodeList != null && xMailNodeList.Count > 0 && xMailNodeList[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    objContact.Email1Address = xMailNodeList[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                // Email2 and Email3 take the first address of the first and second address lists.
                XmlNodeList xMailNodeList1 = oContactNode.Clone().SelectNodes("//OPFContactCopyEmailAddressList1//contactEmailAddress");

                if (xMailNodeList1 != null && xMailNodeList1.Count > 0 && xMailNodeList1[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    objContact.Email2Address = xMailNodeList1[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                XmlNodeList xMailNodeList2 = oContactNode.Clone().SelectNodes("//OPFContactCopyEmailAddressList2//contactEmailAddress");

                if (xMailNodeList2 != null && xMailNodeList2.Count > 0 && xMailNodeList2[0].Attributes["OPFContactEmailAddressAddress"].Value != null)
                {
                    objContact.Email3Address = xMailNodeList2[0].Attributes["OPFContactEmailAddressAddress"].Value;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyAnniversary")[0] != null)
                {
                    // Anniversary and birthday go through UTC-to-local conversion and become
                    // DateTime.MinValue when they cannot be parsed.
                    objContact.Anniversary = readHeaderDateValues("OPFContactCopyAnniversary", tmpContactXMLElement);
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyAssistantPhone")[0] != null)
                {
                    objContact.AssistantTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyAssistantPhone")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBirthday")[0] != null)
                {
                    objContact.Birthday = readHeaderDateValues("OPFContactCopyBirthday", tmpContactXMLElement);
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCity")[0] != null)
                {
                    objContact.BusinessAddressCity = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCity")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCompany")[0] != null)
                {
                    objContact.CompanyName = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCompany")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCountry")[0] != null)
                {
                    objContact.BusinessAddressCountry = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessCountry")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessDepartment")[0] != null)
                {
                    objContact.Department = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessDepartment")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessFax")[0] != null)
                {
                    objContact.BusinessFaxNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessFax")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessHomePage")[0] != null)
                {
                    objContact.BusinessHomePage = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessHomePage")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessPhone")[0] != null)
                {
                    objContact.BusinessTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessPhone")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessStreetAddress")[0] != null)
                {
                    objContact.BusinessAddressStreet = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessStreetAddress")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessState")[0] != null)
                {
                    objContact.BusinessAddressState = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessState")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessPhone2")[0] != null)
                {
                    objContact.Business2TelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessPhone2")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessTitle")[0] != null)
                {
                    objContact.JobTitle = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessTitle")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessZip")[0] != null)
                {
                    objContact.BusinessAddressPostalCode = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyBusinessZip")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyCellPhone")[0] != null)
                {
                    objContact.MobileTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyCellPhone")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeCity")[0] != null)
                {
                    objContact.HomeAddressCity = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeCity")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeCountry")[0] != null)
                {
                    objContact.HomeAddressCountry = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeCountry")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeFax")[0] != null)
                {
                    objContact.HomeFaxNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeFax")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomePhone")[0] != null)
                {
                    objContact.HomeTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomePhone")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomePhone2")[0] != null)
                {
                    objContact.Home2TelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomePhone2")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeState")[0] != null)
                {
                    objContact.HomeAddressState = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeState")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeStreetAddress")[0] != null)
                {
                    objContact.HomeAddressStreet = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeStreetAddress")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeWebPage")[0] != null)
                {
                    objContact.WebPage = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeWebPage")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeZip")[0] != null)
                {
                    objContact.HomeAddressPostalCode = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyHomeZip")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyInterests")[0] != null)
                {
                    objContact.Hobby = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyInterests")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyNickName")[0] != null)
                {
                    objContact.NickName = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyNickName")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyPager")[0] != null)
                {
                    objContact.PagerNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyPager")[0].InnerText;
                }
                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyNotesPlain")[0] != null)
                {
                    objContact.Body = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyNotesPlain")[0].InnerText;
                }
                if (tmpContactXMLElement.GetElementsByTagName("OPFContactMainPhone")[0] != null)
                {
                    objContact.PrimaryTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactMainPhone")[0].InnerText;
                }
                string strCategory = "";
                // Categories are joined with commas, as for tasks.
                XmlNode xmlNodeCategories = tmpContactXMLElement.Clone().SelectSingleNode("//OPFContactCopyCategoryList");
                if (xmlNodeCategories != null)
                {
                    foreach (XmlNode tmpNodeCategory in xmlNodeCategories)
                    {
                        if (tmpNodeCategory.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory += tmpNodeCategory.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    objContact.Categories = strCategory.TrimEnd(',');
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopySpousesName")[0] != null)
                {
                    objContact.Spouse = tmpContactXMLElement.GetElementsByTagName("OPFContactCopySpousesName")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyCustomPhone1")[0] != null)
                {
                    objContact.OtherTelephoneNumber = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyCustomPhone1")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyChildren")[0] != null)
                {
                    objContact.Children = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyChildren")[0].InnerText;
                }
                string strIMAddress = "";
                // Instant-messaging addresses are joined with commas into IMAddress.
                XmlNode xmlNodeIMAddress = tmpContactXMLElement.Clone().SelectSingleNode("//OPFContactCopyIMAddressList");
                if (xmlNodeIMAddress != null)
                {
                    foreach (XmlNode tmpNodeIMAddress in xmlNodeIMAddress)
                    {
                        if (tmpNodeIMAddress.Attributes["OPFContactEmailAddressAddress"] != null)
                        {
                            strIMAddress += tmpNodeIMAddress.Attributes["OPFContactEmailAddressAddress"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strIMAddress))
                {
                    objContact.IMAddress = strIMAddress.TrimEnd(',');
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopySetNameSuffix")[0] != null)
                {
                    objContact.Suffix = tmpContactXMLElement.GetElementsByTagName("OPFContactCopySetNameSuffix")[0].InnerText;
                }

                if (tmpContactXMLElement.GetElementsByTagName("OPFContactCopyTitle")[0] != null)
                {
                    objContact.Title = tmpContactXMLElement.GetElementsByTagName("OPFContactCopyTitle")[0].InnerText;
                }

                // Saved once, after every field is set.
                objContact.Save();
                itemCount++;
                // The status shows the full name, or Not Available when it is empty.
                if (!string.IsNullOrEmpty(objContact.FullName))
                {
                    p_statusObj.Subject = objContact.FullName;
                }
                else
                {
                    p_statusObj.Subject = "Not Available";
                }
                p_statusObj.MailCount = itemCount;


                if (StatusUpdate != null)
                {
                    StatusUpdate(p_statusObj);
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {

                m_objLogFile.Error("ZipFile  -> ProcessingSingleNode() O :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates and saves one contact from a DataRow. Text columns are copied unchanged, with
        /// DBNull giving an empty string, and the two date columns only when they are not empty.
        /// Column names must match exactly; a missing column throws and the contact is skipped
        /// after logging.
        /// </summary>
        internal void ProcessingSingleNode(RDOFolder oContactFolder, StatusUpdate p_statusObj, RDOContactItem objContact, RDOItems objContactItems, System.Data.DataRow p_objDataContact)
        {
            try
            {

                objContact = null;
                objContactItems = oContactFolder.Items;
                objContact = (RDOContactItem)objContactItems.Add(oContactFolder.DefaultItemType);
                objContact.FirstName = p_objDataContact["FName"].ToString();
                objContact.MiddleName = p_objDataContact["MName"].ToString();
                objContact.LastName = p_objDataContact["LName"].ToString();
                objContact.Email1Address = p_objDataContact["Email1"].ToString();
                objContact.Email2Address = p_objDataContact["Email2"].ToString();
                objContact.Email3Address = p_objDataContact["Email3"].ToString();
                // Dates are parsed in the current culture, with no UTC conversion.
                if (p_objDataContact["Annivarsary"].ToString() != "")
                {
                    objContact.Anniversary = Convert.ToDateTime(p_objDataContact["Annivarsary"].ToString());
                }

                if (p_objDataContact["BirthDay"].ToString() != "")
                {
                    objContact.Birthday = Convert.ToDateTime(p_objDataContact["BirthDay"].ToString());
                }

                objContact.AssistantTelephoneNumber = p_objDataContact["Assistant"].ToString();
                objContact.Hobby = p_objDataContact["Interest"].ToString();
                objContact.NickName = p_objDataContact["NickName"].ToString();
                objContact.Spouse = p_objDataContact["SpouseName"].ToString();
                objContact.Children = p_objDataContact["Children"].ToString();
                objContact.Suffix = p_objDataContact["Suffix"].ToString();
                objContact.Title = p_objDataContact["Title"].ToString();
                objContact.PagerNumber = p_objDataContact["Pager"].ToString();

                objContact.BusinessAddressStreet = p_objDataContact["Baddr"].ToString();
                objContact.BusinessAddressCity = p_objDataContact["BCity"].ToString();

                objContact.BusinessAddressState = p_objDataContact["BState"].ToString();
                objContact.BusinessAddressCountry = p_objDataContact["BCountry"].ToString();
                objContact.BusinessAddressPostalCode = p_objDataContact["BZipCode"].ToString();
                objContact.JobTitle = p_objDataContact["BusinessTitle"].ToString();
                objContact.Department = p_objDataContact["BDept"].ToString();

                objContact.CompanyName = p_objDataContact["BCompany"].ToString();
                objContact.BusinessFaxNumber = p_objDataContact["BFax"].ToString();
                objContact.BusinessHomePage = p_objDataContact["Bhome"].ToString();
                objContact.BusinessTelephoneNumber = p_objDataContact["BPhone"].ToString();
                objContact.Business2TelephoneNumber = p_objDataContact["BPhone2"].ToString();
                objContact.MobileTelephoneNumber = p_objDataContact["CellPhone"].ToString();
                objContact.PrimaryTelephoneNumber = p_objDataContact["PrimePhone"].ToString();

                objContact.HomeAddressStreet = p_objDataContact["HAddr"].ToString();
                objContact.HomeAddressCity = p_objDataContact["HCity"].ToString();
                objContact.HomeAddressState = p_objDataContact["HState"].ToString();
                objContact.HomeAddressCountry = p_objDataContact["HCountry"].ToString();
                objContact.HomeAddressPostalCode = p_objDataContact["HZipCode"].ToString();
                objContact.HomeFaxNumber = p_objDataContact["HFax"].ToString();
                objContact.HomeTelephoneNumber = p_objDataContact["HPhone"].ToString();
                objContact.Home2TelephoneNumber = p_objDataContact["HPhone2"].ToString();

                objContact.Body = p_objDataContact["NotesP"].ToString();
                objContact.Categories = p_objDataContact["Catergory"].ToString();
                objContact.OtherTelephoneNumber = p_objDataContact["CustomPhone"].ToString();
                objContact.IMAddress = p_objDataContact["IM"].ToString();

                objContact.Save();
                itemCount++;
                if (!string.IsNullOrEmpty(objContact.FullName))
                {
                    p_statusObj.Subject = objContact.FullName;
                }
                else
                {
                    p_statusObj.Subject = "Not Available";
                }
                p_statusObj.MailCount = itemCount;
                // This overload fills in the status folder fields itself.
                p_statusObj.FolderName = oContactFolder.Name;
                p_statusObj.FolderPath = ((RDOFolder2)oContactFolder).FolderPath;

                if (StatusUpdate != null)
                {
                    StatusUpdate(p_statusObj);
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {

                m_objLogFile.Error("ZipFile  -> ProcessingSingleNode() O :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Splits raw contacts text into one string per contact element. Text before the first
        /// contact tag and the closing wrapper tags are dropped; the text is then split at each
        /// contact tag, and each tag piece is joined back to the text that follows it.
        /// </summary>
        private void SplittingXMLContent(string p_strXmlData, ref ArrayList sContactNodes)
        {
            try
            {
                // The trailing space keeps the opening contacts wrapper tag from matching. With no
                // contact tag, Substring(-1) throws and the list stays as the caller passed it.
                int intTagIndex = p_strXmlData.IndexOf("<contact ");
                p_strXmlData = p_strXmlData.Substring(intTagIndex);
                // Both spellings of the closing wrapper are removed, so the last fragment is a
                // single element.
                p_strXmlData = p_strXmlData.Replace("</contacts>", "").Replace("</Contacts>", "");
                // The capture group makes Regex.Split keep each matched tag as its own array item.
                Regex rx = new Regex("(<contact )", RegexOptions.IgnoreCase);
                // For example, <contact a>x</contact><contact b>y</contact> splits into an empty
                // string, the tag, a>x</contact>, the tag again and b>y</contact>.
                string[] outSplitText = rx.Split(p_strXmlData);
                bool bNextIsTag = true;
                sContactNodes = new ArrayList();
                int intTmpNodeCount = 0;
                foreach (string tmpNode in outSplitText)
                {
                    try
                    {
                        // Empty items, such as the one before the first tag, are skipped.
                        if (tmpNode == "" || tmpNode == string.Empty) continue;

                        // Items alternate: first a tag, then the text after it.
                        if (bNextIsTag)
                        {
                            sContactNodes.Add(tmpNode);
                            bNextIsTag = false;
                        }
                        else
                        {
                            // Appends the text to the tag, giving <contact a>x</contact>, and
                            // moves on to the next fragment.
                            sContactNodes[intTmpNodeCount] = sContactNodes[intTmpNodeCount] + tmpNode;
                            intTmpNodeCount++;
                            bNextIsTag = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipFile -> SplittingXMLContent() Exception in modifying the XML:");
                        m_objLogFile.Error("Message: " + ex.Message);
                        m_objLogFile.Error("StackTrace: " + ex.StackTrace + "============================================================");
                    }
                }


            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile -> SplittingXMLContent() Exception in modifying the XML:");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace: " + ex.StackTrace + "============================================================");
            }
        }

        /// <summary>
        /// Converts Groups.xml: each group element becomes a distribution list in the contacts
        /// folder, with its name, categories, members and notes.
        /// </summary>
        private void CreateGroup(StatusUpdate p_statusObj, RDOFolder oContactFolder, FileStream p_objZipFile)
        {
            try
            {
                RDODistListItem oDistListItem = null;
                p_objZipFile.Seek(objGroupXML.Header.StartOffset, System.IO.SeekOrigin.Begin);
                System.IO.BinaryReader zipFileReader = new System.IO.BinaryReader(p_objZipFile);
                byte[] arrDistListBytes = new byte[(objGroupXML.Header.EndOffset - objGroupXML.Header.StartOffset)];
                arrDistListBytes = zipFileReader.ReadBytes((int)(objGroupXML.Header.EndOffset - objGroupXML.Header.StartOffset));
                string xmlData = Encoding.UTF8.GetString(arrDistListBytes);

                XmlDocument oDistListXmlDoc = new XmlDocument();
                oDistListXmlDoc.XmlResolver = null;
                oDistListXmlDoc.LoadXml(xmlData);
                // Selects all group elements at any depth.
                XmlNodeList DistLists = oDistListXmlDoc.GetElementsByTagName("group");
                p_statusObj.FolderPath = ((RDOFolder2)oContactFolder).FolderPath;
                p_statusObj.FolderName = oContactFolder.Name;

                try
                {
                    foreach (XmlNode DistListNode in DistLists)
                    {

                        try
                        {

                            XmlElement tmpDistXMLElement = (XmlElement)DistListNode;
                            // Distribution lists are added by message class rather than by the
                            // folder's default type.
                            oDistListItem = (RDODistListItem)oContactFolder.Items.Add("IPM.DistList");

                            // The category text is the list element's inner text; a missing
                            // element gives an empty string.
                            oDistListItem.Categories = RetrieveGroupProperties("OPFGroupCopyCategoryList", tmpDistXMLElement);
                            oDistListItem.DLName = RetrieveGroupProperties("OPFGroupCopyDisplayName", tmpDistXMLElement);

                            // Cloned so the // path finds the members of this group only.
                            XmlNodeList distListMembers = DistListNode.Clone().SelectNodes("//OPFGroupCopyMemberList//emailAddress");

                            foreach (XmlNode distListUsers in distListMembers)
                            {
                                try
                                {
                                    // Each member counts against the limit; reaching it returns
                                    // from CreateGroup, so the list being built is not saved.
                                    if (!PrinoVex.Gadgets.Util.IsFullVersion())
                                    {
                                        if (m_intTotalCount >= 50)
                                        {
                                            return;
                                        }
                                        m_intTotalCount++;
                                    }
                                    string strEmailIDs = "";
                                    string strUserNames = "";
                                    if (distListUsers.Attributes["OPFContactEmailAddressAddress"] != null)
                                    {
                                        strEmailIDs += RetrieveGroupMembers("OPFContactEmailAddressAddress", distListUsers);
                                    }
                                    if (distListUsers.Attributes["OPFContactEmailAddressName"] != null)
                                    {
                                        strUserNames = RetrieveGroupMembers("OPFContactEmailAddressName", distListUsers);
                                    }
                                    // Adds the member with its name and address; missing
                                    // attributes give empty strings.
                                    oDistListItem.AddMemberEx(strUserNames, strEmailIDs, "");
                                }
                                catch (Exception exInner)
                                {
                                    m_objLogFile.Error("ZipFile -> CreateGroup1() :: " + exInner.Message);
                                    m_objLogFile.Error("Stack Trace :: " + exInner.StackTrace);
                                }

                            }
                            // Notes are set after the members, and then the list is saved.
                            oDistListItem.Body = RetrieveGroupProperties("OPFGroupCopyNotesPlain", tmpDistXMLElement);
                            oDistListItem.Save();
                            itemCount++;
                            p_statusObj.Subject = oDistListItem.DLName;
                            p_statusObj.MailCount = itemCount;
                            if (StatusUpdate != null)
                            {
                                StatusUpdate(p_statusObj);
                            }

                        }
                        catch (Exception ex)
                        {

                            m_objLogFile.Error("ZipFile -> CreateGroup2() :: " + ex.Message);
                            m_objLogFile.Error("Stack Trace :: " + ex.StackTrace);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("ZipFile -> CreateGroup3() :: " + ex.Message);
                    m_objLogFile.Error("Stack Trace :: " + ex.StackTrace);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile -> CreateGroup() :: " + ex.Message);
                m_objLogFile.Error("Exception outside forloop :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns the text of the first element with this name, or an empty string, which is
        /// logged, when there is none.
        /// </summary>
        private String RetrieveGroupProperties(String p_PropertyName, XmlElement p_oDistListElement)
        {

            String sTmp = null;
            try
            {
                sTmp = p_oDistListElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
            }
            catch (Exception ex)
            {
                sTmp = "";
                m_objLogFile.Error("RetrieveGroupProperties" + ex.Message);
            }
            return sTmp;
        }

        /// <summary>
        /// Returns the value of the named attribute, or an empty string when the attribute is
        /// missing.
        /// </summary>
        private String RetrieveGroupMembers(String p_PropertyName, XmlNode p_oNode)
        {

            String sTmp = null;
            try
            {
                sTmp = p_oNode.Attributes[p_PropertyName].Value;
            }
            catch (Exception)
            {
                sTmp = "";
            }
            return sTmp;
        }

        /// <summary>
        /// Reads the Calendar.xml entry named by objCalendarXML and hands its text to
        /// addCalendarToPST.
        /// </summary>
        private void CreateCalendars(RDOFolder oCalendarFolder, StatusUpdate p_statusObj, FileStream zipFile)
        {
            /// <summary>
            /// Function private void CreateCalendars(RDOFolder oCalendarFolder, StatusUpdate p_statusObj, FileStream zipFile)
            /// <CreateCalendars
            /// Parameters: 
            ///              (1)RDOFolder oCalendarFolder
            ///              (2)StatusUpdate p_statusObj
            ///              (3)FileStream zipFile
            /// Returns: void
            /// 
            /// </summary>
            /// 
            try
            {
                RDOAppointmentItem objAppointment = null;
                RDOItems objItems = null;

                // objCalendarXML was set by ReadFileEntry just before this call.
                zipFile.Seek(objCalendarXML.Header.StartOffset, System.IO.SeekOrigin.Begin);
                System.IO.BinaryReader zipFileReader = new System.IO.BinaryReader(zipFile);
                byte[] arrCalendarBytes = new byte[(objCalendarXML.Header.EndOffset - objCalendarXML.Header.StartOffset)];
                arrCalendarBytes = zipFileReader.ReadBytes((int)(objCalendarXML.Header.EndOffset - objCalendarXML.Header.StartOffset));
                string xmlData = Encoding.UTF8.GetString(arrCalendarBytes);
                arrCalendarBytes = null;
                addCalendarToPST(ref objAppointment, ref objItems, oCalendarFolder, xmlData, p_statusObj);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile class -> CreateCalendars() : " + ex.Message);
                m_objLogFile.Error("Stack trace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Parses the calendar text and converts each appointment under the root appointments
        /// element, applying the item limit and the calendar date filter.
        /// </summary>
        private void addCalendarToPST(ref RDOAppointmentItem p_objAppointmentItem,
                                        ref RDOItems p_objItems, RDOFolder oCalendarFolder, string p_strXmlData, StatusUpdate p_statusObj)
        {
            try
            {

                XmlDocument xmlCalendarDoc = new XmlDocument();
                xmlCalendarDoc.XmlResolver = null;
                try
                {
                    // A parse failure is logged and leaves the document empty, so no appointment
                    // is converted.
                    xmlCalendarDoc.LoadXml(p_strXmlData);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("ZipFile -> addCalendarToPST()  :: " + ex.Message);
                    m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                }
                // The path starts from the document, so the root element must be appointments.
                XmlNodeList appointmentNodes = xmlCalendarDoc.SelectNodes("appointments/appointment");
                p_statusObj.FolderPath = ((RDOFolder2)oCalendarFolder).FolderPath;
                p_statusObj.FolderName = oCalendarFolder.Name;

                foreach (XmlNode appointmentNode in appointmentNodes)
                {
                    try
                    {
                        // Counted under the same lock as mail entries; at the limit the loop ends.
                        lock (staticObj)
                        {
                            if (!PrinoVex.Gadgets.Util.IsFullVersion() && (m_intTotalCount >= 50))
                            {
                                break;
                            }
                            m_intTotalCount++;
                        }
                        
                        XmlElement tmpAppXMLElement = (XmlElement)appointmentNode;
                        p_objItems = oCalendarFolder.Items;
                        // The item is created before the filter runs; only addCalendartoPSTExec
                        // saves it.
                        p_objAppointmentItem = (RDOAppointmentItem)p_objItems.Add(oCalendarFolder.DefaultItemType);
                        m_strZone = RetrieveProperties("OPFCalendarEventCopyTimeZone", tmpAppXMLElement);
                        if (m_objFilter.chkBoxCalenderInterval.Checked)
                        {
                            // The filter reads the start time with UTC-to-local conversion,
                            // without the zone offset used when saving.
                            DateTime objSortDateTemp = readHeaderDateValues("OPFCalendarEventCopyStartTime", tmpAppXMLElement);
                            // An appointment whose start time cannot be read is converted
                            // regardless of the filter.
                            if (objSortDateTemp != DateTime.MinValue)
                            {
                                // The same window as for mails: from From less one day up to To,
                                // compared by date.
                                if (objSortDateTemp.Date >= m_objFilter.dtCalenderFrom.Value.AddDays(-1) && objSortDateTemp.Date <= m_objFilter.dtCalenderTo.Value)
                                {
                                    addCalendartoPSTExec(p_objAppointmentItem, p_statusObj, tmpAppXMLElement);
                                }
                            }
                            else
                            {
                                addCalendartoPSTExec(p_objAppointmentItem, p_statusObj, tmpAppXMLElement);
                            }
                        }
                        else
                        {
                            addCalendartoPSTExec(p_objAppointmentItem, p_statusObj, tmpAppXMLElement);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("addCalendartoPSTExec ->Error at iterating calendars::" + ex.Message + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("===================================");
                m_objLogFile.Error("ZipFile -> addCalendarToPST() :: " + ex.Message);
                m_objLogFile.Error("Error outside for loop ::" + ex.Message);
                m_objLogFile.Error("===================================");
            }
        }


        /// <summary>
        /// Fills and saves one appointment from its XML element. Start, end and recurrence dates
        /// are shifted by the offset taken from the event's time zone text.
        /// </summary>
        private void addCalendartoPSTExec(RDOAppointmentItem f_objAppointment, StatusUpdate p_statusObj, XmlElement oCalendarElement)
        {
            DateTime objSortTempDate = DateTime.MinValue;

            try
            {
                RDORecurrencePattern rPattern = null;

                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();

                try
                {
                    m_strZone = RetrieveProperties("OPFCalendarEventCopyTimeZone", oCalendarElement);
                    // Six characters from index 4 of the time zone string are taken, and the colon
                    // is turned into a dot. For example, "+05:30" becomes "+05.30", which
                    // readHeaderDateValues turns into an offset of 5 h 30 min. If the string is
                    // too short, the offset stays zero.
                    m_strTimeToReturn = "0.0";
                    m_strTimeToReturn = m_strZone.Substring(4, 6);
                    m_strTimeToReturn = m_strTimeToReturn.Replace(':', '.');
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("zipFile -> addCalendartoPSTExec(TimeZoneString) ::" + ex.Message + ex.StackTrace + m_strZone);
                }
                // Start and end get the zone offset and no UTC conversion; the offset stays in
                // m_strTimeToReturn for addRecurrence.
                objSortTempDate = readHeaderDateValues("OPFCalendarEventCopyStartTime", oCalendarElement, m_strTimeToReturn);
                f_objAppointment.Start = objSortTempDate;
                f_objAppointment.End = readHeaderDateValues("OPFCalendarEventCopyEndTime", oCalendarElement, m_strTimeToReturn);
                f_objAppointment.Subject = RetrieveProperties("OPFCalendarEventCopySummary", oCalendarElement);
                f_objAppointment.Body = RetrieveProperties("OPFCalendarEventCopyDescriptionPlain", oCalendarElement);
                f_objAppointment.Location = RetrieveProperties("OPFCalendarEventCopyLocation", oCalendarElement);
                // The category text set here is replaced below by the joined category names when
                // any exist.
                f_objAppointment.Categories = RetrieveProperties("OPFCalendarEventCopyCategoryList", oCalendarElement);
                string strIsPrivate = RetrieveProperties("OPFCalendarEventGetIsPrivate", oCalendarElement);
                // A private flag of 1 sets sensitivity 2, the private level; otherwise the default
                // stays.
                if (strIsPrivate == "1")
                {
                    f_objAppointment.Sensitivity = 2;
                }
                string isReminder = RetrieveProperties("OPFCalendarEventGetHasReminder", oCalendarElement);
                // A reminder flag of 1 turns the reminder on and 0 turns it off; any other value
                // keeps the default.
                if (isReminder == "1")
                {
                    f_objAppointment.ReminderSet = true;
                    string reminderMinutes = RetrieveProperties("OPFCalendarEventCopyReminderDelta", oCalendarElement);
                    if ((reminderMinutes != null) && (reminderMinutes != ""))
                    {
                        // The stored delta is divided by 60 and made positive, with truncation:
                        // -900 gives 15 and -90 gives 1.
                        f_objAppointment.ReminderMinutesBeforeStart = Math.Abs(Convert.ToInt32(reminderMinutes) / 60);
                    }
                }
                else if (isReminder == "0")
                {
                    f_objAppointment.ReminderSet = false;
                }

                string isAllDay = RetrieveProperties("OPFCalendarEventGetIsAllDayEvent", oCalendarElement);
                // All-day flag of 1 or 0; other values keep the default.
                if (isAllDay == "0")
                {
                    f_objAppointment.AllDayEvent = false;
                }
                else if (isAllDay == "1")
                {
                    f_objAppointment.AllDayEvent = true;
                }

                // Cloned so the // path finds the attendees of this event only.
                XmlNodeList xAttendeeNodeList = oCalendarElement.Clone().SelectNodes("//OPFCalendarEventCopyAttendeeList//appointmentAttendee");

                foreach (XmlNode xAttendeeNode in xAttendeeNodeList)
                {
                    string strEmailID = string.Empty;
                    string strUserName = string.Empty;
                    string strType = string.Empty;

                    if (xAttendeeNode.Attributes["OPFCalendarAttendeeAddress"] != null)
                    {
                        // Missing attributes leave empty strings.
                        strEmailID += RetrieveAttendee("OPFCalendarAttendeeAddress", xAttendeeNode);
                    }
                    if (xAttendeeNode.Attributes["OPFCalendarAttendeeName"] != null)
                    {
                        strUserName = RetrieveAttendee("OPFCalendarAttendeeName", xAttendeeNode);
                    }
                    if (xAttendeeNode.Attributes["OPFCalendarAttendeeType"] != null)
                    {
                        strType = RetrieveAttendee("OPFCalendarAttendeeType", xAttendeeNode);
                    }

                    // The attendee type is passed as text taken from the archive, as the recipient
                    // type; the address is an SMTP address.
                    f_objAppointment.Recipients.AddEx(strUserName, strEmailID, "SMTP", strType);
                }

                // Busy status 0 to 3 maps to free, tentative, busy and out of office; other values
                // keep the default.
                string strFreeBusyStatus = RetrieveProperties("OPFCalendarEventCopyFreeBusyStatus", oCalendarElement);
                if (!string.IsNullOrEmpty(strFreeBusyStatus))
                {
                    switch (strFreeBusyStatus)
                    {
                        case "0":
                            f_objAppointment.BusyStatus = rdoBusyStatus.olFree;
                            break;
                        case "1":
                            f_objAppointment.BusyStatus = rdoBusyStatus.olTentative;
                            break;
                        case "2":
                            f_objAppointment.BusyStatus = rdoBusyStatus.olBusy;
                            break;
                        case "3":
                            f_objAppointment.BusyStatus = rdoBusyStatus.olOutOfOffice;
                            break;
                    }
                }

                f_strIsRecc = RetrieveProperties("OPFCalendarEventIsRecurring", oCalendarElement);
                // A recurrence is set only when the event is flagged as recurring.
                if (f_strIsRecc == "1")
                {
                    rPattern = f_objAppointment.GetRecurrencePattern();
                    string strRecurringPattern = RetrieveProperties("OPFRecurrencePatternType", oCalendarElement);
                    if (!string.IsNullOrEmpty(strRecurringPattern))
                    {
                        switch (strRecurringPattern)
                        {
                            case "OPFRecurrencePatternAbsoluteYearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearly;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                            case "OPFRecurrencePatternRelativeYearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearNth;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                            case "OPFRecurrencePatternDaily":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurDaily;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                            case "OPFRecurrencePatternAbsoluteMonthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthly;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                            case "OPFRecurrencePatternRelativeMonthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthNth;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                            case "OPFRecurrencePatternWeekly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurWeekly;
                                addRecurrence(ref rPattern, oCalendarElement);
                                break;
                        }
                    }
                }

                string strCategory = string.Empty;
                // The joined category names replace the text set above when any exist.
                XmlNode xmlNodeCategories = oCalendarElement.Clone().SelectSingleNode("//OPFCalendarEventCopyCategoryList");
                if (xmlNodeCategories != null)
                {
                    foreach (XmlNode tmpNodeCategory in xmlNodeCategories)
                    {
                        if (tmpNodeCategory.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory += tmpNodeCategory.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    f_objAppointment.Categories = strCategory.TrimEnd(',');
                }


                // Saved once all fields are set, then counted and reported.
                f_objAppointment.Save();
                stopWatch.Stop();
                itemCount++;

                p_statusObj.Subject = f_objAppointment.Subject;
                p_statusObj.MailCount = itemCount;

                if (StatusUpdate != null)
                {
                    StatusUpdate(p_statusObj);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("zipFile -> addCalendartoPSTExec ::" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills and saves one appointment from a DataRow of text columns. Dates are parsed in the
        /// current culture without any offset, and a missing column throws and is logged.
        /// </summary>
        internal void addCalendartoPSTExec(RDOAppointmentItem f_objAppointmentItem, RDOFolder p_objCalFolder, StatusUpdate p_statusObj, DataRow p_objCalDataRow)
        {
            try
            {
                RDORecurrencePattern rPattern = null;
                // Start and end are set only when their text is not empty.
                if (p_objCalDataRow["EventStartTime"].ToString() != "")
                {
                    f_objAppointmentItem.Start = Convert.ToDateTime(p_objCalDataRow["EventStartTime"].ToString());
                }
                if (p_objCalDataRow["EventEndTime"].ToString() != "")
                {
                    f_objAppointmentItem.End = Convert.ToDateTime(p_objCalDataRow["EventEndTime"].ToString());
                }
                f_objAppointmentItem.Subject = p_objCalDataRow["Summary"].ToString();
                f_objAppointmentItem.Body = p_objCalDataRow["Body"].ToString();
                f_objAppointmentItem.Location = p_objCalDataRow["Location"].ToString();
                f_objAppointmentItem.Categories = p_objCalDataRow["Category"].ToString();

                // Sensitivity text Private sets the private level.
                string strIsPrivate = p_objCalDataRow["Sensitivity"].ToString();
                if (strIsPrivate == "Private")
                {
                    f_objAppointmentItem.Sensitivity = 2;
                }
                // Any reminder text turns the reminder on and is parsed as whole minutes; text
                // that is not a number throws, and the appointment is skipped after logging.
                string isReminder = p_objCalDataRow["RemBeforeStart"].ToString();
                if (isReminder != "")
                {
                    f_objAppointmentItem.ReminderSet = true;
                    string reminderMinutes = p_objCalDataRow["RemBeforeStart"].ToString();
                    if ((reminderMinutes != null) || (reminderMinutes != ""))
                    {
                        f_objAppointmentItem.ReminderMinutesBeforeStart = Convert.ToInt32(p_objCalDataRow["RemBeforeStart"].ToString());
                    }
                }

                else
                {
                    f_objAppointmentItem.ReminderSet = false;
                }

                // AllDayEvent holds True or False as text; other values keep the default.
                string isAllDay = p_objCalDataRow["AllDayEvent"].ToString();
                if (isAllDay == "False")
                {
                    f_objAppointmentItem.AllDayEvent = false;
                }
                else if (isAllDay == "True")
                {
                    f_objAppointmentItem.AllDayEvent = true;
                }


                // Attendee

                string strEmailID = string.Empty;
                string strUserName = string.Empty;
                string strType = string.Empty;

                string[] ArrPEmail = null;
                string[] ArrPName = null;
                string[] ArrPType = null;

                // The attendee address, name and type columns are comma lists matched by position,
                // so all three must hold the same number of parts.
                strEmailID = p_objCalDataRow["Attendee"].ToString();
                strUserName = p_objCalDataRow["AttendeeName"].ToString();
                strType = p_objCalDataRow["AttendeeType"].ToString();

                ArrPEmail = strEmailID.Split(char.Parse(","));
                ArrPName = strUserName.Split(char.Parse(","));
                ArrPType = strType.Split(char.Parse(","));
                // Attendees are added only when the first address is longer than one character, so
                // an empty column adds none.
                if (ArrPEmail[0].Length > 1)
                {
                    for (int i = 0; i < ArrPEmail.Length; i++)
                    {

                        f_objAppointmentItem.Recipients.AddEx(ArrPName[i], ArrPEmail[i], "SMTP", ArrPType[i]);
                    }
                }

                // Busy status by name: Free, Tentative, Busy or OutOfOffice.
                string strFreeBusyStatus = p_objCalDataRow["BusyStatus"].ToString();
                if (!string.IsNullOrEmpty(strFreeBusyStatus))
                {
                    switch (strFreeBusyStatus)
                    {
                        case "Free":
                            f_objAppointmentItem.BusyStatus = rdoBusyStatus.olFree;
                            break;
                        case "Tentative":
                            f_objAppointmentItem.BusyStatus = rdoBusyStatus.olTentative;
                            break;
                        case "Busy":
                            f_objAppointmentItem.BusyStatus = rdoBusyStatus.olBusy;
                            break;
                        case "OutOfOffice":
                            f_objAppointmentItem.BusyStatus = rdoBusyStatus.olOutOfOffice;
                            break;
                    }
                }

                if (p_objCalDataRow["IsRecurring"].ToString() != null)
                {
                    f_strIsRecc = p_objCalDataRow["IsRecurring"].ToString();
                }
                // The recurrence is applied when IsRecurring holds 1.
                if (f_strIsRecc == "1")
                {
                    rPattern = f_objAppointmentItem.GetRecurrencePattern();
                    string strRecurringPattern = p_objCalDataRow["RecPattern"].ToString();
                    if (!string.IsNullOrEmpty(strRecurringPattern))
                    {
                        switch (strRecurringPattern)
                        {
                            case "Absolute Yearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearly;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                            case "Relative Yearly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurYearNth;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                            case "Daily":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurDaily;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                            case "Absolute Monthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthly;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                            case "Relative Monthly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurMonthNth;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                            case "Weekly":
                                rPattern.RecurrenceType = rdoRecurrenceType.rdoRecurWeekly;
                                addRecurrence(ref rPattern, p_objCalDataRow);
                                break;
                        }
                    }
                }

                // The category text is set again when present.
                if (p_objCalDataRow["Category"].ToString() != "")
                {
                    f_objAppointmentItem.Categories = p_objCalDataRow["Category"].ToString();
                }

                // Saved, counted and reported like the XML version.
                f_objAppointmentItem.Save();

                itemCount++;
                p_statusObj.Subject = f_objAppointmentItem.Subject;
                p_statusObj.MailCount = itemCount;
                if (StatusUpdate != null)
                {
                    StatusUpdate(p_statusObj);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("zipFile -> addCalendartoPSTExec ::" + ex.Message + ex.StackTrace);
            }
        }


        /// <summary>
        /// Fills a recurrence pattern from an XML element after the caller has set its type. It
        /// sets the start and end dates with the current zone offset, the occurrence count,
        /// interval, duration, month, day, week instance and the day-of-week mask.
        /// </summary>
        private void addRecurrence(ref RDORecurrencePattern p_objRecurrence, XmlElement p_objXMLElement)
        {
            try
            {
                // Dates here use m_strTimeToReturn, so they get the same offset as the item's
                // start and end.
                p_objRecurrence.PatternStartDate = readHeaderDateValues("OPFRecurrenceCopyStartDate", p_objXMLElement, this.m_strTimeToReturn);

                // A no-end flag of 1 leaves the pattern open; otherwise the end date and the
                // occurrence count are set.
                String strNoEndDate = RetrieveProperties("OPFRecurrenceIsNoEnd", p_objXMLElement);
                if (strNoEndDate == "1")
                {
                    p_objRecurrence.NoEndDate = true;
                }
                else
                {
                    p_objRecurrence.NoEndDate = false;
                    // An end date that cannot be read becomes DateTime.MinValue.
                    DateTime EndDate = readHeaderDateValues("OPFRecurrenceCopyEndDate", p_objXMLElement, this.m_strTimeToReturn);
                    p_objRecurrence.EndTime = EndDate;
                    p_objRecurrence.PatternEndDate = EndDate;

                    String strOccurance = RetrieveProperties("OPFRecurrenceGetOccurenceCount", p_objXMLElement);
                    if (strOccurance != "")
                    {
                        p_objRecurrence.Occurrences = Convert.ToInt32(strOccurance);
                    }
                }


                String strInterval = RetrieveProperties("OPFRecurrencePatternInterval", p_objXMLElement);
                if (strInterval != "")
                {
                    p_objRecurrence.Interval = Convert.ToInt32(strInterval);
                }

                int intTimeDuration = 0;
                // The duration is the event's length in minutes. An element without event start
                // and end tags reads both as MinValue, so its duration is 0.
                calculateTimeDuration(readHeaderDateValues("OPFCalendarEventCopyStartTime", p_objXMLElement, this.m_strTimeToReturn), readHeaderDateValues("OPFCalendarEventCopyEndTime", p_objXMLElement, this.m_strTimeToReturn), out intTimeDuration);
                p_objRecurrence.Duration = intTimeDuration;

                // Month, day of month and week instance are set only when their text is present;
                // text that is not a number throws, and the remaining fields stay unset.
                String strMonth = RetrieveProperties("OPFRecurrencePatternMonth", p_objXMLElement);
                if (strMonth != "")
                {
                    p_objRecurrence.MonthOfYear = Convert.ToInt32(strMonth);
                }

                String strDayOfMonth = RetrieveProperties("OPFRecurrencePatternDayOfMonth", p_objXMLElement);
                if (strDayOfMonth != "")
                {
                    p_objRecurrence.DayOfMonth = Convert.ToInt32(strDayOfMonth);
                }

                String strWeek = RetrieveProperties("OPFRecurrencePatternWeek", p_objXMLElement);
                if (strWeek != "")
                {
                    p_objRecurrence.Instance = Convert.ToInt32(strWeek);
                }

                String strDayOption = "";
                // The mask starts at 0, so only the flags from this element count.
                p_objRecurrence.DayOfWeekMask = 0;
                // Weekly patterns add one bit for each day flagged 1: Sunday 1, Monday 2, Tuesday
                // 4, Wednesday 8, Thursday 16, Friday 32, Saturday 64. For example, Monday,
                // Wednesday and Friday give 2 + 8 + 32 = 42.
                if (p_objRecurrence.RecurrenceType == rdoRecurrenceType.rdoRecurWeekly)
                {
                    strDayOption = RetrieveProperties("monday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 2;
                    }

                    strDayOption = RetrieveProperties("tuesday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 4;
                    }

                    strDayOption = RetrieveProperties("wednesday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 8;
                    }

                    strDayOption = RetrieveProperties("thursday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 16;
                    }

                    strDayOption = RetrieveProperties("friday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 32;
                    }

                    strDayOption = RetrieveProperties("saturday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 64;
                    }

                    strDayOption = RetrieveProperties("sunday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask += 1;
                    }
                }
                else
                {
                    // Other types hold only one day. Each flagged day overwrites the mask, so the
                    // last flagged day in the order Monday to Sunday wins; for example, Tuesday
                    // and Friday give 32.
                    strDayOption = RetrieveProperties("monday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 2;
                    }

                    strDayOption = RetrieveProperties("tuesday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 4;
                    }

                    strDayOption = RetrieveProperties("wednesday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 8;
                    }

                    strDayOption = RetrieveProperties("thursday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 16;
                    }

                    strDayOption = RetrieveProperties("friday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 32;
                    }

                    strDayOption = RetrieveProperties("saturday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 64;
                    }

                    strDayOption = RetrieveProperties("sunday", p_objXMLElement);
                    if (strDayOption == "1")
                    {
                        p_objRecurrence.DayOfWeekMask = 1;
                    }
                }

                // Group flags override single days: weekdays, 62, is Monday to Friday, 2 + 4 + 8 +
                // 16 + 32.
                strDayOption = RetrieveProperties("weekdays", p_objXMLElement);
                if (strDayOption == "1")
                {
                    p_objRecurrence.DayOfWeekMask = 62;
                }

                strDayOption = RetrieveProperties("weekenddays", p_objXMLElement);
                if (strDayOption == "1")
                {
                    // Weekend days, 65, is Sunday 1 plus Saturday 64.
                    p_objRecurrence.DayOfWeekMask = 65;
                }

                strDayOption = RetrieveProperties("allDays", p_objXMLElement);
                if (strDayOption == "1")
                {
                    // All days, 127, sets all seven bits; it is checked last, so it wins over the
                    // other flags.
                    p_objRecurrence.DayOfWeekMask = 127;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Zip Reader -> dailyAndYearly -> ::" + ex.Message);
                m_objLogFile.Error("StackTrace ::" + ex.StackTrace);
            }
        }
        /// <summary>
        /// DataRow version of the recurrence fill. Columns hold text, dates are parsed in the
        /// current culture, and days are found by their English names in the Days text.
        /// </summary>
        private void addRecurrence(ref RDORecurrencePattern p_objRecurrence, DataRow p_objDataRow)
        {
            try
            {
                // RecStartDate must parse; otherwise nothing below is set.
                p_objRecurrence.PatternStartDate = Convert.ToDateTime(p_objDataRow["RecStartDate"].ToString());

                String strNoEndDate = p_objDataRow["NoEndDate"].ToString();
                // NoEndDate text of True leaves the pattern open.
                if (strNoEndDate == "True")
                {
                    p_objRecurrence.NoEndDate = true;
                }
                else
                {
                    // An end date whose text contains No End Date is ignored; any other end date
                    // sets the occurrences and both end fields.
                    if (p_objDataRow["RecEndDate"].ToString().Contains("No End Date") == false)
                    {
                        String strOccurance = p_objDataRow["Occurrence"].ToString();
                        if (strOccurance != "")
                        {
                            p_objRecurrence.Occurrences = Convert.ToInt32(strOccurance);
                        }
                        p_objRecurrence.EndTime = Convert.ToDateTime(p_objDataRow["RecEndDate"].ToString());
                        p_objRecurrence.PatternEndDate = Convert.ToDateTime(p_objDataRow["RecEndDate"].ToString());
                    }
                }


                String strInterval = p_objDataRow["Interval"].ToString();
                if (strInterval != "")
                {
                    p_objRecurrence.Interval = Convert.ToInt32(strInterval);
                }

                // Duration must be a number of minutes; empty text throws, and the fields below
                // stay unset.
                p_objRecurrence.Duration = Convert.ToInt32(p_objDataRow["Duration"].ToString());

                String strMonth = p_objDataRow["Months"].ToString();
                if (strMonth != "")
                {
                    p_objRecurrence.MonthOfYear = Convert.ToInt32(strMonth);
                }

                String strDayOfMonth = p_objDataRow["DayOfMonth"].ToString();
                if (strDayOfMonth != "")
                {
                    p_objRecurrence.DayOfMonth = Convert.ToInt32(strDayOfMonth);
                }

                String strWeek = p_objDataRow["Week"].ToString();
                if (strWeek != "")
                {
                    p_objRecurrence.Instance = Convert.ToInt32(strWeek);
                }

                // DayOfWeek.ToString gives the English day names, such as Monday, which are
                // searched for inside the Days text.
                String strDayOption = p_objDataRow["Days"].ToString();
                if (p_objRecurrence.RecurrenceType == rdoRecurrenceType.rdoRecurWeekly)
                {

                    // Weekly patterns OR the bits into the mask without clearing it first; for
                    // example, Monday and Friday give 2 | 32 = 34.
                    if (strDayOption.Contains(DayOfWeek.Monday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 2;
                    }

                    if (strDayOption.Contains(DayOfWeek.Tuesday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 4;
                    }

                    if (strDayOption.Contains(DayOfWeek.Wednesday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 8;
                    }

                    if (strDayOption.Contains(DayOfWeek.Thursday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 16;
                    }

                    if (strDayOption.Contains(DayOfWeek.Friday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 32;
                    }

                    if (strDayOption.Contains(DayOfWeek.Saturday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 64;
                    }

                    if (strDayOption.Contains(DayOfWeek.Sunday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask |= 1;
                    }
                }
                else
                {
                    // Other types hold one day, the last one found in the order Monday to Sunday.
                    if (strDayOption.Contains(DayOfWeek.Monday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 2;
                    }

                    if (strDayOption.Contains(DayOfWeek.Tuesday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 4;
                    }

                    if (strDayOption.Contains(DayOfWeek.Wednesday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 8;
                    }

                    if (strDayOption.Contains(DayOfWeek.Thursday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 16;
                    }

                    if (strDayOption.Contains(DayOfWeek.Friday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 32;
                    }

                    if (strDayOption.Contains(DayOfWeek.Saturday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 64;
                    }

                    if (strDayOption.Contains(DayOfWeek.Sunday.ToString()))
                    {
                        p_objRecurrence.DayOfWeekMask = 1;
                    }
                }

                // weekdays, weekenddays and allDays override single days in that order, giving 62,
                // 65 and 127.
                if (strDayOption.Contains("weekdays"))
                {
                    p_objRecurrence.DayOfWeekMask = 62;
                }

                if (strDayOption.Contains("weekenddays"))
                {
                    p_objRecurrence.DayOfWeekMask = 65;
                }

                if (strDayOption.Contains("allDays"))
                {
                    p_objRecurrence.DayOfWeekMask = 127;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile -> addRecurrence -> ::" + ex.Message);
                m_objLogFile.Error("StackTrace ::" + ex.StackTrace);
            }
        }


        /// <summary>
        /// Returns the minutes from start to end, rounded to a whole minute. A negative span is
        /// taken as running past midnight and becomes 1440 minus its size, so 22:00 to 01:00 on the
        /// same date, -1260, gives 180.
        /// </summary>
        private void calculateTimeDuration(DateTime p_objStartDate, DateTime p_objEndDate, out int p_intDuration)
        {
            p_intDuration = 0;
            try
            {
                TimeSpan timeSpan = p_objEndDate.Subtract(p_objStartDate);
                // Convert.ToInt32 rounds halves to the even number, so 90.5 minutes give 90.
                p_intDuration = Convert.ToInt32(timeSpan.TotalMinutes);
                if (p_intDuration < 0)
                {
                    p_intDuration = Math.Abs(p_intDuration);
                    p_intDuration = 1440 - p_intDuration;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile -> dailyAndYearly -> :: " + ex.Message);
                m_objLogFile.Error(" Stack Strace : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns the value of the named attribute, or an empty string when the attribute is
        /// missing.
        /// </summary>
        private String RetrieveAttendee(String p_PropertyName, XmlNode p_oNode)
        {
            String TmpStr = string.Empty;
            try
            {
                TmpStr = p_oNode.Attributes[p_PropertyName].Value;
            }
            catch (Exception)
            {
                TmpStr = "";
            }
            return TmpStr;
        }

        /// <summary>
        /// Returns the inner text of the first descendant with this tag at any depth, or an empty
        /// string; for example, a monday tag anywhere under the element is found.
        /// </summary>
        private String RetrieveProperties(String p_PropertyName, XmlElement p_oCalendarElement)
        {
            String TmpStr = "";
            try
            {
                if (p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0] != null)
                {
                    TmpStr = p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
                }
            }
            catch (Exception)
            {
                TmpStr = "";
            }
            return TmpStr;
        }

        /// <summary>
        /// Reads a date from the first tag with this name, parsed in the current culture, and
        /// converts it from UTC to local time through the time zones of a new RDO session. It
        /// returns DateTime.MinValue, unconverted, when the tag is missing or cannot be parsed.
        /// </summary>
        private DateTime readHeaderDateValues(String p_PropertyName, XmlElement p_oCalendarElement)
        {

            String tmpTimeStr = null;
            DateTime tmpTimeInDateTime = DateTime.MinValue;
            try
            {
                tmpTimeStr = p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
                tmpTimeInDateTime = Convert.ToDateTime(tmpTimeStr);
            }
            catch (Exception)
            {
                tmpTimeInDateTime = DateTime.MinValue;
                return tmpTimeInDateTime;
            }
            // A new session object is built on every call, only to reach its time zone conversion.
            RDOSession objSession = new RDOSessionClass();
            return objSession.TimeZones.UTCToLocalTime(tmpTimeInDateTime);
        }

        /// <summary>
        /// Reads a date from the first tag with this name and adds the offset text, without UTC
        /// conversion. It returns DateTime.MinValue when the tag, the date or the offset cannot be
        /// read.
        /// </summary>
        private DateTime readHeaderDateValues(String p_PropertyName, XmlElement p_oCalendarElement, string p_strTimeToReturn)
        {

            String tmpTimeStr = null;
            DateTime tmpTimeInDateTime = DateTime.MinValue;
            TimeSpan ts = new TimeSpan(0, 0, 0);
            try
            {
                tmpTimeStr = p_oCalendarElement.GetElementsByTagName(p_PropertyName)[0].InnerText;
                tmpTimeInDateTime = Convert.ToDateTime(tmpTimeStr);
                // An empty offset leaves the date as parsed.
                if (!string.IsNullOrEmpty(p_strTimeToReturn))
                {
                    double dblTimeToReturn = Convert.ToDouble(p_strTimeToReturn);
                    string[] sTime = p_strTimeToReturn.Split('.');
                    // The offset is split at the dot into hours and minutes, the minutes taking the
                    // sign of the hours. For example, "5.30" adds 5 h 30 min, "-03.30" takes off
                    // 3 h 30 min and "0.0" adds nothing.
                    ts = new TimeSpan(Convert.ToInt32(sTime[0]), (sTime[0].StartsWith("-") ? -1 : 1) * Convert.ToInt32(sTime[1]), 0);
                }
            }
            catch (Exception)
            {
                tmpTimeInDateTime = DateTime.MinValue;
                return tmpTimeInDateTime;
            }
            // Adds the offset; for example, 10:00 plus 5.30 gives 15:30.
            return tmpTimeInDateTime.Add(ts);

        }

        /// <summary>
        /// Builds and saves one mail from its XML document in the given folder: times, sender, To
        /// and CC, subject, flag, priority, categories, body and attachments. It returns the
        /// subject, or an empty string when anything throws.
        /// </summary>
        private string createMailItem(XmlDocument p_objXmlDoc, RDOFolder p_rdoSelectedFolder, FileStream p_objZipFileStream, RDOFolder p_rdoRootFolder)
        {
            XmlNode email = p_objXmlDoc.GetElementsByTagName("email")[0];
            XmlElement emailElement = (XmlElement)email;
            RDOMail objMail = null;
            String strSubject = String.Empty;
            try
            {
                // The item type comes from the root folder's default type.
                objMail = p_rdoSelectedFolder.Items.Add(p_rdoRootFolder.DefaultItemType);

                // Sent and received times are converted from UTC to local time.
                if (emailElement.GetElementsByTagName("OPFMessageCopySentTime")[0] != null)
                {
                    objMail.SentOn = readHeaderDateValues("OPFMessageCopySentTime", emailElement);
                }

                if (emailElement.GetElementsByTagName("OPFMessageCopyReceivedTime")[0] != null)
                {
                    objMail.ReceivedTime = readHeaderDateValues("OPFMessageCopyReceivedTime", emailElement);
                }

                //THIS CODE IS TO GET THE EMAIL ADDRESS FROM DIFFERENT TAGGED NODES 
                XmlNodeList xMailNodeList = emailElement.SelectNodes("//OPFMessageCopyFromAddresses//emailAddress");
                String strTmpFromEmailId = String.Empty;
                String strTmpFromEmailName = String.Empty;

                // Without a clone the // path searches the whole document, which holds this one
                // mail.
                foreach (XmlNode xMailNode in xMailNodeList)
                {
                    // Addresses are joined with semicolons, so A and B give A;B. A node without an
                    // address still adds the separator.
                    if (strTmpFromEmailId != "")
                    {
                        strTmpFromEmailId += ";";
                    }
                    if (xMailNode.Attributes["OPFContactEmailAddressAddress"] != null)
                    {
                        strTmpFromEmailId += xMailNode.Attributes["OPFContactEmailAddressAddress"].Value;
                    }
                    if (xMailNode.Attributes["OPFContactEmailAddressName"] != null)
                    {
                        // The sender name is taken from the last address node that has a name.
                        strTmpFromEmailName = xMailNode.Attributes["OPFContactEmailAddressName"].Value;
                    }
                }
                objMail.SenderEmailAddress = strTmpFromEmailId;
                // With no name, the address text stands in as the sender name.
                objMail.SenderName = strTmpFromEmailName != "" ? strTmpFromEmailName : strTmpFromEmailId;
                objMail.SentOnBehalfOfName = strTmpFromEmailName != "" ? strTmpFromEmailName : strTmpFromEmailId;

                //THIS CODE IS TO GET THE EMAIL ADDRESS FROM DIFFERENT TAGGED NODES 
                xMailNodeList = emailElement.SelectNodes("//OPFMessageCopyToAddresses//emailAddress");
                strTmpFromEmailId = "";

                foreach (XmlNode xMailNode in xMailNodeList)
                {
                    if (strTmpFromEmailId != "")
                    {
                        strTmpFromEmailId += ";";
                    }
                    if (xMailNode.Attributes["OPFContactEmailAddressAddress"] != null)
                    {
                        strTmpFromEmailId += xMailNode.Attributes["OPFContactEmailAddressAddress"].Value;
                    }
                }
                // To and CC are built the same way, from addresses only.
                objMail.To = strTmpFromEmailId;

                //THIS CODE IS TO GET THE EMAIL ADDRESS FROM DIFFERENT TAGGED NODES 
                xMailNodeList = emailElement.SelectNodes("//OPFMessageCopyCCAddresses//emailAddress");
                strTmpFromEmailId = "";

                foreach (XmlNode xMailNode in xMailNodeList)
                {
                    if (strTmpFromEmailId != "")
                    {
                        strTmpFromEmailId += ";";
                    }
                    if (xMailNode.Attributes["OPFContactEmailAddressAddress"] != null)
                    {
                        strTmpFromEmailId += xMailNode.Attributes["OPFContactEmailAddressAddress"].Value;
                    }
                }
                objMail.CC = strTmpFromEmailId;


                if (emailElement.GetElementsByTagName("OPFMessageCopySubject")[0] != null)
                {
                    objMail.Subject = emailElement.GetElementsByTagName("OPFMessageCopySubject")[0].InnerText;
                }

                if (emailElement.GetElementsByTagName("OPFMessageCopyGetFlagStatus")[0] != null)
                {
                    // The flag status text is parsed as a 16-bit number; other text throws, and
                    // the mail is not saved.
                    objMail.FlagStatus = Convert.ToInt16((emailElement.GetElementsByTagName("OPFMessageCopyGetFlagStatus")[0].InnerText));
                }
                
                string strPriority = "";
                // Priority maps as for tasks: 2, 3 and 4 become importance 2, 1 and 0.
                strPriority = getProperties("OPFMessageGetPriority", emailElement);
                if (strPriority != "")
                {
                    switch (strPriority)
                    {
                        case "2":
                            objMail.Importance = 2;
                            break;
                        case "3":
                            objMail.Importance = 1;
                            break;
                        case "4":
                            objMail.Importance = 0;
                            break;
                    }
                }
                string strCategory = "";
                // Cloned so the // path sees only this mail's categories; the names are joined
                // with commas.
                XmlNode xmlNodeCategories = emailElement.Clone().SelectSingleNode("//OPFMessageCopyCategoryList");
                if (xmlNodeCategories != null)
                {
                    foreach (XmlNode tmpNodeCategory in xmlNodeCategories)
                    {
                        if (tmpNodeCategory.Attributes["OPFCategoryCopyName"] != null)
                        {
                            strCategory += tmpNodeCategory.Attributes["OPFCategoryCopyName"].Value + ",";
                        }
                    }
                }
                if (!string.IsNullOrEmpty(strCategory))
                {
                    objMail.Categories = strCategory.TrimEnd(',');
                }

                // Marked as sent before the item is first saved.
                objMail.Sent = true;

                // The whole To text is passed to Recipients.Add as a single entry.
                objMail.Recipients.Add(objMail.To);
                //Mail Body
                if (emailElement.GetElementsByTagName("OPFMessageCopyBody")[0] != null)
                {
                    objMail.Body = emailElement.GetElementsByTagName("OPFMessageCopyBody")[0].InnerText;
                }
                // Rich text sets format 1. The HTML check below runs after it, so a mail with both
                // flags ends up with format 2 and its HTML body.
                if ((emailElement.GetElementsByTagName("OPFMessageGetHasRichText")[0] != null) && emailElement.GetElementsByTagName("OPFMessageGetHasRichText")[0].InnerText.Equals("1"))
                {
                    objMail.DownloadPictures = true;
                    objMail.BodyFormat = 1;
                }
                if ((emailElement.GetElementsByTagName("OPFMessageGetHasHTML")[0] != null) && emailElement.GetElementsByTagName("OPFMessageGetHasHTML")[0].InnerText.Equals("1"))
                {
                    objMail.DownloadPictures = true;
                    objMail.BodyFormat = 2;
                    if (emailElement.GetElementsByTagName("OPFMessageCopyHTMLBody")[0] != null)
                    {

                        objMail.HTMLBody = emailElement.GetElementsByTagName("OPFMessageCopyHTMLBody")[0].InnerText;
                    }
                }

                objMail.Sent = true;

                //Mail Attachments
                String currentEmlPath = Guid.NewGuid().ToString();
                // A new GUID identifies this mail in the attachment bookkeeping.
                try
                {
                    // Rebuilds EmailAttachmentEntries for this mail and reports whether its XML
                    // lists any attachment.
                    bool isContainingAttachment = getMailAttachments(p_objXmlDoc, objMail, currentEmlPath);

                    if (isContainingAttachment)
                    {
                        // addAttachment writes only to mail references recorded under this key.
                        sCurrentEMLPath = currentEmlPath;
                        objAttachTemp = new ArrayList();
                        // Each parked attachment file is offered to this mail, and those used are
                        // collected in objAttachTemp.
                        foreach (ZipFileEntry objParkedEntry in AttachmentEntries.Keys)
                        {
                            addAttachment(p_objZipFileStream, AttachmentEntries[objParkedEntry].ToString(), objParkedEntry);
                        }
                        // Used entries are removed after the loop, since changing the dictionary
                        // while it is being enumerated throws.
                        if (objAttachTemp.Count > 0)
                        {
                            for (int i = 0; i < objAttachTemp.Count; i++)
                            {
                                if (AttachmentEntries.Contains(objAttachTemp[i]))
                                {
                                    AttachmentEntries.Remove(objAttachTemp[i]);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Adding attachment: " );
                    m_objLogFile.Error("ZipFile class -> createMailItem() adding attachment: " + ex.Message);
                }

                if (objMail != null)
                {
                    objMail.Save();
                }


                // The folder is saved as well after each mail.
                p_rdoSelectedFolder.Save();
                // The subject read after the save is what the caller reports.
                strSubject = objMail.Subject;
            }
            catch (Exception ex)
            {

                m_objLogFile.Error("ZipFile class -> createMailItem() : " + ex.Message);

            }
            finally
            {
                email = null;
                emailElement = null;
                p_objXmlDoc = null;
                // The item wrapper is released whether or not the save succeeded.
                if (objMail != null && Marshal.IsComObject(objMail))
                {
                    Marshal.ReleaseComObject(objMail);
                    objMail = null;
                }
            }
            return strSubject;
        }

        /// <summary>
        /// Returns the inner text of the first descendant with this tag, or an empty string when
        /// there is none.
        /// </summary>
        private String getProperties(String p_strFieldName, XmlElement p_objXmlElement)
        {
            string tmpStr = "";

            try
            {
                if (p_objXmlElement.GetElementsByTagName(p_strFieldName)[0] != null)
                {
                    tmpStr = p_objXmlElement.GetElementsByTagName(p_strFieldName)[0].InnerText;
                }
                if (tmpStr == null)
                {
                    tmpStr = "";
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile -> getProperties ::" + ex.Message);
                m_objLogFile.Error("StackTrace:" + ex.StackTrace);
            }
            return tmpStr;

        }

        /// <summary>
        /// Searches the direct subfolders of p_objFolder for one whose name and store-relative path
        /// both match, ignoring case, and returns it. It returns null when no folder at this level
        /// matches or when an error occurs.
        /// </summary>
        public RDOFolder getFolderInstance(RDOFolder p_objFolder, string f_strFolderToSearch, string f_strFolderPath, RDOFolder rootFolder)
        {
            string folderPath;
            RDOFolder2 objFolder;
            try
            {
                int count = p_objFolder.Folders.Count;
                // RDO folder collections are indexed from 1.
                for (int i = 1; i <= count; i++)
                {
                    objFolder = (RDOFolder2)p_objFolder.Folders[i];
                    folderPath = objFolder.FolderPath;
                    // Removes the store name from the path; for a store named Archive,
                    // \\Archive\Inbox becomes \\\Inbox, the form that createFolders builds.
                    folderPath = folderPath.Replace(rootFolder.Store.Name, "");
                    // Escaped separators are decoded, %2F before %25. A name holding the literal
                    // text %2F, which is stored as %252F, therefore comes back as %2F rather than
                    // a slash.
                    folderPath = folderPath.Replace("%2F", "/");
                    folderPath = folderPath.Replace("%25", "%");
                    folderPath = folderPath.Replace("%5C", "\\");

                    if (objFolder.Name.Equals(f_strFolderToSearch, StringComparison.OrdinalIgnoreCase) && folderPath.Equals(f_strFolderPath, StringComparison.OrdinalIgnoreCase))
                    {
                        return (RDOFolder)objFolder;
                    }
                    else
                    {
                        folderPath = null;
                        if (objFolder.Folders.Count > 0)
                        {
                            getFolderInstance((RDOFolder)objFolder, f_strFolderToSearch, f_strFolderPath, rootFolder);
                        }
                        objFolder = null;
                    }
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error(" ZipFile -> getFolderInstance() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// Walks the backslash path under the root one level at a time and returns the deepest
        /// folder, creating any level that the lookup by full path does not find. On error it
        /// returns the last level reached, which is the root when the first level fails.
        /// </summary>
        internal RDOFolder createFolders(string p_strFolderPath, int p_iFolderType, RDOFolder rootFolder)
        {
            RDOFolder objCurrentFolder = null;
            // The path is built one level at a time under the root. For example, "Inbox\Sub" is
            // searched as "\\\Inbox" and then "\\\Inbox\Sub" and looked up with the store name,
            // "\\Store\Inbox", and any level that is not found is created with the given folder type.
            string rootPath = @"\\";
            RDOFolder objFolder = null;
            try
            {
                // The walk starts at the root folder.
                objCurrentFolder = rootFolder;

                // Each backslash-separated part is one folder level.
                foreach (string sNewFolder in p_strFolderPath.Split('\\'))
                {
                    rootPath = rootPath + @"\" + sNewFolder;
                    objFolder = getFolderInstance(objCurrentFolder, sNewFolder, rootPath, rootFolder);

                    string folderPathToFind = rootPath.Insert(2, rootFolder.Store.Name);
                    try
                    {
                        // The lookup by full path through the session decides which folder is
                        // used; a failure counts as not found.
                        objFolder = m_objRDOSession.GetFolderFromPath(folderPathToFind);
                    }
                    catch (Exception)
                    {
                        objFolder = null;

                    }

                    // Missing levels are created with the requested folder type.
                    if (objFolder == null)
                    {
                        objFolder = objCurrentFolder.Folders.Add(sNewFolder, p_iFolderType);
                    }

                    // The next level is searched under this one.
                    objCurrentFolder = objFolder;
                }
            }

            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile class -> createFolders() : " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                objFolder = null;
            }
            // Returns the deepest folder reached.
            return objCurrentFolder;
        }
        /// <summary>
        /// Writes an archive attachment file to every reference to its path from the current mail.
        /// It copies the bytes to a temp file, attaches that file and deletes it. It returns true
        /// when the path is listed for the current mail, even if copying failed, and false
        /// otherwise.
        /// </summary>
        private bool addAttachment(FileStream p_objZipFileStream, string p_strFileName, ZipFileEntry p_objattachFileEntry)
        {
            try
            {
                // Uses a Temp folder at the root of the drive that holds the running assembly,
                // creating it if it does not exist.
                string sTempPath = Path.GetPathRoot(Assembly.GetExecutingAssembly().Location) + "Temp\\";
                Directory.CreateDirectory(sTempPath);
                // The lookup is by archive path, which must equal the attachment URL taken from
                // the mail XML.
                if (EmailAttachmentEntries.Contains(p_strFileName))
                {
                    try
                    {

                        AttachmentObject tmpAttach = (AttachmentObject)EmailAttachmentEntries[p_strFileName];
                        // FileNames, sEmailPaths and MailObjects are parallel lists; index i
                        // refers to the same reference in all three.
                        int intFileRows = tmpAttach.MailObjects.Count;
                        for (int i = 0; i < intFileRows; i++)
                        {
                            string aFile = tmpAttach.FileNames[i].ToString();
                            // Only references from the mail being written are served.
                            if (tmpAttach.sEmailPaths[i].ToString() == sCurrentEMLPath)
                            {
                                var invalid = Path.GetInvalidFileNameChars();
                                // Characters that file names may not hold, the slash included,
                                // become underscores, so the temp file lands directly in the temp
                                // folder.
                                foreach (char c in invalid)
                                {
                                    aFile = aFile.Replace(c, '_');
                                }

                                string aFullPath = Path.Combine(sTempPath, aFile);
                                // FileMode.Create overwrites any file left with the same name.
                                FileStream attachFileStream = new FileStream(aFullPath, FileMode.Create);

                                // Copies in 8 KB blocks, the last one shortened: 20000 bytes are
                                // copied as 8192, 8192 and 3616.
                                long blockSize = (1024 * 8);
                                long lngZipStart = p_objattachFileEntry.Header.StartOffset;
                                long lngReadLen = 0;
                                long lngRemain = p_objattachFileEntry.Header.EndOffset - p_objattachFileEntry.Header.StartOffset;
                                if (lngRemain <= blockSize)
                                {
                                    blockSize = lngRemain;
                                }
                                // The consumer stream's position is saved and restored around the
                                // copy.
                                long lngCurrentPosition = p_objZipFileStream.Position;
                                p_objZipFileStream.Seek(lngZipStart, System.IO.SeekOrigin.Begin);
                                while (lngRemain > 0)
                                {
                                    byte[] aBlockBytes = new byte[blockSize];

                                    p_objZipFileStream.Read(aBlockBytes, 0, (Int32)blockSize);
                                    attachFileStream.Write(aBlockBytes, 0, (Int32)blockSize);
                                    lngReadLen = lngReadLen + blockSize;
                                    lngRemain = lngRemain - blockSize;
                                    if (lngRemain <= blockSize)
                                    {
                                        blockSize = lngRemain;
                                    }
                                }

                                p_objZipFileStream.Position = lngCurrentPosition;
                                attachFileStream.Close();
                                // Attaches the temp file to the mail of reference i and saves that
                                // mail.
                                addAttachmentRDOMail(tmpAttach, i, aFullPath);
                                // Marks the entry as used, so createMailItem removes it from the
                                // parked list.
                                objAttachTemp.Add(p_objattachFileEntry);
                                // The temp file is deleted once it is attached.
                                File.Delete(aFullPath);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipFile Class -> addAttachment() :: " + ex.Message);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    }
                    // Returns true whenever the path is listed for this mail.
                    return true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> addAttachment() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            // Returns false when the path is not listed for the current mail or when an error
            // occurs before that check.
            return false;
        }

        /// <summary>
        /// Attaches a file to the mail of reference i by value, after its existing attachments and
        /// under the recorded attachment name, and then saves the mail.
        /// </summary>
        private void addAttachmentRDOMail(AttachmentObject attachObject, int i, string filePath)
        {
            try
            {

                RDOMail currentMail = (RDOMail)attachObject.MailObjects[i];
                RDOAttachments curAttach = currentMail.Attachments;
                // Type 1 embeds the file itself, and position Count + 1 puts it last.
                curAttach.Add(filePath, 1, curAttach.Count + 1, attachObject.FileNames[i]);      //Adding an attachment to the email.
                currentMail.Save();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> addAttachmentRDOMail() :: " + filePath + "::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds EmailAttachmentEntries from the attachment list in one mail's XML, mapping each
        /// attachment URL to the file names, mail keys and mail objects that refer to it. It
        /// returns true when the list has any node.
        /// </summary>
        private bool getMailAttachments(XmlDocument p_objXmlDoc, RDOMail p_objMail, string p_strEmailPath)
        {
            string fFileName;
            try
            {

                var xAttachmentElement = p_objXmlDoc.SelectNodes("//OPFMessageCopyAttachmentList//messageAttachment");
                // A fresh dictionary for each mail drops the references from earlier mails.
                EmailAttachmentEntries = new ListDictionary();
                if (xAttachmentElement.Count > 0)
                {
                    foreach (XmlNode xAttachmentNode in xAttachmentElement)
                    {
                        try
                        {
                            fFileName = null;                            
                            string fAttachmentPath = null;
                            if (xAttachmentNode.Attributes["OPFAttachmentURL"] != null)
                            {
                                fAttachmentPath = xAttachmentNode.Attributes["OPFAttachmentURL"].Value;
                            }
                            else
                            {
                                // An attachment node without a URL ends the scan, and later nodes
                                // are ignored.
                                break;
                            }

                            if (xAttachmentNode.Attributes["OPFAttachmentName"] != null)
                            {
                                fFileName = xAttachmentNode.Attributes["OPFAttachmentName"].Value;
                            }
                            
                            AttachmentObject objAttachment;

                            // Several nodes with the same URL share one AttachmentObject, so one
                            // archive file can be attached more than once.
                            if (!EmailAttachmentEntries.Contains(fAttachmentPath))
                            {
                                objAttachment = new AttachmentObject();
                            }
                            else
                            {
                                objAttachment = (AttachmentObject)EmailAttachmentEntries[fAttachmentPath];
                            }
                            // In advanced mode, apostrophes in the key become underscores.
                            if (Message.bIsAdvancedMode)
                            {
                                fAttachmentPath = fAttachmentPath.Replace("'", "_");
                            }
                            // The three lists grow together, keeping index i aligned.
                            objAttachment.FileNames.Add(fFileName);
                            objAttachment.sEmailPaths.Add(p_strEmailPath);

                            objAttachment.MailObjects.Add(p_objMail);
                            try
                            {
                                if (!EmailAttachmentEntries.Contains(fAttachmentPath))
                                {
                                    EmailAttachmentEntries.Add(fAttachmentPath, objAttachment);
                                }
                                else
                                {
                                    EmailAttachmentEntries[fAttachmentPath] = objAttachment;
                                }
                            }
                            catch (Exception exIn)
                            {
                                m_objLogFile.Error("ZipFile Class -> getMailAttachments1() :: " + exIn.Message);
                                m_objLogFile.Error("Stack Strace :: " + exIn.StackTrace);
                            }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.Error("ZipFile Class -> getMailAttachments() :: " + ex.Message);
                            m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                        }

                    }
                    // Returns true when the list had any node, even if none of them was recorded.
                    return true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile  -> getMailAttachments() : " + ex.Message);
                m_objLogFile.Error(" Stack Strace : " + ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Opens or creates the PST for an archive and returns its IPM root folder, or null on
        /// failure. The session is stored in m_objRDOSession and shared through
        /// Message.ObjRdoSession.
        /// </summary>
        public RDOFolder logonPST(String p_strDestPstPath, String p_strOLMName, bool p_bIsUnicode)
        {
            try
            {
                string _name = p_strOLMName;  //store name appearing in Outlook

                // The file is named after the archive and placed inside the destination folder.
                string path = Path.Combine(p_strDestPstPath, (p_strOLMName + ".pst"));
                int intPstFormat = 1;
                // False selects ANSI and true selects Unicode.
                if (p_bIsUnicode == false)
                {
                    intPstFormat = (int)rdoPstFormat.pstFormatANSI;
                }
                else
                {
                    intPstFormat = (int)rdoPstFormat.pstFormatUnicode;
                }
                 // A new session is created for each logon.
                 m_objRDOSession = new RDOSessionClass();
                Message.ObjRdoSession = m_objRDOSession;
                try
                {
                    // LogonPstStore opens the file under the given display name, and
                    // ValidateIPMTree is then run on the store.
                    m_objDestPstStore = m_objRDOSession.LogonPstStore(path, intPstFormat, _name, null, null);
                    m_objDestPstStore.ValidateIPMTree();
                }
                catch
                {
                    // Fallback: logs the session on with all arguments null and then adds the PST
                    // to its stores.
                    m_objRDOSession.Logon(null, null, null, null, null, null);
                    try
                    {
                        m_objDestPstStore = m_objRDOSession.Stores.AddPSTStore(path, intPstFormat, "");
                    }
                    catch
                    {
                        // If adding the store in the requested format fails, it is added as ANSI.
                        m_objDestPstStore = m_objRDOSession.Stores.AddPSTStore(path, (int)rdoPstFormat.pstFormatANSI, "");
                    }
                }

                // Saved before the root folder is handed out.
                m_objDestPstStore.Save();
                return m_objDestPstStore.IPMRootFolder;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile class -> logonPST(): " + ex.Message);
                m_objLogFile.Error("Stack Strace ::" + ex.StackTrace);
            }
            // Returns null when any step above throws.
            return null;
        }

        /// <summary>
        /// Ends the session: saves the store, logs off and releases both COM objects. Both
        /// references are cleared even when a step throws.
        /// </summary>
        public void FinalMethod(RDOSession p_objRDOSession)
        {
            try
            {
                if (p_objRDOSession != null)
                {
                    // The destination store must be saved before logoff so that every written item
                    // is kept in the file. Without a store the session is still logged off.
                    if (m_objDestPstStore != null)
                        m_objDestPstStore.Save();

                    GC.Collect(); // To forcibly free objects stored in memory

                    // Logs off only after the store has been saved.
                    p_objRDOSession.Logoff();
                    // ReleaseComObject drops the runtime's reference to each COM object at once.
                    Marshal.ReleaseComObject(m_objDestPstStore);
                    Marshal.ReleaseComObject(p_objRDOSession);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipFile Class -> FinalMethod() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                // After this, m_objDestPstStore is null for any later call.
                m_objDestPstStore = null;
                p_objRDOSession = null;
            }
        }
        #endregion Functions
    }
}
