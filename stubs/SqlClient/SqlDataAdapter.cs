// Stand-in for SQL Server's SqlDataAdapter: Fill and Update (with TableMappings) come from DbDataAdapter, running the SqlCommands it holds.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
