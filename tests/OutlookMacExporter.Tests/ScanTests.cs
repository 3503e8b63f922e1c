/*
 * These tests run the archive scanner ZipReader and the main form's scan, then check what they
 * produce. The helpers build the XML entries for mails, attachments, appointments, recurrences and
 * contacts, and TestArchive writes them into a temporary archive. Scan collects every item the
 * reader raises, in order, followed by "done". ReadBack slices the archive file between stored
 * offsets, so the tests can confirm that those offsets point at the right bytes.
 * ScanThroughMainForm drives formMain end to end, and its results are then read through the
 * database object in Message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OLMManager;
using formMain = SelriVel.Migration.Tools.formMain;
using Message = SelriVel.Migration.Tools.Message;
using Xunit;
using ZipFileReader;
using static OutlookMacExporter.Tests.TestArchive;

namespace OutlookMacExporter.Tests
{
    /// <summary>
    /// Most cases scan a single entry and check the fields of the first item raised.
    /// </summary>
    public class ScanTests
    {
        /// <summary>
        /// These are the entry prefixes for message and attachment data. Attachment URLs must name
        /// entries under the attachment prefix.
        /// </summary>
        const string Messages = "Accounts/me/com.microsoft.__Messages/";
        const string Attachments = "Accounts/me/com.microsoft.__Attachments/";

        /// <summary>
        /// Builds one email with a named sender, two To addresses, a received time, a body, and the
        /// given attachment elements placed inside the attachment list.
        /// </summary>
        static string Mail(string subject, params string[] attachments)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><emails><email><OPFMessageCopySubject>" + subject + "</OPFMessageCopySubject>"
                + "<OPFMessageCopyFromAddresses><emailAddress OPFContactEmailAddressAddress=\"ann@example.com\" OPFContactEmailAddressName=\"Ann Lee\"/></OPFMessageCopyFromAddresses>"
                + "<OPFMessageCopyToAddresses><emailAddress OPFContactEmailAddressAddress=\"bob@example.com\"/><emailAddress OPFContactEmailAddressAddress=\"cy@example.com\"/></OPFMessageCopyToAddresses>"
                + "<OPFMessageCopyReceivedTime>2012-05-01T10:00:00</OPFMessageCopyReceivedTime><OPFMessageCopyBody>Body of " + subject + "</OPFMessageCopyBody>"
                + "<OPFMessageCopyAttachmentList>" + string.Concat(attachments) + "</OPFMessageCopyAttachmentList></email></emails>";
        }

        static string Attachment(string name, string url)
        {
            // A null url leaves out OPFAttachmentURL. The attachment test uses this to end the
            // list.
            return "<messageAttachment OPFAttachmentName=\"" + name + "\"" + (url == null ? "" : " OPFAttachmentURL=\"" + url + "\"") + "/>";
        }

        /// <summary>
        /// The time zone is +05:30, so the 04:00 start becomes 09:30 after the scan.
        /// </summary>
        static string Appointments(string elements)
        {
            return "<appointments><appointment><OPFCalendarEventCopySummary>Standup</OPFCalendarEventCopySummary>"
                + "<OPFCalendarEventCopyTimeZone>(GMT+05:30) Chennai</OPFCalendarEventCopyTimeZone>"
                + "<OPFCalendarEventCopyStartTime>2012-05-02T04:00:00</OPFCalendarEventCopyStartTime>"
                + "<OPFCalendarEventCopyEndTime>2012-05-02T04:30:00</OPFCalendarEventCopyEndTime>" + elements + "</appointment></appointments>";
        }

        /// <summary>
        /// Marks the appointment as recurring and wraps the pattern type with any extra elements.
        /// </summary>
        static string Recurring(string type, string elements)
        {
            return "<OPFCalendarEventIsRecurring>1</OPFCalendarEventIsRecurring><OPFCalendarEventCopyRecurrence><OPFRecurrencePatternType>"
                + type + "</OPFRecurrencePatternType>" + elements + "</OPFCalendarEventCopyRecurrence>";
        }

        static string Contact(string name, string address)
        {
            return "<contact><OPFContactCopyFirstName>" + name + "</OPFContactCopyFirstName><OPFContactCopyDefaultEmailAddress>"
                + "<contactEmailAddress OPFContactEmailAddressAddress=\"" + address + "\"/></OPFContactCopyDefaultEmailAddress></contact>";
        }

        static string Temp()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".olm");
        }

        /// <summary>Runs the scanner alone and returns what it raised, in order.</summary>
        static List<object> Scan(params KeyValuePair<string, string>[] entries)
        {
            // All handlers add to the same list, so its order is the order in which items were
            // raised, and "done" marks completion.
            var items = new List<object>();
            var reader = new ZipReader();
            reader.mailComplition += items.Add;
            reader.CalendarComplition += items.Add;
            reader.TaskComplition += items.Add;
            reader.ContactComplition += items.Add;
            reader.CompletionEvent += () => items.Add("done");
            reader.ReadZipEML(Write(Temp(), entries), "");
            return items;
        }

        static CalendarProperties ScanAppointment(string elements)
        {
            return (CalendarProperties)Scan(Entry("Calendar.xml", Appointments(elements)))[0];
        }

        /// <summary>
        /// The offsets arrive as objects because they come from DataRow cells. The bytes in [start,
        /// end) are decoded as UTF-8; for example, 10 and 26 give 16 bytes. The int casts hold only
        /// for offsets below 2 GB.
        /// </summary>
        static string ReadBack(string path, object start, object end)
        {
            byte[] data = File.ReadAllBytes(path);
            long from = Convert.ToInt64(start);
            return Encoding.UTF8.GetString(data, (int)from, (int)(Convert.ToInt64(end) - from));
        }

        /// <summary>Scans as the home screen's Next does in advanced mode, pumping the form's events until the scan completes.</summary>
        internal static void ScanThroughMainForm(string path)
        {
            using (var form = new formMain())
            {
                form.Show();
                // The scan reads its input from these shared static fields. The flag is reset so
                // the loop below waits for this scan, not an earlier one.
                Message.StrFileName = path;
                Message.bFileScanComplete = false;
                form.scanOLMFile();
                // Pumps the message loop for up to 60 seconds until the scan sets the flag.
                for (DateTime until = DateTime.Now.AddSeconds(60); !Message.bFileScanComplete && DateTime.Now < until; )
                    Application.DoEvents();
                form.Hide();
            }
            // Fails here if the loop stopped on the timeout.
            Assert.True(Message.bFileScanComplete);
        }

        [Fact]
        public void ScanWritesFoldersMailsAttachmentsAndItemsThatReadBack()
        {
            // Entry a2 comes after the mail that refers to it, so the attachment is found wherever
            // its entry sits in the archive.
            string path = Write(Temp(),
                Entry(Attachments + "a1", "first attachment"),
                Entry(Messages + "Inbox/__message_attachment__1.xml", Mail("Hello", Attachment("a.pdf", Attachments + "a1"), Attachment("b.txt", Attachments + "a2"))),
                Entry(Messages + "Inbox/Work/Projects/__message_attachment__2.xml", Mail("Nested")),
                Entry(Attachments + "a2", "second attachment"),
                Entry("Calendar.xml", Appointments(Recurring("OPFRecurrencePatternWeekly", "<monday>1</monday><wednesday>1</wednesday><OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd>"))),
                Entry("Tasks.xml", "<tasks><task><OPFTaskCopyName>Pay bills</OPFTaskCopyName><OPFTaskGetPriority>2</OPFTaskGetPriority></task></tasks>"),
                Entry("Contacts.xml", "<contacts>" + Contact("Ann", "ann@example.com") + Contact("Bob", "bob@example.com") + "</contacts>"));
            ScanThroughMainForm(path);

            var db = Message.ObjAddToDb;
            int fileId = Message.IntFileId;
            // After the scan, the file row has status "yes".
            Assert.Equal(fileId, db.fetchFileId(path, "yes"));
            DataRow mail = db.getEmailsFromFolderPath("Inbox", fileId).Tables[0].Rows[0];
            Assert.Equal("Hello", mail["Subject"].ToString());
            // EndsWith is used, so only the tail of the sliced mail bytes is pinned down.
            Assert.EndsWith("<OPFMessageCopyBody>Body of Hello</OPFMessageCopyBody><OPFMessageCopyAttachmentList>"
                + Attachment("a.pdf", Attachments + "a1") + Attachment("b.txt", Attachments + "a2") + "</OPFMessageCopyAttachmentList></email></emails>",
                ReadBack(path, mail["StartOffset"], mail["EndOffset"]));
            DataTable attachments = db.getAttachMentInfoFromDB(Convert.ToInt64(mail["EmailID"])).Tables[0];
            // Sorting makes the check independent of the order of the attachment rows.
            Assert.Equal(new[] { "a.pdf:first attachment", "b.txt:second attachment" },
                attachments.Rows.Cast<DataRow>().Select(r => r["FileName"] + ":" + ReadBack(path, r["StartOffset"], r["EndOffset"])).OrderBy(s => s));
            // Nested archive folders are stored as one path joined by backslashes.
            Assert.Equal("Nested", db.getEmailsFromFolderPath("Inbox\\Work\\Projects", fileId).Tables[0].Rows[0]["Subject"].ToString());
            DataRow appointment = db.getAllCalendar(fileId).Tables[0].Rows[0];
            // 04:00 plus the +05:30 offset gives 09:30.
            Assert.Equal(new DateTime(2012, 5, 2, 9, 30, 0), Convert.ToDateTime(appointment["EventStartTime"]));
            // Checked days become "Monday, Wednesday". No end gives "No End Date" and NoEndDate
            // true.
            Assert.Equal("1|Weekly|Monday, Wednesday|No End Date|True", string.Join("|", appointment["IsRecurring"], appointment["RecPattern"],
                appointment["Days"], appointment["RecEndDate"], appointment["NoEndDate"]));
            DataRow task = db.getAllTask(fileId).Tables[0].Rows[0];
            Assert.Equal("Pay bills High", task["Subject"] + " " + task["Priority"]);
            Assert.Equal(new[] { "Ann:ann@example.com", "Bob:bob@example.com" },
                db.getAllContact(fileId).Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"].ToString().Trim() + ":" + r["EmailAddress"].ToString().Trim()).OrderBy(s => s));
        }

        [Theory]
        [InlineData("OPFRecurrencePatternDaily", "", "Daily", "")]
        [InlineData("OPFRecurrencePatternWeekly", "<monday>1</monday><friday>1</friday><sunday>0</sunday>", "Weekly", "Monday, Friday")]
        [InlineData("OPFRecurrencePatternAbsoluteMonthly", "", "Absolute Monthly", "")]
        [InlineData("OPFRecurrencePatternRelativeMonthly", "<tuesday>1</tuesday><weekdays>1</weekdays>", "Relative Monthly", "weekdays")]
        [InlineData("OPFRecurrencePatternAbsoluteYearly", "<weekenddays>1</weekenddays>", "Absolute Yearly", "weekenddays")]
        [InlineData("OPFRecurrencePatternRelativeYearly", "<weekdays>1</weekdays><allDays>1</allDays>", "Relative Yearly", "allDays")]
        [InlineData("OPFRecurrencePatternUnknown", "<monday>1</monday>", "", "Monday")]
        public void RecurrencePatternsAndDaysTakeTheRowNames(string type, string days, string pattern, string dayNames)
        {
            CalendarProperties appointment = ScanAppointment(Recurring(type, days));
            Assert.Equal(pattern + "|" + dayNames, appointment.StrRecPattern + "|" + appointment.StrDays);
        }

        [Fact]
        public void RecurrenceIsReadOnlyForRecurringAppointmentsAndForTasksWithAPattern()
        {
            // IsRecurring 0 leaves the pattern and dates empty, even though a pattern type is
            // present.
            CalendarProperties single = ScanAppointment("<OPFCalendarEventIsRecurring>0</OPFCalendarEventIsRecurring><OPFRecurrencePatternType>OPFRecurrencePatternDaily</OPFRecurrencePatternType>");
            Assert.Equal("||", single.StrRecPattern + "|" + single.StrRecStartDate + "|" + single.StrRecEndDate);
            var tasks = Scan(Entry("Tasks.xml", "<tasks><task><OPFTaskCopyName>Plain</OPFTaskCopyName></task><task><OPFRecurrencePatternType>OPFRecurrencePatternDaily</OPFRecurrencePatternType>"
                + "<OPFRecurrenceCopyStartDate>2012-05-03T00:00:00</OPFRecurrenceCopyStartDate></task></tasks>")).Take(2).Cast<TaskProperties>().ToList();
            // A task with no pattern type leaves every recurrence field empty. With a pattern,
            // NoEndDate is "False" and Duration is "0".
            Assert.Equal("|||", tasks[0].StrRecPattern + "|" + tasks[0].StrNoEndDate + "|" + tasks[0].StrDuration + "|" + tasks[0].StrRecStartDate);
            Assert.Equal("Daily|False|0", tasks[1].StrRecPattern + "|" + tasks[1].StrNoEndDate + "|" + tasks[1].StrDuration);
            Assert.Equal(new DateTime(2012, 5, 3), Convert.ToDateTime(tasks[1].StrRecStartDate));
        }

        [Fact]
        public void NoEndDateReplacesTheEndDateAndOccurrences()
        {
            // Both cases carry the same end date and occurrence count, so only the IsNoEnd flag
            // differs.
            const string Ends = "<OPFRecurrenceCopyEndDate>2012-06-01T00:00:00</OPFRecurrenceCopyEndDate><OPFRecurrenceGetOccurenceCount>4</OPFRecurrenceGetOccurenceCount>";
            CalendarProperties open = ScanAppointment(Recurring("OPFRecurrencePatternDaily", "<OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd>" + Ends));
            CalendarProperties closed = ScanAppointment(Recurring("OPFRecurrencePatternDaily", "<OPFRecurrenceIsNoEnd>0</OPFRecurrenceIsNoEnd>" + Ends));
            // With no end, the end date becomes "No End Date" and the count of 4 is dropped.
            Assert.Equal("True|No End Date|", open.BNoEndDate + "|" + open.StrRecEndDate + "|" + open.StrOccurrences);
            Assert.Equal("False|4", closed.BNoEndDate + "|" + closed.StrOccurrences);
            // The end date gets the time zone's offset, as the start and end times do.
            Assert.Equal(new DateTime(2012, 6, 1, 5, 30, 0), Convert.ToDateTime(closed.StrRecEndDate));
        }

        [Theory]
        [InlineData("2", "High")]
        [InlineData("3", "Normal")]
        [InlineData("4", "Low")]
        [InlineData("1", "")]
        public void TaskPriorityTakesTheRowNames(string value, string priority)
        {
            var task = (TaskProperties)Scan(Entry("Tasks.xml", "<tasks><task><OPFTaskGetPriority>" + value + "</OPFTaskGetPriority></task></tasks>"))[0];
            Assert.Equal(priority, task.StrPriority);
        }

        [Theory]
        [InlineData("0", "Free")]
        [InlineData("1", "Tentative")]
        [InlineData("2", "Busy")]
        [InlineData("3", "OutOfOffice")]
        [InlineData("4", "")]
        public void BusyStatusTakesTheRowNames(string value, string status)
        {
            Assert.Equal(status, ScanAppointment("<OPFCalendarEventCopyFreeBusyStatus>" + value + "</OPFCalendarEventCopyFreeBusyStatus>").StrBusyStatus);
        }

        [Theory]
        [InlineData("<OPFCalendarEventGetIsPrivate>1</OPFCalendarEventGetIsPrivate>", "Private|False|")]
        [InlineData("<OPFCalendarEventGetIsPrivate>0</OPFCalendarEventGetIsPrivate><OPFCalendarEventGetIsAllDayEvent>1</OPFCalendarEventGetIsAllDayEvent>", "|True|")]
        [InlineData("<OPFCalendarEventGetHasReminder>1</OPFCalendarEventGetHasReminder><OPFCalendarEventCopyReminderDelta>-900</OPFCalendarEventCopyReminderDelta>", "|False|15")]
        [InlineData("<OPFCalendarEventGetHasReminder>1</OPFCalendarEventGetHasReminder><OPFCalendarEventCopyReminderDelta>3600</OPFCalendarEventCopyReminderDelta>", "|False|60")]
        [InlineData("<OPFCalendarEventGetHasReminder>0</OPFCalendarEventGetHasReminder><OPFCalendarEventCopyReminderDelta>-900</OPFCalendarEventCopyReminderDelta>", "|False|")]
        public void SensitivityAllDayAndReminderMinutes(string elements, string expected)
        {
            CalendarProperties appointment = ScanAppointment(elements);
            Assert.Equal(expected, appointment.StrSensitivity + "|" + appointment.BAllDayEvent + "|" + appointment.StrReminderMinB4Start);
        }

        [Fact]
        public void AttachmentsAreTheNamedEntriesUpToTheFirstWithoutUrl()
        {
            // "gone.pdf" points at an entry that does not exist and is skipped. "a.pdf" is kept.
            // "nourl.pdf" has no URL and ends the list, so "b.pdf" is dropped even though its
            // entry exists.
            string path = Write(Temp(),
                Entry(Messages + "Inbox/__message_attachment__1.xml", Mail("Hello", Attachment("gone.pdf", Attachments + "missing"),
                    Attachment("a.pdf", Attachments + "a1"), Attachment("nourl.pdf", null), Attachment("b.pdf", Attachments + "a1"))),
                Entry(Attachments + "a1", "attachment bytes"),
                Entry(Messages + "Inbox/__message_attachment__2.xml", Mail("Only missing", Attachment("gone.pdf", Attachments + "missing"))));
            var mails = new List<MailProperties>();
            var reader = new ZipReader();
            reader.mailComplition += o => mails.Add((MailProperties)o);
            reader.ReadZipEML(path, "");

            var attachment = (AttachmentProperties)mails[0].ObjArrayAttachments.Cast<object>().Single();
            // The length 16 is the byte count of "attachment bytes".
            Assert.Equal("1|a.pdf|" + Attachments + "a1|16|attachment bytes", mails[0].IntIsAttachment + "|" + attachment.StrFileName + "|" + attachment.StrRawFilePath
                + "|" + attachment.LngFileLength + "|" + ReadBack(path, attachment.LngStartOffset, attachment.LngEndOffset));
            // A mail whose only attachment is missing counts as having none.
            Assert.Equal(0, mails[1].IntIsAttachment);
            Assert.Empty(mails[1].ObjArrayAttachments);
        }

        [Fact]
        public void ABrokenEntryIsSkippedAndCompletionFollowsEvenForANonArchive()
        {
            // The mail entry holds broken XML. The contact is still raised, followed by
            // completion.
            var items = Scan(Entry(Messages + "Inbox/__message_attachment__1.xml", "<emails><email>broken"),
                Entry("Contacts.xml", "<contacts>" + Contact("Ann", "ann@example.com") + "</contacts>"));
            Assert.Equal("Ann|done", ((ContactProperties)items[0]).StrFirstName + "|" + items[1]);
            string notArchive = Temp();
            File.WriteAllText(notArchive, "not a zip");
            int completions = 0;
            var reader = new ZipReader();
            reader.CompletionEvent += () => completions++;
            // A file that is not an archive still raises completion exactly once.
            reader.ReadZipEML(notArchive, "");
            Assert.Equal(1, completions);
        }
    }
}
