// Stand-in for the System.Data.OleDb classes that the program uses, over SQLite.
// The Jet 4.0 OLE DB provider does not exist on Linux and Mono's System.Data.OleDb throws
// "OleDb is not implemented", so these types, compiled into the program, win over System.Data's
// (warning CS0436) and hand the work on to Mono.Data.Sqlite. "Data Source" of the Jet connection
// string names the SQLite file; the other Jet keys are ignored. Parameters are bound by position
// to the '?' marks, as Jet does. Only the Jet SQL that the program sends and SQLite rejects is
// translated (see OleDbCommand.TranslateJetSql).
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8,
        IDispatch = 9, Error = 10, Boolean = 11, Variant = 12, IUnknown = 13, Decimal = 14, TinyInt = 16,
        UnsignedTinyInt = 17, UnsignedSmallInt = 18, UnsignedInt = 19, BigInt = 20, UnsignedBigInt = 21,
        Filetime = 64, Guid = 72, Binary = 128, Char = 129, WChar = 130, Numeric = 131, DBDate = 133,
        DBTime = 134, DBTimeStamp = 135, PropVariant = 138, VarNumeric = 139, VarChar = 200,
        LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        private string m_strConnectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return m_strConnectionString; }
            set
            {
                if (Inner != null && Inner.State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection is open.");
                m_strConnectionString = value ?? "";
                Inner = null;
            }
        }

        // The file that "Data Source" of a Jet connection string names, quoted or not.
        public override string DataSource
        {
            get
            {
                Match m = Regex.Match(m_strConnectionString, @"(?:^|;)\s*Data Source\s*=\s*(""[^""]*""|'[^']*'|[^;]*)", RegexOptions.IgnoreCase);
                string path = m.Success ? m.Groups[1].Value.Trim().Trim('"', '\'') : "";
                if (Path.DirectorySeparatorChar == '/')
                    path = path.Replace('\\', '/');
                return path;
            }
        }

        public override string Database { get { return DataSource; } }
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (path.Length == 0 || !File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.");
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;");
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Close();
        }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)base.BeginTransaction(); }
        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel) { return (OleDbTransaction)base.BeginTransaction(isolationLevel); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            return new OleDbTransaction(this, Inner.BeginTransaction());
        }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
        public object Clone() { return new OleDbConnection(m_strConnectionString); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection m_connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            m_connection = connection;
            Inner = inner;
        }

        public new OleDbConnection Connection { get { return m_connection; } }
        protected override DbConnection DbConnection { get { return m_connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        private string m_strName = "";
        private string m_strSourceColumn = "";
        private OleDbType m_type = OleDbType.VarWChar;
        private object m_value;

        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { m_strName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { m_strName = name; m_type = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }
        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size) { SourceColumn = srcColumn; }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = srcVersion;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision,
            byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value)
        {
            SourceColumnNullMapping = sourceColumnNullMapping;
        }

        public OleDbType OleDbType { get { return m_type; } set { m_type = value; } }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return m_strName; } set { m_strName = value ?? ""; } }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get { return m_strSourceColumn; } set { m_strSourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get { return m_value; } set { m_value = value; } }
        public override void ResetDbType() { }

        public object Clone()
        {
            return new OleDbParameter(m_strName, m_type, Size, Direction, IsNullable, Precision, Scale, m_strSourceColumn, SourceVersion, m_value);
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> m_list = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return m_list[index]; } set { m_list[index] = value; } }
        public new OleDbParameter this[string name] { get { return m_list[IndexOf(name)]; } set { m_list[IndexOf(name)] = value; } }

        public OleDbParameter Add(OleDbParameter value) { m_list.Add(value); return value; }
        public OleDbParameter Add(string name, OleDbType type) { return Add(new OleDbParameter(name, type)); }
        public OleDbParameter Add(string name, OleDbType type, int size) { return Add(new OleDbParameter(name, type, size)); }
        public OleDbParameter Add(string name, OleDbType type, int size, string sourceColumn) { return Add(new OleDbParameter(name, type, size, sourceColumn)); }
        public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }
        public override int Add(object value) { m_list.Add((OleDbParameter)value); return m_list.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public void AddRange(OleDbParameter[] values) { m_list.AddRange(values); }
        public override void Clear() { m_list.Clear(); }
        public override bool Contains(object value) { return m_list.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)m_list).CopyTo(array, index); }
        public override int Count { get { return m_list.Count; } }
        public override IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
        public override int IndexOf(object value) { return m_list.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return m_list.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { m_list.Insert(index, (OleDbParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { m_list.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { m_list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { m_list.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return m_list; } }
        protected override DbParameter GetParameter(int index) { return m_list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { m_list[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { m_list[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        private readonly OleDbParameterCollection m_parameters = new OleDbParameterCollection();
        private OleDbConnection m_connection;
        private OleDbTransaction m_transaction;

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; m_connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { m_transaction = transaction; }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        public new OleDbConnection Connection { get { return m_connection; } set { m_connection = value; } }
        protected override DbConnection DbConnection { get { return m_connection; } set { m_connection = (OleDbConnection)value; } }
        // A committed or rolled-back transaction no longer counts, as with the real provider.
        public new OleDbTransaction Transaction
        {
            get { return m_transaction != null && m_transaction.Inner.Connection == null ? null : m_transaction; }
            set { m_transaction = value; }
        }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { m_transaction = (OleDbTransaction)value; } }
        public new OleDbParameterCollection Parameters { get { return m_parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
        public override void Cancel() { }
        public override void Prepare() { }

        // Jet DDL that SQLite does not take: a CREATE TABLE with no column list, a column added
        // as PRIMARY KEY, and the MEMO WITH COMPRESSION attribute.
        internal static string TranslateJetSql(string sql)
        {
            string s = sql.Trim();
            Match create = Regex.Match(s, @"^CREATE\s+TABLE\s+(\[?\w+\]?)\s*;?$", RegexOptions.IgnoreCase);
            if (create.Success)
                return "CREATE TABLE " + create.Groups[1].Value + " (JetEmptyTable INTEGER)";
            if (Regex.IsMatch(s, @"^ALTER\s+TABLE\s", RegexOptions.IgnoreCase))
            {
                s = Regex.Replace(s, @"\s+PRIMARY\s+KEY", "", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\s+WITH\s+COMPRESSION", "", RegexOptions.IgnoreCase);
            }
            return s;
        }

        private SqliteCommand CreateInner()
        {
            if (m_connection == null)
                throw new InvalidOperationException("The command has no connection.");
            if (m_connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            SqliteCommand cmd = m_connection.Inner.CreateCommand();
            cmd.CommandText = TranslateJetSql(CommandText);
            cmd.CommandTimeout = CommandTimeout;
            if (Transaction != null)
                cmd.Transaction = m_transaction.Inner;
            foreach (OleDbParameter p in m_parameters)
            {
                // Unnamed, so that Mono.Data.Sqlite binds them to the '?' marks in order.
                SqliteParameter sp = new SqliteParameter();
                object v = p.Value ?? DBNull.Value;
                if (v is DateTime)
                    v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", Globalization.CultureInfo.InvariantCulture);
                else if (v is decimal)
                    v = Convert.ToDouble(v);
                sp.Value = v;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateInner())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = CreateInner())
                return cmd.ExecuteScalar();
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(CreateInner().ExecuteReader(behavior)); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        public object Clone()
        {
            OleDbCommand c = new OleDbCommand(CommandText, m_connection, m_transaction);
            foreach (OleDbParameter p in m_parameters)
                c.Parameters.Add((OleDbParameter)p.Clone());
            return c;
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader m_inner;

        internal OleDbDataReader(SqliteDataReader inner) { m_inner = inner; }

        public override object this[int ordinal] { get { return m_inner[ordinal]; } }
        public override object this[string name] { get { return m_inner[name]; } }
        public override int Depth { get { return m_inner.Depth; } }
        public override int FieldCount { get { return m_inner.FieldCount; } }
        public override bool HasRows { get { return m_inner.HasRows; } }
        public override bool IsClosed { get { return m_inner.IsClosed; } }
        public override int RecordsAffected { get { return m_inner.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(m_inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(m_inner.GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return m_inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return m_inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return m_inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return m_inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(m_inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(m_inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(m_inner.GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return m_inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return m_inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(m_inner.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return m_inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(m_inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(m_inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(m_inner.GetValue(ordinal)); }
        public override string GetName(int ordinal) { return m_inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return m_inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return m_inner.GetSchemaTable(); }
        // Jet hands back text for a text column; SQLite may hold a number there (numeric affinity).
        public override string GetString(int ordinal) { return Convert.ToString(m_inner.GetValue(ordinal), Globalization.CultureInfo.InvariantCulture); }
        public override object GetValue(int ordinal) { return m_inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return m_inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return m_inner.IsDBNull(ordinal); }
        public override bool NextResult() { return m_inner.NextResult(); }
        public override bool Read() { return m_inner.Read(); }
        public override void Close() { m_inner.Close(); }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter, ICloneable
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        object ICloneable.Clone() { return MemberwiseClone(); }
    }
}
