// Stand-in for Microsoft SQL Server (stubs/SqlServer): runs T-SQL batches statement by statement on a
// SQLite database file. This is a stand-in, not SQL Server.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed class ColumnMeta
    {
        public string Name;
        public SqlType Type;
        public bool Identity;
        public long Seed = 1;
        public bool Nullable = true;
        public bool Key;
    }

    internal sealed class TableMeta
    {
        public string Name;
        public List<ColumnMeta> Columns = new List<ColumnMeta>();
        public ColumnMeta Find(string name) { return this.Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)); }
        public ColumnMeta IdentityColumn { get { return this.Columns.FirstOrDefault(c => c.Identity); } }
    }

    /// <summary>Where the replies of one request go: result sets, messages and DONE tokens.</summary>
    internal sealed class Output
    {
        public TdsWriter W = new TdsWriter();
        public bool Rpc;
        /// <summary>INSERT..EXEC: result rows are kept here instead of going to the client.</summary>
        public bool Capture;
        public List<object[]> CapturedRows = new List<object[]>();

        public void ResultSet(Engine e, Frame f, List<ResultColumn> cols, List<object[]> rows)
        {
            if (this.Capture) { this.CapturedRows.AddRange(rows); return; }
            this.W.ColMetadata(cols, e.Browse);
            if (!e.FmtOnly) foreach (var r in rows) this.W.Row(cols, r);
            this.Done(e, f, 0xC1, e.FmtOnly ? 0 : rows.Count);
        }

        public void Done(Engine e, Frame f, int curCmd, long count)
        {
            bool inProc = f.InProc || this.Rpc;
            int status = 0x01 | (e.NoCount || count < 0 ? 0 : 0x10);
            this.W.Done((byte)(inProc ? 0xFF : 0xFD), status, curCmd, Math.Max(0, count));
        }

        public bool CollectErrors;
        public List<SqlError> Errors = new List<SqlError>();

        /// <summary>
        /// SQLSERVER_STANDIN_TRACE=errors (or errors=file): each error sent to a client is logged, with
        /// the text that made it, to stderr (or appended to the file).
        /// </summary>
        private static readonly string TraceErrors = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") is string t && t.StartsWith("errors") ? t : null;

        /// <summary>The batch or procedure call being run (for the error log).</summary>
        public string Source;

        public void Error(SqlError err, Frame f)
        {
            if (TraceErrors != null)
            {
                string line = "error " + err.Number + ": " + err.Message + "\n  in: " + this.Source + "\n";
                if (TraceErrors.StartsWith("errors=")) lock (typeof(Output)) System.IO.File.AppendAllText(TraceErrors.Substring(7), line);
                else Console.Error.Write(line);
            }
            if (this.CollectErrors) this.Errors.Add(err);
            this.W.Message(true, err.Number, err.State, err.Class, err.Message, err.Proc ?? f?.ProcName, err.Line);
            this.W.Done((byte)((f != null && f.InProc) || this.Rpc ? 0xFF : 0xFD), 0x01 | 0x02, 0, 0);
        }

        public void Info(string text, Frame f)
        {
            this.W.Message(false, 0, 1, 0, text, f?.ProcName, 1);
        }
    }

    /// <summary>One client session: its SQLite connection, transaction count, options and batch interpreter.</summary>
    internal sealed partial class Engine : IDisposable
    {
        private static readonly ConcurrentDictionary<string, TSqlScript> ParseCache = new ConcurrentDictionary<string, TSqlScript>();
        private static readonly ConcurrentDictionary<string, int> SchemaVersions = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public readonly string DataDir;
        public SqliteConnection Conn;
        public string Database;
        public string LoginDatabase;
        public string AppName = "";
        public int TranCount;
        public object Identity;
        public bool NoCount, FmtOnly, Browse;
        public Output Out = new Output();
        public int Spid;
        private int tryDepth;
        private int tempCounter;
        private int schemaVersion = -1;
        private readonly Dictionary<string, TableMeta> metaCache = new Dictionary<string, TableMeta>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, TableMeta> tempMeta = new Dictionary<string, TableMeta>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, string> objectTypes;

        public Engine(string dataDir, int spid)
        {
            this.DataDir = dataDir;
            this.Spid = spid;
        }

        #region databases

        public string FileOf(string db)
        {
            return Path.Combine(this.DataDir, db + ".db");
        }

        public bool DatabaseExists(string db)
        {
            return File.Exists(this.FileOf(db));
        }

        public static readonly object CreateLock = new object();

        public void CreateDatabase(string db)
        {
            lock (CreateLock)
            {
                if (this.DatabaseExists(db)) throw new SqlError(1801, 16, "Database '" + db + "' already exists. Choose a different database name.");
                using (var c = new SqliteConnection("Data Source=" + this.FileOf(db)))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE __columns(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, ord INTEGER, type TEXT, isidentity INTEGER, nullable INTEGER, pk INTEGER); "
                            + "CREATE TABLE __objects(name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, definition TEXT);";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public void Use(string db)
        {
            if (!this.DatabaseExists(db))
            {
                // Unlike SQL Server, where master and tempdb always exist with their system
                // contents, this stub creates them as new SQLite files the first time they are
                // used, holding only the two bookkeeping tables.
                if (db.Equals("master", StringComparison.OrdinalIgnoreCase) || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
                {
                    lock (CreateLock) { if (!this.DatabaseExists(db)) this.CreateDatabase(db); }
                }
                else throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.") { AbortBatch = true };
            }
            this.Conn?.Dispose();
            this.Conn = new SqliteConnection("Data Source=" + this.FileOf(db) + ";Pooling=False");
            this.Conn.Open();
            // A double-quoted name that is no column is an error, as in SQL Server, not a string.
            SQLitePCL.raw.sqlite3_db_config(this.Conn.Handle, 1013, 0, out int _);
            SQLitePCL.raw.sqlite3_db_config(this.Conn.Handle, 1014, 0, out int _);
            // Lets DropFrameTables see whether a statement is running.
            this.Conn.Handle.enable_sqlite3_next_stmt(true);
            Functions.Register(this);
            this.Exec("PRAGMA busy_timeout=30000; PRAGMA journal_mode=WAL; PRAGMA case_sensitive_like=OFF;");
            this.Database = Path.GetFileNameWithoutExtension(this.FileOf(db));
            foreach (var name in Directory.GetFiles(this.DataDir, "*.db"))
            {
                string n = Path.GetFileNameWithoutExtension(name);
                if (n.Equals(db, StringComparison.OrdinalIgnoreCase)) this.Database = n;
            }
            // In SQL Server, USE inside a transaction keeps that transaction open and leaves
            // @@TRANCOUNT unchanged. Here the old SQLite connection is dropped, and the
            // transaction count and pending flag go back to zero.
            this.TranCount = 0;
            this.TranPending = false;
            this.attached.Clear();
            this.tempMeta.Clear();
            this.metaCache.Clear();
            this.objectTypes = null;
            this.schemaVersion = -1;
        }

        public List<string> DatabaseNames()
        {
            return Directory.GetFiles(this.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public void Dispose()
        {
            try { if (this.TranCount > 0) this.EndTran("ROLLBACK"); } catch (Exception) { }
            this.Conn?.Dispose();
        }

        /// <summary>What sp_reset_connection does when a pooled connection is taken again.</summary>
        public void Reset()
        {
            if (this.TranCount > 0) { try { this.EndTran("ROLLBACK"); } catch (SqliteException) { } this.TranCount = 0; }
            foreach (var t in this.tempMeta.Keys.ToList()) { try { this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(t)); } catch (SqliteException) { } }
            this.tempMeta.Clear();
            // Only these three SET options are cleared here, while sp_reset_connection in SQL
            // Server also puts the session's other SET options back to their defaults.
            this.NoCount = this.FmtOnly = this.Browse = false;
            if (this.LoginDatabase != null && !this.LoginDatabase.Equals(this.Database, StringComparison.OrdinalIgnoreCase)) this.Use(this.LoginDatabase);
        }

        #endregion

        #region metadata

        private void CheckSchemaVersion()
        {
            int v = SchemaVersions.GetOrAdd(this.Database, 0);
            if (v != this.schemaVersion)
            {
                this.metaCache.Clear();
                this.objectTypes = null;
                this.schemaVersion = v;
            }
        }

        public void SchemaChanged()
        {
            SchemaVersions.AddOrUpdate(this.Database, 1, (k, v) => v + 1);
        }

        private readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Another database of this server, attached to the session's connection under its name.</summary>
        public string Attach(string db)
        {
            if (this.attached.Contains(db)) return db;
            if (!this.DatabaseExists(db)) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            if (this.TranCount > 0) throw new SqlError(40000, 16, "Database '" + db + "' is first used inside a transaction; this server opens another database only outside one.");
            this.Exec("ATTACH DATABASE @f AS " + Translator.Quote(db), new List<SqliteParameter> { new SqliteParameter("@f", this.FileOf(db)) });
            this.attached.Add(db);
            return db;
        }

        /// <summary>Lets go of an attached database (before its file is replaced), and marks its schema changed.</summary>
        public void Detach(string db)
        {
            if (this.attached.Remove(db)) this.Exec("DETACH DATABASE " + Translator.Quote(db));
            SchemaVersions.AddOrUpdate(db, 1, (k, v) => v + 1);
        }

        public TableMeta Meta(string table)
        {
            if (table == null) return null;
            int dot = table.IndexOf('\u0001');
            if (dot > 0) return this.AttachedMeta(table.Substring(0, dot), table.Substring(dot + 1));
            if (this.tempMeta.TryGetValue(table, out TableMeta tm)) return tm;
            this.CheckSchemaVersion();
            if (this.metaCache.TryGetValue(table, out tm)) return tm;
            tm = null;
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT col, type, isidentity, nullable, pk FROM __columns WHERE tbl = @t ORDER BY ord";
                cmd.Parameters.AddWithValue("@t", table);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (tm == null) tm = new TableMeta { Name = table };
                        tm.Columns.Add(new ColumnMeta { Name = r.GetString(0), Type = SqlType.Parse(r.GetString(1)), Identity = r.GetInt64(2) != 0, Nullable = r.GetInt64(3) != 0, Key = r.GetInt64(4) != 0 });
                    }
                }
            }
            if (tm == null)
            {
                // A view or a table made outside CREATE TABLE: its SQLite declared types.
                using (var cmd = this.Conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, type, \"notnull\", pk FROM pragma_table_info(@t)";
                    cmd.Parameters.AddWithValue("@t", table);
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            if (tm == null) tm = new TableMeta { Name = table };
                            string type = r.IsDBNull(1) ? "" : r.GetString(1);
                            tm.Columns.Add(new ColumnMeta { Name = r.GetString(0), Type = type == "" ? null : SafeType(type), Nullable = r.GetInt64(2) == 0, Key = r.GetInt64(3) != 0 });
                        }
                    }
                }
            }
            this.metaCache[table] = tm;
            return tm;
        }

        private TableMeta AttachedMeta(string db, string table)
        {
            TableMeta tm = null;
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT col, type, isidentity, nullable, pk FROM " + Translator.Quote(db) + ".__columns WHERE tbl = @t ORDER BY ord";
                cmd.Parameters.AddWithValue("@t", table);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (tm == null) tm = new TableMeta { Name = table };
                        tm.Columns.Add(new ColumnMeta { Name = r.GetString(0), Type = SqlType.Parse(r.GetString(1)), Identity = r.GetInt64(2) != 0, Nullable = r.GetInt64(3) != 0, Key = r.GetInt64(4) != 0 });
                    }
                }
            }
            return tm;
        }

        private static SqlType SafeType(string type)
        {
            if (type.StartsWith("REAL ", StringComparison.OrdinalIgnoreCase)) type = type.Substring(5);
            try
            {
                var t = SqlType.Parse(type);
                if (t.Name == "integer" || t.Name == "int") return SqlType.Parse("int");
                if (t.Name == "real") return SqlType.Parse("float");
                if (t.Name == "blob") return SqlType.Parse("varbinary(max)");
                if (t.IsString || t.IsNumeric || t.IsDate || t.IsBinary || t.Name == "uniqueidentifier") return t;
                return null;
            }
            catch (Exception) { return null; }
        }

        /// <summary>Object type of a stored procedure, function, type or view; null when none.</summary>
        public string ObjectType(string name)
        {
            this.CheckSchemaVersion();
            if (this.objectTypes == null)
            {
                this.objectTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = this.Conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, type FROM __objects";
                    using (var r = cmd.ExecuteReader()) while (r.Read()) this.objectTypes[r.GetString(0)] = r.GetString(1);
                }
            }
            return this.objectTypes.TryGetValue(name, out string t) ? t : null;
        }

        public bool IsUserFunction(string name)
        {
            return this.ObjectType(name) == "FN";
        }

        public string ObjectDefinition(string name)
        {
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT definition FROM __objects WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", name);
                return cmd.ExecuteScalar() as string;
            }
        }

        public static TSqlScript Parse(string text, out IList<ParseError> errors)
        {
            if (ParseCache.TryGetValue(text, out TSqlScript cached)) { errors = new List<ParseError>(); return cached; }
            var parser = new TSql160Parser(true);
            using (var reader = new StringReader(text))
            {
                var script = parser.Parse(reader, out errors) as TSqlScript;
                if (ParseCache.Count > 5000) ParseCache.Clear();
                if (errors.Count == 0 && text.Length < 200000) ParseCache[text] = script;
                return script;
            }
        }

        #endregion

        #region SQLite helpers

        public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1" || Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "2";
        public static readonly bool TraceAll = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "2";
        public string LastSql;

        /// <summary>A BEGIN TRANSACTION not yet begun on SQLite: as in SQL Server, no lock is taken before the first write.</summary>
        public bool TranPending;

        /// <summary>Begins the pending transaction before a statement that may write.</summary>
        private void BeginPending(string sql)
        {
            if (!this.TranPending || sql.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) || sql.StartsWith("PRAGMA", StringComparison.OrdinalIgnoreCase)) return;
            this.TranPending = false;
            try { this.Exec("BEGIN IMMEDIATE"); }
            catch (SqliteException) { this.TranPending = true; throw; }
        }

        /// <summary>Ends the transaction with COMMIT or ROLLBACK (nothing to end when it never wrote).</summary>
        public void EndTran(string verb)
        {
            if (this.TranPending) this.TranPending = false;
            else this.Exec(verb);
        }

        public int Exec(string sql, List<SqliteParameter> ps = null)
        {
            this.BeginPending(sql);
            this.LastSql = sql;
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p);
                try { return cmd.ExecuteNonQuery(); }
                catch (SqliteException ex) when (Trace) { Console.Error.WriteLine("sqlite: " + ex.Message + "\n  in: " + sql); throw; }
            }
        }

        public object Scalar(string sql, List<SqliteParameter> ps = null)
        {
            this.LastSql = sql;
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p);
                try { return cmd.ExecuteScalar(); }
                catch (SqliteException ex) when (Trace) { Console.Error.WriteLine("sqlite: " + ex.Message + "\n  in: " + sql); throw; }
            }
        }

        private static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

        /// <summary>Runs a query and types its columns as SQL Server would declare them.</summary>
        public List<ResultColumn> Query(string sql, List<SqliteParameter> ps, Dictionary<string, SqlType> hints, out List<object[]> rows)
        {
            rows = new List<object[]>();
            this.BeginPending(sql.TrimStart().StartsWith("WITH", StringComparison.OrdinalIgnoreCase) ? "SELECT" : sql.TrimStart());
            this.LastSql = sql;
            if (TraceAll) Console.Error.WriteLine("query: " + sql);
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p);
                SqliteDataReader reader;
                try { reader = cmd.ExecuteReader(); }
                catch (SqliteException ex) when (Trace) { Console.Error.WriteLine("sqlite: " + ex.Message + "\n  in: " + sql); throw; }
                using (var r = reader)
                {
                    var cols = new List<ResultColumn>();
                    // Columns of a query with an outer join may be null whatever their tables say, as SQL Server reports them,
                    // but for the table the joins keep whole (its NOT NULL key stays the result's key).
                    bool outerJoin = System.Text.RegularExpressions.Regex.IsMatch(sql, @"\b(LEFT|RIGHT|FULL)\s+(OUTER\s+)?JOIN\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    string kept = outerJoin ? PreservedTable(sql) : null;
                    DataTable schema = null;
                    try { schema = r.FieldCount > 0 ? r.GetSchemaTable() : null; } catch (Exception) { }
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        var col = new ResultColumn { Name = r.GetName(i) };
                        string baseTable = schema != null && schema.Rows[i]["BaseTableName"] is string bt && bt != "" ? bt : null;
                        string baseCol = schema != null && schema.Rows[i]["BaseColumnName"] is string bc && bc != "" ? bc : null;
                        if (hints != null && hints.TryGetValue(col.Name, out SqlType hinted) && hinted != null) col.Type = hinted;
                        if (baseTable != null && baseCol != null && !baseTable.StartsWith("__"))
                        {
                            var cm = this.Meta(baseTable)?.Find(baseCol);
                            if (cm != null)
                            {
                                if (col.Type == null) col.Type = cm.Type;
                                col.Identity = cm.Identity;
                                col.Nullable = cm.Nullable || (outerJoin && !string.Equals(baseTable, kept, StringComparison.OrdinalIgnoreCase));
                                col.Key = cm.Key;
                                col.Table = baseTable.StartsWith("#") || baseTable.StartsWith("@") ? null : baseTable;
                                col.BaseColumn = cm.Name;
                            }
                        }
                        if (col.Type == null)
                        {
                            string decl = null;
                            try { decl = r.GetDataTypeName(i); } catch (Exception) { }
                            // A storage class name is what SQLite says when a column has no declared type.
                            if (!string.IsNullOrEmpty(decl) && decl != "INTEGER" && decl != "REAL" && decl != "TEXT" && decl != "BLOB") col.Type = SafeType(decl);
                            if (col.Type != null && col.Type.Name == "int" && !decl.Equals("int", StringComparison.OrdinalIgnoreCase) && !decl.Equals("integer", StringComparison.OrdinalIgnoreCase)) col.Type = null;
                        }
                        cols.Add(col);
                    }
                    // SQL Server gives a table's key only with all its key columns (adding the missing ones hidden): a key selected in part is none.
                    foreach (var c in cols)
                        if (c.Key && c.Table != null && this.Meta(c.Table).Columns.Any(k => k.Key && !cols.Any(o => string.Equals(o.Table, c.Table, StringComparison.OrdinalIgnoreCase) && string.Equals(o.BaseColumn, k.Name, StringComparison.OrdinalIgnoreCase))))
                            c.Key = false;
                    var raw = new List<object[]>();
                    while (r.Read())
                    {
                        var vals = new object[r.FieldCount];
                        r.GetValues(vals);
                        raw.Add(vals);
                    }
                    for (int i = 0; i < cols.Count; i++)
                    {
                        if (cols[i].Type != null) continue;
                        cols[i].Type = InferType(raw, i);
                    }
                    foreach (var vals in raw)
                    {
                        var row = new object[cols.Count];
                        for (int i = 0; i < cols.Count; i++) row[i] = Values.FromStorage(vals[i], cols[i].Type);
                        rows.Add(row);
                    }
                    for (int i = 0; i < cols.Count; i++)
                    {
                        // A text longer than the declared length (expressions) widens the column.
                        var t = cols[i].Type;
                        if (!t.IsString || t.IsMax) continue;
                        int max = 0;
                        foreach (var row in rows) if (row[i] is string s && s.Length > max) max = s.Length;
                        if (max > t.Length) cols[i].Type = SqlType.Parse(t.Name.StartsWith("n") ? "nvarchar(" + (max > 4000 ? "max" : "4000") + ")" : "varchar(" + (max > 4000 ? "max" : "4000") + ")");
                    }
                    return cols;
                }
            }
        }

        /// <summary>
        /// The table a query of LEFT joins keeps whole: the first one of its outermost FROM (through derived tables), when
        /// the query names it once; null when there is none to be sure of (RIGHT or FULL joins, unions).
        /// </summary>
        private static string PreservedTable(string sql)
        {
            if (Regex.IsMatch(sql, @"\b(RIGHT|FULL)\s+(OUTER\s+)?JOIN\b|\b(UNION|EXCEPT|INTERSECT)\b", RegexOptions.IgnoreCase)) return null;
            int depth = 0, target = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (ch == '\'' || ch == '"')
                {
                    i = sql.IndexOf(ch, i + 1);
                    if (i < 0) return null;
                }
                else if (ch == '(') depth++;
                else if (ch == ')') depth--;
                else if (depth == target && Regex.IsMatch(sql.Substring(i, Math.Min(5, sql.Length - i)), @"^FROM\s", RegexOptions.IgnoreCase) && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                {
                    var m = Regex.Match(sql.Substring(i + 4), @"^\s*(\(|""([^""]+)""(?!\.))");
                    if (!m.Success) return null;
                    if (!m.Groups[2].Success) { target++; continue; }
                    string name = m.Groups[2].Value;
                    return Regex.Matches(sql, "\"" + Regex.Escape(name) + "\"(?!\\s*\\.)", RegexOptions.IgnoreCase).Count == 1 ? name : null;
                }
            }
            return null;
        }

        /// <summary>The column names a query gives (it is prepared, not run).</summary>
        public List<string> ColumnsOf(string sql, List<SqliteParameter> ps)
        {
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in ps) cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                SqliteDataReader reader;
                try { reader = cmd.ExecuteReader(); }
                catch (SqliteException ex) when (Trace) { Console.Error.WriteLine("sqlite: " + ex.Message + "\n  in: " + sql); throw; }
                using (var r = reader)
                {
                    var names = new List<string>();
                    for (int i = 0; i < r.FieldCount; i++) names.Add(r.GetName(i));
                    return names;
                }
            }
        }

        /// <summary>
        /// This stub types a result column from the values it got back, while SQL Server types it
        /// from the expression. Any text gives nvarchar(4000) or nvarchar(max), or datetime when
        /// every value matches the stored date form and no number is mixed in. Any real gives
        /// decimal(38,6), integers give int or bigint by range, and an empty or all-null column
        /// gives int.
        /// </summary>
        private static SqlType InferType(List<object[]> rows, int i)
        {
            bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, big = false, allDates = true;
            int maxLen = 1;
            foreach (var row in rows)
            {
                var v = row[i];
                switch (v)
                {
                    case long l: anyLong = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                    case double _: anyDouble = true; break;
                    case string s: anyText = true; maxLen = Math.Max(maxLen, s.Length); if (!StoredDate.IsMatch(s)) allDates = false; break;
                    case byte[] _: anyBlob = true; break;
                }
            }
            if (anyBlob) return SqlType.Parse("varbinary(max)");
            if (anyText) return allDates && !anyLong && !anyDouble ? SqlType.Parse("datetime") : SqlType.Parse(maxLen > 4000 ? "nvarchar(max)" : "nvarchar(4000)");
            // A real of an expression SQL Server would type as decimal (numeric literals are decimal).
            if (anyDouble) return SqlType.Parse("decimal(38,6)");
            if (anyLong) return SqlType.Parse(big ? "bigint" : "int");
            return SqlType.Parse("int");
        }

        public SqlError MapError(SqliteException ex)
        {
            string m = ex.Message;
            int p = m.IndexOf("SQLite Error ", StringComparison.Ordinal);
            if (p >= 0) { int q = m.IndexOf(": ", p, StringComparison.Ordinal); if (q > 0) m = m.Substring(q + 2).Trim('\'', ' ', '.'); }
            Match mm;
            if ((mm = Regex.Match(m, @"no such table: (?:\w+\.)?(.+)")).Success) return new SqlError(208, 16, "Invalid object name '" + mm.Groups[1].Value + "'.");
            if ((mm = Regex.Match(m, @"no such column: ""?([^"" ]+)""?")).Success) return new SqlError(207, 16, "Invalid column name '" + mm.Groups[1].Value.Split('.').Last() + "'.");
            // Here every UNIQUE failure is reported as a primary key violation, with the
            // constraint name built as PK_ plus the table and the schema always dbo. SQL Server
            // names the constraint that actually failed, and a unique index or UNIQUE constraint
            // gets its own wording.
            if ((mm = Regex.Match(m, @"UNIQUE constraint failed: (\S+?)\.")).Success) return new SqlError(2627, 14, "Violation of PRIMARY KEY constraint 'PK_" + mm.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + mm.Groups[1].Value + "'.");
            if ((mm = Regex.Match(m, @"NOT NULL constraint failed: (\S+?)\.(\S+)")).Success) return new SqlError(515, 16, "Cannot insert the value NULL into column '" + mm.Groups[2].Value + "', table '" + this.Database + ".dbo." + mm.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if (Regex.IsMatch(m, @"^\d+ values for \d+ columns")) return new SqlError(110, 15, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
            if (m.Contains("FOREIGN KEY")) return new SqlError(547, 16, "The statement conflicted with a FOREIGN KEY constraint.");
            if ((mm = Regex.Match(m, @"no such function: (\S+)")).Success) return new SqlError(195, 15, "'" + mm.Groups[1].Value + "' is not a recognized built-in function name.");
            if (ex.InnerException is SqlError inner) return inner;
            if (m.Contains("database is locked")) return new SqlError(1222, 16, "Lock request time out period exceeded.");
            // A SQLite message that none of the patterns above match goes to the client as it
            // stands, under this one error number, so the text is SQLite's and not SQL Server's.
            return new SqlError(8180, 16, m);
        }

        #endregion

        #region system views

        /// <summary>The rows of sys.* and INFORMATION_SCHEMA views the code reads, as an inline subquery.</summary>
        public string SystemView(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "databases":
                    {
                        // Here database_id and dbid follow the alphabetical order of the data
                        // files, and create_date is one fixed value for every database. In SQL
                        // Server, master is always 1 and tempdb 2, and each database keeps the id
                        // and creation date it was given.
                        var parts = this.DatabaseNames().Select((n, i) => "SELECT '" + n.Replace("'", "''") + "', " + (i + 1) + ", " + (i + 1) + ", '2020-01-01 00:00:00.000', '2020-01-01 00:00:00.000', 0, 0, 'ONLINE', 150, '" + this.FileOf(n).Replace("'", "''") + "'");
                        return this.SystemTable("sys.databases", "name nvarchar(128), database_id int, dbid smallint, create_date datetime, crdate datetime, is_broker_enabled bit, state tinyint, state_desc nvarchar(60), compatibility_level tinyint, filename nvarchar(260)", string.Join(" UNION ALL ", parts));
                    }
                case "master_files":
                    {
                        var parts = this.DatabaseNames().Select((n, i) => "SELECT " + (i + 1) + ", 1, 0, 'ROWS', '" + n.Replace("'", "''") + "', '" + Path.GetFullPath(this.FileOf(n)).Replace("'", "''") + "', 0, 'ONLINE' UNION ALL SELECT "
                            + (i + 1) + ", 2, 1, 'LOG', '" + n.Replace("'", "''") + "_log', '" + Path.GetFullPath(this.FileOf(n)).Replace("'", "''") + "-wal', 0, 'ONLINE'");
                        return this.SystemTable("sys.master_files", "database_id int, file_id int, type tinyint, type_desc nvarchar(60), name nvarchar(128), physical_name nvarchar(260), state tinyint, state_desc nvarchar(60)", string.Join(" UNION ALL ", parts));
                    }
                case "database_files":
                    return this.SystemTable("sys.database_files", "file_id int, type tinyint, name nvarchar(128), physical_name nvarchar(260)",
                        "SELECT 1, 0, '" + this.Database.Replace("'", "''") + "', '" + Path.GetFullPath(this.FileOf(this.Database)).Replace("'", "''") + "' UNION ALL SELECT 2, 1, '"
                        + this.Database.Replace("'", "''") + "_log', '" + Path.GetFullPath(this.FileOf(this.Database)).Replace("'", "''") + "-wal'");
                case "objects":
                case "tables":
                case "views":
                case "procedures":
                case "sysobjects":
                    {
                        string filter = name.ToLowerInvariant() == "tables" ? " WHERE type = 'U'" : name.ToLowerInvariant() == "views" ? " WHERE type = 'V'" : name.ToLowerInvariant() == "procedures" ? " WHERE type = 'P'" : "";
                        return this.SystemTable("sys." + name.ToLowerInvariant(), "name nvarchar(128), object_id int, id int, type char(2), xtype char(2), schema_id int", "SELECT * FROM (SELECT name, t_object_id(name), t_object_id(name), CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, CASE type WHEN 'table' THEN 'U' ELSE 'V' END, 1 FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite%' "
                            + "UNION ALL SELECT name, t_object_id(name), t_object_id(name), type, type, 1 FROM main.__objects WHERE type <> 'V')" + filter);
                    }
                case "indexes":
                case "sysindexes":
                    // This stub reports every index as nonclustered (type 2), not unique and not a
                    // primary key, and uses the SQLite rowid as index_id. SQL Server gives each
                    // index its real kind and flags, and numbers indexes within their table.
                    return this.SystemTable("sys." + name.ToLowerInvariant(), "object_id int, id int, name nvarchar(128), index_id int, type tinyint, is_unique bit, is_primary_key bit, is_disabled bit",
                        "SELECT t_object_id(tbl_name), t_object_id(tbl_name), CASE WHEN name LIKE tbl_name || '\\_%' ESCAPE '\\' THEN substr(name, length(tbl_name) + 2) ELSE name END, rowid, 2, 0, 0, 0 FROM main.sqlite_master WHERE type = 'index' AND name NOT LIKE 'sqlite%'");
                case "columns":
                case "syscolumns":
                    return this.SystemTable("sys." + name.ToLowerInvariant(), "object_id int, id int, name nvarchar(128), column_id int, is_identity bit, is_nullable bit, type_name nvarchar(128)", "SELECT t_object_id(tbl), t_object_id(tbl), col, ord, isidentity, nullable, type FROM main.__columns");
                case "information_schema.tables":
                    return "(SELECT '" + this.Database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite%')";
                case "information_schema.columns":
                    return "(SELECT '" + this.Database.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, tbl AS TABLE_NAME, col AS COLUMN_NAME, ord AS ORDINAL_POSITION, CASE nullable WHEN 1 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, type AS DATA_TYPE FROM __columns)";
                case "information_schema.routines":
                    return "(SELECT name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION FROM __objects WHERE type IN ('P','FN','TF','IF'))";
            }
            throw new SqlError(208, 16, "Invalid object name 'sys." + name + "'.");
        }

        /// <summary>Rows in a new temp table dropped with the frame (values of XML nodes).</summary>
        public string TempRows(string[] columns, List<object[]> rows, Frame f)
        {
            string table = "#rows_" + (++this.tempCounter);
            var tm = new TableMeta { Name = table };
            foreach (var c in columns) tm.Columns.Add(new ColumnMeta { Name = c, Type = SqlType.Parse("nvarchar(max)") });
            this.CreateTableFromMeta(tm, true, f);
            this.InsertRows(table, columns.ToList(), rows);
            f.TempTables.Add(table);
            return table;
        }

        /// <summary>A system view as a temp table filled now, so that its columns carry their types.</summary>
        private string SystemTable(string table, string columns, string select)
        {
            var tm = new TableMeta { Name = table };
            foreach (var c in columns.Split(','))
            {
                var parts = c.Trim().Split(new[] { ' ' }, 2);
                tm.Columns.Add(new ColumnMeta { Name = parts[0], Type = SqlType.Parse(parts[1]) });
            }
            this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(table));
            this.Exec("CREATE TEMP TABLE " + Translator.Quote(table) + " (" + string.Join(", ", tm.Columns.Select(c => Translator.Quote(c.Name) + " " + c.Type.ToString().ToUpperInvariant().Replace("(MAX)", "") + (c.Type.IsString ? " COLLATE NOCASE" : ""))) + ")");
            if (select.Length > 0) this.Exec("INSERT INTO temp." + Translator.Quote(table) + " " + select);
            this.tempMeta[table] = tm;
            return "temp." + Translator.Quote(table);
        }

        public object GlobalVariable(string name, Frame f)
        {
            switch (name.ToUpperInvariant())
            {
                case "@@IDENTITY": return this.Identity;
                case "@@ROWCOUNT": return f.RowCount;
                case "@@ERROR": return (long)f.ErrorNumber;
                case "@@TRANCOUNT": return (long)this.TranCount;
                case "@@VERSION": return "Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (X64) stand-in on SQLite " + this.Conn.ServerVersion;
                case "@@SERVICENAME": return "MSSQLSERVER";
                case "@@SERVERNAME": return Environment.MachineName;
                case "@@SPID": return (long)this.Spid;
                case "@@FETCH_STATUS": return (long)this.FetchStatus;
                case "@@LANGUAGE": return "us_english";
                // This is fixed at 7 here, while SQL Server reports the session's current SET
                // DATEFIRST value.
                case "@@DATEFIRST": return 7L;
                case "@@MAX_PRECISION": return 38L;
                // This is always 0 here, while SQL Server gives the object id of the module that
                // is running.
                case "@@PROCID": return 0L;
            }
            return null;
        }

        public int FetchStatus = -1;

        #endregion
    }
}
