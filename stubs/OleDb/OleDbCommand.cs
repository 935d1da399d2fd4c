// Stand-in for a Jet OLE DB command on an Excel workbook: the one query form the import runs, "select * from [Sheet1$]".
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        // The sheet the query reads.
        internal DataTable Execute()
        {
            Match m = Regex.Match(commandText, @"^\s*select\s+\*\s+from\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new InvalidOperationException("Syntax error in query: " + commandText);
            return connection.Sheet(m.Groups[1].Value);
        }
    }
}
