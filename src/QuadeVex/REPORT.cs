using System;
using System.Data;

namespace QuadeVex
{
    /// <summary>A report's title in one language, table REPORT.</summary>
    public class REPORT
    {
        private string m_Title = string.Empty;

        public string Title { get { return m_Title; } }

        /// <summary>Loads the title of report ID in Language; false (Title unchanged) when there is none.</summary>
        public bool Get(string ID, string Language)
        {
            DataTable dt = Db.Helper().ExecuteDataTable("REPORT_Get", new string[] { "@ID", "@Language" }, new object[] { ID, Language });
            if (dt == null || dt.Rows.Count == 0) return false;
            m_Title = Convert.ToString(dt.Rows[0]["Title"]);
            return true;
        }
    }
}
