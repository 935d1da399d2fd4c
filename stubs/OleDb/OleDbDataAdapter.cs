// Stand-in for the Jet OLE DB data adapter on an Excel workbook: Fill copies the sheet that the command reads.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand m_Command;

        public OleDbDataAdapter(OleDbCommand selectCommand) { m_Command = selectCommand; }

        public int Fill(DataTable dataTable)
        {
            DataTable sheet = m_Command.Execute();
            foreach (DataColumn c in sheet.Columns)
                if (!dataTable.Columns.Contains(c.ColumnName)) dataTable.Columns.Add(c.ColumnName, c.DataType);
            foreach (DataRow r in sheet.Rows)
            {
                DataRow row = dataTable.NewRow();
                foreach (DataColumn c in sheet.Columns) row[c.ColumnName] = r[c];
                dataTable.Rows.Add(row);
            }
            return sheet.Rows.Count;
        }
    }
}
