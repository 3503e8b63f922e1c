// Stand-in for the Redemption library (Outlook store access); the session, its stores and time
// zones. A store lives in memory and Save writes it to its .pst path as plain XML (not a real PST).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace Redemption
{
    public enum rdoPstFormat { pstFormatUnicode = 2, pstFormatANSI = 3 }

    /// <summary>
    /// A session holds the stores it has opened; the first one is the logged-on store that an
    /// empty store name in a folder path stands for.
    /// </summary>
    public class RDOSession
    {
        private readonly RDOStores m_objStores = new RDOStores();
        private readonly RDOTimezones m_objTimeZones = new RDOTimezones();

        public RDOStores Stores { get { return m_objStores; } }
        public RDOTimezones TimeZones { get { return m_objTimeZones; } }

        /// <summary>
        /// Opens (creates) the store kept at the given .pst path; the display name defaults to the
        /// file name.
        /// </summary>
        public RDOPstStore LogonPstStore(string p_strPath, object p_objFormat = null, object p_objDisplayName = null, object p_objPassword = null, object p_objEncryption = null)
        {
            return m_objStores.AddPSTStore(p_strPath, p_objFormat, p_objDisplayName);
        }

        /// <summary>There is no mail profile here: logging on opens no store.</summary>
        public void Logon(object p_objProfileName = null, object p_objPassword = null, object p_objShowDialog = null, object p_objNewSession = null, object p_objParentWindowHandle = null, object p_objNoMailbox = null)
        {
        }

        /// <summary>Closes the session's stores; anything not saved is dropped.</summary>
        public void Logoff()
        {
            m_objStores.m_lstStores.Clear();
        }

        /// <summary>
        /// Resolves "\\Store\Folder\Sub" (an empty store name means the logged-on store) below the
        /// store's IPM root; throws when no such folder is there.
        /// </summary>
        public RDOFolder GetFolderFromPath(string p_strPath)
        {
            string[] l_arrParts = p_strPath.Substring(2).Split('\\');
            RDOStore l_objStore = l_arrParts[0] == "" && m_objStores.m_lstStores.Count > 0 ? m_objStores.m_lstStores[0]
                : m_objStores.m_lstStores.Find(s => s.Name.Equals(l_arrParts[0], StringComparison.OrdinalIgnoreCase));
            if (l_objStore == null)
            {
                throw new COMException("Store not found: " + p_strPath);
            }
            RDOFolder l_objFolder = l_objStore.IPMRootFolder;
            for (int i = 1; i < l_arrParts.Length; i++)
            {
                l_objFolder = l_objFolder.Folders.m_lstFolders.Find(f => f.Name.Equals(l_arrParts[i], StringComparison.OrdinalIgnoreCase)
                    || RDOFolder2.Escape(f.Name).Equals(l_arrParts[i], StringComparison.OrdinalIgnoreCase));
                if (l_objFolder == null)
                {
                    throw new COMException("Folder not found: " + p_strPath);
                }
            }
            return l_objFolder;
        }
    }

    /// <summary>The creatable session object.</summary>
    public class RDOSessionClass : RDOSession
    {
    }

    public class RDOTimezones
    {
        /// <summary>Converts a UTC time to the local time zone of this machine.</summary>
        public DateTime UTCToLocalTime(DateTime p_dtUtc)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(p_dtUtc, DateTimeKind.Utc), TimeZoneInfo.Local);
        }
    }

    public class RDOStores
    {
        internal readonly List<RDOStore> m_lstStores = new List<RDOStore>();

        /// <summary>Adds the store kept at the given .pst path to the session.</summary>
        public RDOPstStore AddPSTStore(string p_strPath, object p_objFormat = null, object p_objDisplayName = null)
        {
            string l_strName = p_objDisplayName as string;
            RDOPstStore l_objStore = new RDOPstStore(string.IsNullOrEmpty(l_strName) ? Path.GetFileNameWithoutExtension(p_strPath) : l_strName,
                p_strPath, p_objFormat == null ? (int)rdoPstFormat.pstFormatUnicode : Convert.ToInt32(p_objFormat));
            m_lstStores.Add(l_objStore);
            return l_objStore;
        }
    }

    public class RDOStore
    {
        private readonly string m_strName;
        private readonly RDOFolder2 m_objIPMRoot;

        internal RDOStore(string p_strName)
        {
            m_strName = p_strName;
            m_objIPMRoot = new RDOFolder2(this, null, "Top of Personal Folders", 0);
        }

        public string Name { get { return m_strName; } }
        public RDOFolder IPMRootFolder { get { return m_objIPMRoot; } }
    }

    /// <summary>A store kept in a file: Save writes every folder and saved item to it as XML.</summary>
    public class RDOPstStore : RDOStore
    {
        private readonly string m_strPath;
        private readonly int m_intFormat;

        internal RDOPstStore(string p_strName, string p_strPath, int p_intFormat) : base(p_strName)
        {
            m_strPath = p_strPath;
            m_intFormat = p_intFormat;
        }

        /// <summary>The IPM root is made with the store, so there is nothing to repair.</summary>
        public void ValidateIPMTree()
        {
        }

        public void Save()
        {
            XmlWriterSettings l_objSettings = new XmlWriterSettings();
            l_objSettings.Indent = true;
            using (XmlWriter l_objWriter = XmlWriter.Create(m_strPath, l_objSettings))
            {
                l_objWriter.WriteStartElement("store");
                l_objWriter.WriteAttributeString("name", Name);
                l_objWriter.WriteAttributeString("format", ((rdoPstFormat)m_intFormat).ToString());
                ((RDOFolder2)IPMRootFolder).Write(l_objWriter);
                l_objWriter.WriteEndElement();
            }
        }
    }
}
