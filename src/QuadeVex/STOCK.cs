using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Data.Helper;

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
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(Error);
            DataTable dt = myHelper.ExecuteDataTable("STOCK_Get", new string[] { "@Stock_ID" }, new object[] { Stock_ID });
            if (dt == null || dt.Rows.Count == 0) return false;
            m_Stock_ID = Convert.ToString(dt.Rows[0]["Stock_ID"]);
            m_Stock_Name = Convert.ToString(dt.Rows[0]["Stock_Name"]);
            return true;
        }

        /// <summary>Renames this stock; true on success.</summary>
        public bool Update(string Stock_Name)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (myHelper.ExecuteNonQuery("STOCK_Update", new string[] { "@Stock_ID", "@Stock_Name" },
                new object[] { m_Stock_ID, Stock_Name }) != SqlHelperExceptions.OK) return false;
            m_Stock_Name = Stock_Name;
            return true;
        }

        private void Error(object sender, SqlHelperException e)
        {
            XtraMessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
