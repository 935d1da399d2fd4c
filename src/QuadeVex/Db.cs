using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>What the entity classes share: a SqlHelper whose errors are shown to the user, and the rows they read.</summary>
    internal static class Db
    {
        public static SqlHelper Helper()
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return myHelper;
        }

        /// <summary>Runs procedure on a connection of its own; true on success.</summary>
        public static bool Execute(string procedure, string[] names, object[] values)
        {
            return Helper().ExecuteNonQuery(procedure, names, values) == SqlHelperExceptions.OK;
        }

        /// <summary>Runs procedure in the caller's transaction; true on success.</summary>
        public static bool Execute(SqlTransaction myTransaction, string procedure, string[] names, object[] values)
        {
            return Helper().ExecuteNonQuery(myTransaction, procedure, names, values) == SqlHelperExceptions.OK;
        }

        /// <summary>The value of column in row; null for DBNull.</summary>
        public static object Value(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? null : row[column];
        }

        /// <summary>Copies row into values, each from the column named like its parameter (without the '@').</summary>
        public static void Fill(DataRow row, string[] names, object[] values)
        {
            for (int i = 0; i < names.Length; i++) values[i] = Value(row, names[i].Substring(1));
        }

        /// <summary>column of the first row (by ID) of table, quietly (errors are not shown); null when there is none.</summary>
        public static object First(string table, string column)
        {
            DataTable dt = new SqlHelper().ExecuteDataTable("SELECT T." + column + " FROM " + table + " T ORDER BY T.ID LIMIT 1");
            return dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? dt.Rows[0][0] : null;
        }

        /// <summary>The number sql counts, quietly; failed when the database cannot be read.</summary>
        public static int Count(string sql, int failed)
        {
            SqlHelper h = new SqlHelper();
            if (h.Open() != SqlHelperExceptions.OK) return failed;
            int n = h.ExecuteScalar(h.Connection, sql, failed);
            h.Close();
            return n;
        }

        private static void Error(object sender, SqlHelperException e)
        {
            XtraMessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
