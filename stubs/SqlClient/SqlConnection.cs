// Stand-in for SQL Server's SqlConnection: hands on to MySqlConnector's MySqlConnection so the program runs on MariaDB.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        private string m_ConnectionString = string.Empty;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>MySQL syntax; GuidFormat=Char36 is added when missing, so CHAR(36) columns read back as Guid.</summary>
        public override string ConnectionString
        {
            // The string comes back as it was set, password included even after Open, while
            // SqlClient drops the password once the connection opens unless Persist Security Info
            // is true.
            get { return m_ConnectionString; }
            set
            {
                m_ConnectionString = value ?? string.Empty;
                string cs = m_ConnectionString;
                if (cs.Length > 0 && cs.IndexOf("GuidFormat", StringComparison.OrdinalIgnoreCase) < 0)
                    cs = cs.TrimEnd(' ', ';') + ";GuidFormat=Char36";
                Inner.ConnectionString = cs;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            try { Inner.Open(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public override void Close() { Inner.Close(); }

        public override void ChangeDatabase(string databaseName)
        {
            try { Inner.ChangeDatabase(databaseName); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public new SqlTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.Unspecified); }

        public new SqlTransaction BeginTransaction(IsolationLevel iso)
        {
            try { return new SqlTransaction(this, Inner.BeginTransaction(iso)); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(isolationLevel); }

        protected override DbCommand CreateDbCommand() { return new SqlCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
