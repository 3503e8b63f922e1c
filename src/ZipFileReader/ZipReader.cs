/*
 * Scans an OLM archive as a ZIP file and raises one event per mail, appointment, task and contact
 * it finds. readEntries runs first: it reads the central directory, sorts the entries by where
 * their data lies, and reads each local header to get the data's start and end offsets. ReadZipEML
 * then sends each entry to a reader chosen by its name. Every reader gets its XML through loadXml,
 * which seeks on the one shared BinaryReader, so all reads must happen after readEntries has
 * filled in the offsets. Each reader fills a properties object through the small lookup helpers at
 * the end and hands it to its event, and CompletionEvent is raised once when the scan is over.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using log4net;
using SelriVel.Migration.Tools;

namespace ZipFileReader
{
    /// <summary>
    /// Scans an OLM archive without writing anything: each mail, appointment, task and contact
    /// found is handed to the subscriber through an event, in archive order, and CompletionEvent
    /// follows at the end, also after a failure. The entries are stored (not compressed), so
    /// the offsets given are where the raw XML or attachment bytes lie in the archive file.
    /// </summary>
    public class ZipReader
    {
        /// <summary>
        /// Static logger shared by every ZipReader instance; every catch block below writes the
        /// message and then the stack trace to it.
        /// </summary>
        public static ILog m_objLogFile = LogManager.GetLogger("ZipFileReader");

        public delegate void OnCompletion();
        /// <summary>
        /// The four item delegates take object, so a handler must cast the argument to the
        /// MailProperties, CalendarProperties, TaskProperties or ContactProperties that its reader
        /// creates.
        /// </summary>
        public delegate void OnMailComplition(object p_obj);
        public delegate void OnCalendarComplition(object p_obj);
        public delegate void OnTaskComplition(object p_obj);
        public delegate void OnContactComplition(object p_obj);

        /// <summary>
        /// Each event is raised synchronously inside ReadZipEML, so a handler runs before the scan
        /// goes on. For mails an exception thrown by a handler is caught per entry, and for
        /// appointments, tasks and contacts per item, and it is logged like a read failure; an
        /// exception from a CompletionEvent handler is not caught here.
        /// </summary>
        public event OnCompletion CompletionEvent;              // reading the archive is over.
        public event OnMailComplition mailComplition;           // a MailProperties for each mail entry.
        public event OnCalendarComplition CalendarComplition;   // a CalendarProperties for each appointment.
        public event OnTaskComplition TaskComplition;           // a TaskProperties for each task.
        public event OnContactComplition ContactComplition;     // a ContactProperties for each contact.

        // Signature of the end of central directory record (ZIP_CONSTANT holds the other two).
        private const int ZIP_END_HEADER = 0x06054B50;
        /// <summary>
        /// readMail's fixed offset of 25 is this name's 24 characters plus the slash after it, so
        /// both must change together.
        /// </summary>
        private const string STR_MESSAGES = "com.microsoft.__Messages";

        /// <summary>
        /// Parallel to m_strPatternNames: mapValue turns a type at index i into the name at index
        /// i, so the two arrays must keep the same length and order. An unknown type gives an empty
        /// string.
        /// </summary>
        private static readonly string[] m_strPatternTypes = { "OPFRecurrencePatternDaily", "OPFRecurrencePatternWeekly",
            "OPFRecurrencePatternAbsoluteMonthly", "OPFRecurrencePatternRelativeMonthly", "OPFRecurrencePatternAbsoluteYearly",
            "OPFRecurrencePatternRelativeYearly" };
        /// <summary>
        /// Display names in the same order as m_strPatternTypes; an appointment or task stores the
        /// name, not the type.
        /// </summary>
        private static readonly string[] m_strPatternNames = { "Daily", "Weekly", "Absolute Monthly", "Relative Monthly",
            "Absolute Yearly", "Relative Yearly" };

        /// <summary>
        /// Reads the archive p_strSrcFilePath and raises the events; p_strDestPath is not used by
        /// the scan. One entry or item that fails is logged and skipped.
        /// </summary>
        public void ReadZipEML(string p_strSrcFilePath, string p_strDestPath)
        {
            // Declared outside the try so that the finally block can close the file even when
            // opening the reader or reading the directory fails.
            FileStream l_objStream = null;
            try
            {
                l_objStream = new FileStream(p_strSrcFilePath, FileMode.Open, FileAccess.Read);
                BinaryReader l_objReader = new BinaryReader(l_objStream);
                // Must run before any loadXml or readMail call, because those calls seek to
                // Header.StartOffset and EndOffset, which only readEntries sets. The list is
                // sorted by data position, so the loop below sends the items out in archive order.
                List<ZipFileEntry> l_objEntries = readEntries(l_objReader);
                // Attachments are found by entry name, whether their data lies before or after the mail.
                Dictionary<string, ZipFileEntry> l_objByName = new Dictionary<string, ZipFileEntry>();
                foreach (ZipFileEntry l_objEntry in l_objEntries)
                {
                    // The indexer overwrites: when two entries share a name, the one whose data
                    // lies later in the archive is the one attachments resolve to, because the
                    // list is sorted by position.
                    l_objByName[l_objEntry.FileName] = l_objEntry;
                }
                // Each entry has its own try, so one unreadable entry is logged with its name and
                // the loop moves on to the next one.
                foreach (ZipFileEntry l_objEntry in l_objEntries)
                {
                    try
                    {
                        string l_strName = l_objEntry.FileName;
                        // The branches are tested in order and the first match wins: a name
                        // containing com.microsoft.__Attachments is skipped even if it also
                        // contains one of the XML names below, and names matching no branch are
                        // ignored. When the name has no slash, LastIndexOf gives -1, so the prefix
                        // test looks at the whole name.
                        if (l_strName.Substring(l_strName.LastIndexOf('/') + 1).StartsWith("__message_attachment__") && l_strName.Contains(STR_MESSAGES))
                        {
                            readMail(l_objReader, l_objEntry, l_objByName);
                        }
                        else if (l_strName.Contains("com.microsoft.__Attachments"))
                        {
                            // attachment data is given with the mail that names it.
                        }
                        else if (l_strName.Contains("Contacts.xml"))
                        {
                            // GetElementsByTagName finds contact elements at any depth, in
                            // document order; the cast holds because that method only returns
                            // elements.
                            foreach (XmlNode l_objNode in loadXml(l_objReader, l_objEntry).GetElementsByTagName("contact"))
                            {
                                readContact((XmlElement)l_objNode);
                            }
                        }
                        else if (l_strName.Contains("Calendar.xml"))
                        {
                            // This XPath is relative to the document, so only appointment children
                            // of a root element named appointments are read; with a different
                            // root, no appointment is raised.
                            foreach (XmlNode l_objNode in loadXml(l_objReader, l_objEntry).SelectNodes("appointments/appointment"))
                            {
                                readCalendar((XmlElement)l_objNode);
                            }
                        }
                        else if (l_strName.Contains("Tasks.xml"))
                        {
                            // As with contacts, task elements are found at any depth.
                            foreach (XmlNode l_objNode in loadXml(l_objReader, l_objEntry).GetElementsByTagName("task"))
                            {
                                readTask((XmlElement)l_objNode);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("ZipReader -> ReadZipEML() :: " + ex.Message + " :: Entry Name :: " + l_objEntry.FileName);
                        m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the file cannot be opened or readEntries fails, for example when no
                // end record is found; no item events are raised then, only CompletionEvent.
                m_objLogFile.Error("ZipReader -> ReadZipEML() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
            finally
            {
                if (l_objStream != null)
                {
                    l_objStream.Close();
                }
            }
            // Raised after the finally block, so the stream is already closed when handlers run,
            // whether the scan succeeded or not.
            if (CompletionEvent != null)
            {
                CompletionEvent();
            }
        }

        /// <summary>
        /// Reads the central directory, found through the end record at the end of the file, and
        /// the local header of each entry, which gives where its data starts. Entries come back in
        /// the order their data lies in the archive, with Header.StartOffset and EndOffset set.
        /// </summary>
        private List<ZipFileEntry> readEntries(BinaryReader p_objReader)
        {
            List<ZipFileEntry> l_objEntries = new List<ZipFileEntry>();
            Stream l_objStream = p_objReader.BaseStream;
            // The end record is 22 bytes followed by a comment of at most 65535 bytes.
            long l_lngPos = l_objStream.Length - 22;
            // The last place the end record can start is Length - 22, which is the case when its
            // comment is empty. For a file shorter than 22 bytes this is negative, the loop below
            // never runs, and the check after it throws.
            long l_lngStop = Math.Max(0, l_lngPos - 65535);
            // Steps back one byte at a time and stops at the first signature found from the end. A
            // 100-byte file is searched from position 78 down to 0.
            for (; l_lngPos >= l_lngStop; l_lngPos--)
            {
                l_objStream.Seek(l_lngPos, SeekOrigin.Begin);
                // BinaryReader reads little-endian, as the ZIP format stores its fields, so the 4
                // bytes can be compared with the constant directly.
                if (p_objReader.ReadInt32() == ZIP_END_HEADER)
                {
                    break;
                }
            }
            // The position only falls below l_lngStop when every candidate failed; the exception
            // reaches the outer catch of ReadZipEML.
            if (l_lngPos < l_lngStop)
            {
                throw new InvalidDataException("No zip directory found.");
            }
            // In the end record, the total entry count lies 10 bytes after the signature
            // (signature 4, two disk numbers 2 each, entries on this disk 2). The directory size
            // and then its offset follow.
            l_objStream.Seek(l_lngPos + 10, SeekOrigin.Begin);
            // The count is a 16-bit field, so at most 65535 entries are read.
            int l_intCount = p_objReader.ReadUInt16();
            p_objReader.ReadInt32();    // size of the directory
            // The directory offset is read as unsigned, so offsets between 2 GB and 4 GB stay
            // positive when passed to Seek.
            l_objStream.Seek(p_objReader.ReadUInt32(), SeekOrigin.Begin);
            // Reads up to l_intCount records; the loop stops early at a record without the central
            // header signature and keeps the entries read before it.
            for (int i = 0; i < l_intCount; i++)
            {
                ZipCentralHeader l_objCentral = new ZipCentralHeader();
                l_objCentral.Signature = p_objReader.ReadInt32();
                if (l_objCentral.Signature != ZIP_CONSTANT.ZIP_CENTRAL_HEADER)
                {
                    break;
                }
                // The reads below follow the fixed 46-byte layout of a central directory record,
                // and each read advances the stream, so their order must not change.
                l_objCentral.VersionMade = p_objReader.ReadInt16();
                l_objCentral.VersionExtract = p_objReader.ReadInt16();
                l_objCentral.GenPurposeBitFlag = p_objReader.ReadInt16();
                l_objCentral.CompressionMethod = p_objReader.ReadInt16();
                l_objCentral.LastModFileTime = p_objReader.ReadInt16();
                l_objCentral.LastModFileDate = p_objReader.ReadInt16();
                l_objCentral.Crc = p_objReader.ReadInt32();
                l_objCentral.CompressedSize = p_objReader.ReadInt32();
                l_objCentral.UncompressedSize = p_objReader.ReadInt32();
                l_objCentral.FileNameLength = p_objReader.ReadInt16();
                l_objCentral.ExtraFieldLength = p_objReader.ReadInt16();
                l_objCentral.FileCommentLength = p_objReader.ReadInt16();
                l_objCentral.StartDiskNumber = p_objReader.ReadInt16();
                l_objCentral.InternalFileAttribute = p_objReader.ReadInt16();
                l_objCentral.ExternalFileAttribute = p_objReader.ReadInt32();
                // Offset of the entry's local header, which is where its name, extra field and
                // data begin.
                l_objCentral.OffSetLocalHeader = p_objReader.ReadInt32();
                // The 16-bit lengths are read signed and cast to ushort so that a length above
                // 32767 does not turn negative. The name is decoded as UTF-8 whatever the flag
                // bits say.
                l_objCentral.FileName = Encoding.UTF8.GetString(p_objReader.ReadBytes((ushort)l_objCentral.FileNameLength));
                // Skips the extra field and comment so that the stream lands on the next record's
                // signature.
                p_objReader.ReadBytes((ushort)l_objCentral.ExtraFieldLength + (ushort)l_objCentral.FileCommentLength);
                ZipFileEntry l_objEntry = new ZipFileEntry();
                l_objEntry.FileName = l_objCentral.FileName;
                l_objEntry.CentralHeader = l_objCentral;
                // Cast to uint for the same reason as the directory offset: local headers past 2
                // GB keep a positive position.
                l_objEntry.FilePosition = (uint)l_objCentral.OffSetLocalHeader;
                l_objEntries.Add(l_objEntry);
            }
            // Sorting by local header position makes the seeks below move forward through the file
            // and gives ReadZipEML its archive order.
            l_objEntries.Sort(delegate(ZipFileEntry p_objA, ZipFileEntry p_objB) { return p_objA.FilePosition.CompareTo(p_objB.FilePosition); });
            // The sizes come from the directory: a local header may leave them 0 when a data
            // descriptor follows the data.
            foreach (ZipFileEntry l_objEntry in l_objEntries)
            {
                // Jumps to the local header; the name and extra-field lengths here can differ from
                // the central ones, which is why they are read again.
                l_objStream.Seek(l_objEntry.FilePosition, SeekOrigin.Begin);
                ZipLocalHeader l_objLocal = new ZipLocalHeader();
                // The signature is stored but not checked; the fields follow the fixed 30-byte
                // local header layout in order.
                l_objLocal.Signature = p_objReader.ReadInt32();
                l_objLocal.Version = p_objReader.ReadInt16();
                l_objLocal.GenPurposeFlag = p_objReader.ReadInt16();
                l_objLocal.CompressionMethod = p_objReader.ReadInt16();
                l_objLocal.LastModFileTime = p_objReader.ReadInt16();
                l_objLocal.LastModFileDate = p_objReader.ReadInt16();
                l_objLocal.Crc = p_objReader.ReadInt32();
                l_objLocal.CompressedSize = p_objReader.ReadInt32();
                l_objLocal.UncompressedSize = p_objReader.ReadInt32();
                l_objLocal.FileNameLength = p_objReader.ReadInt16();
                l_objLocal.ExtraFieldLength = p_objReader.ReadInt16();
                // After the 30 fixed bytes, the position is just past ExtraFieldLength, and the
                // name and extra field come next. A header at 1000 with a 40-byte name and no
                // extra field gives StartOffset 1000 + 30 + 40 = 1070.
                l_objLocal.StartOffset = l_objStream.Position + (ushort)l_objLocal.FileNameLength + (ushort)l_objLocal.ExtraFieldLength;
                // EndOffset is exclusive: with CompressedSize 500, the data spans 1070 up to 1570.
                // The size is cast to uint so that sizes above 2 GB are not negative.
                l_objLocal.EndOffset = l_objLocal.StartOffset + (uint)l_objEntry.CentralHeader.CompressedSize;
                l_objEntry.Header = l_objLocal;
            }
            return l_objEntries;
        }

        /// <summary>
        /// Parses the entry's data as XML.
        /// </summary>
        private XmlDocument loadXml(BinaryReader p_objReader, ZipFileEntry p_objEntry)
        {
            // The bytes between the offsets are parsed as they lie, with no decompression, so a
            // compressed entry fails to parse and the caller's catch logs it.
            p_objReader.BaseStream.Seek(p_objEntry.Header.StartOffset, SeekOrigin.Begin);
            byte[] l_bytData = p_objReader.ReadBytes((int)(p_objEntry.Header.EndOffset - p_objEntry.Header.StartOffset));
            XmlDocument l_objXmlDoc = new XmlDocument();
            // With no resolver, external DTDs or entities named in the XML are not fetched while
            // parsing.
            l_objXmlDoc.XmlResolver = null;
            l_objXmlDoc.LoadXml(Encoding.UTF8.GetString(l_bytData));
            return l_objXmlDoc;
        }

        /// <summary>
        /// Raises mailComplition for one mail entry, with its attachments whose entries exist.
        /// </summary>
        private void readMail(BinaryReader p_objReader, ZipFileEntry p_objEntry, Dictionary<string, ZipFileEntry> p_objEntries)
        {
            // XmlNodeList's indexer returns null when there is no email element; the first use of
            // l_objEmail then throws, and ReadZipEML logs and skips the entry.
            XmlElement l_objEmail = (XmlElement)loadXml(p_objReader, p_objEntry).GetElementsByTagName("email")[0];
            MailProperties l_objMail = new MailProperties();
            string l_strName = p_objEntry.FileName;
            // The folder path lies between "com.microsoft.__Messages/" (25 characters) and the file
            // name: ".../com.microsoft.__Messages/Inbox/Sub/x" gives "Inbox\Sub".
            int l_intStart = l_strName.IndexOf(STR_MESSAGES) + 25;
            // Math.Max guards the case where the file lies directly in the messages folder: for
            // ".../com.microsoft.__Messages/x", the last slash is just before l_intStart, the
            // length would be -1, and the folder path becomes empty.
            l_objMail.StrFolderPath = l_strName.Substring(l_intStart, Math.Max(0, l_strName.LastIndexOf('/') - l_intStart)).Replace('/', '\\');
            l_objMail.StrFileName = l_strName;
            // The mail's own XML span is kept so that the message can be reread from the archive
            // without another scan.
            l_objMail.LngStartOffset = p_objEntry.Header.StartOffset;
            l_objMail.LngEndOffset = p_objEntry.Header.EndOffset;
            l_objMail.StrSubject = getProperties("OPFMessageCopySubject", l_objEmail);
            // The address string joins every from address with ";", but the name below comes only
            // from the first from address.
            l_objMail.StrSenderEmailAddr = joinAttributes(l_objEmail, ".//OPFMessageCopyFromAddresses//emailAddress", "OPFContactEmailAddressAddress", ";");
            l_objMail.StrSenderName = getAttribute(l_objEmail.SelectSingleNode(".//OPFMessageCopyFromAddresses//emailAddress"), "OPFContactEmailAddressName");
            // When the first sender has no name, the name falls back to the whole joined address
            // string.
            if (l_objMail.StrSenderName == "")
            {
                l_objMail.StrSenderName = l_objMail.StrSenderEmailAddr;
            }
            l_objMail.StrTo = joinAttributes(l_objEmail, ".//OPFMessageCopyToAddresses//emailAddress", "OPFContactEmailAddressAddress", ";");
            l_objMail.StrCC = joinAttributes(l_objEmail, ".//OPFMessageCopyCCAddresses//emailAddress", "OPFContactEmailAddressAddress", ";");
            // Passing no offset makes readDateValue convert the UTC time to this machine's local
            // time; a missing time stays DateTime.MinValue.
            l_objMail.ObjReceivedTime = readDateValue("OPFMessageCopyReceivedTime", l_objEmail, null);
            l_objMail.ObjSentTime = readDateValue("OPFMessageCopySentTime", l_objEmail, null);
            // Only the mail's own attachment list is searched; each URL is looked up as an exact
            // entry name in the map built by ReadZipEML.
            foreach (XmlNode l_objNode in l_objEmail.SelectNodes(".//OPFMessageCopyAttachmentList//messageAttachment"))
            {
                // An attachment without URL ends the list, as it does on export.
                if (l_objNode.Attributes["OPFAttachmentURL"] == null)
                {
                    break;
                }
                ZipFileEntry l_objData;
                // A URL with no matching entry adds no attachment, and the loop goes on to the
                // next one instead of stopping.
                if (p_objEntries.TryGetValue(l_objNode.Attributes["OPFAttachmentURL"].Value, out l_objData))
                {
                    AttachmentProperties l_objAttach = new AttachmentProperties();
                    l_objAttach.StrFileName = getAttribute(l_objNode, "OPFAttachmentName");
                    l_objAttach.StrRawFilePath = l_objData.FileName;
                    l_objAttach.LngStartOffset = l_objData.Header.StartOffset;
                    l_objAttach.LngEndOffset = l_objData.Header.EndOffset;
                    // The length comes from the span of the stored data, so it equals the entry's
                    // directory size rather than a value from the mail's XML.
                    l_objAttach.LngFileLength = l_objData.Header.EndOffset - l_objData.Header.StartOffset;
                    l_objMail.ObjArrayAttachments.Add(l_objAttach);
                }
            }
            // Set from the final list, so a mail whose attachment URLs all failed to resolve
            // counts as having none.
            l_objMail.IntIsAttachment = (l_objMail.ObjArrayAttachments.Count > 0) ? 1 : 0;
            if (mailComplition != null)
            {
                mailComplition(l_objMail);
            }
        }

        /// <summary>
        /// Raises CalendarComplition with one appointment: times get the offset of its time zone
        /// ("(GMT+05:30) ..."), the reminder delta in seconds becomes minutes, and the free/busy
        /// values 0 to 3 become status names.
        /// </summary>
        private void readCalendar(XmlElement p_objElement)
        {
            // This catch wraps one appointment, so a bad appointment is logged and the rest of
            // Calendar.xml is still read.
            try
            {
                CalendarProperties l_objCal = new CalendarProperties();
                l_objCal.StrTimeZone = getProperties("OPFCalendarEventCopyTimeZone", p_objElement);
                // Parsed once and applied to the start, end and recurrence dates, so all of them
                // are in the same zone's wall-clock time.
                TimeSpan l_objOffset = getZoneOffset(l_objCal.StrTimeZone);
                DateTime l_objStart = readDateValue("OPFCalendarEventCopyStartTime", p_objElement, l_objOffset);
                DateTime l_objEnd = readDateValue("OPFCalendarEventCopyEndTime", p_objElement, l_objOffset);
                // toText turns a missing date into an empty string instead of DateTime.MinValue.
                l_objCal.StrCalStartTime = toText(l_objStart);
                l_objCal.StrCalEndTime = toText(l_objEnd);
                l_objCal.StrSummary = getProperties("OPFCalendarEventCopySummary", p_objElement);
                l_objCal.StrDescPlainBody = getProperties("OPFCalendarEventCopyDescriptionPlain", p_objElement);
                l_objCal.StrLocation = getProperties("OPFCalendarEventCopyLocation", p_objElement);
                l_objCal.StrCategoryList = joinAttributes(p_objElement, ".//OPFCalendarEventCopyCategoryList/*", "OPFCategoryCopyName", ",");
                // The three attendee strings select the same nodes, and joinAttributes leaves an
                // empty place for a missing attribute, so position n in each list refers to the
                // same attendee.
                l_objCal.StrAttendeeAddr = joinAttributes(p_objElement, ".//OPFCalendarEventCopyAttendeeList//appointmentAttendee", "OPFCalendarAttendeeAddress", ",");
                l_objCal.StrAttendeeName = joinAttributes(p_objElement, ".//OPFCalendarEventCopyAttendeeList//appointmentAttendee", "OPFCalendarAttendeeName", ",");
                l_objCal.StrAttendeeType = joinAttributes(p_objElement, ".//OPFCalendarEventCopyAttendeeList//appointmentAttendee", "OPFCalendarAttendeeType", ",");
                // Only "1" sets a value; otherwise the sensitivity stays empty.
                if (getProperties("OPFCalendarEventGetIsPrivate", p_objElement) == "1")
                {
                    l_objCal.StrSensitivity = "Private";
                }
                string l_strDelta = getProperties("OPFCalendarEventCopyReminderDelta", p_objElement);
                // The delta is converted only when a reminder is flagged and the text is not
                // empty. Convert.ToInt32 throws on non-numeric text, which skips the whole
                // appointment. Integer division truncates before Abs: -930 seconds gives -15 and
                // then 15, and -90 gives 1.
                if (getProperties("OPFCalendarEventGetHasReminder", p_objElement) == "1" && l_strDelta != "")
                {
                    // -900 seconds gives 15 minutes.
                    l_objCal.StrReminderMinB4Start = Math.Abs(Convert.ToInt32(l_strDelta) / 60).ToString();
                }
                l_objCal.BAllDayEvent = getProperties("OPFCalendarEventGetIsAllDayEvent", p_objElement) == "1";
                // Values other than 0 to 3, or a missing value, leave the busy status empty.
                l_objCal.StrBusyStatus = mapValue(getProperties("OPFCalendarEventCopyFreeBusyStatus", p_objElement), new string[] { "0", "1", "2", "3" },
                    new string[] { Status.StrFree, Status.StrTentative, Status.StrBusy, Status.StrOutOfOffice });
                l_objCal.StrIsRecurring = getProperties("OPFCalendarEventIsRecurring", p_objElement);
                if (l_objCal.StrIsRecurring == "1")
                {
                    // Recurrence fields are read only for recurring appointments; otherwise they
                    // keep their empty defaults.
                    l_objCal.StrRecPattern = mapValue(getProperties("OPFRecurrencePatternType", p_objElement), m_strPatternTypes, m_strPatternNames);
                    l_objCal.StrDays = getRecurrenceDays(p_objElement);
                    l_objCal.StrMonth = getProperties("OPFRecurrencePatternMonth", p_objElement);
                    l_objCal.StrDayOfMonth = getProperties("OPFRecurrencePatternDayOfMonth", p_objElement);
                    l_objCal.StrWeek = getProperties("OPFRecurrencePatternWeek", p_objElement);
                    l_objCal.StrRecStartDate = toText(readDateValue("OPFRecurrenceCopyStartDate", p_objElement, l_objOffset));
                    l_objCal.BNoEndDate = getProperties("OPFRecurrenceIsNoEnd", p_objElement) == "1";
                    // With no end date, the end text is a fixed marker and the occurrence count is
                    // left empty.
                    l_objCal.StrRecEndDate = l_objCal.BNoEndDate ? "No End Date" : toText(readDateValue("OPFRecurrenceCopyEndDate", p_objElement, l_objOffset));
                    l_objCal.StrOccurrences = l_objCal.BNoEndDate ? string.Empty : getProperties("OPFRecurrenceGetOccurenceCount", p_objElement);
                    // TryParse leaves IntInterval at 0 when the interval is missing or not a
                    // number.
                    int.TryParse(getProperties("OPFRecurrencePatternInterval", p_objElement), out l_objCal.IntInterval);
                    // Minutes of the event; an end before the start wraps within one day (-120 gives 1320).
                    l_objCal.IntDuration = Convert.ToInt32(l_objEnd.Subtract(l_objStart).TotalMinutes);
                    // The duration uses the offset-adjusted times, and Convert.ToInt32 rounds the
                    // fractional minutes. A negative span is wrapped by adding one day of minutes.
                    if (l_objCal.IntDuration < 0)
                    {
                        l_objCal.IntDuration = 1440 + l_objCal.IntDuration;
                    }
                }
                if (CalendarComplition != null)
                {
                    CalendarComplition(l_objCal);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipReader -> readCalendar() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Raises TaskComplition with one task: a completion date marks it complete, and the
        /// priorities 2, 3 and 4 become High, Normal and Low.
        /// </summary>
        private void readTask(XmlElement p_objElement)
        {
            // This catch wraps one task, so a bad task is logged and the rest of Tasks.xml is
            // still read.
            try
            {
                TaskProperties l_objTask = new TaskProperties();
                l_objTask.StrTaskName = getProperties("OPFTaskCopyName", p_objElement);
                l_objTask.StrNotePlain = getProperties("OPFTaskCopyNotePlain", p_objElement);
                // Falls back to OPFTaskCopyNote when the plain note is empty or missing.
                if (l_objTask.StrNotePlain == "")
                {
                    l_objTask.StrNotePlain = getProperties("OPFTaskCopyNote", p_objElement);
                }
                // A null offset converts these UTC times to local time, unlike the recurrence
                // dates further down.
                l_objTask.StrStartDate = toText(readDateValue("OPFTaskCopyStartDateTime", p_objElement, null));
                l_objTask.StrCompletedDate = toText(readDateValue("OPFTaskCopyCompletedDateTime", p_objElement, null));
                // Tested on the raw text, so a completion time that fails to parse still marks the
                // task complete while StrCompletedDate stays empty. Without one, the status stays
                // empty.
                if (getProperties("OPFTaskCopyCompletedDateTime", p_objElement) != "")
                {
                    l_objTask.StrStatus = Status.StrCompleted;
                }
                l_objTask.StrDueDate = toText(readDateValue("OPFTaskCopyDueDateTime", p_objElement, null));
                l_objTask.StrReminder = toText(readDateValue("OPFTaskCopyReminderTime", p_objElement, null));
                // Any priority other than 2, 3 or 4 leaves StrPriority empty.
                l_objTask.StrPriority = mapValue(getProperties("OPFTaskGetPriority", p_objElement), new string[] { "2", "3", "4" },
                    new string[] { Importance.StrHigh, Importance.StrNormal, Importance.StrLow });
                l_objTask.StrCategory = joinAttributes(p_objElement, ".//OPFTaskCopyCategoryList/*", "OPFCategoryCopyName", ",");
                l_objTask.StrRecPattern = mapValue(getProperties("OPFRecurrencePatternType", p_objElement), m_strPatternTypes, m_strPatternNames);
                // An unknown or missing pattern type maps to an empty string, and then none of the
                // recurrence fields are filled.
                if (l_objTask.StrRecPattern != "")
                {
                    bool l_bNoEndDate = getProperties("OPFRecurrenceIsNoEnd", p_objElement) == "1";
                    l_objTask.StrDays = getRecurrenceDays(p_objElement);
                    l_objTask.StrMonth = getProperties("OPFRecurrencePatternMonth", p_objElement);
                    l_objTask.StrDayOfMonth = getProperties("OPFRecurrencePatternDayOfMonth", p_objElement);
                    l_objTask.StrWeek = getProperties("OPFRecurrencePatternWeek", p_objElement);
                    // TimeSpan.Zero is a value and not null, so these dates stay in UTC with
                    // nothing added, instead of being converted to local time.
                    l_objTask.StrRecStartDate = toText(readDateValue("OPFRecurrenceCopyStartDate", p_objElement, TimeSpan.Zero));
                    // bool.ToString gives "True" or "False".
                    l_objTask.StrNoEndDate = l_bNoEndDate.ToString();
                    l_objTask.StrRecEndDate = l_bNoEndDate ? "No End Date" : toText(readDateValue("OPFRecurrenceCopyEndDate", p_objElement, TimeSpan.Zero));
                    l_objTask.StrOccurrence = l_bNoEndDate ? string.Empty : getProperties("OPFRecurrenceGetOccurenceCount", p_objElement);
                    // The interval is kept as the raw text, unlike the appointment's parsed
                    // integer.
                    l_objTask.StrInterval = getProperties("OPFRecurrencePatternInterval", p_objElement);
                    // A task has no event times, so its pattern lasts 0 minutes.
                    l_objTask.StrDuration = "0";
                }
                if (TaskComplition != null)
                {
                    TaskComplition(l_objTask);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipReader -> readTask() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Raises ContactComplition with one contact; its three e-mail addresses come from the
        /// default address and the two address lists.
        /// </summary>
        private void readContact(XmlElement p_objElement)
        {
            // This catch wraps one contact, so one bad contact is logged and the others are still
            // raised.
            try
            {
                ContactProperties l_objContact = new ContactProperties();
                l_objContact.StrFirstName = getProperties("OPFContactCopyFirstName", p_objElement);
                l_objContact.StrMiddleName = getProperties("OPFContactCopyMiddleName", p_objElement);
                l_objContact.StrLastName = getProperties("OPFContactCopyLastName", p_objElement);
                l_objContact.StrTitle = getProperties("OPFContactCopyTitle", p_objElement);
                l_objContact.StrNameSuffix = getProperties("OPFContactCopySetNameSuffix", p_objElement);
                l_objContact.StrNickName = getProperties("OPFContactCopyNickName", p_objElement);
                // Each of the three addresses takes only the first address under its own list
                // element; a missing list gives an empty string through getAttribute's null check.
                l_objContact.StrEmailAddress1 = getAttribute(p_objElement.SelectSingleNode(".//OPFContactCopyDefaultEmailAddress//contactEmailAddress"), "OPFContactEmailAddressAddress");
                l_objContact.StrEmailAddress2 = getAttribute(p_objElement.SelectSingleNode(".//OPFContactCopyEmailAddressList1//contactEmailAddress"), "OPFContactEmailAddressAddress");
                l_objContact.StrEmailAddress3 = getAttribute(p_objElement.SelectSingleNode(".//OPFContactCopyEmailAddressList2//contactEmailAddress"), "OPFContactEmailAddressAddress");
                // Unlike the three e-mail fields, every IM address is kept, joined with ",".
                l_objContact.StrIMEmailAddress = joinAttributes(p_objElement, ".//OPFContactCopyIMAddressList/*", "OPFContactEmailAddressAddress", ",");
                // A null offset converts the date to local time; a missing date becomes an empty
                // string.
                l_objContact.StrAnniversary = toText(readDateValue("OPFContactCopyAnniversary", p_objElement, null));
                l_objContact.StrBirthday = toText(readDateValue("OPFContactCopyBirthday", p_objElement, null));
                l_objContact.StrSpousesName = getProperties("OPFContactCopySpousesName", p_objElement);
                l_objContact.StrChildren = getProperties("OPFContactCopyChildren", p_objElement);
                l_objContact.StrInterests = getProperties("OPFContactCopyInterests", p_objElement);
                l_objContact.StrNotesPlain = getProperties("OPFContactCopyNotesPlain", p_objElement);
                l_objContact.StrCategory = joinAttributes(p_objElement, ".//OPFContactCopyCategoryList/*", "OPFCategoryCopyName", ",");
                l_objContact.StrPager = getProperties("OPFContactCopyPager", p_objElement);
                l_objContact.StrCellPhone = getProperties("OPFContactCopyCellPhone", p_objElement);
                l_objContact.StrPrimaryPhone = getProperties("OPFContactMainPhone", p_objElement);
                l_objContact.StrCustomPhone = getProperties("OPFContactCopyCustomPhone1", p_objElement);
                l_objContact.StrAssistant = getProperties("OPFContactCopyAssistantPhone", p_objElement);
                l_objContact.StrBusinessTitle = getProperties("OPFContactCopyBusinessTitle", p_objElement);
                l_objContact.StrBusinessCompany = getProperties("OPFContactCopyBusinessCompany", p_objElement);
                l_objContact.StrBusinessDept = getProperties("OPFContactCopyBusinessDepartment", p_objElement);
                l_objContact.StrBusinessStreetAddr = getProperties("OPFContactCopyBusinessStreetAddress", p_objElement);
                l_objContact.StrBusinessCity = getProperties("OPFContactCopyBusinessCity", p_objElement);
                l_objContact.StrBusinessState = getProperties("OPFContactCopyBusinessState", p_objElement);
                l_objContact.StrBusinessCountry = getProperties("OPFContactCopyBusinessCountry", p_objElement);
                l_objContact.StrBusinessZip = getProperties("OPFContactCopyBusinessZip", p_objElement);
                l_objContact.StrBusinessPhone = getProperties("OPFContactCopyBusinessPhone", p_objElement);
                l_objContact.StrBusinessPhone2 = getProperties("OPFContactCopyBusinessPhone2", p_objElement);
                l_objContact.StrBusinessFax = getProperties("OPFContactCopyBusinessFax", p_objElement);
                l_objContact.StrBusinessHome = getProperties("OPFContactCopyBusinessHomePage", p_objElement);
                l_objContact.StrHomeStreetAddr = getProperties("OPFContactCopyHomeStreetAddress", p_objElement);
                l_objContact.StrHomeCity = getProperties("OPFContactCopyHomeCity", p_objElement);
                l_objContact.StrHomeState = getProperties("OPFContactCopyHomeState", p_objElement);
                l_objContact.StrHomeCountry = getProperties("OPFContactCopyHomeCountry", p_objElement);
                l_objContact.StrHomeZip = getProperties("OPFContactCopyHomeZip", p_objElement);
                l_objContact.StrHomePhone = getProperties("OPFContactCopyHomePhone", p_objElement);
                l_objContact.StrHomePhone2 = getProperties("OPFContactCopyHomePhone2", p_objElement);
                l_objContact.StrHomeFax = getProperties("OPFContactCopyHomeFax", p_objElement);
                l_objContact.StrHomeWebPage = getProperties("OPFContactCopyHomeWebPage", p_objElement);
                if (ContactComplition != null)
                {
                    ContactComplition(l_objContact);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("ZipReader -> readContact() :: " + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The English names of the days flagged 1 (monday ... sunday), joined with ", "; a flagged
        /// group (weekdays, weekenddays, allDays) replaces them, the last one found winning.
        /// </summary>
        private string getRecurrenceDays(XmlElement p_objElement)
        {
            List<string> l_objDays = new List<string>();
            // Enum.GetValues yields DayOfWeek from Sunday (0) to Saturday, so the names come out
            // Sunday first. Each element name looked up is the lower-cased enum name, such as
            // "monday".
            foreach (DayOfWeek l_objDay in Enum.GetValues(typeof(DayOfWeek)))
            {
                if (getProperties(l_objDay.ToString().ToLower(), p_objElement) == "1")
                {
                    l_objDays.Add(l_objDay.ToString());
                }
            }
            // Flags for monday and wednesday give "Monday, Wednesday"; no flags give an empty
            // string.
            string l_strDays = string.Join(", ", l_objDays.ToArray());
            // The groups are checked in this order and each match overwrites the last one, so
            // weekdays and allDays both flagged give "allDays". The group name is returned as
            // written here.
            foreach (string l_strGroup in new string[] { "weekdays", "weekenddays", "allDays" })
            {
                if (getProperties(l_strGroup, p_objElement) == "1")
                {
                    l_strDays = l_strGroup;
                }
            }
            return l_strDays;
        }

        /// <summary>
        /// The offset in a time zone text like "(GMT+05:30) Chennai" (characters 4 to 9); zero when
        /// there is none.
        /// </summary>
        private TimeSpan getZoneOffset(string p_strZone)
        {
            TimeSpan l_objOffset = TimeSpan.Zero;
            int l_intHours, l_intMinutes;
            // "(GMT+05:30) Chennai" has '+' at 4, "05" at 5 and 6, ':' at 7 and "30" at 8 and 9,
            // which gives 5:30. The length test keeps index 9 in range; text like "(GMT) ..." or
            // an empty zone gives zero.
            if (p_strZone.Length >= 10 && (p_strZone[4] == '+' || p_strZone[4] == '-') && p_strZone[7] == ':'
                && int.TryParse(p_strZone.Substring(5, 2), out l_intHours) && int.TryParse(p_strZone.Substring(8, 2), out l_intMinutes))
            {
                l_objOffset = new TimeSpan(l_intHours, l_intMinutes, 0);
                // The digits are always parsed as positive, so the sign is applied afterwards:
                // "(GMT-08:00)" gives -8:00.
                if (p_strZone[4] == '-')
                {
                    l_objOffset = l_objOffset.Negate();
                }
            }
            return l_objOffset;
        }

        /// <summary>
        /// The named element's text read as a UTC time: with no offset it becomes local time (mails,
        /// tasks, contacts), otherwise the offset is added (calendar). A missing or unreadable date
        /// gives DateTime.MinValue.
        /// </summary>
        private DateTime readDateValue(string p_strName, XmlElement p_objElement, TimeSpan? p_objOffset)
        {
            DateTime l_objDate;
            // Text with no zone is taken as UTC, and the result has Kind Utc. Missing text is an
            // empty string, which fails to parse.
            if (!DateTime.TryParse(getProperties(p_strName, p_objElement), CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out l_objDate))
            {
                return DateTime.MinValue;
            }
            // With an offset, the UTC value is shifted but keeps Kind Utc: 14:00 with +05:30 gives
            // 19:30. Without one, ToLocalTime uses this machine's zone.
            return p_objOffset.HasValue ? l_objDate.Add(p_objOffset.Value) : l_objDate.ToLocalTime();
        }

        /// <summary>
        /// A date as the rows hold it; empty when there is none.
        /// </summary>
        private string toText(DateTime p_objDate)
        {
            // DateTime.ToString uses the current culture's format, so the text depends on the
            // machine running the scan.
            return (p_objDate == DateTime.MinValue) ? string.Empty : p_objDate.ToString();
        }

        /// <summary>
        /// The name at the position of p_strValue in p_strValues, or empty.
        /// </summary>
        private string mapValue(string p_strValue, string[] p_strValues, string[] p_strNames)
        {
            // The match is exact and case-sensitive, and the first match wins; p_strNames must be
            // at least as long as p_strValues.
            int l_intIndex = Array.IndexOf(p_strValues, p_strValue);
            return (l_intIndex < 0) ? string.Empty : p_strNames[l_intIndex];
        }

        /// <summary>
        /// Inner text of the first element of that name below p_objElement, or empty.
        /// </summary>
        private string getProperties(string p_strName, XmlElement p_objElement)
        {
            // Searches every descendant at any depth in document order, so a same-named element
            // inside a nested part can be the one that is read. InnerText joins the text of all
            // children.
            XmlNodeList l_objNodes = p_objElement.GetElementsByTagName(p_strName);
            return (l_objNodes.Count > 0) ? l_objNodes[0].InnerText : string.Empty;
        }

        /// <summary>
        /// The attribute's value, or empty when the node or the attribute is missing.
        /// </summary>
        private string getAttribute(XmlNode p_objNode, string p_strName)
        {
            // The null checks let callers pass SelectSingleNode results directly when nothing
            // matched.
            return (p_objNode != null && p_objNode.Attributes[p_strName] != null) ? p_objNode.Attributes[p_strName].Value : string.Empty;
        }

        /// <summary>
        /// The attribute of every node the path selects, joined with the separator; a node without
        /// it gives an empty place, so lists read from the same nodes stay parallel.
        /// </summary>
        private string joinAttributes(XmlElement p_objElement, string p_strPath, string p_strName, string p_strSeparator)
        {
            List<string> l_objValues = new List<string>();
            // The XPath is evaluated relative to p_objElement; when no node matches, the result is
            // an empty string.
            foreach (XmlNode l_objNode in p_objElement.SelectNodes(p_strPath))
            {
                l_objValues.Add(getAttribute(l_objNode, p_strName));
            }
            return string.Join(p_strSeparator, l_objValues.ToArray());
        }
    }
}
