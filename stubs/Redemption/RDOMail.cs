// Stand-in for the Redemption library (Outlook store access); items (mail, appointment, contact,
// task, distribution list) keep every property set on them, with recipients, attachments and
// recurrence, and write them out when the store is saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Redemption
{
    public enum rdoRecurrenceType { rdoRecurDaily = 0, rdoRecurWeekly = 1, rdoRecurMonthly = 2, rdoRecurMonthNth = 3, rdoRecurYearly = 5, rdoRecurYearNth = 6 }
    public enum rdoBusyStatus { olFree = 0, olTentative = 1, olBusy = 2, olOutOfOffice = 3 }
    public enum rdoTaskStatus { olTaskComplete = 2 }

    /// <summary>The properties set on an item or pattern, by name, in the order first set.</summary>
    internal sealed class RDOProperties
    {
        private readonly Dictionary<string, object> m_dicValues = new Dictionary<string, object>();

        internal T Get<T>([CallerMemberName] string p_strName = null)
        {
            object l_objValue;
            return m_dicValues.TryGetValue(p_strName, out l_objValue) ? (T)l_objValue : default(T);
        }

        internal void Set(object p_objValue, [CallerMemberName] string p_strName = null)
        {
            m_dicValues[p_strName] = p_objValue;
        }

        /// <summary>One element per property; dates as "yyyy-MM-ddTHH:mm:ss".</summary>
        internal void Write(XmlWriter p_objWriter)
        {
            foreach (KeyValuePair<string, object> l_objPair in m_dicValues)
            {
                p_objWriter.WriteElementString(l_objPair.Key, l_objPair.Value is DateTime ? ((DateTime)l_objPair.Value).ToString("s")
                    : Convert.ToString(l_objPair.Value, CultureInfo.InvariantCulture));
            }
        }
    }

    /// <summary>A message; the other item kinds build on it. Save marks it to be written with the store.</summary>
    public class RDOMail
    {
        internal readonly RDOProperties m_objProps = new RDOProperties();
        internal string m_strClass;
        internal bool m_bSaved;
        internal RDORecurrencePattern m_objPattern;
        private readonly RDORecipients m_objRecipients = new RDORecipients();
        private readonly RDOAttachments m_objAttachments = new RDOAttachments();

        public RDORecipients Recipients { get { return m_objRecipients; } }
        public RDOAttachments Attachments { get { return m_objAttachments; } }

        public string Subject { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Body { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HTMLBody { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public int BodyFormat { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public bool DownloadPictures { get { return m_objProps.Get<bool>(); } set { m_objProps.Set(value); } }
        public DateTime SentOn { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime ReceivedTime { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public string SenderEmailAddress { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string SenderName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string SentOnBehalfOfName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string To { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string CC { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public int FlagStatus { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int Importance { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int Sensitivity { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public string Categories { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public bool Sent { get { return m_objProps.Get<bool>(); } set { m_objProps.Set(value); } }
        public bool ReminderSet { get { return m_objProps.Get<bool>(); } set { m_objProps.Set(value); } }

        /// <summary>
        /// This stub only sets a flag, and the item reaches the file when RDOPstStore.Save runs.
        /// Redemption's Save commits the item to the store at once.
        /// </summary>
        public void Save()
        {
            m_bSaved = true;
        }

        /// <summary>Writes the item: its class, properties, recipients, attachments and pattern.</summary>
        internal void Write(XmlWriter p_objWriter)
        {
            p_objWriter.WriteStartElement("item");
            p_objWriter.WriteAttributeString("class", m_strClass);
            m_objProps.Write(p_objWriter);
            WriteExtra(p_objWriter);
            foreach (string[] l_arrRecipient in m_objRecipients.m_lstRecipients)
            {
                WriteEntry(p_objWriter, "recipient", l_arrRecipient);
            }
            foreach (KeyValuePair<string, byte[]> l_objAttachment in m_objAttachments.m_lstAttachments)
            {
                p_objWriter.WriteStartElement("attachment");
                p_objWriter.WriteAttributeString("name", l_objAttachment.Key);
                p_objWriter.WriteBase64(l_objAttachment.Value, 0, l_objAttachment.Value.Length);
                p_objWriter.WriteEndElement();
            }
            if (m_objPattern != null)
            {
                p_objWriter.WriteStartElement("recurrence");
                m_objPattern.m_objProps.Write(p_objWriter);
                p_objWriter.WriteEndElement();
            }
            p_objWriter.WriteEndElement();
        }

        internal virtual void WriteExtra(XmlWriter p_objWriter)
        {
        }

        /// <summary>An element with name, address, addressType and type attributes, as given.</summary>
        internal static void WriteEntry(XmlWriter p_objWriter, string p_strElement, string[] p_arrValues)
        {
            string[] l_arrNames = { "name", "address", "addressType", "type" };
            p_objWriter.WriteStartElement(p_strElement);
            for (int i = 0; i < p_arrValues.Length; i++)
            {
                p_objWriter.WriteAttributeString(l_arrNames[i], p_arrValues[i]);
            }
            p_objWriter.WriteEndElement();
        }
    }

    public class RDORecipients
    {
        internal readonly List<string[]> m_lstRecipients = new List<string[]>();

        /// <summary>Adds one recipient under the given name, unresolved.</summary>
        public void Add(object p_objName)
        {
            // Here Add and AddEx return nothing, whereas Redemption's versions return the new
            // RDORecipient.
            m_lstRecipients.Add(new string[] { Convert.ToString(p_objName) });
        }

        public void AddEx(object p_objName, object p_objAddress, object p_objAddressType, object p_objType)
        {
            m_lstRecipients.Add(new string[] { Convert.ToString(p_objName), Convert.ToString(p_objAddress), Convert.ToString(p_objAddressType), Convert.ToString(p_objType) });
        }
    }

    public class RDOAttachments
    {
        internal readonly List<KeyValuePair<string, byte[]>> m_lstAttachments = new List<KeyValuePair<string, byte[]>>();

        public int Count { get { return m_lstAttachments.Count; } }

        /// <summary>
        /// Attaches the file at the source path by value: its content is read now, so the file may
        /// go afterwards. The position is 1-based; the name defaults to the file's name.
        /// </summary>
        public void Add(object p_objSource, object p_objType, object p_objPosition, object p_objDisplayName)
        {
            string l_strPath = Convert.ToString(p_objSource);
            string l_strName = Convert.ToString(p_objDisplayName);
            // Position is used as a 1-based index into this list, so a missing position (0, from
            // null) throws here. In Outlook and Redemption, Position is optional and places the
            // attachment within the body text, and Add returns the new attachment.
            m_lstAttachments.Insert(Convert.ToInt32(p_objPosition) - 1, new KeyValuePair<string, byte[]>(
                string.IsNullOrEmpty(l_strName) ? Path.GetFileName(l_strPath) : l_strName, File.ReadAllBytes(l_strPath)));
        }
    }

    public class RDOAppointmentItem : RDOMail
    {
        public DateTime Start { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime End { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public string Location { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public bool AllDayEvent { get { return m_objProps.Get<bool>(); } set { m_objProps.Set(value); } }
        public int ReminderMinutesBeforeStart { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public rdoBusyStatus BusyStatus { get { return m_objProps.Get<rdoBusyStatus>(); } set { m_objProps.Set(value); } }

        /// <summary>The item's pattern, made on the first call; the item recurs from then on.</summary>
        public RDORecurrencePattern GetRecurrencePattern()
        {
            return m_objPattern ?? (m_objPattern = new RDORecurrencePattern());
        }
    }

    public class RDOTaskItem : RDOMail
    {
        public DateTime StartDate { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime DueDate { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime DateCompleted { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime ReminderTime { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public rdoTaskStatus Status { get { return m_objProps.Get<rdoTaskStatus>(); } set { m_objProps.Set(value); } }

        /// <summary>The item's pattern, made on the first call; the task recurs from then on.</summary>
        public RDORecurrencePattern GetRecurrencePattern()
        {
            return m_objPattern ?? (m_objPattern = new RDORecurrencePattern());
        }
    }

    public class RDOContactItem : RDOMail
    {
        public string Title { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string FirstName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string MiddleName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string LastName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Suffix { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string NickName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Email1Address { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Email2Address { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Email3Address { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string IMAddress { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public DateTime Anniversary { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime Birthday { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public string Spouse { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Children { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Hobby { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string CompanyName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Department { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string JobTitle { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessAddressStreet { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessAddressCity { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessAddressState { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessAddressPostalCode { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessAddressCountry { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Business2TelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessFaxNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string BusinessHomePage { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string AssistantTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeAddressStreet { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeAddressCity { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeAddressState { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeAddressPostalCode { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeAddressCountry { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string Home2TelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string HomeFaxNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string MobileTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string PrimaryTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string OtherTelephoneNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string PagerNumber { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }
        public string WebPage { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }

        /// <summary>First, middle and last name, those that are there, joined by spaces.</summary>
        public string FullName
        {
            // Read-only in this stub and built from the three name parts, whereas an Outlook
            // contact's FullName can also be set.
            get { return string.Join(" ", Array.FindAll(new string[] { FirstName, MiddleName, LastName }, s => !string.IsNullOrEmpty(s))); }
        }

        internal override void WriteExtra(XmlWriter p_objWriter)
        {
            p_objWriter.WriteElementString("FullName", FullName);
        }
    }

    public class RDODistListItem : RDOMail
    {
        private readonly List<string[]> m_lstMembers = new List<string[]>();

        public string DLName { get { return m_objProps.Get<string>(); } set { m_objProps.Set(value); } }

        /// <summary>Adds a member by display name and address.</summary>
        public void AddMemberEx(string p_strName, string p_strAddress, string p_strAddressType)
        {
            m_lstMembers.Add(new string[] { p_strName, p_strAddress, p_strAddressType });
        }

        internal override void WriteExtra(XmlWriter p_objWriter)
        {
            foreach (string[] l_arrMember in m_lstMembers)
            {
                WriteEntry(p_objWriter, "member", l_arrMember);
            }
        }
    }

    /// <summary>How an appointment or task recurs; DayOfWeekMask: Sunday 1, Monday 2 ... Saturday 64.</summary>
    public class RDORecurrencePattern
    {
        internal readonly RDOProperties m_objProps = new RDOProperties();

        public rdoRecurrenceType RecurrenceType { get { return m_objProps.Get<rdoRecurrenceType>(); } set { m_objProps.Set(value); } }
        public DateTime PatternStartDate { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime PatternEndDate { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public DateTime EndTime { get { return m_objProps.Get<DateTime>(); } set { m_objProps.Set(value); } }
        public bool NoEndDate { get { return m_objProps.Get<bool>(); } set { m_objProps.Set(value); } }
        public int Occurrences { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int Interval { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int Duration { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int MonthOfYear { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int DayOfMonth { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int Instance { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
        public int DayOfWeekMask { get { return m_objProps.Get<int>(); } set { m_objProps.Set(value); } }
    }
}
