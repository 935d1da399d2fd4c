// Stand-in for SQL Server's SqlException: carries a MySqlConnector MySqlException's message and (MariaDB) error number.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message, inner)
        {
            Number = inner.Number;
        }

        /// <summary>MariaDB's error number (1062 duplicate key, 1451/1452 foreign key, 1305 no such procedure...).</summary>
        public int Number { get; private set; }
    }
}
