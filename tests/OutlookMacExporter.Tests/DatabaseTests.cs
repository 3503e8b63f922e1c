/*
 * These tests write rows through AddOLMToDatabase into a copy of the template .mdb database and
 * read them back through the same query methods the screens use. Each test creates its own file
 * row, keyed by a unique path. Folders, mails, attachments and items are then stored under that
 * row's id and compared as pipe-joined strings. The static constructor must run first so that a
 * fresh database is in place. The helpers flatten the first table of a returned DataSet and build
 * MailProperties whose attachment offsets follow from one start value.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using OLMManager;
using Xunit;
using ZipFileReader;

namespace OutlookMacExporter.Tests
{
    /// <summary>Rows written and read through AddOLMToDatabase on the program's database file.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own AddOLMToDatabase
        /// object and its own path.
        /// </summary>
        readonly AddOLMToDatabase db = new AddOLMToDatabase();
        readonly string path = "/tmp/" + Guid.NewGuid() + ".olm";   // a fresh file row for each test

        /// <summary>
        /// Runs once, before the first test in the class. The overwrite flag replaces any copy left
        /// by an earlier run, so rows from earlier runs do not carry over.
        /// </summary>
        static DatabaseTests()
        {
            // As formMain_Load, the template database beside the exe is copied into Database/ (fresh here).
            string dir = Path.GetDirectoryName(typeof(AddOLMToDatabase).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(dir, "Database"));
            File.Copy(Path.Combine(dir, "OLM_Mail.mdb"), Path.Combine(dir, "Database", "OLM_Mail.mdb"), true);
        }

        /// <summary>
        /// Inserts a file row with status "no", then finds its id again by path and status. The
        /// size 536870912 bytes is 512 MiB, which the file screen query shows as "0.5GB".
        /// </summary>
        int NewFile()
        {
            Assert.True(db.callInsertFileInfo("a.olm", path, "536870912", "no", "1/2/2020 3:04:05 AM", ""));
            return db.fetchFileId(path, "no");
        }

        /// <summary>
        /// Each row becomes one string, so a whole row can be compared at once. A DBNull column
        /// turns into an empty field, which is why some expected strings end in "|".
        /// </summary>
        static string[] Rows(DataSet set)
        {
            return set.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        static string Columns(DataSet set)
        {
            return string.Join(",", set.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        /// <summary>
        /// The mail spans start to start+10. Each attachment spans start+1 to start+4 with length
        /// 3; for example, start 100 gives a mail at 100..110 and attachments at 101..104.
        /// IntIsAttachment is 1 only when at least one attachment name is given.
        /// </summary>
        MailProperties Mail(string folder, long start, params string[] attachments)
        {
            var mail = new MailProperties { StrFolderPath = folder, StrSubject = "Hi", StrTo = "bob@example.com", LngStartOffset = start, LngEndOffset = start + 10,
                IntIsAttachment = attachments.Length > 0 ? 1 : 0, ObjReceivedTime = new DateTime(2020, 1, 2), ObjSentTime = new DateTime(2020, 1, 1), StrFileName = "m" + start };
            foreach (string name in attachments)
            {
                mail.ObjArrayAttachments.Add(new AttachmentProperties { StrFileName = name, StrRawFilePath = "att/" + name, LngFileLength = 3, LngStartOffset = start + 1, LngEndOffset = start + 4 });
            }
            return mail;
        }

        [Fact]
        public void EachKindOfRowIsWrittenAndReadBackAsTheScreensReadIt()
        {
            int fileId = NewFile();
            // The stored size "536870912" comes back as "0.5GB". The last column is empty.
            Assert.Contains(fileId + "|a.olm|" + path + "|0.5GB|1/2/2020 3:04:05 AM|", Rows(db.getFileInfoFromStatus("no")));
            db.callInsertFolderInfo("", "Inbox", fileId);
            db.callInsertFolderInfo("", "Calendar", fileId);
            int inbox = db.fetchFolderIdFromPath("Inbox", fileId), calendarFolder = db.fetchFolderIdFromPath("Calendar", fileId);
            // Folders come back in insertion order as id|path.
            Assert.Equal(new[] { inbox + "|Inbox", calendarFolder + "|Calendar" }, Rows(db.getFolderInfoFromFileId(fileId)));

            long start = 100;   // mails are found again by offsets
            Assert.True(db.callMailDatabaseInfo(Mail("Inbox", start, "a.pdf", "b.txt"), inbox));
            DataSet mails = db.getEmailsFromFolderPath("Inbox", fileId);
            // This fixes the column order that the mail list reads.
            Assert.Equal("EmailID,MailFrom,To,CC,Subject,ReceivedTime,StartOffset,EndOffset,hasAttachment,FileName", Columns(mails));
            DataRow mail = mails.Tables[0].Rows[0];
            Assert.Equal("Hi|bob@example.com|" + start + "|1|m" + start, string.Join("|", mail["Subject"], mail["To"], mail["StartOffset"], mail["hasAttachment"], mail["FileName"]));
            // Given the mail's EmailID, the method returns name, start, end and raw path.
            Assert.Equal(new[] { "a.pdf|" + (start + 1) + "|" + (start + 4) + "|att/a.pdf", "b.txt|" + (start + 1) + "|" + (start + 4) + "|att/b.txt" },
                Rows(db.getAttachMentInfoFromDB(Convert.ToInt64(mail["EmailID"]))));
            // Given the folder id, the same method returns the same two attachments with the raw
            // path before the offsets.
            Assert.Equal(new[] { "a.pdf|att/a.pdf|" + (start + 1) + "|" + (start + 4), "b.txt|att/b.txt|" + (start + 1) + "|" + (start + 4) },
                Rows(db.getAttachMentInfoFromDB(inbox)));

            // Calendar, task and contact rows take the file id as a string. The task and contact
            // are stored with folder 0.
            db.callAddCalendarToDB(new CalendarProperties { StrSummary = "Standup", StrLocation = "Room 1", StrIsRecurring = "1", StrRecPattern = "Daily", StrRecEndDate = "No End Date" }, fileId.ToString(), calendarFolder);
            db.callAddTaskToDB(new TaskProperties { StrTaskName = "Pay bills", StrPriority = "High" }, fileId.ToString(), 0);
            db.callAddContactToDB(new ContactProperties { StrFirstName = "Ann", StrLastName = "Lee", StrEmailAddress1 = "ann@example.com", StrCellPhone = "555" }, fileId.ToString(), 0);
            DataRow calendar = db.getCalendarInfoFromDB(fileId.ToString()).Tables[0].Rows[0];
            Assert.Equal(calendarFolder.ToString(), db.getAllCalendar(fileId).Tables[0].Rows[0]["FolderId"].ToString());
            // Columns 1 and 2 hold the summary and the location.
            Assert.Equal("Standup|Room 1|1|Daily|No End Date", string.Join("|", calendar[1], calendar[2], calendar["IsRecurring"], calendar["RecPattern"], calendar["RecEndDate"]));
            DataRow task = db.getTaskInfoFromDB(fileId.ToString()).Tables[0].Rows[0];
            Assert.Equal("Pay bills|High", task[1] + "|" + task["Priority"]);
            DataRow contact = db.getContactInfoFromDB(fileId.ToString()).Tables[0].Rows[0];
            // The first column joins the first and last names with a space. The email column is
            // trimmed before it is compared.
            Assert.Equal("Ann Lee|555|ann@example.com", string.Join("|", contact[0], contact[1], contact[2].ToString().Trim()));
        }

        [Fact]
        public void OneInstanceReadsArchiveAfterArchiveAndReportsEachRead()
        {
            // This event is set on each CompletionEvent, so each pass of the loop waits for its
            // own archive.
            var done = new System.Threading.AutoResetEvent(false);
            db.CompletionEvent += () => done.Set();
            db.ContactComplition += o => System.Threading.Thread.Sleep(500);   // the mail is read after this pause
            foreach (string subject in new[] { "First", "Second" })
            {
                string file = TestArchive.Write("/tmp/" + Guid.NewGuid() + ".olm", TestArchive.Entry("Contacts.xml", "<contacts><contact/></contacts>"), ConversionTests.MailEntry("Inbox", 1, ConversionTests.Mail(subject, "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")));
                // The rows are checked only after completion is signalled, so the assertion below
                // sees this archive's mail.
                Assert.True(db.callReadZipFile(file, ""));
                Assert.True(done.WaitOne(10000));
                // The second pass finds "Second" under the second archive's file id. This shows
                // that the same instance read the new archive.
                Assert.Equal(subject, db.getEmailsFromFolderPath("Inbox", db.fetchFileId(file, "no")).Tables[0].Rows[0]["Subject"]);
            }
        }

        [Fact]
        public void FiltersMatchTextColumnsByTextAndNumberColumnsByNumber()
        {
            int fileId = NewFile();
            // An unknown path or a wrong status gives -1.
            Assert.Equal(-1, db.fetchFileId(path, "yes"));
            Assert.Equal(-1, db.fetchFileId(path + "x", "no"));
            long start = 300;
            // The mail is stored at offsets 300..307 under this file id.
            db.callInsertMailInfo("s", "", "", "", "", 5, 0, DateTime.Now, DateTime.Now, start, start + 7, fileId, "");
            long mailId = db.fetchMialId(start, start + 7, fileId);
            Assert.True(mailId > 0);
            // fetchMialId gives 0 when the end offset or the file id differs.
            Assert.Equal(0, db.fetchMialId(start, start + 8, fileId));
            Assert.Equal(0, db.fetchMialId(start, start + 7, fileId + 1));
            // Calendar, task and contact rows keep the file id as text.
            db.callInsertTaskInfo("t", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "0", fileId.ToString(), "", "", "", "", "");
            Assert.Single(db.getTaskInfoFromDB(fileId.ToString()).Tables[0].Rows);
            // The match is on the whole text, so for example id 5 does not match "50".
            Assert.Empty(db.getTaskInfoFromDB(fileId + "0").Tables[0].Rows);
        }

        [Fact]
        public void QuotesInValuesAreStoredAsUnderscoresAndFoundAgain()
        {
            int fileId = NewFile();
            // The single quote is stored as "_" while the double quotes stay. The lookup with the
            // original text still finds the folder.
            db.callInsertFolderInfo("", "Bob's \"mail\"", fileId);
            int folder = db.fetchFolderIdFromPath("Bob's \"mail\"", fileId);
            Assert.True(folder > 0);
            Assert.Equal(folder + "|Bob_s \"mail\"", Rows(db.getFolderInfoFromFileId(fileId)).Single());
            db.callMailDatabaseInfo(Mail("Bob's \"mail\"", 200, "it's.pdf"), folder);
            // Attachment names get the same replacement.
            Assert.Equal("it_s.pdf", db.getAttachMentInfoFromDB(folder).Tables[0].Rows[0]["FileName"]);
            // A quote in the status filter gives no rows rather than an error.
            Assert.Empty(db.getFileInfoFromStatus("it's").Tables[0].Rows);
        }

        [Fact]
        public void AccessDeleteStatementsRemoveOnlyTheRowsAsked()
        {
            int fileId = NewFile();
            // This id is offset far from the real row so that its rows cannot share the file id
            // under test.
            int other = fileId + 100000;
            foreach (int id in new[] { fileId, other })
            {
                db.callInsertFolderInfo("", "Inbox", id);
                db.callInsertMailInfo("s", "", "", "", "", 1, 1, DateTime.Now, DateTime.Now, 1, 2, id, "");
                db.callInsertAttachment(new System.Collections.ArrayList { new AttachmentProperties { StrFileName = "a" } }, 1, id, db.fetchFolderIdFromPath("Inbox", id));
            }
            int otherFolder = db.fetchFolderIdFromPath("Inbox", other);

            // Only the folder, mail and attachment rows of fileId go. The other id's rows stay, as
            // the asserts below check.
            db.callToDeleteTable(fileId);

            Assert.Equal(0, db.fetchFolderIdFromPath("Inbox", fileId));
            Assert.Equal(0, db.fetchMialId(1, 2, fileId));
            Assert.True(otherFolder > 0 && db.fetchMialId(1, 2, other) > 0);
            Assert.Single(db.getAttachMentInfoFromDB(otherFolder).Tables[0].Rows);
            // The file row itself is removed separately, with a where clause built from the field
            // name and the id.
            Assert.True(db.deleteEntryFromTable(TableName.StrTBLFile, FileFields.StrFileID + " = " + fileId));
            Assert.Equal(-1, db.fetchFileId(path, "no"));
            // Removes the rows stored under the second id.
            db.callToDeleteTable(other);
        }

        [Fact]
        public void UpdateFileInfoMarksTheFileScanned()
        {
            int fileId = NewFile();
            // A second row shows that the update changes only the row asked for.
            db.callInsertFileInfo("b.olm", path + "2", "1", "no", "", "");
            Assert.DoesNotContain(db.getFileInfoFromStatus("yes").Tables[0].Rows.Cast<DataRow>(), r => r["FileId"].ToString() == fileId.ToString());

            db.updateFileInfo("yes", "12 sec", fileId);

            Assert.Equal(-1, db.fetchFileId(path, "no"));
            Assert.Equal(fileId, db.fetchFileId(path, "yes"));
            // The later insert gets a larger id.
            Assert.True(db.fetchFileId(path + "2", "no") > fileId);
            Assert.Equal("12 sec", db.getFileInfoFromStatus("yes").Tables[0].Rows.Cast<DataRow>().Single(r => r["FileId"].ToString() == fileId.ToString())["ScanTime"]);
        }

        [Fact]
        public void APathNeverStoredHasNoFolderAndNoMails()
        {
            int fileId = NewFile();
            db.callInsertFolderInfo("", "Inbox", fileId);
            // A path never stored gives folder 0, a null mail DataSet and, for folder 0, a null
            // attachment DataSet.
            Assert.Equal(0, db.fetchFolderIdFromPath("Outbox", fileId));
            Assert.Null(db.getEmailsFromFolderPath("Outbox", fileId));
            Assert.Equal(0, db.fetchFolderIdFromPath("Inbox", fileId + 1));
            Assert.Null(db.getAttachMentInfoFromDB(0));
        }
    }
}
