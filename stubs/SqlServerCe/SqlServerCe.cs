// Stand-in for SQL Server Compact (System.Data.SqlServerCe), the POS e-journal file. Not the real
// library: each .ej file is a SQLite database opened through Mono's Mono.Data.Sqlite. Only the
// members the POS code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeConnectionString
    {
        /// <summary>The file named by "Data Source = ..." in a connection string.</summary>
        public static string DataSource(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? string.Empty, @"Data\s+Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new SqlCeException("The connection string names no Data Source.", null);
            }
            return m.Groups[1].Value.Trim();
        }

        public static string ForSqlite(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? string.Empty, @"Data\s+Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return "Data Source=" + (m.Success ? m.Groups[1].Value.Trim() : string.Empty) + ";Version=3";
        }
    }

    /// <summary>Creates a new database file.</summary>
    public class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString)
        {
            this.LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        public void CreateDatabase()
        {
            string path = SqlCeConnectionString.DataSource(this.LocalConnectionString);
            if (File.Exists(path))
            {
                throw new SqlCeException("The database file already exists: " + path, null);
            }
            try
            {
                SqliteConnection.CreateFile(path);
            }
            catch (Exception ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }

        public void Dispose()
        {
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        private readonly SqliteConnection inner;
        private string connectionString;

        public SqlCeConnection() : this("Data Source=")
        {
        }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
            this.inner = new SqliteConnection(SqlCeConnectionString.ForSqlite(connectionString));
        }

        public override string ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; this.inner.ConnectionString = SqlCeConnectionString.ForSqlite(value); }
        }

        public override string Database { get { return this.inner.Database; } }
        public override string DataSource { get { return SqlCeConnectionString.DataSource(this.connectionString); } }
        /// <summary>
        /// Reports the SQLite library's version string, not a SQL Server Compact version.
        /// </summary>
        public override string ServerVersion { get { return this.inner.ServerVersion; } }
        public override ConnectionState State { get { return this.inner.State; } }

        public override void Open()
        {
            string path = this.DataSource;
            if (!File.Exists(path))
            {
                // SQL CE opens only a file that CreateDatabase made; SQLite would create an empty one.
                throw new SqlCeException("The database file cannot be found: " + path, null);
            }
            SqlCeException.Wrap(() => this.inner.Open());
        }

        public override void Close()
        {
            this.inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return this.CreateCommand();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Returns the SQLite transaction itself rather than a SqlCeTransaction as SQL Server
            // Compact does; the command's DbTransaction setter casts it back to SqliteTransaction,
            // so only transactions from this connection type can be assigned.
            return this.inner.BeginTransaction(isolationLevel);
        }

        internal SqliteConnection Inner { get { return this.inner; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.CommandText = commandText;
            this.Connection = connection;
        }

        public override string CommandText { get { return this.inner.CommandText; } set { this.inner.CommandText = value; } }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// Stored but never passed to SQLite, so a TableDirect command's text is run as SQL, unlike
        /// SQL Server Compact, which opens the named table.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection
        {
            get { return this.connection; }
            set { this.connection = value; this.inner.Connection = value == null ? null : value.Inner; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set { this.Connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return this.inner.Transaction; } set { this.inner.Transaction = (SqliteTransaction)value; } }

        public override void Cancel()
        {
            this.inner.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            int result = 0;
            SqlCeException.Wrap(() => result = this.inner.ExecuteNonQuery());
            return result;
        }

        public override object ExecuteScalar()
        {
            object result = null;
            SqlCeException.Wrap(() => result = this.inner.ExecuteScalar());
            return result;
        }

        public new SqlCeDataReader ExecuteReader()
        {
            SqliteDataReader reader = null;
            SqlCeException.Wrap(() => reader = this.inner.ExecuteReader());
            return new SqlCeDataReader(reader);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // The behavior argument is ignored, so flags such as CommandBehavior.CloseConnection
            // have no effect here, whereas SQL Server Compact honours them.
            return this.ExecuteReader();
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.inner.CreateParameter();
        }

        /// <summary>
        /// An empty body: nothing is prepared ahead of execution, as SQL Server Compact's Prepare
        /// would do.
        /// </summary>
        public override void Prepare()
        {
        }
    }

    public sealed class SqlCeDataReader : DbDataReader
    {
        // Dates are written by the callers as text ('yyyy.MM.dd HH:mm:ss.fff'); read back in that form too.
        private static readonly string[] dateFormats = new string[]
        {
            "yyyy.MM.dd HH:mm:ss.fff", "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd"
        };

        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public override object this[int ordinal] { get { return this.GetValue(ordinal); } }
        public override object this[string name] { get { return this.GetValue(this.GetOrdinal(name)); } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return this.inner.FieldCount; } }
        public override bool HasRows { get { return this.inner.HasRows; } }
        public override bool IsClosed { get { return this.inner.IsClosed; } }
        public override int RecordsAffected { get { return this.inner.RecordsAffected; } }

        public override bool Read()
        {
            return this.inner.Read();
        }

        public override bool NextResult()
        {
            return this.inner.NextResult();
        }

        public override void Close()
        {
            this.inner.Close();
        }

        public override string GetName(int ordinal) { return this.inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return this.inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return this.inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return this.inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return this.inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return this.inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return this.inner.GetValues(values); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(this.inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(this.inner.GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(this.inner.GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(this.inner.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(this.inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(this.inner.GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(this.inner.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(this.inner.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(this.inner.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return this.inner.GetGuid(ordinal); }
        public override string GetString(int ordinal) { return Convert.ToString(this.inner.GetValue(ordinal), CultureInfo.InvariantCulture); }

        public override DateTime GetDateTime(int ordinal)
        {
            object value = this.inner.GetValue(ordinal);
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            return DateTime.ParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return ((IEnumerable)this.inner).GetEnumerator();
        }
    }

    public class SqlCeError
    {
        internal SqlCeError(string message, int nativeError, int hResult, string source)
        {
            this.Message = message;
            this.NativeError = nativeError;
            this.HResult = hResult;
            this.Source = source;
            // The parameter arrays stay zeros and empty strings, where SQL Server Compact fills
            // them with values taken from the error, such as an object or column name.
            this.NumericErrorParameters = new int[3];
            this.ErrorParameters = new string[] { string.Empty, string.Empty, string.Empty };
        }

        public string Message { get; private set; }
        public int NativeError { get; private set; }
        public int HResult { get; private set; }
        public string Source { get; private set; }
        public int[] NumericErrorParameters { get; private set; }
        public string[] ErrorParameters { get; private set; }
    }

    public class SqlCeErrorCollection : IEnumerable
    {
        private readonly List<SqlCeError> errors = new List<SqlCeError>();

        internal void Add(SqlCeError error)
        {
            this.errors.Add(error);
        }

        public int Count { get { return this.errors.Count; } }
        public SqlCeError this[int index] { get { return this.errors[index]; } }

        public IEnumerator GetEnumerator()
        {
            return this.errors.GetEnumerator();
        }
    }

    [Serializable]
    public class SqlCeException : DbException
    {
        private readonly SqlCeErrorCollection errors = new SqlCeErrorCollection();

        public SqlCeException(string message, Exception inner) : base(message, inner)
        {
            SqliteException sqlite = inner as SqliteException;
            // NativeError carries the SQLite result code, or 0 for errors raised here, not a SQL
            // Server Compact native error number. The collection always holds exactly this one
            // error.
            this.errors.Add(new SqlCeError(message, sqlite == null ? 0 : (int)sqlite.ErrorCode, this.HResult, "SQL Server Compact stand-in"));
        }

        public SqlCeErrorCollection Errors { get { return this.errors; } }

        /// <summary>Runs a SQLite call, handing its errors on as SqlCeException the way the callers catch them.</summary>
        internal static void Wrap(Action action)
        {
            try
            {
                action();
            }
            catch (SqliteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }
    }
}
