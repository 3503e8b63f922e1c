/*
 * Drives the viewer's controls without a user. Tests build a scanned archive or a hand-made
 * DataTable and push it into the mail, contact, calendar, folder or task views, then read private
 * fields back by reflection. Much of the program's state sits in static members of Message, such
 * as the file, folder, tick list, destination and shown views, so tests set the ones they rely on
 * before building controls. Export tests call the worker's DoWork handler directly and then parse
 * the written .pst as XML. Shown hosts a control in a form so its Load runs, and CloseAlerts
 * dismisses modal boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PrinoVex.Gadgets;
using SelriVel.Migration.Tools;
using Message = SelriVel.Migration.Tools.Message;
using Xunit;

namespace OutlookMacExporter.Tests
{
    /// <summary>
    /// The views: the mail grid's paging and preview, the contact cards, the calendar's paging, the folder tree and a
    /// task's recurrence text.
    /// </summary>
    public class ViewTests
    {
        [Fact]
        public void ExportsOnlyTheTickedFoldersOfAScannedArchive()
        {
            // Each run gets its own temp folder, so archives and exports from other runs never
            // mix. The folder is removed at the end.
            string dir = Path.Combine(Path.GetTempPath(), "folders-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The archive holds a mail in Inbox, a mail in Inbox/Work whose attachment is a
            // separate entry, a contact and a task. This lets the test check that unticked folders
            // and the unticked task are left out.
            string file = TestArchive.Write(Path.Combine(dir, "Scanned.olm"),
                TestArchive.Entry(ConversionTests.Attachments + "att-1", "attached text"),
                ConversionTests.MailEntry("Inbox", 1, ConversionTests.Mail("Not ticked", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")),
                ConversionTests.MailEntry("Inbox/Work", 2, ConversionTests.Mail("Ticked", "2012-03-01T10:00:00", "2012-03-01T10:00:00", ConversionTests.Attach("att-1", "a.txt"))),
                TestArchive.Entry("Local/Address Book/Contacts.xml", "<contacts><contact><OPFContactCopyFirstName>Carol</OPFContactCopyFirstName></contact></contacts>"),
                TestArchive.Entry("Local/Tasks/Tasks.xml", "<tasks><task><OPFTaskCopyName>Report</OPFTaskCopyName></task></tasks>"));
            // The archive is scanned first, as on screen, so the program's state for this file is
            // in place before the filter screen is built.
            ScanTests.ScanThroughMainForm(file);
            // Work and Contact ticked, as the tree reports them; the filter screen ticks their boxes.
            Message.ObjCheckResult = new List<string> { "Inbox\\Work", Message.StrContact };
            Message.StrDestinationPath = dir;
            var filter = new FilterUsrCntrl(file, dir, true);
            filter.chkMails.Checked = filter.chkContacts.Checked = true;
            // DoWork is private, and invoking it runs the whole export on this thread, so the .pst
            // is complete when Invoke returns.
            typeof(FilterUsrCntrl).GetMethod("workerFolderExport_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { null, null });

            // The exported .pst is XML, and its root folder holds one folder element per exported
            // top folder.
            XElement store = XElement.Load(Path.Combine(dir, "Scanned.pst")).Element("folder");
            XElement inbox = store.Elements("folder").Single(f => (string)f.Attribute("name") == "Inbox");
            // Inbox was not ticked, so it appears only as Work's parent and holds no items of its
            // own.
            Assert.Empty(inbox.Elements("item"));
            XElement ticked = inbox.Element("folder").Elements("item").Single();
            Assert.Equal("Ticked", (string)ticked.Element("Subject"));
            // The attachment bytes come from the separate archive entry the mail refers to, and
            // the export stores them as base64.
            Assert.Equal("attached text", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(ticked.Element("attachment").Value)));
            // Only mail and contacts were ticked, so no folder is written for the task.
            Assert.Equal(new[] { "Inbox", "Contacts" }, store.Elements("folder").Select(f => (string)f.Attribute("name")));
            Assert.Equal("Carol", (string)store.Elements("folder").Last().Element("item").Element("FullName"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AMailWrittenInCdataIsScannedPreviewedAndExported()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The subject is wrapped in CDATA around characters that would otherwise need
            // escaping. The body asserted below, "Body of Fish & <Chips>", carries the same text.
            string file = TestArchive.Write(Path.Combine(dir, "Cdata.olm"),
                ConversionTests.MailEntry("Inbox", 1, ConversionTests.Mail("<![CDATA[Fish & <Chips>]]>", "2012-03-01T10:00:00", "2012-03-01T10:00:00", "")));
            ScanTests.ScanThroughMainForm(file);
            DataRow mail = Message.ObjAddToDb.getEmailsFromFolderPath("Inbox", Message.IntFileId).Tables[0].Rows[0];
            // The preview reads the raw bytes between the offsets the scan recorded. It must drop
            // the CDATA wrapper and keep & and < literal.
            Assert.Equal("Body of Fish & <Chips>", new DisplayMailControl().readMailDataFromFile(Convert.ToInt64(mail["StartOffset"]), Convert.ToInt64(mail["EndOffset"])));
            Message.ObjCheckResult = new List<string> { "Inbox" };
            Message.StrDestinationPath = dir;
            var filter = new FilterUsrCntrl(file, dir, true);
            filter.chkMails.Checked = true;
            typeof(FilterUsrCntrl).GetMethod("workerFolderExport_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { null, null });
            XElement item = XElement.Load(Path.Combine(dir, "Cdata.pst")).Element("folder").Element("folder").Element("item");
            Assert.Equal("Body of Fish & <Chips>", (string)item.Element("Body"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EachCalendarPagesInItsOwnView()
        {
            // Two calendar controls exist at once. Choosing Daily on the first must not affect the
            // second, which after Right still spans 30 days between view start and end.
            var first = Shown(new CalendarEventControl(null, Table("Summary")));
            Field<Button>(first, "btnDaily").PerformClick();
            var second = Shown(new CalendarEventControl(null, Table("Summary")));
            Field<Button>(second, "btnRight").PerformClick();
            var calendar = Field<System.Windows.Forms.Calendar.Calendar>(second, "calendarEvent");
            Assert.Equal(30, (Field<DateTime>(calendar, "m_objViewEnd") - Field<DateTime>(calendar, "m_objViewStart")).Days);
        }

        [Fact]
        public void UncheckingAFolderUnchecksTheArchiveNodeAndNoOther()
        {
            // The archive node at the tree's root is built for this static file name.
            Message.StrFileName = "Archive.olm";
            var display = Shown(new DisplayMailControl(), 400, 200);
            // Thirty folders in a 400x200 window make a tree taller than its view.
            for (int i = 0; i < 30; i++) display.createTreeView("Folder" + i);
            var tree = Field<TreeView>(display, "trvFolder");
            TreeNode root = tree.Nodes[0];
            root.Checked = true;
            // The tree is scrolled before the uncheck, so the change is made on a node below the
            // top of the view.
            tree.TopNode = root.Nodes[10];
            root.Nodes[12].Checked = false;
            // Unticking one child must clear the root's tick and leave the other 29 children
            // ticked.
            Assert.False(root.Checked);
            Assert.Equal(29, root.Nodes.Cast<TreeNode>().Count(n => n.Checked));
        }

        static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, so
            // the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Shows the control in a window of its own, so its Load runs as on screen.</summary>
        static T Shown<T>(T control, int width = 800, int height = 600) where T : Control
        {
            // The size matters where a test needs scrolling, such as the 400x200 folder tree.
            var form = new Form { Width = width, Height = height };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>Raises an event of the control as its window does, through the protected On... method.</summary>
        static void Raise(Control control, string method, EventArgs args)
        {
            // On... methods such as OnScroll are protected, so the overload taking exactly the
            // argument's runtime type is looked up and invoked.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>Runs the action, closing each alert it shows as the user's OK does.</summary>
        static void CloseAlerts(Action action)
        {
            // The timer ticks on the UI thread even while a modal box runs its own message loop,
            // so it can close the box and let the action return.
            using (var timer = new Timer { Interval = 200 })
            {
                // ToArray copies the forms first, because closing one changes
                // Application.OpenForms during the loop.
                timer.Tick += (s, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) form.Close(); };
                timer.Start();
                action();
            }
        }

        static DataTable Table(params string[] columns)
        {
            var table = new DataTable();
            foreach (string column in columns) table.Columns.Add(column);
            return table;
        }

        // The mail grid as DisplayMailControl builds it, with the offsets column hidden as
        // loadMailInfoToGridView hides it.
        static PagingControl MailGrid(int rows)
        {
            // Each row's EmailID is its index, so a page reads back as a comma list. Columns made
            // by Table are strings, so the ints are stored as text.
            DataTable table = Table("EmailID", "Subject", "StartOffset");
            for (int i = 0; i < rows; i++) table.Rows.Add(i, "Mail " + i, 0);
            Message.StrCurrentFolder = "Inbox";
            var display = new DisplayMailControl();
            display.loadPagingControl(table);
            // The paging control is a private field of the display.
            var paging = Field<PagingControl>(display, "m_objPagingCntrl");
            paging.DataGrid.Columns["StartOffset"].Visible = false;
            return paging;
        }

        static void Press(PagingControl paging, string button)
        {
            // Single throws if no button, or more than one, has this text.
            paging.TopBar.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        static string Page(PagingControl paging)
        {
            // Rows 20 to 24 give "20,21,22,23,24", and an empty grid gives "".
            return string.Join(",", paging.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EmailID"].Value));
        }

        [Fact]
        public void MailGridShowsTenRowsAPageAndPagesThroughThem()
        {
            // 25 rows at ten per page make three pages: 0–9, 10–19 and 20–24.
            PagingControl paging = MailGrid(25);
            Assert.Equal("0,1,2,3,4,5,6,7,8,9", Page(paging));
            Press(paging, "Next");
            Assert.Equal("10,11,12,13,14,15,16,17,18,19", Page(paging));
            // The first row of the new page is selected. Its value compares as the string "10"
            // because the column holds text.
            Assert.Equal("10", paging.DataGrid.SelectedRows[0].Cells["EmailID"].Value);
            Assert.False(paging.DataGrid.Columns["StartOffset"].Visible);
            Press(paging, "Next");
            Assert.Equal("20,21,22,23,24", Page(paging));
            Press(paging, "Previous");
            Press(paging, "First");
            Assert.Equal("0,1,2,3,4,5,6,7,8,9", Page(paging));
        }

        [Theory]
        [InlineData(20, "10,11,12,13,14,15,16,17,18,19")]
        [InlineData(21, "20")]
        [InlineData(0, "")]
        public void LastPageHoldsTheRemainingRows(int rows, string lastPage)
        {
            // 20 rows fill exactly two pages, so Last shows the second full page. 21 rows leave
            // one row on a third page, and 0 rows give an empty grid.
            PagingControl paging = MailGrid(rows);
            Press(paging, "Last");
            Assert.Equal(lastPage, Page(paging));
        }

        [Theory]
        [InlineData("ali", "Alice Smith,alicia keys")]
        [InlineData("O'Brien", "Pat O'Brien")]
        [InlineData("100%", "100% Pure")]
        [InlineData("[Admin]", "Dan [Admin]")]
        public void ContactSearchShowsTheCardsWhoseNameHoldsTheText(string search, string found)
        {
            // Seven contacts fit on one page of eight. The searches cover case-blind matches and a
            // quote, a percent sign and brackets taken literally, so "100%" does not find "100
            // Main".
            var contacts = new ContactBaseControl(ContactTable("Alice Smith", "Bob Jones", "alicia keys", "Pat O'Brien", "100% Pure", "Dan [Admin]", "100 Main"), 8);
            Search(contacts, search);
            Assert.Equal(found, Cards(contacts));
            // The label counts the cards found, for example "ali" finds two and shows "Contact
            // (2)".
            Assert.Equal("Contact (" + found.Split(',').Length + ")", Field<Label>(contacts, "lblContactName").Text);
        }

        [Fact]
        public void ScrollingDownAddsTheNextContactsAndNothingElseDoes()
        {
            // Twenty contacts shown eight at a time leave more to add by scrolling.
            var contacts = Shown(new ContactBaseControl(ContactTable(Enumerable.Range(0, 20).Select(i => "P" + i).ToArray()), 8));
            var table = Field<TableLayoutPanel>(contacts, "tblContactBase");
            // Scroll events as Mono's scroll bar raises them, with no old position: up at the top, then down and its end.
            Raise(table, "OnScroll", new ScrollEventArgs(ScrollEventType.SmallDecrement, 0));
            // Scrolling up at the top adds no cards.
            Assert.Equal("P0,P1,P2,P3,P4,P5,P6,P7", Cards(contacts));
            Raise(table, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Raise(table, "OnScroll", new ScrollEventArgs(ScrollEventType.SmallIncrement, 5));
            Raise(table, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 5));
            // A search that finds nothing leaves the shown cards, and scrolling goes on after them.
            CloseAlerts(() => Search(contacts, "nobody"));
            Raise(table, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            // At the end, fourteen of the twenty cards are shown in order, and the empty search
            // repeated none of them.
            Assert.Equal("P0,P1,P2,P3,P4,P5,P6,P7,P8,P9,P10,P11,P12,P13", Cards(contacts));
        }

        static DataTable ContactTable(params string[] names)
        {
            // The columns named here are those the contact cards display.
            DataTable table = Table("Name", "CellPhone", "BirthDay", "BusinessTitle", "EmailAddress", "Annivarsary", "NickName",
                "NotesP", "Pager", "SpouseName", "HPhone", "BPhone", "PrimePhone", "HAddr", "HCity", "HState", "HCountry",
                "HZipCode", "BCompany", "Baddr", "BCity", "BState", "BCountry", "BZipCode", "BFax", "Bhome");
            // Rows.Add with one value fills only Name, and the other columns stay DBNull.
            foreach (string name in names)
                table.Rows.Add(name);
            return table;
        }

        static void Search(ContactBaseControl contacts, string text)
        {
            Field<TextBox>(contacts, "tbxSearchName").Text = text;
            Field<Button>(contacts, "btnSearch").PerformClick();
        }

        static string Cards(ContactBaseControl contacts)
        {
            return string.Join(",", Field<TableLayoutPanel>(contacts, "tblContactBase").Controls.OfType<ContactControl>().Select(c => Field<Label>(c, "lblName").Text));
        }

        [Fact]
        public void ASwitchedMailOrTaskViewIsDisposed()
        {
            // The mail and task views are kept in statics on Message, and showing one view must
            // dispose the one it replaces.
            var display = new DisplayMailControl();
            Message.ObjDisplayControl = display;
            LoadControl.loadMailControl();
            MailControl mail = Message.ObjMailControl;
            display.loadTaskViewControl();
            Assert.True(mail.IsDisposed);
            TaskControl task = Message.ObjTaskControl;
            LoadControl.loadMailControl();
            Assert.True(task.IsDisposed);
            Assert.False(Message.ObjMailControl.IsDisposed);
        }

        [Theory]
        [InlineData("", "", "", "", "", "No Recurrence")]
        [InlineData("Weekly", "Monday Wednesday", "", "", "", "Occurs Weekly on Monday Wednesday from 2024-01-01 To No End Date")]
        [InlineData("Absolute Monthly", "", "", "15", "", "Occurs every month of date 15 from 2024-01-01 To No End Date")]
        [InlineData("Relative Monthly", "Tuesday", "", "", "2", "Occurs every Tuesday of second week from 2024-01-01 To No End Date")]
        [InlineData("Absolute Yearly", "", "3", "15", "", "Occurs every March on 15 from 2024-01-01 To No End Date")]
        [InlineData("Relative Yearly", "Friday", "11", "", "5", "Occurs every Friday of last week of November from 2024-01-01 To No End Date")]
        public void TaskShowsItsRecurrence(string pattern, string days, string months, string dayOfMonth, string week, string text)
        {
            // Row values follow ShowTasks' column order. Numbers become words: month 3 gives March
            // and 11 November, while week 2 gives "second" and week 5 "last".
            ShowTasks(new[] { "1", "Report", "", "2024-01-01", "", "2024-01-05", "", "Normal", "", pattern, days, months, dayOfMonth, week, "2024-01-01", "No End Date" });
            Assert.Equal(text, Field<Label>(Message.ObjTaskControl, "lblRecurrenceData").Text);
        }

        [Fact]
        public void ATaskWithoutDatesClearsTheDatesOfTheTaskShownBefore()
        {
            // The dated task is shown before the undated one, so its dates must not carry over.
            ShowTasks(new[] { "1", "Dated", "", "2024-01-01", "", "2024-01-05", "", "", "", "", "", "", "", "", "", "" },
                new[] { "2", "Undated", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            // Joining both boxes with | lets one assertion check them, and "|" means both are
            // empty.
            Assert.Equal("|", Field<TextBox>(Message.ObjTaskControl, "tbxStartDate").Text + "|" + Field<TextBox>(Message.ObjTaskControl, "tbxDueDate").Text);
        }

        /// <summary>Loads the task rows into the task grid and shows each in turn, as a click on it does.</summary>
        static void ShowTasks(params string[][] rows)
        {
            // Rows.Add fills columns by position, so this order must match the string arrays the
            // tests pass.
            DataTable table = Table("TaskId", "Subject", "NotePlain", "StartDate", "CompletedDate", "DueDate", "Status", "Priority",
                "Reminder", "RecPattern", "Days", "Months", "DayOfMonth", "Week", "RecStartDate", "RecEndDate");
            foreach (string[] row in rows) table.Rows.Add(row);
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            Message.StrCurrentFolder = "Task";
            var display = new DisplayMailControl();
            display.loadTaskInfoToGridView(dataSet);
            display.loadTaskViewControl();
            // Rows are shown in grid order, so the task control ends holding the last row's
            // values.
            foreach (DataGridViewRow row in Field<PagingControl>(display, "m_objPagingCntrl").DataGrid.Rows)
                display.displayTaskToBrowser(row);
        }
    }
}
