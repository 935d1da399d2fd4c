// Stand-in for SQL Server's SqlDataReader: hands on to MySqlConnector's MySqlDataReader.
using System.Collections;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlDataReader : DbDataReader
    {
        private readonly MySqlDataReader m_Inner;

        internal SqlDataReader(MySqlDataReader inner) { m_Inner = inner; }

        public override object this[int ordinal] { get { return m_Inner[ordinal]; } }
        public override object this[string name] { get { return m_Inner[name]; } }
        public override int Depth { get { return m_Inner.Depth; } }
        public override int FieldCount { get { return m_Inner.FieldCount; } }
        public override bool HasRows { get { return m_Inner.HasRows; } }
        public override bool IsClosed { get { return m_Inner.IsClosed; } }
        public override int RecordsAffected { get { return m_Inner.RecordsAffected; } }

        public override bool Read()
        {
            try { return m_Inner.Read(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public override bool NextResult()
        {
            try { return m_Inner.NextResult(); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public override void Close() { m_Inner.Close(); }
        public override DataTable GetSchemaTable() { return m_Inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool GetBoolean(int ordinal) { return m_Inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return m_Inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return m_Inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return m_Inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return m_Inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return m_Inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return m_Inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return m_Inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return m_Inner.GetDouble(ordinal); }
        /// <summary>
        /// Field types and values are the ones MySqlConnector maps from MariaDB columns, such as
        /// UInt64 for BIGINT UNSIGNED, which SqlClient's reader never returns from SQL Server
        /// types.
        /// </summary>
        public override Type GetFieldType(int ordinal) { return m_Inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return m_Inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return m_Inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return m_Inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return m_Inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return m_Inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return m_Inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return m_Inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return m_Inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return m_Inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return m_Inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return m_Inner.IsDBNull(ordinal); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
