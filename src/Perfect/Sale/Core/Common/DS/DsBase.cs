using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Perfect.Data.Helper;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Base of the typed tables of the Common.DS data sets: a DataTable whose rows can be indexed.</summary>
    public class DsTable : DataTable
    {
        protected DsTable(string tableName) : base(tableName) { }

        public DataRow this[int index] { get { return Rows[index]; } }

        protected void Add(string columnName, Type type)
        {
            Columns.Add(columnName, type);
        }

        /// <summary>A second name for a column, as the lookups of some screens bind it.</summary>
        protected void Alias(string columnName, string ofColumn)
        {
            Columns.Add(columnName, Columns[ofColumn].DataType, "[" + ofColumn + "]");
        }
    }

    /// <summary>Base of the table adapters: fills a table from its SQL text over Connection (SqlHelper.ConnectString unless set).</summary>
    public class DsTableAdapter : Component
    {
        private readonly string m_Sql;

        protected DsTableAdapter(string sql)
        {
            m_Sql = sql;
            Connection = new SqlConnection(SqlHelper.ConnectString);
            ClearBeforeFill = true;
        }

        public SqlConnection Connection { get; set; }
        public bool ClearBeforeFill { get; set; }

        /// <summary>Fills table; the adapter's text is SQL text if it has a space, else a stored procedure name (as SqlHelper).</summary>
        protected int FillTable(DataTable table, string[] names = null, object[] values = null)
        {
            SqlCommand command = new SqlCommand(m_Sql, Connection);
            if (m_Sql.IndexOf(' ') < 0) command.CommandType = CommandType.StoredProcedure;
            for (int i = 0; names != null && i < names.Length; i++) command.Parameters.AddWithValue(names[i], values[i] ?? DBNull.Value);
            if (ClearBeforeFill) table.Clear();
            return new SqlDataAdapter(command).Fill(table);
        }
    }
}
