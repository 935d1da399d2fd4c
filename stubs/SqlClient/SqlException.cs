// Stand-in for SQL Server's SqlException: carries a MySqlConnector MySqlException's message.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message, inner)
        {
        }
    }
}
