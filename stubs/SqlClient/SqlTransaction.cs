// Stand-in for SQL Server's SqlTransaction: hands on to MySqlConnector's MySqlTransaction.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction : DbTransaction
    {
        internal readonly MySqlTransaction Inner;
        private readonly SqlConnection m_Connection;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            m_Connection = connection;
            Inner = inner;
        }

        /// <summary>The connection; null once the transaction has been committed or rolled back.</summary>
        public new SqlConnection Connection { get { return Inner.Connection != null ? m_Connection : null; } }
        protected override DbConnection DbConnection { get { return Connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            try { Inner.Commit(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public override void Rollback()
        {
            try { Inner.Rollback(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
