// Stand-in for SQL Server's SqlParameter and SqlParameterCollection: values handed on as MySqlConnector parameters, names ("@X" or "X") unchanged.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private string m_ParameterName = string.Empty;
        private string m_SourceColumn = string.Empty;

        public SqlParameter() { Direction = ParameterDirection.Input; SourceVersion = DataRowVersion.Current; }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }

        /// <summary>
        /// DbType is a plain property here, left at its default rather than inferred from Value,
        /// and it is never handed to MySqlConnector, while SqlClient infers it from Value until one
        /// is set.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return m_ParameterName; } set { m_ParameterName = value ?? string.Empty; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return m_SourceColumn; } set { m_SourceColumn = value ?? string.Empty; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }

        internal MySqlParameter ToMySql()
        {
            MySqlParameter p = new MySqlParameter();
            p.ParameterName = ParameterName;
            p.Direction = Direction;
            p.Size = Size;
            p.Precision = Precision;
            p.Scale = Scale;
            p.Value = Value;
            return p;
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> m_Items = new List<SqlParameter>();

        /// <summary>
        /// A missing name gives ArgumentOutOfRangeException from the list here, while SqlClient's
        /// collection throws IndexOutOfRangeException.
        /// </summary>
        public new SqlParameter this[string parameterName] { get { return m_Items[IndexOf(parameterName)]; } set { m_Items[IndexOf(parameterName)] = value; } }

        /// <summary>
        /// This accepts null or a parameter already held by another collection, while SqlClient's
        /// collection throws an ArgumentException for either.
        /// </summary>
        public SqlParameter Add(SqlParameter value) { m_Items.Add(value); return value; }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }

        public override int Count { get { return m_Items.Count; } }
        public override object SyncRoot { get { return ((ICollection)m_Items).SyncRoot; } }
        public override int Add(object value) { m_Items.Add((SqlParameter)value); return m_Items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { m_Items.Clear(); }
        public override bool Contains(object value) { return m_Items.Contains(value as SqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)m_Items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }
        public override int IndexOf(object value) { return m_Items.IndexOf(value as SqlParameter); }
        public override int IndexOf(string parameterName) { return m_Items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { m_Items.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { m_Items.Remove(value as SqlParameter); }
        public override void RemoveAt(int index) { m_Items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { m_Items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return m_Items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { m_Items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (SqlParameter)value; }
    }
}
