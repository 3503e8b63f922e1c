/*
 * Runs the exporter end to end on small archives built in memory. Each test lists archive entries:
 * mail messages under folder paths, attachment blobs, and contacts, groups, calendar and tasks
 * XML. Convert writes them to an .olm file in a fresh temp folder, ticks every category on a
 * FilterUsrCntrl, lets the test change the filter, and starts ExportToPST.convertOlmToPst. It then
 * waits for CompletionEvent, loads the store file that the Redemption session saved as XML, and
 * returns its root folder element. Folder and Item each pick one element and fail unless exactly
 * one matches, so they also serve as existence checks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using SelriVel.Migration.Tools;
using Xunit;

namespace OutlookMacExporter.Tests
{
    /// <summary>
    /// Normal mode: a whole archive converted into a store through ExportToPST, as the filter
    /// control's worker does, and the store file read back.
    /// </summary>
    public class ConversionTests : IDisposable
    {
        /// <summary>
        /// Prefix of message entries. MailEntry appends the mail folder path to it, so "Inbox/Work"
        /// names a Work folder nested under Inbox.
        /// </summary>
        const string Messages = "Local/com.microsoft.__Messages/";
        /// <summary>
        /// Prefix of attachment entries. Attach points a message's OPFAttachmentURL at such an
        /// entry, so the text stored in that entry is the attachment's expected content.
        /// </summary>
        internal const string Attachments = "Local/com.microsoft.__Attachments/";
        /// <summary>
        /// A new GUID for each instance. xUnit makes one instance per test, so no two tests share
        /// an archive or a store file.
        /// </summary>
        readonly string m_dir = Path.Combine(Path.GetTempPath(), "conversion-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Recursive, so the .olm and the written store go with the folder. The folder is
            // created only in Convert, so a test that never calls Convert would make this throw.
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void ConvertsWholeArchiveIntoStore()
        {
            // The archive holds one entry of every kind. The asserts below check that each kind
            // lands in its own folder: mail in Inbox and Inbox/Work, the contact and the group in
            // Contacts, the appointment in Calendar and the task in Tasks.
            XElement root = Convert(null,
                TestArchive.Entry(Attachments + "att-1", "attached text"),
                MailEntry("Inbox", 1, Mail("Hello", "2012-03-01T10:00:00", "2012-03-01T10:00:00", Attach("att-1", "note.txt"))),
                MailEntry("Inbox/Work", 2, Mail("Work item", "2012-03-02T11:00:00", "2012-03-02T11:00:00", "")),
                TestArchive.Entry("Local/Address Book/Contacts.xml", "<contacts><contact><OPFContactCopyFirstName>Carol</OPFContactCopyFirstName><OPFContactCopyLastName>Smith</OPFContactCopyLastName>" +
                    "<OPFContactCopyDefaultEmailAddress><contactEmailAddress OPFContactEmailAddressAddress=\"carol@example.com\"/></OPFContactCopyDefaultEmailAddress></contact></contacts>"),
                TestArchive.Entry("Local/Address Book/Groups.xml", "<groups><group><OPFGroupCopyDisplayName>Team</OPFGroupCopyDisplayName><OPFGroupCopyMemberList>" +
                    "<emailAddress OPFContactEmailAddressAddress=\"dan@example.com\" OPFContactEmailAddressName=\"Dan\"/></OPFGroupCopyMemberList></group></groups>"),
                Calendar(Appointment("Standup", "2012-03-05T09:00:00", "<OPFCalendarEventCopyTimeZone>(GMT+01:00) Paris</OPFCalendarEventCopyTimeZone>" +
                    Recurring("OPFRecurrencePatternWeekly", "<OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd><monday>1</monday><wednesday>1</wednesday>"))),
                TestArchive.Entry("Local/Tasks/Tasks.xml", "<tasks><task><OPFTaskCopyName>Report</OPFTaskCopyName><OPFTaskCopyDueDateTime>2012-03-10T17:00:00</OPFTaskCopyDueDateTime></task></tasks>"));

            XElement inbox = Folder(root, "Inbox");
            XElement hello = Item(inbox, "Subject", "Hello");
            Assert.Equal("alice@example.com", (string)hello.Element("SenderEmailAddress"));
            Assert.Equal("bob@example.com", (string)hello.Element("To"));
            Assert.Equal("Body of Hello", (string)hello.Element("Body"));
            // Mail times are expected converted from UTC to this machine's local time, so the
            // expected value passes through Local rather than being the raw archive string.
            Assert.Equal(Local("2012-03-01T10:00:00"), (string)hello.Element("SentOn"));
            // The To address is added as a recipient by name alone, so its recipient element
            // carries only a name attribute, which holds the address.
            Assert.Equal("bob@example.com", (string)hello.Element("recipient").Attribute("name"));
            Assert.Equal("note.txt", (string)hello.Element("attachment").Attribute("name"));
            // Content decodes the Base64 that the item's Write puts out, so this compares the
            // attached bytes with the att-1 entry's text.
            Assert.Equal("attached text", Content(hello.Element("attachment")));
            // Item throws unless exactly one item matches, so this line by itself checks that the
            // second mail went into the nested Work folder.
            Item(Folder(inbox, "Work"), "Subject", "Work item");

            XElement contacts = Folder(root, "Contacts");
            // FullName is not set directly; it is written from the first and last name, "Carol" +
            // " " + "Smith". The group is found in the same Contacts folder by DLName, as a
            // distribution list.
            Assert.Equal("carol@example.com", (string)Item(contacts, "FullName", "Carol Smith").Element("Email1Address"));
            Assert.Equal("dan@example.com", (string)Item(contacts, "DLName", "Team").Element("member").Attribute("address"));

            XElement standup = Item(Folder(root, "Calendar"), "Subject", "Standup");
            // Unlike mail times, this is not passed through Local. The 09:00 start of an
            // appointment in the (GMT+01:00) Paris zone is expected as 10:00, one hour later.
            Assert.Equal("2012-03-05T10:00:00", (string)standup.Element("Start"));
            Assert.Equal("rdoRecurWeekly", (string)standup.Element("recurrence").Element("RecurrenceType"));
            // Task due dates are expected in local time, as mail times are.
            Assert.Equal(Local("2012-03-10T17:00:00"), (string)Item(Folder(root, "Tasks"), "Subject", "Report").Element("DueDate"));
        }

        [Fact]
        public void MailFoldersNestAndAreReused()
        {
            // Mails 1 and 3 go to Inbox and mails 2 and 4 to Inbox/Work, in alternation. A folder
            // met again after another one must therefore be found and reused, not made a second
            // time.
            XElement root = Convert(null,
                MailEntry("Inbox", 1, Mail("One", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")),
                MailEntry("Inbox/Work", 2, Mail("Two", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")),
                MailEntry("Inbox", 3, Mail("Three", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")),
                MailEntry("Inbox/Work", 4, Mail("Four", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")));

            XElement inbox = Folder(root, "Inbox");
            // Exactly one top folder is expected. A second Inbox, or a folder for a category with
            // no entries, would make this list longer.
            Assert.Equal(new[] { "Inbox" }, root.Elements("folder").Select(f => (string)f.Attribute("name")));
            Assert.Equal(2, inbox.Elements("item").Count());
            Assert.Equal(2, Folder(inbox, "Work").Elements("item").Count());
            // The store takes its name from Archive.pst, so the root's path is \\Archive and each
            // level adds a backslash and its name: \\Archive\Inbox, then \\Archive\Inbox\Work.
            Assert.Equal(@"\\Archive\Inbox\Work", (string)Folder(inbox, "Work").Attribute("path"));
        }

        [Fact]
        public void AttachmentsGoToTheirOwnMessage()
        {
            // Two attachments and a message without one share a folder. This checks that each
            // message takes only the attachment its own list names, and that none carries over to
            // the next message.
            XElement inbox = Folder(Convert(null,
                TestArchive.Entry(Attachments + "att-a", "content A"),
                TestArchive.Entry(Attachments + "att-b", "content B"),
                MailEntry("Inbox", 1, Mail("A", "2012-03-01T10:00:00", "2012-03-01T10:00:00", Attach("att-a", "a.txt"))),
                MailEntry("Inbox", 2, Mail("B", "2012-03-01T10:00:00", "2012-03-01T10:00:00", Attach("att-b", "b.txt"))),
                MailEntry("Inbox", 3, Mail("C", "2012-03-01T10:00:00", "2012-03-01T10:00:00", ""))), "Inbox");

            Assert.Equal(new[] { "content A" }, Item(inbox, "Subject", "A").Elements("attachment").Select(Content));
            Assert.Equal(new[] { "content B" }, Item(inbox, "Subject", "B").Elements("attachment").Select(Content));
            Assert.Empty(Item(inbox, "Subject", "C").Elements("attachment"));
        }

        [Fact]
        public void RecurrenceTypeAndDayMask()
        {
            XElement calendar = Folder(Convert(null, Calendar(
                Appointment("Weekly", "2012-03-05T09:00:00", Recurring("OPFRecurrencePatternWeekly", "<OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd><monday>1</monday><wednesday>1</wednesday>")),
                Appointment("Weekdays", "2012-03-05T09:00:00", Recurring("OPFRecurrencePatternWeekly", "<OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd><monday>1</monday><weekdays>1</weekdays>")),
                Appointment("Monthly", "2012-03-05T09:00:00", Recurring("OPFRecurrencePatternRelativeMonthly", "<OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd><OPFRecurrencePatternWeek>2</OPFRecurrencePatternWeek><monday>1</monday><friday>1</friday>")),
                Appointment("Yearly", "2012-03-05T09:00:00", Recurring("OPFRecurrencePatternAbsoluteYearly", "<OPFRecurrenceIsNoEnd>0</OPFRecurrenceIsNoEnd><OPFRecurrenceCopyEndDate>2016-04-15T09:00:00</OPFRecurrenceCopyEndDate>" +
                    "<OPFRecurrenceGetOccurenceCount>5</OPFRecurrenceGetOccurenceCount><OPFRecurrencePatternMonth>4</OPFRecurrencePatternMonth><OPFRecurrencePatternDayOfMonth>15</OPFRecurrencePatternDayOfMonth>")))), "Calendar");

            // Reads one property element from the recurrence element of the item with the given
            // subject.
            Func<string, string, string> pattern = (subject, name) => (string)Item(calendar, "Subject", subject).Element("recurrence").Element(name);
            // Day bits run Sunday 1, Monday 2, Tuesday 4, Wednesday 8 and on to Saturday 64, so
            // Monday plus Wednesday gives 2 + 8 = 10.
            Assert.Equal("10", pattern("Weekly", "DayOfWeekMask"));
            // Duration is counted in minutes. Appointment puts the end one hour after the start,
            // so it is 60.
            Assert.Equal("60", pattern("Weekly", "Duration"));
            // The weekdays flag stands for Monday to Friday, 2 + 4 + 8 + 16 + 32 = 62. The Monday
            // flag given with it adds nothing to that sum.
            Assert.Equal("62", pattern("Weekdays", "DayOfWeekMask"));
            Assert.Equal("rdoRecurMonthNth", pattern("Monthly", "RecurrenceType"));
            // For the relative monthly pattern, only Friday's bit, 32, is expected, not 2 + 32 =
            // 34 for both flags given. Instance takes the week number, 2.
            Assert.Equal("32", pattern("Monthly", "DayOfWeekMask"));
            Assert.Equal("2", pattern("Monthly", "Instance"));
            Assert.Equal("rdoRecurYearly", pattern("Yearly", "RecurrenceType"));
            // Booleans go out through Convert.ToString, which gives "False". With
            // OPFRecurrenceIsNoEnd set to 0, the occurrence count of 5 and the yearly month and
            // day are expected to carry over.
            Assert.Equal("False", pattern("Yearly", "NoEndDate"));
            Assert.Equal("5", pattern("Yearly", "Occurrences"));
            Assert.Equal("4", pattern("Yearly", "MonthOfYear"));
            Assert.Equal("15", pattern("Yearly", "DayOfMonth"));
        }

        [Fact]
        public void ATaskWithoutPatternAfterARecurringOneDoesNotRecur()
        {
            // The recurring task is listed first, so the second task shows whether its pattern
            // leaks into the one after it. The store writes a recurrence element only for an item
            // whose pattern was made.
            XElement tasks = Folder(Convert(null, TestArchive.Entry("Local/Tasks/Tasks.xml", "<tasks><task><OPFTaskCopyName>Weekly</OPFTaskCopyName>" +
                "<OPFRecurrencePatternType>OPFRecurrencePatternWeekly</OPFRecurrencePatternType><OPFRecurrenceIsNoEnd>1</OPFRecurrenceIsNoEnd><monday>1</monday></task>" +
                "<task><OPFTaskCopyName>Once</OPFTaskCopyName></task></tasks>")), "Tasks");

            Assert.NotNull(Item(tasks, "Subject", "Weekly").Element("recurrence"));
            Assert.Null(Item(tasks, "Subject", "Once").Element("recurrence"));
        }

        [Fact]
        public void PriorityAndBusyStatusMapping()
        {
            XElement root = Convert(null,
                MailEntry("Inbox", 1, Mail("High", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "<OPFMessageGetPriority>2</OPFMessageGetPriority>")),
                MailEntry("Inbox", 2, Mail("Normal", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "<OPFMessageGetPriority>3</OPFMessageGetPriority>")),
                MailEntry("Inbox", 3, Mail("Low", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "<OPFMessageGetPriority>4</OPFMessageGetPriority>")),
                Calendar(Appointment("Free", "2012-03-05T09:00:00", "<OPFCalendarEventCopyFreeBusyStatus>0</OPFCalendarEventCopyFreeBusyStatus>"),
                    Appointment("Tentative", "2012-03-05T09:00:00", "<OPFCalendarEventCopyFreeBusyStatus>1</OPFCalendarEventCopyFreeBusyStatus>"),
                    Appointment("Away", "2012-03-05T09:00:00", "<OPFCalendarEventCopyFreeBusyStatus>3</OPFCalendarEventCopyFreeBusyStatus>")),
                TestArchive.Entry("Local/Tasks/Tasks.xml", "<tasks><task><OPFTaskCopyName>Later</OPFTaskCopyName><OPFTaskGetPriority>4</OPFTaskGetPriority></task></tasks>"));

            XElement inbox = Folder(root, "Inbox"), calendar = Folder(root, "Calendar");
            // Archive priorities 2, 3 and 4 are expected as Importance 2, 1 and 0, which are high,
            // normal and low.
            Assert.Equal(new[] { "2", "1", "0" }, new[] { "High", "Normal", "Low" }.Select(s => (string)Item(inbox, "Subject", s).Element("Importance")));
            // BusyStatus is written as the enum's name. Free-busy values 0, 1 and 3 are expected
            // as olFree, olTentative and olOutOfOffice.
            Assert.Equal(new[] { "olFree", "olTentative", "olOutOfOffice" }, new[] { "Free", "Tentative", "Away" }.Select(s => (string)Item(calendar, "Subject", s).Element("BusyStatus")));
            // A task's priority 4 maps to Importance 0 in the same way as a mail's.
            Assert.Equal("0", (string)Item(Folder(root, "Tasks"), "Subject", "Later").Element("Importance"));
        }

        [Fact]
        public void AnAppointmentWithoutTimeZoneTakesNoOffsetFromTheOneBefore()
        {
            XElement calendar = Folder(Convert(null, Calendar(Appointment("Paris", "2012-03-05T09:00:00", "<OPFCalendarEventCopyTimeZone>(GMT+01:00) Paris</OPFCalendarEventCopyTimeZone>"),
                Appointment("No zone", "2012-03-05T09:00:00", ""))), "Calendar");

            // The Paris appointment comes first. The one without a zone must keep its 09:00 start
            // and not take the one-hour shift, which would give 10:00.
            Assert.Equal("2012-03-05T09:00:00", (string)Item(calendar, "Subject", "No zone").Element("Start"));
        }

        [Fact]
        public void SenderIsShownByItsName()
        {
            // The first mail's sender is given a name by rewriting the generated XML, adding
            // OPFContactEmailAddressName right after the address attribute.
            XElement inbox = Folder(Convert(null,
                MailEntry("Inbox", 1, Mail("Named", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "").Replace("alice@example.com\"", "alice@example.com\" OPFContactEmailAddressName=\"Alice\"")),
                MailEntry("Inbox", 2, Mail("Unnamed", "2012-03-01T10:00:00", "2012-03-01T10:00:00", ""))), "Inbox");

            // A named sender fills SenderName and SentOnBehalfOfName with the name, while
            // SenderEmailAddress keeps the address. Without a name, SenderName falls back to the
            // address.
            Assert.Equal(new[] { "Alice", "Alice", "alice@example.com" }, new[] { "SenderName", "SentOnBehalfOfName", "SenderEmailAddress" }.Select(p => (string)Item(inbox, "Subject", "Named").Element(p)));
            Assert.Equal("alice@example.com", (string)Item(inbox, "Subject", "Unnamed").Element("SenderName"));
        }

        [Fact]
        public void AttendeesAreSmtpRecipientsOfTheirType()
        {
            XElement review = Item(Folder(Convert(null, Calendar(Appointment("Review", "2012-03-05T09:00:00", "<OPFCalendarEventCopyAttendeeList>" +
                "<appointmentAttendee OPFCalendarAttendeeAddress=\"dan@example.com\" OPFCalendarAttendeeName=\"Dan\" OPFCalendarAttendeeType=\"2\"/></OPFCalendarEventCopyAttendeeList>"))), "Calendar"), "Subject", "Review");

            // Attributes come out in WriteEntry's order: name, address, addressType, type. So the
            // attendee is expected to be added with its name, its address, SMTP and its attendee
            // type 2.
            Assert.Equal(new[] { "Dan", "dan@example.com", "SMTP", "2" }, review.Element("recipient").Attributes().Select(a => a.Value));
        }

        [Fact]
        public void DateFiltersKeepTheChosenDays()
        {
            XElement root = Convert(filter =>
                {
                    // The pickers hold a time of day; From is widened by one day, up to that time.
                    filter.chkBoxEmailInterval.Checked = filter.chkBoxCalenderInterval.Checked = true;
                    // Widened back one day, From becomes 9 March 14:00. That keeps the 08:00 mail
                    // of 10 March and drops the 12:00 mail of 9 March.
                    filter.dtEmailFrom.Value = filter.dtCalenderFrom.Value = new DateTime(2012, 3, 10, 14, 0, 0);
                    // The expected items keep the 20:00 mail of 12 March, after the 09:30 set
                    // here, but drop 01:00 on 13 March. So the whole last day counts.
                    filter.dtEmailTo.Value = filter.dtCalenderTo.Value = new DateTime(2012, 3, 12, 9, 30, 0);
                },
                MailEntry("Inbox", 1, Mail("Day before", "2012-03-09T12:00:00", "2012-03-09T12:00:00", "")),
                MailEntry("Inbox", 2, Mail("First day", "2012-03-10T08:00:00", "2012-03-10T08:00:00", "")),
                MailEntry("Inbox", 3, Mail("Last day", "2012-03-12T20:00:00", "2012-03-12T20:00:00", "")),
                MailEntry("Inbox", 4, Mail("Day after", "2012-03-13T01:00:00", "2012-03-13T01:00:00", "")),
                MailEntry("Drafts", 5, Mail("Old draft", "2011-01-01T12:00:00", "2011-01-01T12:00:00", "")),
                MailEntry("Sent Items", 6, Mail("Sent early", "2012-03-11T12:00:00", "2012-03-01T12:00:00", "")),
                MailEntry("Sent Items", 7, Mail("Sent in range", "2012-03-01T12:00:00", "2012-03-11T12:00:00", "")),
                Calendar(Appointment("Too early", "2012-03-08T12:00:00", ""), Appointment("In range", "2012-03-11T12:00:00", "")));

            Assert.Equal(new[] { "First day", "Last day" }, Folder(root, "Inbox").Elements("item").Select(i => (string)i.Element("Subject")));
            // The 2011 draft is expected to stay, so Drafts are not narrowed by the email
            // interval.
            Assert.Single(Folder(root, "Drafts").Elements("item"));
            // Sent Items are judged by the sent time, which is Mail's third argument. "Sent early"
            // was received 11 March but sent 1 March, so it is dropped; "Sent in range" is the
            // reverse, so it is kept.
            Assert.Equal(new[] { "Sent in range" }, Folder(root, "Sent Items").Elements("item").Select(i => (string)i.Element("Subject")));
            // The calendar interval drops the appointment of 8 March and keeps the one of 11
            // March.
            Assert.Equal(new[] { "In range" }, Folder(root, "Calendar").Elements("item").Select(i => (string)i.Element("Subject")));
        }

        [Fact]
        public void DemoEditionConvertsAtMostFiftyItems()
        {
            XElement root = Convert(null, Enumerable.Range(1, 55)
                .Select(n => MailEntry("Inbox", n, Mail("Mail " + n, "2012-03-01T10:00:00", "2012-03-01T10:00:00", ""))).ToArray());

            // Fifty-five mails go into one folder, and the store is expected to hold 50 of them.
            Assert.Equal(50, Folder(root, "Inbox").Elements("item").Count());
        }

        /// <summary>
        /// Writes the archive, runs ExportToPST.convertOlmToPst with every category ticked (as the
        /// filter control's Load does with nothing selected), waits for completion and returns the
        /// store's IPM root as written to the store file.
        /// </summary>
        XElement Convert(Action<FilterUsrCntrl> p_setFilter, params KeyValuePair<string, string>[] p_entries)
        {
            // Must run first, because both the archive and the store file are written into this
            // folder.
            Directory.CreateDirectory(m_dir);
            string file = TestArchive.Write(Path.Combine(m_dir, "Archive.olm"), p_entries);
            FilterUsrCntrl filter = new FilterUsrCntrl(file, m_dir, true);
            // Every category is ticked before the test's own settings run, so p_setFilter can
            // override these.
            filter.chkMails.Checked = filter.chkContacts.Checked = filter.chkCalenders.Checked = filter.chkTasks.Checked = true;
            if (p_setFilter != null)
            {
                p_setFilter(filter);
            }
            ManualResetEvent done = new ManualResetEvent(false);
            ExportToPST export = new ExportToPST();
            // The handler is attached before the conversion starts, and a ManualResetEvent stays
            // set once signalled. A completion raised before WaitOne is therefore not missed.
            export.CompletionEvent += () => done.Set();
            export.convertOlmToPst(file, m_dir, filter, true);
            // Gives up after 60000 ms (60 s) and fails, rather than hanging when the conversion
            // never signals.
            Assert.True(done.WaitOne(60000), "conversion did not complete");
            // The first folder element under the store element is the IPM root, and Folder finds
            // Inbox, Contacts and the rest below it.
            return XElement.Load(Path.Combine(m_dir, "Archive.pst")).Element("folder");
        }

        internal static KeyValuePair<string, string> MailEntry(string p_folder, int p_number, string p_xml)
        {
            // MailEntry("Inbox/Work", 2, …) gives
            // "Local/com.microsoft.__Messages/Inbox/Work/__message_attachment__2.xml". The number
            // keeps the entries of one folder apart.
            return TestArchive.Entry(Messages + p_folder + "/__message_attachment__" + p_number + ".xml", p_xml);
        }

        internal static string Mail(string p_subject, string p_received, string p_sent, string p_extra)
        {
            return "<emails><email><OPFMessageCopySentTime>" + p_sent + "</OPFMessageCopySentTime><OPFMessageCopyReceivedTime>" + p_received + "</OPFMessageCopyReceivedTime>" +
                "<OPFMessageCopyFromAddresses><emailAddress OPFContactEmailAddressAddress=\"alice@example.com\"/></OPFMessageCopyFromAddresses>" +
                "<OPFMessageCopyToAddresses><emailAddress OPFContactEmailAddressAddress=\"bob@example.com\"/></OPFMessageCopyToAddresses>" +
                "<OPFMessageCopySubject>" + p_subject + "</OPFMessageCopySubject><OPFMessageCopyBody>Body of " + p_subject + "</OPFMessageCopyBody>" + p_extra + "</email></emails>";
        }

        internal static string Attach(string p_id, string p_name)
        {
            // The URL is the full entry name, for example
            // "Local/com.microsoft.__Attachments/att-1", so it must match an entry listed in the
            // same archive.
            return "<OPFMessageCopyAttachmentList><messageAttachment OPFAttachmentURL=\"" + Attachments + p_id + "\" OPFAttachmentName=\"" + p_name + "\"/></OPFMessageCopyAttachmentList>";
        }

        static KeyValuePair<string, string> Calendar(params string[] p_appointments)
        {
            // All appointments of a test share one Calendar.xml entry.
            return TestArchive.Entry("Local/Calendar/Calendar.xml", "<appointments>" + string.Concat(p_appointments) + "</appointments>");
        }

        static string Appointment(string p_subject, string p_start, string p_extra)
        {
            // The end is always one hour after the start, written with "s": 09:00 gives 10:00. The
            // 60-minute Duration check rests on this.
            DateTime end = DateTime.Parse(p_start, CultureInfo.InvariantCulture).AddHours(1);
            return "<appointment><OPFCalendarEventCopySummary>" + p_subject + "</OPFCalendarEventCopySummary><OPFCalendarEventCopyStartTime>" + p_start +
                "</OPFCalendarEventCopyStartTime><OPFCalendarEventCopyEndTime>" + end.ToString("s") + "</OPFCalendarEventCopyEndTime>" + p_extra + "</appointment>";
        }

        static string Recurring(string p_type, string p_extra)
        {
            // Every recurring pattern here starts on 5 March 2012 at 09:00 with interval 1.
            // p_extra carries the end rule and the days.
            return "<OPFCalendarEventIsRecurring>1</OPFCalendarEventIsRecurring><OPFRecurrencePatternType>" + p_type + "</OPFRecurrencePatternType>" +
                "<OPFRecurrenceCopyStartDate>2012-03-05T09:00:00</OPFRecurrenceCopyStartDate><OPFRecurrencePatternInterval>1</OPFRecurrencePatternInterval>" + p_extra;
        }

        static XElement Folder(XElement p_parent, string p_name)
        {
            return p_parent.Elements("folder").Single(f => (string)f.Attribute("name") == p_name);
        }

        static XElement Item(XElement p_folder, string p_property, string p_value)
        {
            return p_folder.Elements("item").Single(i => (string)i.Element(p_property) == p_value);
        }

        static string Content(XElement p_attachment)
        {
            // Turns the element's Base64 text back into bytes, then into UTF-8 text, to compare it
            // with the entry's content.
            return Encoding.UTF8.GetString(System.Convert.FromBase64String(p_attachment.Value));
        }

        /// <summary>Mail and task times are stored as the session converts them: UTC to local.</summary>
        static string Local(string p_utc)
        {
            // The string has no offset, so DateTime.Parse gives an Unspecified kind, which
            // ConvertTimeFromUtc treats as UTC. On a machine set to UTC the value comes back
            // unchanged.
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.Parse(p_utc, CultureInfo.InvariantCulture), TimeZoneInfo.Local).ToString("s");
        }
    }
}
