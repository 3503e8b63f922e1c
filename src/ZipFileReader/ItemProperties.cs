using System;
using System.Collections;

namespace ZipFileReader
{
    /// <summary>
    /// One mail found by the scan. Its XML lies in the archive between LngStartOffset and
    /// LngEndOffset, so it can be read again later without a new scan. Strings start empty.
    /// </summary>
    public class MailProperties
    {
        public string StrFolderPath = string.Empty;      // folder below com.microsoft.__Messages, "\" between levels.
        public string StrSubject = string.Empty;
        public string StrSenderName = string.Empty;
        public string StrSenderEmailAddr = string.Empty;
        public string StrTo = string.Empty;              // addresses joined with ";".
        public string StrCC = string.Empty;
        public DateTime ObjReceivedTime = DateTime.MinValue;
        public DateTime ObjSentTime = DateTime.MinValue;
        public string StrFileName = string.Empty;        // the archive entry's name.
        public long LngStartOffset;
        public long LngEndOffset;
        public int IntIsAttachment;                      // 1 when ObjArrayAttachments holds any.
        public ArrayList ObjArrayAttachments = new ArrayList();
    }

    /// <summary>
    /// One attachment of a mail: the data of the archive entry StrRawFilePath (the mail's
    /// OPFAttachmentURL) lies between LngStartOffset and LngEndOffset.
    /// </summary>
    public class AttachmentProperties
    {
        public string StrFileName = string.Empty;
        public string StrRawFilePath = string.Empty;
        public long LngFileLength;
        public long LngStartOffset;
        public long LngEndOffset;
    }

    /// <summary>
    /// One appointment of Calendar.xml in the row format of the Calendar table. The recurrence
    /// fields are filled only when StrIsRecurring is "1". Strings start empty.
    /// </summary>
    public class CalendarProperties
    {
        public string StrSummary = string.Empty;
        public string StrDescPlainBody = string.Empty;
        public string StrLocation = string.Empty;
        public string StrTimeZone = string.Empty;
        public string StrCategoryList = string.Empty;
        public string StrCalStartTime = string.Empty;
        public string StrCalEndTime = string.Empty;
        public string StrAttendeeAddr = string.Empty;    // the three attendee lists are parallel, joined with ",".
        public string StrAttendeeName = string.Empty;
        public string StrAttendeeType = string.Empty;
        public string StrReminderMinB4Start = string.Empty;
        public string StrBusyStatus = string.Empty;
        public string StrSensitivity = string.Empty;
        public bool BAllDayEvent;
        public string StrIsRecurring = string.Empty;
        public string StrRecPattern = string.Empty;
        public string StrDays = string.Empty;
        public string StrMonth = string.Empty;
        public string StrDayOfMonth = string.Empty;
        public string StrWeek = string.Empty;
        public string StrRecStartDate = string.Empty;
        public string StrRecEndDate = string.Empty;
        public bool BNoEndDate;
        public string StrOccurrences = string.Empty;
        public int IntInterval;
        public int IntDuration;
    }

    /// <summary>
    /// One task of Tasks.xml in the row format of the Tasks table. The recurrence fields are
    /// filled only when StrRecPattern is set. Strings start empty.
    /// </summary>
    public class TaskProperties
    {
        public string StrTaskName = string.Empty;
        public string StrNotePlain = string.Empty;
        public string StrStartDate = string.Empty;
        public string StrCompletedDate = string.Empty;
        public string StrDueDate = string.Empty;
        public string StrStatus = string.Empty;
        public string StrPriority = string.Empty;
        public string StrReminder = string.Empty;
        public string StrCategory = string.Empty;
        public string StrRecPattern = string.Empty;
        public string StrDays = string.Empty;
        public string StrMonth = string.Empty;
        public string StrDayOfMonth = string.Empty;
        public string StrWeek = string.Empty;
        public string StrRecStartDate = string.Empty;
        public string StrRecEndDate = string.Empty;
        public string StrNoEndDate = string.Empty;
        public string StrOccurrence = string.Empty;
        public string StrInterval = string.Empty;
        public string StrDuration = string.Empty;
    }

    /// <summary>
    /// One contact of Contacts.xml. Strings start empty, so callers can trim and join them.
    /// </summary>
    public class ContactProperties
    {
        public string StrFirstName = string.Empty;
        public string StrMiddleName = string.Empty;
        public string StrLastName = string.Empty;
        public string StrTitle = string.Empty;
        public string StrNameSuffix = string.Empty;
        public string StrNickName = string.Empty;
        public string StrEmailAddress1 = string.Empty;
        public string StrEmailAddress2 = string.Empty;
        public string StrEmailAddress3 = string.Empty;
        public string StrIMEmailAddress = string.Empty;
        public string StrAnniversary = string.Empty;
        public string StrBirthday = string.Empty;
        public string StrSpousesName = string.Empty;
        public string StrChildren = string.Empty;
        public string StrInterests = string.Empty;
        public string StrNotesPlain = string.Empty;
        public string StrCategory = string.Empty;
        public string StrPager = string.Empty;
        public string StrCellPhone = string.Empty;
        public string StrPrimaryPhone = string.Empty;
        public string StrCustomPhone = string.Empty;
        public string StrAssistant = string.Empty;
        public string StrBusinessTitle = string.Empty;
        public string StrBusinessCompany = string.Empty;
        public string StrBusinessDept = string.Empty;
        public string StrBusinessStreetAddr = string.Empty;
        public string StrBusinessCity = string.Empty;
        public string StrBusinessState = string.Empty;
        public string StrBusinessCountry = string.Empty;
        public string StrBusinessZip = string.Empty;
        public string StrBusinessPhone = string.Empty;
        public string StrBusinessPhone2 = string.Empty;
        public string StrBusinessFax = string.Empty;
        public string StrBusinessHome = string.Empty;
        public string StrHomeStreetAddr = string.Empty;
        public string StrHomeCity = string.Empty;
        public string StrHomeState = string.Empty;
        public string StrHomeCountry = string.Empty;
        public string StrHomeZip = string.Empty;
        public string StrHomePhone = string.Empty;
        public string StrHomePhone2 = string.Empty;
        public string StrHomeFax = string.Empty;
        public string StrHomeWebPage = string.Empty;
    }
}
