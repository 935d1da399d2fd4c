// Stand-in for the Jet OLE DB provider on an Excel workbook: reads the file named by Data Source with ExcelDataReader, each sheet a table ("Sheet1$") whose first row holds the column names (HDR=YES).
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string m_DataSource;
        private List<DataTable> m_Sheets;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            m_DataSource = Convert.ToString(b["Data Source"]);
        }

        public void Open()
        {
            List<DataTable> sheets = new List<DataTable>();
            using (FileStream stream = File.Open(m_DataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                do sheets.Add(ReadSheet(reader)); while (reader.NextResult());
            m_Sheets = sheets;
        }

        public void Close() { m_Sheets = null; }
        public void Dispose() { Close(); }

        // The first row names the columns ("F" + position where it is empty); rows with no value at all are left out.
        // A column whose values share one type keeps it, a mixed one is read as text (IMEX=1).
        private static DataTable ReadSheet(IExcelDataReader reader)
        {
            DataTable dt = new DataTable(reader.Name + "$");
            List<object[]> rows = new List<object[]>();
            bool header = true;
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
                if (header)
                {
                    for (int i = 0; i < values.Length; i++)
                        dt.Columns.Add(values[i] == null || values[i].ToString() == "" ? "F" + (i + 1) : values[i].ToString());
                    header = false;
                }
                else if (Array.Exists(values, v => v != null)) rows.Add(values);
            }
            foreach (DataColumn c in dt.Columns)
            {
                Type type = null;
                foreach (object[] r in rows)
                    if (r[c.Ordinal] != null) type = type == null || type == r[c.Ordinal].GetType() ? r[c.Ordinal].GetType() : typeof(string);
                c.DataType = type ?? typeof(string);
            }
            foreach (object[] r in rows)
                dt.Rows.Add(Array.ConvertAll(r, v => v == null ? DBNull.Value : v));
            return dt;
        }

        // The named sheet ("Sheet1$"), read with the connection opened for the call if it is closed.
        internal DataTable Sheet(string name)
        {
            List<DataTable> sheets = m_Sheets;
            if (sheets == null) { Open(); sheets = m_Sheets; Close(); }
            DataTable dt = sheets.Find(t => t.TableName == name);
            if (dt == null) throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + name + "'.");
            return dt;
        }

        // Tables: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE; Columns: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME,
        // ORDINAL_POSITION. A non-null restriction keeps the rows whose column at its position equals it.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (m_Sheets == null) throw new InvalidOperationException("The connection is closed.");
            bool tables = schema == OleDbSchemaGuid.Tables;
            DataTable dt = new DataTable(tables ? "Tables" : "Columns");
            dt.Columns.Add("TABLE_CATALOG");
            dt.Columns.Add("TABLE_SCHEMA");
            dt.Columns.Add("TABLE_NAME");
            dt.Columns.Add(tables ? "TABLE_TYPE" : "COLUMN_NAME");
            if (!tables) dt.Columns.Add("ORDINAL_POSITION", typeof(long));
            foreach (DataTable sheet in m_Sheets)
            {
                if (tables) dt.Rows.Add(null, null, sheet.TableName, "TABLE");
                else foreach (DataColumn c in sheet.Columns) dt.Rows.Add(null, null, sheet.TableName, c.ColumnName, c.Ordinal + 1);
            }
            for (int i = 0; restrictions != null && i < restrictions.Length && i < 4; i++)
                if (restrictions[i] != null)
                    foreach (DataRow r in dt.Select())
                        if (!Equals(r[i], restrictions[i])) r.Delete();
            dt.AcceptChanges();
            return dt;
        }
    }
}
