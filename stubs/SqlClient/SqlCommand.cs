// Stand-in for SQL Server's SqlCommand: each run builds a MySqlConnector MySqlCommand from this command's text, type and parameters.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection m_Parameters = new SqlParameterCollection();
        private string m_CommandText = string.Empty;
        private int m_CommandTimeout = 30;

        public SqlCommand() { CommandType = CommandType.Text; UpdatedRowSource = UpdateRowSource.Both; }
        public SqlCommand(string cmdText) : this() { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { Connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get { return m_CommandText; } set { m_CommandText = value ?? string.Empty; } }
        public override int CommandTimeout { get { return m_CommandTimeout; } set { m_CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlTransaction Transaction { get; set; }
        public new SqlParameterCollection Parameters { get { return m_Parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return m_Parameters; } }

        // Return-value parameters (as table adapters add for procedures) are not handed on: MariaDB procedures return none.
        private MySqlCommand Build()
        {
            MySqlCommand cmd = new MySqlCommand(CommandText, Connection == null ? null : Connection.Inner, Transaction == null ? null : Transaction.Inner);
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            foreach (SqlParameter p in m_Parameters)
                if (p.Direction != ParameterDirection.ReturnValue) cmd.Parameters.Add(p.ToMySql());
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            // Output and input-output parameter values are not copied back into Parameters after
            // the run, while SqlClient's SqlCommand fills them in once the command completes.
            try { return Build().ExecuteNonQuery(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public override object ExecuteScalar()
        {
            try { return Build().ExecuteScalar(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public new SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try { return new SqlDataReader(Build().ExecuteReader(behavior)); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        /// <summary>
        /// Prepare and Cancel do nothing here, while SqlClient prepares the statement on the server
        /// and tries to stop a running command.
        /// </summary>
        public override void Prepare() { }
        public override void Cancel() { }
    }
}
