// Stand-in for a Jet OLE DB command on an Excel workbook: the one query form the import runs, "select * from [Sheet1$]".
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }

        // The sheet the query reads.
        internal DataTable Execute()
        {
            Match m = Regex.Match(CommandText, @"^\s*select\s+\*\s+from\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new InvalidOperationException("Syntax error in query: " + CommandText);
            return Connection.Sheet(m.Groups[1].Value);
        }
    }
}
