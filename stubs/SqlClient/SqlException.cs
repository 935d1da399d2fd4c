// Stand-in for SQL Server's SqlException, SqlError and SqlErrorCollection: carry a MySqlConnector MySqlException's message and (MariaDB) error number.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        private readonly SqlErrorCollection m_Errors = new SqlErrorCollection();

        internal SqlException(MySqlException inner) : base(inner.Message, inner)
        {
            Number = inner.Number;
            m_Errors.Add(new SqlError(Number, inner.Message));
        }

        /// <summary>MariaDB's error number (1062 duplicate key, 1451/1452 foreign key, 1305 no such procedure...).</summary>
        public int Number { get; private set; }
        public SqlErrorCollection Errors { get { return m_Errors; } }
    }

    public sealed class SqlError
    {
        internal SqlError(int number, string message) { Number = number; Message = message; }

        public int Number { get; private set; }
        public string Message { get; private set; }
        public override string ToString() { return Message; }
    }

    public sealed class SqlErrorCollection : IEnumerable
    {
        private readonly List<SqlError> m_Items = new List<SqlError>();

        internal void Add(SqlError error) { m_Items.Add(error); }
        public int Count { get { return m_Items.Count; } }
        public SqlError this[int index] { get { return m_Items[index]; } }
        public IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }
    }
}
