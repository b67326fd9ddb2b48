// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which does not exist on Linux.
// The classes of System.Data.OleDb that RalvaZa calls, with only the members it calls, over SQLite through Mono.Data.Sqlite.
// It behaves as Jet does where the program relies on it: parameters bind by position whatever their names, integers come back
// as Int32, DOUBLE as Double, BIT as Boolean, DATETIME as DateTime, NULL as DBNull, a column that several share is read by the
// Table.Column text that selects it, and a failing statement throws. The Access
// SQL that the program writes is rewritten (OleDbSql.cs) or registered as SQLite functions (JetFunctions.cs). The database
// password of the connection string is ignored.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        private SqliteConnection inner;
        private readonly List<WeakReference> readers = new List<WeakReference>();

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return FilePath(); } }

        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null)
                    throw new InvalidOperationException("The connection is not open.");
                return inner;
            }
        }

        private string FilePath()
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return Path.GetFullPath(part.Substring(eq + 1).Trim().Trim('"').Replace('\\', '/'));
            }
            return "";
        }

        public override void Open()
        {
            if (inner != null)
                throw new InvalidOperationException("The connection is already open.");
            string path = FilePath();
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.");
            JetFunctions.Register();
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;Pooling=False");
            try
            {
                connection.Open();
                using (SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout=5000; PRAGMA journal_mode=DELETE;", connection))
                    pragma.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new OleDbException("Unrecognized database format '" + path + "'.", e);
            }
            inner = connection;
        }

        public override void Close()
        {
            if (inner == null)
                return;
            foreach (WeakReference reference in readers)
            {
                OleDbDataReader reader = reference.Target as OleDbDataReader;
                if (reader != null)
                    reader.Close();
            }
            readers.Clear();
            inner.Dispose();
            inner = null;
        }

        internal void Track(OleDbDataReader reader)
        {
            readers.RemoveAll(r => !r.IsAlive);
            readers.Add(new WeakReference(reader));
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (!collectionName.Equals("Tables", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(collectionName);
            DataTable table = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                table.Columns.Add(column, typeof(string));
            string wanted = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
            using (SqliteCommand command = new SqliteCommand(
                "SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' ORDER BY name", Inner))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string type = reader.GetString(1) == "view" ? "VIEW" : "TABLE";
                    if (wanted == null || wanted == type)
                        table.Rows.Add(null, null, reader.GetString(0), type);
                }
            }
            return table;
        }

        public override DataTable GetSchema(string collectionName)
        {
            return GetSchema(collectionName, null);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string commandText) { CommandText = commandText; }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        private SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            List<int> slots;
            string sql = OleDbSql.Rewrite(CommandText ?? "", out slots);
            SqliteCommand command = new SqliteCommand(sql, Connection.Inner);
            for (int i = 0; i < slots.Count; i++)
            {
                if (slots[i] >= parameters.Count)
                {
                    command.Dispose();
                    throw new OleDbException("No value given for one or more required parameters.");
                }
                command.Parameters.Add(new SqliteParameter { Value = ToSqlite(parameters[slots[i]].Value) });
            }
            return command;
        }

        private static object ToSqlite(object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? 1 : 0;
            if (value is Enum)
                return Convert.ToInt64(value);
            if (value is decimal || value is float)
                return Convert.ToDouble(value);
            return value;
        }

        private static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override int ExecuteNonQuery()
        {
            return Run(() =>
            {
                using (SqliteCommand command = Build())
                    return command.ExecuteNonQuery();
            });
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader[0] : null;
        }

        public new OleDbDataReader ExecuteReader()
        {
            return Run(() =>
            {
                SqliteCommand command = Build();
                OleDbDataReader reader = new OleDbDataReader(command, command.ExecuteReader());
                Connection.Track(reader);
                return reader;
            });
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return ExecuteReader();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader();
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        private static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");
        private readonly SqliteCommand command;
        private SqliteDataReader inner;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        public override bool Read()
        {
            try
            {
                return inner.Read();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override void Close()
        {
            if (inner == null)
                return;
            inner.Dispose();
            command.Dispose();
            inner = null;
        }

        public override bool IsClosed { get { return inner == null; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override int Depth { get { return 0; } }
        public override int RecordsAffected { get { return inner == null ? -1 : inner.RecordsAffected; } }
        public override bool NextResult() { return inner.NextResult(); }

        public override string GetName(int ordinal)
        {
            string name = inner.GetName(ordinal);
            int colon = name.LastIndexOf(':');
            return colon > 0 ? name.Substring(0, colon) : name;
        }

        public override int GetOrdinal(string name)
        {
            for (int pass = 0; pass < 3; pass++)
            {
                int found = -1;
                for (int i = 0; i < FieldCount; i++)
                {
                    string column = GetName(i);
                    bool match = pass == 0 ? column == name
                        : pass == 1 ? column.Equals(name, StringComparison.OrdinalIgnoreCase)
                        : column.Equals(name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']'), StringComparison.OrdinalIgnoreCase);
                    if (match)
                    {
                        if (found >= 0 && pass == 2)
                            return SelectedAs(name);
                        found = i;
                        if (pass < 2)
                            break;
                    }
                }
                if (found >= 0)
                    return found;
            }
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>A column whose name several columns share, read as Table.Column: Jet names such a column by the text
        /// that selects it, so it is the select list's item of that text.</summary>
        private int SelectedAs(string name)
        {
            string sql = command.CommandText;
            int start = sql.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase) + 6, depth = 0, item = 0;
            for (int i = start; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (ch == '(') depth++;
                else if (ch == ')') depth--;
                else if (depth == 0 && (ch == ',' || string.Compare(sql, i, " FROM ", 0, 6, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    if (sql.Substring(start, i - start).Trim().Replace("[", "").Replace("]", "").Equals(name.Replace("[", "").Replace("]", ""), StringComparison.OrdinalIgnoreCase))
                        return item;
                    if (ch != ',')
                        break;
                    start = i + 1;
                    item++;
                }
            }
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal)
        {
            if (inner.IsDBNull(ordinal))
                return DBNull.Value;
            string declared = (inner.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            object value;
            try
            {
                value = inner.GetValue(ordinal);
            }
            catch (FormatException)
            {
                value = inner.GetString(ordinal);
            }
            if (declared == "BIT" && value is bool && inner.GetFieldType(ordinal) == typeof(bool))
            {
                bool flag; // Jet takes the text "True"/"False" written to a Yes/No column as that value
                try { if (bool.TryParse(inner.GetString(ordinal), out flag)) return flag; } catch (InvalidCastException) { }
            }
            if (value is long || value is int || value is short || value is byte)
            {
                long number = Convert.ToInt64(value);
                if (declared == "BIT")
                    return number != 0;
                return number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
            }
            if (value is float || value is decimal)
                return Convert.ToDouble(value);
            string text = value as string;
            if (text != null)
            {
                if ((declared.Contains("DATE") || declared.Length == 0) && DateText.IsMatch(text))
                    return DateTime.Parse(text, CultureInfo.InvariantCulture);
                if (declared.Contains("DATE"))
                {
                    DateTime date;
                    if (DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out date))
                        return date;
                }
            }
            return value;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        /// <summary>The columns' schema; a generated column (as Jet's calculated field) is read-only, so that the
        /// command builder leaves it out of the INSERT and UPDATE it makes.</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            schema.Columns["IsReadOnly"].ReadOnly = false;
            foreach (DataRow row in schema.Rows)
            {
                string table = row["BaseTableName"] as string;
                if (string.IsNullOrEmpty(table))
                    continue;
                using (SqliteCommand info = new SqliteCommand("SELECT hidden FROM pragma_table_xinfo(@table) WHERE name = @name", command.Connection))
                {
                    info.Parameters.AddWithValue("@table", table);
                    info.Parameters.AddWithValue("@name", row["BaseColumnName"]);
                    if (Convert.ToInt32(info.ExecuteScalar() ?? 0) >= 2)
                        row["IsReadOnly"] = true;
                }
            }
            return schema;
        }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
    }
}
