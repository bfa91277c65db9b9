// Stand-in for the Microsoft Jet 4.0 OLE DB provider (System.Data.OleDb over "Provider=Microsoft.Jet.OLEDB.4.0"),
// which does not exist off Windows. It keeps the System.Data.OleDb classes and members that the program calls and
// hands each command on to SQLite through Mono.Data.Sqlite: the .mdb file named by "Data Source" in the connection
// string is an SQLite file (see README.md, "Databases"). The program's Jet SQL is turned into SQLite's by
// OleDb.Jet.cs, and values come back with the .NET types Jet returns for the declared column types.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Binary = 128,
        LongVarChar = 201,
        LongVarBinary = 205
    }

    public sealed class OleDbConnection : DbConnection
    {
        string connectionString = "";
        string dataSource = "";
        internal SqliteConnection Inner;
        // declared column types per table (by lower-case name), read from SQLite and dropped after any DDL
        internal Dictionary<string, Jet.TableInfo> Tables = new Dictionary<string, Jet.TableInfo>();

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; dataSource = ""; }
        }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return dataSource; } }
        /// <summary>
        /// The version string is fixed here and given even on a closed connection, whereas the real
        /// property throws InvalidOperationException when the connection is closed and otherwise
        /// asks the provider.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string path = null;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = part.Substring(eq + 1).Trim().Trim('"');
            }
            if (string.IsNullOrEmpty(path)) throw new InvalidOperationException("The 'Data Source' of the connection string is missing.");
            path = FindFile(path);
            // Jet opens existing files only; the program makes its year and archive files by copying templates.
            if (!File.Exists(path)) throw new DataException("Could not find file '" + path + "'.");
            dataSource = path;
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;Default Timeout=5");
            Inner.Open();
            Tables.Clear();
            using (SqliteCommand c = Inner.CreateCommand())
            {
                c.CommandText = "PRAGMA synchronous=OFF";
                c.ExecuteNonQuery();
            }
        }

        // A Windows path as the program builds it (App.Path + name + ".mdb"), found on this file system.
        static string FindFile(string path)
        {
            if (Path.DirectorySeparatorChar == '/')
            {
                path = path.Replace('\\', '/');
                if (path.Length > 1 && path[1] == ':') path = path.Substring(2);
            }
            if (File.Exists(path)) return path;
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileName(path);
            if (dir == "") dir = ".";
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    if (string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)) return f;
            return path;
        }

        public override void Close()
        {
            if (Inner != null) { Inner.Close(); Inner.Dispose(); Inner = null; }
        }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        /// <summary>
        /// The requested isolation level is dropped and SQLite's default transaction is begun; the
        /// real connection passes the level to the provider. OleDbTransaction.IsolationLevel then
        /// reports ReadCommitted whatever was asked.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            return new OleDbTransaction(this, Inner.BeginTransaction());
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        readonly OleDbConnection connection;
        internal SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }

        public new OleDbConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class OleDbCommand : DbCommand
    {
        string commandText = "";
        OleDbConnection connection;
        OleDbTransaction transaction;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = cmdText; this.connection = connection; this.transaction = transaction;
        }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        /// <summary>
        /// Starts at 0 and is never read, so commands have no timeout here; the real OleDbCommand
        /// defaults to 30 seconds and hands the value to the provider.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// The default here is 0, which is no CommandType member, and the value is never read; the
        /// real command defaults to Text, and StoredProcedure or TableDirect change how it runs the
        /// text.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new OleDbTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (OleDbTransaction)value; } }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub; the real Prepare throws on a closed
        /// connection and prepares the command on the provider.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        // The SQLite command for this command's Jet SQL, with the '?' markers bound by position.
        SqliteCommand Translate(out bool done)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            SqliteCommand cmd = connection.Inner.CreateCommand();
            if (transaction != null) cmd.Transaction = transaction.Inner;
            int markers;
            string sql = Jet.Translate(commandText, connection, cmd, out markers, out done);
            // Too few parameters gives a DataException here, where the real provider raises an
            // OleDbException; surplus parameters are ignored.
            if (markers > parameters.Count) { cmd.Dispose(); throw new DataException("No value given for one or more required parameters."); }
            for (int i = 0; i < markers; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Jet.ToSqlite(parameters[i].Value)));
            cmd.CommandText = sql;
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            bool done;
            using (SqliteCommand cmd = Translate(out done))
                return done ? 0 : cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        /// <summary>
        /// The behavior flags are ignored, so CloseConnection does not close the connection when
        /// the reader closes, and SingleRow or SchemaOnly do not limit the result, unlike the real
        /// command.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            bool done;
            SqliteCommand cmd = Translate(out done);
            try { return new OleDbDataReader(cmd, cmd.ExecuteReader()); }
            catch { cmd.Dispose(); throw; }
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
        {
            ParameterName = name; OleDbType = dataType; Size = size; Direction = direction; IsNullable = isNullable;
            Precision = precision; Scale = scale; SourceColumn = srcColumn; SourceVersion = srcVersion; Value = value;
        }

        /// <summary>
        /// OleDbType and DbType are separate properties here and neither is used when a value is
        /// bound; in the real class setting either one sets the other, and ResetDbType makes the
        /// type follow Value again.
        /// </summary>
        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value) { list.Add(value); return value; }
        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public new OleDbParameter this[int index] { get { return list[index]; } set { list[index] = value; } }

        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return ((ICollection)list).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override int Add(object value) { list.Add((OleDbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { list.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { list.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteCommand command;
        readonly SqliteDataReader inner;
        readonly Type[] types;
        static readonly MethodInfo getSqliteType = typeof(SqliteDataReader).GetMethod("GetSQLiteType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        static FieldInfo affinity;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
            types = new Type[inner.FieldCount];
            for (int i = 0; i < types.Length; i++) types[i] = Jet.ClrType(inner.GetDataTypeName(i));
        }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return false; }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override int Depth { get { return 0; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override void Close()
        {
            if (!inner.IsClosed) inner.Close();
            command.Dispose();
        }

        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return types[ordinal] ?? typeof(object); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        // The stored value as SQLite holds it (long, double, string, byte[] or DBNull), whatever the declared type.
        object Raw(int i)
        {
            if (getSqliteType != null)
            {
                object t = getSqliteType.Invoke(inner, new object[] { i });
                if (affinity == null) affinity = t.GetType().GetField("Affinity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                switch ((TypeAffinity)affinity.GetValue(t))
                {
                    case TypeAffinity.Int64: return inner.GetInt64(i);
                    case TypeAffinity.Double: return inner.GetDouble(i);
                    case TypeAffinity.Text: return inner.GetString(i);
                    case TypeAffinity.Blob:
                        byte[] b = new byte[inner.GetBytes(i, 0, null, 0, 0)];
                        inner.GetBytes(i, 0, b, 0, b.Length);
                        return b;
                    case TypeAffinity.Null: return DBNull.Value;
                }
            }
            return inner.GetValue(i);
        }

        public override object GetValue(int ordinal) { return Jet.FromSqlite(Raw(ordinal), types[ordinal]); }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.CurrentCulture); }

        // A null buffer asks for the length of the field, as the program does before sizing its array. A null field
        // is no array: an invalid cast, as Jet's provider has it.
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            object v = GetValue(ordinal);
            if (v is DBNull) throw new InvalidCastException("Specified cast is not valid.");
            byte[] data = v as byte[] ?? new byte[0];
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
