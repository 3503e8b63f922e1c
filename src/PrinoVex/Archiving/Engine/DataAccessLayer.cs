namespace PrinoVex.Archiving.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Text;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;
    using log4net;

    /// <summary>
    /// Comparison used by a Filter.
    /// </summary>
    public enum Operator
    {
        EQUALTO
    }

    /// <summary>
    /// One condition of a where-clause: column, comparison and value.
    /// </summary>
    public struct Filter
    {
        public string FieldName;
        public Operator Operator;
        public object Value;
    }

    /// <summary>
    /// Reads and writes the rows of the OLM database. The Access store is served by SQLite on the
    /// same file, so Access SQL handed in by callers is turned into SQLite SQL where they differ.
    /// </summary>
    public class DataAccessLayer
    {
        /// <summary>
        /// Kind of database behind the connection string.
        /// </summary>
        public enum StoreType
        {
            MSAccess
        }

        private static ILog m_objLog4Net = LogManager.GetLogger("DataAccessLayer");
        private static string[] m_strOperators = { "=" };          // SQL of each Operator, by its value.
        private string m_strConnString;                             // Database connection string.
        private List<SqliteParameter> m_objParams;                  // filter values waiting for the next record call.

        /// <summary>
        /// Keeps the connection string; each call opens its own connection. SQLite serves every store type.
        /// </summary>
        public DataAccessLayer(string p_strConnString, StoreType p_objStoreType)
        {
            m_strConnString = p_strConnString;
            m_objParams = new List<SqliteParameter>();
        }
        /// <summary>
        /// Inserts one row; values are matched to fields by position.
        /// </summary>
        public bool CreateRecord(string p_strTable, string[] p_strFields, string[] p_strValues)
        {
            try
            {
                string[] l_strNames = new string[p_strFields.Length];
                for (int i = 0; i < p_strFields.Length; i++)
                {
                    l_strNames[i] = addParam("@v" + i, DbType.String, p_strValues[i]);
                }
                runCommand("INSERT INTO [" + p_strTable + "] (" + joinFields(p_strFields) + ") VALUES (" + string.Join(", ", l_strNames) + ")", false);
                return true;
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> CreateRecord() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Selects the given fields, in that order, of the rows matching the filter made by prepareFilter.
        /// </summary>
        public DataSet ReadRecord(string p_strTable, string[] p_strFields, string p_strFilter)
        {
            try
            {
                return runCommand("SELECT " + joinFields(p_strFields) + " FROM [" + p_strTable + "]" + whereClause(p_strFilter), true);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> ReadRecord() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return null;
        }
        /// <summary>
        /// Sets the given fields of the rows matching the filter made by prepareFilter.
        /// </summary>
        public bool UpdateRecord(string p_strTable, string[] p_strFields, string[] p_strValues, string p_strFilter)
        {
            try
            {
                string[] l_strSets = new string[p_strFields.Length];
                for (int i = 0; i < p_strFields.Length; i++)
                {
                    l_strSets[i] = "[" + p_strFields[i] + "] = " + addParam("@v" + i, DbType.String, p_strValues[i]);
                }
                runCommand("UPDATE [" + p_strTable + "] SET " + string.Join(", ", l_strSets) + whereClause(p_strFilter), false);
                return true;
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> UpdateRecord() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Runs a statement written for the store; Access's "DELETE * FROM" becomes "DELETE FROM".
        /// </summary>
        public bool ExecuteQuery(StringBuilder p_objQuery)
        {
            try
            {
                runCommand(Regex.Replace(p_objQuery.ToString(), @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase), false);
                return true;
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> ExecuteQuery() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Runs a select statement and returns its rows.
        /// </summary>
        public DataSet ExecuteRead(StringBuilder p_objQuery)
        {
            try
            {
                return runCommand(p_objQuery.ToString(), true);
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> ExecuteRead() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return null;
        }
        /// <summary>
        /// Returns each column's declared type (e.g. INTEGER, TEXT) keyed by column name, read from the table.
        /// </summary>
        public ListDictionary getDataTypes(string p_strTable)
        {
            ListDictionary l_objDict = new ListDictionary(StringComparer.OrdinalIgnoreCase);
            try
            {
                DataSet l_objDataSet = runCommand("PRAGMA table_info([" + p_strTable + "])", true);
                foreach (DataRow l_objRow in l_objDataSet.Tables[0].Rows)
                {
                    l_objDict[l_objRow["name"].ToString()] = l_objRow["type"].ToString().ToUpperInvariant();
                }
            }
            catch (Exception ex)
            {
                m_objLog4Net.Error("DataAccessLayer -> getDataTypes() :: " + ex.Message);
                m_objLog4Net.Error("StackStrace :: " + ex.StackTrace);
            }
            return l_objDict;
        }
        /// <summary>
        /// Returns the filters joined by AND. Each value becomes a parameter typed by its column
        /// in p_objTypes and is bound by the next ReadRecord or UpdateRecord of this object.
        /// </summary>
        public string prepareFilter(Filter[] p_objFilters, ListDictionary p_objTypes)
        {
            string[] l_strConditions = new string[p_objFilters.Length];
            for (int i = 0; i < p_objFilters.Length; i++)
            {
                string l_strType = p_objTypes[p_objFilters[i].FieldName] as string ?? string.Empty;
                object l_objValue = p_objFilters[i].Value;
                string l_strName = l_strType.Contains("INT")
                    ? addParam("@f" + i, DbType.Int64, Convert.ToInt64(l_objValue))
                    : addParam("@f" + i, DbType.String, Convert.ToString(l_objValue));
                l_strConditions[i] = "[" + p_objFilters[i].FieldName + "] " + m_strOperators[(int)p_objFilters[i].Operator] + " " + l_strName;
            }
            return string.Join(" AND ", l_strConditions);
        }
        /// <summary>
        /// Adds a pending parameter and returns its name.
        /// </summary>
        private string addParam(string p_strName, DbType p_objType, object p_objValue)
        {
            SqliteParameter l_objParam = new SqliteParameter(p_strName, p_objType);
            l_objParam.Value = p_objValue ?? DBNull.Value;
            m_objParams.Add(l_objParam);
            return p_strName;
        }
        private static string joinFields(string[] p_strFields)
        {
            return "[" + string.Join("], [", p_strFields) + "]";
        }
        private static string whereClause(string p_strFilter)
        {
            return string.IsNullOrEmpty(p_strFilter) ? string.Empty : " WHERE " + p_strFilter;
        }
        /// <summary>
        /// Runs one statement on its own connection with the pending parameters bound; returns
        /// the rows read when p_bRead, else null.
        /// </summary>
        private DataSet runCommand(string p_strSql, bool p_bRead)
        {
            using (SqliteConnection l_objConn = new SqliteConnection(m_strConnString))
            using (SqliteCommand l_objCmd = new SqliteCommand(p_strSql, l_objConn))
            {
                l_objCmd.Parameters.AddRange(m_objParams.ToArray());
                m_objParams.Clear();
                l_objConn.Open();
                if (p_bRead == false)
                {
                    l_objCmd.ExecuteNonQuery();
                    return null;
                }
                DataSet l_objDataSet = new DataSet();
                new SqliteDataAdapter(l_objCmd).Fill(l_objDataSet);
                return l_objDataSet;
            }
        }
    }
}
