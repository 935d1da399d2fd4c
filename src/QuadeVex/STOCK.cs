/*
 * Reads one stock row through STOCK_Get and renames it through STOCK_Update, keeping its code and
 * name in private fields. Only a successful Get sets the code, and Update sends that stored code,
 * so Get must come first.
 */
using System;
using System.Data;

namespace QuadeVex
{
    /// <summary>One stock (warehouse), table STOCK.</summary>
    public class STOCK
    {
        private string m_Stock_ID = string.Empty;
        private string m_Stock_Name = string.Empty;

        public string Stock_ID { get { return m_Stock_ID; } }
        public string Stock_Name { get { return m_Stock_Name; } }

        /// <summary>Loads the stock with this code; false when there is none.</summary>
        public bool Get(string Stock_ID)
        {
            DataTable dt = Db.Helper().ExecuteDataTable("STOCK_Get", new string[] { "@Stock_ID" }, new object[] { Stock_ID });
            // When no row is found or the read fails, the fields keep their earlier values.
            if (dt == null || dt.Rows.Count == 0) return false;
            m_Stock_ID = Convert.ToString(dt.Rows[0]["Stock_ID"]);
            m_Stock_Name = Convert.ToString(dt.Rows[0]["Stock_Name"]);
            return true;
        }

        /// <summary>Renames this stock; true on success.</summary>
        public bool Update(string Stock_Name)
        {
            if (!Db.Execute("STOCK_Update", new string[] { "@Stock_ID", "@Stock_Name" }, new object[] { m_Stock_ID, Stock_Name })) return false;
            // The cached name changes only after the database update succeeds, so Stock_Name
            // matches the table.
            m_Stock_Name = Stock_Name;
            return true;
        }
    }
}
