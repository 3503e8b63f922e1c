// Stand-in for the Redemption library (Outlook store access); folders, their sub-folders and
// their items, kept in memory and written out by the store's Save.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Redemption
{
    /// <summary>Folder types; a folder's type decides the kind of item it holds by default.</summary>
    public enum rdoDefaultFolders { olFolderInbox = 6, olFolderCalendar = 9, olFolderContacts = 10, olFolderTasks = 13 }

    public class RDOFolder
    {
        private readonly RDOStore m_objStore;
        private readonly RDOFolder m_objParent;
        private readonly string m_strName;
        private readonly int m_intType;
        private readonly RDOFolders m_objFolders;
        private readonly RDOItems m_objItems = new RDOItems();

        internal RDOFolder(RDOStore p_objStore, RDOFolder p_objParent, string p_strName, int p_intType)
        {
            m_objStore = p_objStore;
            m_objParent = p_objParent;
            m_strName = p_strName;
            m_intType = p_intType;
            m_objFolders = new RDOFolders(this);
        }

        public string Name { get { return m_strName; } }
        public RDOStore Store { get { return m_objStore; } }
        public RDOFolders Folders { get { return m_objFolders; } }
        public RDOItems Items { get { return m_objItems; } }
        internal RDOFolder Parent { get { return m_objParent; } }

        /// <summary>The item type Items.Add makes here: appointment, contact or task for those
        /// folder types, mail for any other.</summary>
        public int DefaultItemType
        {
            get
            {
                switch ((rdoDefaultFolders)m_intType)
                {
                    case rdoDefaultFolders.olFolderCalendar: return 1;
                    case rdoDefaultFolders.olFolderContacts: return 2;
                    case rdoDefaultFolders.olFolderTasks: return 3;
                    default: return 0;
                }
            }
        }

        /// <summary>Removes the folder, with everything in it, from its parent.</summary>
        public void Delete()
        {
            m_objParent.Folders.m_lstFolders.Remove(this);
        }

        /// <summary>Folder data is kept in memory until the store is saved.</summary>
        public void Save()
        {
        }

        /// <summary>Writes the folder, its saved items and its sub-folders.</summary>
        internal void Write(XmlWriter p_objWriter)
        {
            p_objWriter.WriteStartElement("folder");
            p_objWriter.WriteAttributeString("name", m_strName);
            p_objWriter.WriteAttributeString("type", m_intType.ToString());
            p_objWriter.WriteAttributeString("path", ((RDOFolder2)this).FolderPath);
            foreach (RDOMail l_objItem in m_objItems.m_lstItems)
            {
                if (l_objItem.m_bSaved)
                {
                    l_objItem.Write(p_objWriter);
                }
            }
            foreach (RDOFolder l_objFolder in m_objFolders.m_lstFolders)
            {
                l_objFolder.Write(p_objWriter);
            }
            p_objWriter.WriteEndElement();
        }
    }

    /// <summary>The folder with its full path, "\\Store\Folder\Sub"; every folder is one.</summary>
    public class RDOFolder2 : RDOFolder
    {
        internal RDOFolder2(RDOStore p_objStore, RDOFolder p_objParent, string p_strName, int p_intType)
            : base(p_objStore, p_objParent, p_strName, p_intType)
        {
        }

        /// <summary>"%", "/" and "\" in a folder name are written as "%25", "%2F" and "%5C".</summary>
        public string FolderPath
        {
            get { return Parent == null ? "\\\\" + Store.Name : ((RDOFolder2)Parent).FolderPath + "\\" + Escape(Name); }
        }

        internal static string Escape(string p_strName)
        {
            return p_strName.Replace("%", "%25").Replace("/", "%2F").Replace("\\", "%5C");
        }
    }

    /// <summary>Sub-folders, indexed from 1.</summary>
    public class RDOFolders : IEnumerable
    {
        private readonly RDOFolder m_objOwner;
        internal readonly List<RDOFolder> m_lstFolders = new List<RDOFolder>();

        internal RDOFolders(RDOFolder p_objOwner)
        {
            m_objOwner = p_objOwner;
        }

        public int Count { get { return m_lstFolders.Count; } }
        public RDOFolder this[int p_intIndex] { get { return m_lstFolders[p_intIndex - 1]; } }

        /// <summary>Adds a sub-folder of the given type (an rdoDefaultFolders value).</summary>
        public RDOFolder Add(string p_strName, object p_objType)
        {
            RDOFolder l_objFolder = new RDOFolder2(m_objOwner.Store, m_objOwner, p_strName, Convert.ToInt32(p_objType));
            m_lstFolders.Add(l_objFolder);
            return l_objFolder;
        }

        /// <summary>Goes over a copy, so a folder may be deleted while the loop runs.</summary>
        public IEnumerator GetEnumerator()
        {
            return m_lstFolders.ToArray().GetEnumerator();
        }
    }

    public class RDOItems
    {
        // Item types 0 mail, 1 appointment, 2 contact, 3 task, 7 distribution list.
        private static readonly string[] s_arrClasses = { "IPM.Note", "IPM.Appointment", "IPM.Contact", "IPM.Task", "IPM.Note", "IPM.Note", "IPM.Note", "IPM.DistList" };
        internal readonly List<RDOMail> m_lstItems = new List<RDOMail>();

        /// <summary>Adds a new item of the given item type or message class ("IPM.DistList").</summary>
        public RDOMail Add(object p_objType)
        {
            string l_strClass = p_objType as string ?? s_arrClasses[Convert.ToInt32(p_objType)];
            RDOMail l_objItem;
            switch (l_strClass)
            {
                case "IPM.Appointment": l_objItem = new RDOAppointmentItem(); break;
                case "IPM.Contact": l_objItem = new RDOContactItem(); break;
                case "IPM.Task": l_objItem = new RDOTaskItem(); break;
                case "IPM.DistList": l_objItem = new RDODistListItem(); break;
                default: l_objItem = new RDOMail(); break;
            }
            l_objItem.m_strClass = l_strClass;
            m_lstItems.Add(l_objItem);
            return l_objItem;
        }
    }
}
