/*
 * Holds program-wide shared state in static fields: references to the main form and its controls,
 * current file and folder values, scan and view flags, and display strings. Because every field is
 * static, one value is shared by all code that reads or writes it. Plain holder classes follow for
 * task, contact, calendar and mail text, and each starts its strings as empty. ItemInfo stores a
 * time span, text and color channels for an item, plus a SubInfo of further details.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using OLMManager;
using System.Drawing;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// The class has only static members and keeps no per-instance state. Reference fields without
    /// an initializer start as null and must be assigned before they are used.
    /// </summary>
    class Message
    {
        internal static AddOLMToDatabase ObjAddToDb;
        internal static DisplayMailControl ObjDisplayControl;
        internal static formMain ObjMainForm;
        internal static TaskControl ObjTaskControl;
        internal static ContactControl ObjContactControl;
        /// <summary>
        /// These three objects are created once, when the type initializes, and then shared.
        /// Clearing or refilling the lists changes what every reader sees.
        /// </summary>
        internal static List<ItemInfo> ObjLst = new List<ItemInfo>();
        internal static List<string> ObjCheckResult = new List<string>();
        internal static DataGridView ObjGridView = new DataGridView();
        internal static Processing ObjProcessing;
        internal static ExportControl ObjExportControl;
        internal static Redemption.RDOSession ObjRdoSession;
        internal static ZipFile ObjZipFile;
        internal static FilterUsrCntrl ObjFilterCntrl;
        internal static StatusReport ObjStatusCntrl;
        internal static MailControl ObjMailControl;

        /// <summary>
        /// Text values for titles, names and versions. They are public static fields rather than
        /// const, so they can be reassigned at run time.
        /// </summary>
        public static string StrAppTitle = "PrinoVex Outlook Mac Exporter v5.0";
        public static string StrAppVersion = "v5.0.0.0";
        public static string StrAppName = "PrinoVex Outlook Mac Exporter";
        public static string StrCompanyName = "SelriVel Technology Private Limited";
        public static string StrWeb = "http://www.prinovexgroup.com/";
        public static string StrNullAttach = "No Attachment";
        public static string StrCal = "Calendar";
        public static string StrTask = "Task";
        public static string StrContact = "Contact";
        /// <summary>
        /// These start as empty strings rather than null, so string operations on them do not throw
        /// before they are set.
        /// </summary>
        public static string StrComeFrom = string.Empty;
        public static string StrFolderName = "Mail Mac 2012";
        public static string StrTempFileName = "Temp";
        public static string StrCurrentFolder = string.Empty;
        public static string StrFileName = string.Empty;
        public static string StrDestinationPath = string.Empty;
        public static bool bIsDemoVersion = true;
        public static bool bIsSearch = false;
        public static bool bFileScanning = false;
        public static bool bFileScanComplete = false;
        public static bool bFirstTime = true;
        public static bool IsFirstNode = false;
        public static bool bSaveFile = false;
        public static bool bLoadTaskView = false;
        public static bool bTaskScanOnce = true;
        public static bool bLoadContactView = false;
        public static bool bContactScanOnce = true;
        public static bool bCalendarScanOnce = true;
        public static int IntFileId = 0;
        public static int IntFolderId = -1;
        public static int IntContactFolderId = -1;
        public static int IntContactHorizontal = 2;
        public static bool bIsCopyDone = false;
        /// <summary>
        /// Created stopped, with zero elapsed time. Since only one instance is shared, resetting it
        /// anywhere changes what every reader measures.
        /// </summary>
        internal static Stopwatch ObjTimeForExport = new Stopwatch();
        public static bool bIsNormalMode = false;
        public static bool bIsAdvancedMode = false;
        public static bool bIsScanCntrl = false;
        public static bool bIsDisplayCntrl = false;
        /// <summary>
        /// Explicitly null, like the reference fields above that have no initializer.
        /// </summary>
        internal static ZipFileReader.ZipFile ObjZipFiledll = null;
    }

    public class TaskTempProp
    {
        /// <summary>
        /// Sets every field to empty, so a new holder can be read field by field without null
        /// checks. The contact, calendar, mail and SubInfo constructors below follow the same rule.
        /// </summary>
        public TaskTempProp()
        {
            StrSub = string.Empty;
            StrNoteP = string.Empty;
            StrStart = string.Empty;
            StrComp = string.Empty;
            StrDue = string.Empty;
            StrStatus = string.Empty;
            StrPriority = string.Empty;
            StrReminder = string.Empty;
            StrRec = string.Empty;
        }
        public string StrSub;
        public string StrNoteP;
        public string StrStart;
        public string StrComp;
        public string StrDue;
        public string StrStatus;
        public string StrPriority;
        public string StrReminder;
        public string StrRec;
    }

    public class ContactTempProp
    {
        public ContactTempProp()
        {
            StrName = string.Empty;
            StrNickName = string.Empty;
            StrBirth = string.Empty;
            StrSpouse = string.Empty;
            StrCell = string.Empty;
            StrPager = string.Empty;
            StrAnni = string.Empty;
            StrHAddr1 = string.Empty;
            StrBAddr1 = string.Empty;
            StrNote = string.Empty;
            StrEmail = string.Empty;
            StrProfile = string.Empty;
            StrHPhone = string.Empty;
            StrBPhone = string.Empty;
            StrMainPhone = string.Empty;
        }
        public string StrName;
        public string StrNickName;
        public string StrBirth;
        public string StrSpouse;
        public string StrCell;
        public string StrPager;
        public string StrAnni;
        public string StrHAddr1;
        public string StrBAddr1;
        public string StrNote;
        public string StrEmail;
        public string StrProfile;
        public string StrHPhone;
        public string StrBPhone;
        public string StrMainPhone;
    }

    public class CalendarTempProp
    {
        public CalendarTempProp()
        {
            StrSummary = string.Empty;
            StrTo = string.Empty;
            StrRecurrence = string.Empty;
            StrStart = string.Empty;
            StrEnd = string.Empty;
            StrLocation = string.Empty;
            StrTimeZone = string.Empty;
            StrNote = string.Empty;
        }
        public string StrSummary;
        public string StrTo;
        public string StrRecurrence;
        public string StrStart;
        public string StrEnd;
        public string StrLocation;
        public string StrTimeZone;
        public string StrNote;
    }

    public class MailTempProp
    {
        public MailTempProp()
        {
            StrSubject = string.Empty;
            StrTo = string.Empty;
            StrCc = string.Empty;
            StrFrom = string.Empty;
            StrDate = string.Empty;
            StrAttachment = string.Empty;
            StrBody = string.Empty;
        }
        public string StrSubject;
        public string StrTo;
        public string StrCc;
        public string StrFrom;
        public string StrDate;
        public string StrAttachment;
        public string StrBody;
    }

    public class ItemInfo
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public string Text;
        public int A;
        public int R;
        public int G;
        public int B;
        /// <summary>
        /// Each ItemInfo creates its own SubInfo, including through the parameterless constructor,
        /// so this field is non-null unless it is reassigned.
        /// </summary>
        public SubInfo f_objSubInfo = new SubInfo();

        public ItemInfo()
        {
        }
        /// <summary>
        /// Splits the color into four int channels taken from its byte components. For example,
        /// Color.FromArgb(255, 10, 20, 30) stores A=255, R=10, G=20, B=30. The parameterless
        /// constructor instead leaves every channel at 0, both times at DateTime.MinValue and Text
        /// null.
        /// </summary>
        public ItemInfo(DateTime startTime, DateTime endTime, string text, Color color)
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Text = text;
            this.A = color.A;
            this.R = color.R;
            this.G = color.G;
            this.B = color.B;
        }
    }

    public class SubInfo
    {
        public SubInfo()
        {
            StrRecurrence = string.Empty;
            StrNote = string.Empty;
            StrLocation = string.Empty;
            StrTimeZone = string.Empty;
            StrAttendee = string.Empty;
            StrSummary = string.Empty;
            StrStart = string.Empty;
            StrEnd = string.Empty;
        }
        public string StrRecurrence;
        public string StrNote;
        public string StrLocation;
        public string StrTimeZone;
        public string StrAttendee;
        public string StrSummary;
        public string StrStart;
        public string StrEnd;

    }

    /// <summary>
    /// Unlike the holders above, this one has no constructor defaults: its strings start null and
    /// MailCount starts at 0.
    /// </summary>
    public class StatusUpdate
    {
        public string FolderPath;
        public string FolderName;
        public string Subject;
        public long MailCount;
    }

    /// <summary>
    /// Fixed text values exposed as public static fields rather than const, so they can be
    /// reassigned at run time. Importance below works the same way.
    /// </summary>
    public class Status
    {
        public static string StrCompleted = "Complete";
        public static string StrFree = "Free";
        public static string StrTentative = "Tentative";
        public static string StrBusy = "Busy";
        public static string StrOutOfOffice = "OutOfOffice";
    }

    public class Importance
    {
        public static string StrHigh = "High";
        public static string StrNormal = "Normal";
        public static string StrLow = "Low";
    }
}
