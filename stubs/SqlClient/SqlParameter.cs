// Stand-in for SQL Server's SqlParameter and SqlParameterCollection: values handed on as MySqlConnector parameters, names ("@X" or "X") unchanged.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private SqlDbType m_SqlDbType = SqlDbType.NVarChar;
        private bool m_TypeSet;
        private string m_ParameterName = string.Empty;
        private string m_SourceColumn = string.Empty;

        public SqlParameter() { Direction = ParameterDirection.Input; SourceVersion = DataRowVersion.Current; }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) : this() { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }

        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value,
            string xmlSchemaCollectionDatabase, string xmlSchemaCollectionOwningSchema, string xmlSchemaCollectionName)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction;
            Precision = precision;
            Scale = scale;
            SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            Value = value;
        }

        public SqlDbType SqlDbType { get { return m_SqlDbType; } set { m_SqlDbType = value; m_TypeSet = true; } }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return m_ParameterName; } set { m_ParameterName = value ?? string.Empty; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return m_SourceColumn; } set { m_SourceColumn = value ?? string.Empty; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { m_SqlDbType = SqlDbType.NVarChar; m_TypeSet = false; }

        internal MySqlParameter ToMySql()
        {
            MySqlParameter p = new MySqlParameter();
            p.ParameterName = ParameterName;
            if (m_TypeSet) p.MySqlDbType = Map(m_SqlDbType);
            p.Direction = Direction;
            p.Size = Size;
            p.Precision = Precision;
            p.Scale = Scale;
            p.Value = Value;
            return p;
        }

        // Schema convention: uniqueidentifier is CHAR(36), bit is BOOLEAN (TINYINT(1)), money is DECIMAL.
        private static MySqlDbType Map(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.UniqueIdentifier: return MySqlDbType.Guid;
                case SqlDbType.Char:
                case SqlDbType.NChar: return MySqlDbType.String;
                case SqlDbType.Text:
                case SqlDbType.NText: return MySqlDbType.Text;
                case SqlDbType.BigInt: return MySqlDbType.Int64;
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.SmallInt: return MySqlDbType.Int16;
                case SqlDbType.TinyInt: return MySqlDbType.UByte;
                case SqlDbType.Bit: return MySqlDbType.Bool;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return MySqlDbType.Decimal;
                case SqlDbType.Float: return MySqlDbType.Double;
                case SqlDbType.Real: return MySqlDbType.Float;
                case SqlDbType.DateTime:
                case SqlDbType.SmallDateTime:
                case SqlDbType.DateTime2: return MySqlDbType.DateTime;
                case SqlDbType.Date: return MySqlDbType.Date;
                default: return MySqlDbType.VarChar;
            }
        }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> m_Items = new List<SqlParameter>();

        public new SqlParameter this[int index] { get { return m_Items[index]; } set { m_Items[index] = value; } }
        public new SqlParameter this[string parameterName] { get { return m_Items[IndexOf(parameterName)]; } set { m_Items[IndexOf(parameterName)] = value; } }

        public SqlParameter Add(SqlParameter value) { m_Items.Add(value); return value; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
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
