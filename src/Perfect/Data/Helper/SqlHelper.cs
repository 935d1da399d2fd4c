/*
 * Wraps SqlConnection and SqlCommand behind string and table results. Most operations have
 * overloads taking a connection, a transaction, or neither; the last form opens its own connection
 * through Open and closes it afterwards. Exceptions are caught, their message kept in Result and
 * Error raised, and the caller gets a marker value back: the message text, null, or a default
 * number. Start, Commit and RollBack drive one transaction on the helper's own connection, while
 * GenCode is static and uses the shared connection string directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Perfect.Data.Helper
{
    /// <summary>
    /// The program's data access helper. A command text with a space is SQL text, otherwise a stored
    /// procedure name. Success values: Open() and ExecuteNonQuery() return "1", Start() returns "".
    /// A failure keeps its text in Result and raises Error.
    /// </summary>
    public class SqlHelper
    {
        public delegate void ErrorEventHander(object sender, SqlHelperException e);
        public event ErrorEventHander Error;

        /// <summary>
        /// Static, so every helper instance and the static GenCode methods connect with the same
        /// string.
        /// </summary>
        public static string ConnectString = string.Empty;

        private SqlConnection m_Connection;
        private SqlTransaction m_Transaction;
        private string m_Result = string.Empty;
        /// <summary>
        /// Null means each command decides for itself from its text; once set, the value applies to
        /// every later command of this instance.
        /// </summary>
        private CommandType? m_CommandType;

        public SqlConnection Connection { get { return m_Connection; } }
        public SqlTransaction Transaction { get { return m_Transaction; } }
        public string Result { get { return m_Result; } }
        /// <summary>
        /// Reads StoredProcedure while unset, even though unset commands with spaces in their text
        /// run as SQL text.
        /// </summary>
        public CommandType CommandType { get { return m_CommandType ?? CommandType.StoredProcedure; } set { m_CommandType = value; } }

        private void OnError(Exception ex)
        {
            // Result is overwritten by each failure, so it holds only the latest error text.
            m_Result = ex.Message;
            if (Error != null) Error(this, new SqlHelperException(ex.Message, ex));
        }

        public string Open()
        {
            try
            {
                // Each call makes a new connection and replaces the field, so the previous one is
                // no longer reachable from this helper.
                m_Connection = new SqlConnection(ConnectString);
                m_Connection.Open();
                return SqlHelperExceptions.OK;
            }
            catch (Exception ex)
            {
                OnError(ex);
                return m_Result;
            }
        }

        public void Close()
        {
            if (m_Connection != null) m_Connection.Close();
        }

        /// <summary>Opens the connection and begins a transaction; "" on success, else the error text.</summary>
        public string Start()
        {
            string r = Open();
            if (r != SqlHelperExceptions.OK) return r;
            try
            {
                // If starting the transaction fails, the connection opened just before is closed
                // again.
                m_Transaction = m_Connection.BeginTransaction();
                return string.Empty;
            }
            catch (Exception ex)
            {
                OnError(ex);
                Close();
                return m_Result;
            }
        }

        public void Commit()
        {
            try { m_Transaction.Commit(); }
            catch (Exception ex) { OnError(ex); }
            // The connection is closed whether or not the commit succeeded.
            Close();
        }

        public void RollBack()
        {
            RollBack(m_Transaction);
            Close();
        }

        public void RollBack(SqlTransaction myTransaction)
        {
            // A rollback error is only stored in Result; unlike the other failures it does not
            // raise Error.
            try { if (myTransaction != null && myTransaction.Connection != null) myTransaction.Rollback(); }
            catch (Exception ex) { m_Result = ex.Message; }
        }

        private SqlCommand CreateCommand(SqlConnection myConnection, SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            SqlCommand cmd = new SqlCommand(commandText, myConnection, myTransaction);
            // The trimmed text is scanned for a space, newline or tab: "usp_Customer_Get" runs as
            // a stored procedure, "SELECT * FROM CUSTOMER" as SQL text; leading and trailing
            // blanks do not count.
            cmd.CommandType = m_CommandType ?? (commandText.Trim().IndexOfAny(new char[] { ' ', '\n', '\t' }) >= 0 ? CommandType.Text : CommandType.StoredProcedure);
            if (names != null)
                for (int i = 0; i < names.Length; i++)
                    cmd.Parameters.AddWithValue(names[i], values[i] ?? DBNull.Value);
            return cmd;
        }

        #region ExecuteReader
        public SqlDataReader ExecuteReader(SqlConnection myConnection, string commandText, string[] names, object[] values)
        {
            return ExecuteReader(myConnection, null, commandText, names, values);
        }

        public SqlDataReader ExecuteReader(SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            return ExecuteReader(myTransaction.Connection, myTransaction, commandText, names, values);
        }

        private SqlDataReader ExecuteReader(SqlConnection myConnection, SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            // The reader is returned open, so the caller must close it before reusing the
            // connection; null means the command failed.
            try { return CreateCommand(myConnection, myTransaction, commandText, names, values).ExecuteReader(); }
            catch (Exception ex) { OnError(ex); return null; }
        }
        #endregion

        #region ExecuteNonQuery
        public string ExecuteNonQuery(string commandText)
        {
            return ExecuteNonQuery(commandText, null, null);
        }

        public string ExecuteNonQuery(string commandText, string[] names, object[] values)
        {
            // Uses a connection of its own that is closed after the command; an open failure
            // returns the error text without running anything.
            string r = Open();
            if (r != SqlHelperExceptions.OK) return r;
            r = ExecuteNonQuery(m_Connection, null, commandText, names, values);
            Close();
            return r;
        }

        public string ExecuteNonQuery(SqlConnection myConnection, string commandText, string[] names, object[] values)
        {
            return ExecuteNonQuery(myConnection, null, commandText, names, values);
        }

        public string ExecuteNonQuery(SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            return ExecuteNonQuery(myTransaction.Connection, myTransaction, commandText, names, values);
        }

        private string ExecuteNonQuery(SqlConnection myConnection, SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            try
            {
                CreateCommand(myConnection, myTransaction, commandText, names, values).ExecuteNonQuery();
                return SqlHelperExceptions.OK;
            }
            catch (Exception ex)
            {
                OnError(ex);
                return m_Result;
            }
        }
        #endregion

        #region ExecuteDataTable
        public DataTable ExecuteDataTable(string commandText)
        {
            return ExecuteDataTable(commandText, null, null);
        }

        public DataTable ExecuteDataTable(string commandText, string[] names, object[] values)
        {
            // Null is returned both when the connection cannot be opened and when the query fails.
            if (Open() != SqlHelperExceptions.OK) return null;
            DataTable dt = ExecuteDataTable(m_Connection, null, commandText, names, values);
            Close();
            return dt;
        }

        public DataTable ExecuteDataTable(SqlConnection myConnection, string commandText)
        {
            return ExecuteDataTable(myConnection, null, commandText, null, null);
        }

        public DataTable ExecuteDataTable(SqlTransaction myTransaction, string commandText)
        {
            return ExecuteDataTable(myTransaction.Connection, myTransaction, commandText, null, null);
        }

        public DataTable ExecuteDataTable(SqlConnection myConnection, string commandText, string[] names, object[] values)
        {
            return ExecuteDataTable(myConnection, null, commandText, names, values);
        }

        public DataTable ExecuteDataTable(SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            return ExecuteDataTable(myTransaction.Connection, myTransaction, commandText, names, values);
        }

        private DataTable ExecuteDataTable(SqlConnection myConnection, SqlTransaction myTransaction, string commandText, string[] names, object[] values)
        {
            try
            {
                DataTable dt = new DataTable();
                // The adapter runs on the given connection and transaction, so a caller holding a
                // transaction sees its own uncommitted rows.
                new SqlDataAdapter(CreateCommand(myConnection, myTransaction, commandText, names, values)).Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                OnError(ex);
                return null;
            }
        }
        #endregion

        #region ExecuteScalar
        public int ExecuteScalar(SqlConnection myConnection, string commandText, int defaultValue)
        {
            return ExecuteScalar(myConnection, null, commandText, defaultValue);
        }

        public int ExecuteScalar(SqlTransaction myTransaction, string commandText, int defaultValue)
        {
            return ExecuteScalar(myTransaction.Connection, myTransaction, commandText, defaultValue);
        }

        private int ExecuteScalar(SqlConnection myConnection, SqlTransaction myTransaction, string commandText, int defaultValue)
        {
            try
            {
                object o = CreateCommand(myConnection, myTransaction, commandText, null, null).ExecuteScalar();
                // An empty result or a database null gives defaultValue; a value not convertible
                // to int throws inside the try, so it also ends up as defaultValue after raising
                // Error.
                return o == null || o == DBNull.Value ? defaultValue : Convert.ToInt32(o);
            }
            catch (Exception ex)
            {
                OnError(ex);
                return defaultValue;
            }
        }
        #endregion

        #region GenCode
        /// <summary>The next code for column of table: key followed by one more than the highest number after key.</summary>
        public static string GenCode(string table, string column, string key)
        {
            return GenCode(null, table, column, key);
        }

        public static string GenCode(SqlTransaction myTransaction, string table, string column, string key)
        {
            key = key ?? string.Empty;
            // Looks only at values starting with key whose remainder is all digits, e.g. key "INV"
            // with INV000041 present: @Len is 3, the part from position 4 is 41, plus one gives
            // 42, returned as "INV000042"; with no match the count starts at 1.
            string sql = "SELECT IFNULL(MAX(CAST(SUBSTRING(`" + column + "`, @Len + 1) AS UNSIGNED)), 0) + 1 FROM `" + table +
                         "` WHERE `" + column + "` LIKE CONCAT(@Key, '%') AND SUBSTRING(`" + column + "`, @Len + 1) REGEXP '^[0-9]+$'";
            // D6 pads to six digits; numbers past 999999 simply get longer.
            return key + NextNumber(myTransaction, sql, key).ToString("D6");
        }

        /// <summary>The next code of the counter named key (table SYS_GENCODE).</summary>
        public static string GenCode(string key)
        {
            return GenCode(null, key);
        }

        public static string GenCode(SqlTransaction myTransaction, string key)
        {
            key = key ?? string.Empty;
            // The insert creates the counter at 1 for a new key and otherwise raises it by one,
            // then the select reads the value back in the same command.
            string sql = "INSERT INTO SYS_GENCODE (KeyName, LastValue) VALUES (@Key, 1) ON DUPLICATE KEY UPDATE LastValue = LastValue + 1;" +
                         " SELECT LastValue FROM SYS_GENCODE WHERE KeyName = @Key";
            return key + NextNumber(myTransaction, sql, key).ToString("D6");
        }

        private static long NextNumber(SqlTransaction myTransaction, string sql, string key)
        {
            // With no transaction a private connection is opened and closed here; with one, the
            // transaction's connection is used and left open for its owner.
            SqlConnection con = myTransaction != null ? myTransaction.Connection : new SqlConnection(ConnectString);
            try
            {
                if (myTransaction == null) con.Open();
                SqlCommand cmd = new SqlCommand(sql, con, myTransaction);
                cmd.Parameters.AddWithValue("@Key", key);
                cmd.Parameters.AddWithValue("@Len", key.Length);
                // Errors are not caught here, so they reach the caller as exceptions rather than
                // through Result or Error.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            finally
            {
                if (myTransaction == null) con.Close();
            }
        }
        #endregion
    }

    /// <summary>The error that SqlHelper hands to its Error event.</summary>
    public class SqlHelperException : Exception
    {
        public SqlHelperException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>SqlHelper's success value.</summary>
    public static class SqlHelperExceptions
    {
        /// <summary>
        /// A one-character string; Start signals success with an empty string instead.
        /// </summary>
        public const string OK = "1";
    }
}
