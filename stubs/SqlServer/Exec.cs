// Stand-in for Microsoft SQL Server (stubs/SqlServer): the statement interpreter (variables, control of
// flow, transactions, procedures, DML and DDL). This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        #region batches

        /// <summary>Runs a batch of T-SQL; errors go to the client as ERROR tokens.</summary>
        public void RunBatch(string text, Frame frame)
        {
            try
            {
                var script = ParseOrThrow(text);
                foreach (var batch in script.Batches)
                {
                    this.ExecuteList(batch.Statements, frame);
                }
            }
            catch (ReturnSignal) { }
            catch (BreakSignal) { }
            catch (ContinueSignal) { }
            catch (SqlError e)
            {
                this.Out.Error(e, frame);
            }
            finally
            {
                this.DropFrameTables(frame);
            }
        }

        public static TSqlScript ParseOrThrow(string text)
        {
            var script = Parse(text, out IList<ParseError> errors);
            if (errors.Count > 0)
            {
                var e = errors[0];
                string near = e.Message;
                var m = Regex.Match(e.Message, "near (.*)");
                throw new SqlError(102, 15, m.Success ? "Incorrect syntax near " + m.Groups[1].Value.TrimEnd('.') + "." : e.Message) { Line = e.Line, AbortBatch = true };
            }
            return script;
        }

        public void ExecuteList(IList<TSqlStatement> statements, Frame f)
        {
            foreach (var s in statements) this.ExecuteOne(s, f);
        }

        private void ExecuteOne(TSqlStatement s, Frame f)
        {
            try
            {
                try
                {
                    this.Execute(s, f);
                    if (!(s is IfStatement || s is BeginEndBlockStatement || s is TryCatchStatement || s is WhileStatement || s is DeclareVariableStatement)) f.ErrorNumber = 0;
                }
                catch (SqliteException ex)
                {
                    throw this.MapError(ex);
                }
            }
            catch (SqlError e)
            {
                if (e.Line == 0) e.Line = s.StartLine;
                if (e.Proc == null) e.Proc = f.ProcName;
                f.ErrorNumber = e.Number;
                if (this.tryDepth > 0 || e.AbortBatch) throw;
                if (e.Class <= 10) { this.Out.Info(e.Message, f); return; }
                this.Out.Error(e, f);
            }
        }

        /// <summary>Tables of functions called from a running query: SQLite drops no table until it ends.</summary>
        private readonly List<string> dropLater = new List<string>();

        private void DropFrameTables(Frame f)
        {
            bool running = false;
            for (var st = SQLitePCL.raw.sqlite3_next_stmt(this.Conn.Handle, null); st != null && !running; st = SQLitePCL.raw.sqlite3_next_stmt(this.Conn.Handle, st))
                running = SQLitePCL.raw.sqlite3_stmt_busy(st) != 0;
            if (running)
            {
                this.dropLater.AddRange(f.TempTables);
                foreach (var t in f.TempTables) this.tempMeta.Remove(t);
                f.TempTables.Clear();
                return;
            }
            foreach (var t in f.TempTables.Concat(this.dropLater))
            {
                try { this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(t)); } catch (SqliteException) { }
                this.tempMeta.Remove(t);
            }
            f.TempTables.Clear();
            this.dropLater.Clear();
        }

        #endregion

        #region expressions

        /// <summary>Evaluates a scalar expression (through SQLite, so subqueries and functions work).</summary>
        public object Eval(ScalarExpression e, Frame f)
        {
            if (e == null) return null;
            switch (e)
            {
                case IntegerLiteral il: return long.TryParse(il.Value, out long l) ? (object)l : decimal.Parse(il.Value, CultureInfo.InvariantCulture);
                case StringLiteral sl: return sl.Value;
                case NullLiteral _: return null;
                case VariableReference vr:
                    {
                        var v = f.Get(vr.Name);
                        if (v == null) throw new SqlError(137, 15, "Must declare the scalar variable \"" + vr.Name + "\".") { AbortBatch = true };
                        if (v.TableName != null)
                        {
                            // A table variable handed to a procedure or function (a table-valued parameter): its rows.
                            this.Query("SELECT * FROM temp." + Translator.Quote(v.TableName), new List<SqliteParameter>(), null, out List<object[]> rows);
                            return rows;
                        }
                        return v.Value;
                    }
            }
            var tr = new Translator(this, f);
            string sql = "SELECT " + tr.Emit(e);
            var type = this.StaticType(e, f);
            var v2 = this.Scalar(sql, tr.Parameters);
            if (v2 is DBNull) return null;
            if (type != null) return Values.FromStorage(v2, type);
            if (v2 is string s && StoredDate.IsMatch(s)) return Values.ToDateTime(s);
            return v2;
        }

        public bool Test(BooleanExpression e, Frame f)
        {
            var tr = new Translator(this, f);
            string sql = "SELECT CASE WHEN " + tr.Emit(e) + " THEN 1 ELSE 0 END";
            return Convert.ToInt64(this.Scalar(sql, tr.Parameters)) == 1;
        }

        #endregion

        private void Execute(TSqlStatement s, Frame f)
        {
            if (this.FmtOnly && (s is InsertStatement || s is UpdateStatement || s is DeleteStatement || s is MergeStatement || s is TruncateTableStatement))
            {
                // SET FMTONLY ON (SqlDataAdapter.FillSchema): data is not changed, only shapes are told.
                this.Out.Done(this, f, 0xC1, 0);
                return;
            }
            switch (s)
            {
                case SelectStatement sel: this.Select(sel, f); return;
                case InsertStatement ins: this.Insert(ins, f); return;
                case UpdateStatement upd: this.Update(upd, f); return;
                case DeleteStatement del: this.Delete(del, f); return;
                case DeclareVariableStatement dv:
                    foreach (var d in dv.Declarations)
                    {
                        var type = this.TypeOf(d.DataType);
                        if (type == null)
                        {
                            // A variable of a user-defined table type.
                            this.DeclareTableVariable(d.VariableName.Value, this.TableTypeDefinition(d.DataType.Name.BaseIdentifier.Value), f);
                            continue;
                        }
                        f.Declare(d.VariableName.Value, type, d.Value == null ? null : this.Eval(d.Value, f));
                    }
                    return;
                case DeclareTableVariableStatement dtv:
                    this.DeclareTableVariable(dtv.Body.VariableName.Value, dtv.Body.Definition, f);
                    return;
                case SetVariableStatement sv:
                    {
                        var v = f.Get(sv.Variable.Name);
                        if (v == null) throw new SqlError(137, 15, "Must declare the scalar variable \"" + sv.Variable.Name + "\".") { AbortBatch = true };
                        object value = this.Eval(sv.Expression, f);
                        v.Value = Values.Coerce(this.Assign(v.Value, value, sv.AssignmentKind), v.Type);
                        return;
                    }
                case IfStatement ifs:
                    if (this.Test(ifs.Predicate, f)) this.ExecuteOne(ifs.ThenStatement, f);
                    else if (ifs.ElseStatement != null) this.ExecuteOne(ifs.ElseStatement, f);
                    return;
                case WhileStatement ws:
                    while (this.Test(ws.Predicate, f))
                    {
                        try { this.ExecuteOne(ws.Statement, f); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    return;
                case BreakStatement _: throw new BreakSignal();
                case ContinueStatement _: throw new ContinueSignal();
                case BeginEndBlockStatement be: this.ExecuteList(be.StatementList.Statements, f); return;
                case TryCatchStatement tc:
                    this.tryDepth++;
                    try
                    {
                        this.ExecuteList(tc.TryStatements.Statements, f);
                        this.tryDepth--;
                    }
                    catch (SqlError e)
                    {
                        this.tryDepth--;
                        if (e.Class <= 10) throw;
                        var saved = f.CaughtError;
                        f.CaughtError = e;
                        try { this.ExecuteList(tc.CatchStatements.Statements, f); }
                        finally { f.CaughtError = saved; }
                    }
                    catch (Exception)
                    {
                        this.tryDepth--;
                        throw;
                    }
                    return;
                case ReturnStatement rs:
                    f.ReturnValue = rs.Expression == null ? 0L : this.Eval(rs.Expression, f);
                    throw new ReturnSignal();
                case RaiseErrorStatement re: this.RaiseError(re, f); return;
                case ThrowStatement th:
                    if (th.ErrorNumber == null)
                    {
                        if (f.CaughtError != null) throw new SqlError(f.CaughtError.Number, f.CaughtError.Class, f.CaughtError.Message) { State = f.CaughtError.State };
                        throw new SqlError(10704, 16, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                    }
                    throw new SqlError((int)Values.ToLong(this.Eval(th.ErrorNumber, f)), 16, Values.ToText(this.Eval(th.Message, f))) { State = (byte)Values.ToLong(this.Eval(th.State, f)) };
                case PrintStatement ps:
                    this.Out.Info(Values.ToText(this.Eval(ps.Expression, f)) ?? "", f);
                    return;
                case BeginTransactionStatement _: this.BeginTran(); return;
                case CommitTransactionStatement _:
                    if (this.TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    this.TranCount--;
                    if (this.TranCount == 0) { this.EndTran("COMMIT"); this.savepoints.Clear(); }
                    return;
                case RollbackTransactionStatement rb: this.RollbackTran(rb.Name?.Identifier?.Value); return;
                case SaveTransactionStatement st: this.SaveTran(st.Name?.Identifier?.Value); return;
                case ExecuteStatement ex: this.ExecuteProc(ex.ExecuteSpecification, f, null); return;
                case PredicateSetStatement pset:
                    if ((pset.Options & SetOptions.NoCount) != 0) this.NoCount = pset.IsOn;
                    if ((pset.Options & SetOptions.FmtOnly) != 0) this.FmtOnly = pset.IsOn;
                    if ((pset.Options & SetOptions.NoBrowsetable) != 0) this.Browse = pset.IsOn;
                    return;
                case WaitForStatement wf:
                    if (wf.WaitForOption == WaitForOption.Delay && wf.Statement == null)
                    {
                        var d = Values.ToDateTime("1900-01-01 " + Values.ToText(this.Eval(wf.Parameter, f)));
                        // WAITFOR DELAY is capped at 600000 ms (ten minutes) in this stub, whereas
                        // SQL Server waits the full requested delay, up to 24 hours.
                        System.Threading.Thread.Sleep((int)Math.Min(600000, (d - new DateTime(1900, 1, 1)).TotalMilliseconds));
                        return;
                    }
                    // This stub rejects WAITFOR TIME and WAITFOR wrapped around a statement,
                    // whereas SQL Server waits until the given clock time or runs the statement.
                    throw new SqlError(40000, 16, "WAITFOR of this kind is not supported by this server (no Service Broker).");
                // This stub accepts these statements and does nothing with them, whereas SQL
                // Server acts on them. For example, SET ROWCOUNT limits affected rows, SET
                // IDENTITY_INSERT ON permits explicit identity values, and GRANT, DENY and REVOKE
                // change permissions.
                case SetIdentityInsertStatement _:
                case SetTransactionIsolationLevelStatement _:
                case SetCommandStatement _:
                case SetStatisticsStatement _:
                case SetRowCountStatement _:
                case SetTextSizeStatement _:
                case SetErrorLevelStatement _:
                case LabelStatement _:
                case AlterDatabaseStatement _:
                case CheckpointStatement _:
                case DbccStatement _:
                case UpdateStatisticsStatement _:
                case GrantStatement _:
                case DenyStatement _:
                case RevokeStatement _:
                case AlterIndexStatement _:
                case EnableDisableTriggerStatement _:
                    return;
                case UseStatement use:
                    {
                        string old = this.Database;
                        this.UseFromBatch(use.DatabaseName.Value);
                        return;
                    }
                case CreateDatabaseStatement cdb:
                    this.CreateDatabase(cdb.DatabaseName.Value);
                    return;
                case DropDatabaseStatement ddb:
                    foreach (var n in ddb.Databases)
                    {
                        string file = this.FileOf(n.Value);
                        if (!this.DatabaseExists(n.Value)) { if (ddb.IsIfExists) continue; throw new SqlError(3701, 11, "Cannot drop the database '" + n.Value + "', because it does not exist or you do not have permission."); }
                        if (n.Value.Equals(this.Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3702, 16, "Cannot drop database \"" + n.Value + "\" because it is currently in use.");
                        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                        foreach (var suffix in new[] { "", "-wal", "-shm" }) System.IO.File.Delete(file + suffix);
                    }
                    return;
                case BackupDatabaseStatement bd:
                    {
                        // A copy of the database file (SQLite VACUUM INTO) at the path asked for.
                        string db = bd.DatabaseName.Identifier?.Value ?? Values.ToText(this.Eval(bd.DatabaseName.ValueExpression, f));
                        string path = this.BackupFile(bd.Devices, f);
                        string dir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
                        if (!string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
                        if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
                        string schema = db.Equals(this.Database, StringComparison.OrdinalIgnoreCase) ? "main" : Translator.Quote(this.Attach(db));
                        this.Exec("VACUUM " + schema + " INTO @p", new List<SqliteParameter> { new SqliteParameter("@p", path) });
                        this.Out.Info("BACKUP DATABASE successfully processed.", f);
                        return;
                    }
                case RestoreStatement rs when rs.Kind == RestoreStatementKind.Database:
                    {
                        // The backup file (a database file made by BACKUP) becomes the named database's file.
                        string db = rs.DatabaseName.Identifier?.Value ?? Values.ToText(this.Eval(rs.DatabaseName.ValueExpression, f));
                        string path = this.BackupFile(rs.Devices, f);
                        if (!System.IO.File.Exists(path)) throw new SqlError(3201, 16, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).");
                        if (db.Equals(this.Database, StringComparison.OrdinalIgnoreCase)) throw new SqlError(3101, 16, "Exclusive access could not be obtained because the database is in use.");
                        bool replace = rs.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace);
                        if (this.DatabaseExists(db) && !replace) throw new SqlError(3154, 16, "The backup set holds a backup of a database other than the existing '" + db + "' database.");
                        string file = this.FileOf(db);
                        this.Detach(db);
                        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                        foreach (var suffix in new[] { "-wal", "-shm" }) System.IO.File.Delete(file + suffix);
                        System.IO.File.Copy(path, file, true);
                        this.Out.Info("RESTORE DATABASE successfully processed.", f);
                        return;
                    }
                case CreateTableStatement ct: this.CreateTable(ct, f); return;
                case AlterTableAddTableElementStatement at: this.AlterTableAdd(at, f); return;
                // Any ALTER TABLE form other than ADD is accepted and ignored in this stub,
                // whereas SQL Server applies it (ALTER COLUMN, DROP COLUMN, DROP CONSTRAINT, and
                // so on).
                case AlterTableStatement _: return;
                case CreateIndexStatement ci: this.CreateIndex(ci, f); return;
                case ProcedureStatementBody psb: this.StoreObject(psb.ProcedureReference.Name.BaseIdentifier.Value, "P", s, !(s is AlterProcedureStatement)); return;
                case FunctionStatementBody fsb:
                    {
                        string type = fsb.ReturnType is ScalarFunctionReturnType ? "FN" : fsb.ReturnType is SelectFunctionReturnType ? "IF" : "TF";
                        this.StoreObject(fsb.Name.BaseIdentifier.Value, type, s, !(s is AlterFunctionStatement));
                        return;
                    }
                case CreateTypeTableStatement ctt: this.StoreObject(ctt.Name.BaseIdentifier.Value, "TT", s, true); return;
                case CreateTypeUddtStatement ctu: this.StoreObject(ctu.Name.BaseIdentifier.Value, "TY", s, true); return;
                case ViewStatementBody vsb: this.CreateView(vsb, f); return;
                case TriggerStatementBody tsb: this.StoreObject(tsb.Name.BaseIdentifier.Value, "TR", s, !(s is AlterTriggerStatement)); return;
                case DropObjectsStatement dob: this.DropObjects(dob, f); return;
                case DropIndexStatement di:
                    foreach (var c in di.DropIndexClauses)
                        if (c is DropIndexClause dic) this.Exec("DROP INDEX IF EXISTS " + Translator.Quote(dic.Object.BaseIdentifier.Value + "_" + dic.Index.Value));
                    return;
                case DropTypeStatement dt:
                    this.Exec("DELETE FROM __objects WHERE name = @n", new List<SqliteParameter> { new SqliteParameter("@n", dt.Name.BaseIdentifier.Value) });
                    this.SchemaChanged();
                    return;
                case TruncateTableStatement tt:
                    this.Exec("DELETE FROM " + new Translator(this, f).TableName(tt.TableName));
                    // TRUNCATE starts the identity again at its seed.
                    if (tt.TableName.DatabaseIdentifier == null && !tt.TableName.BaseIdentifier.Value.StartsWith("#"))
                        this.Exec("DELETE FROM main.sqlite_sequence WHERE name = @n COLLATE NOCASE", new List<SqliteParameter> { new SqliteParameter("@n", tt.TableName.BaseIdentifier.Value) });
                    return;
                case DeclareCursorStatement dc: this.DeclareCursor(dc, f); return;
                case OpenCursorStatement oc: this.OpenCursor(oc.Cursor.Name.Value, f); return;
                case FetchCursorStatement fc: this.FetchCursor(fc, f); return;
                // CLOSE does nothing in this stub, whereas SQL Server closes the cursor so that a
                // later FETCH fails until it is opened again.
                case CloseCursorStatement _: return;
                case DeallocateCursorStatement dac: this.cursors.Remove(dac.Cursor.Name.Value); return;
                case MergeStatement ms: this.Merge(ms, f); return;
            }
            throw new SqlError(40000, 16, "The statement " + s.GetType().Name + " is not supported by this server.");
        }

        /// <summary>The file a BACKUP or RESTORE names (only files are served); neither runs inside a transaction.</summary>
        private string BackupFile(IList<DeviceInfo> devices, Frame f)
        {
            var device = devices.FirstOrDefault(d => d.PhysicalDevice != null);
            if (device == null) throw new SqlError(3201, 16, "Cannot open backup device. Only backups to a file are supported by this server.");
            string path = (Values.ToText(this.Eval(device.PhysicalDevice, f)) ?? "").Replace('\\', '/');
            if (this.TranCount > 0) throw new SqlError(3021, 16, "Cannot perform a backup or restore operation within a transaction.");
            return path;
        }

        private readonly List<string> savepoints = new List<string>();
        public int RollbackCount;

        public void BeginTran()
        {
            // The first write begins it (BEGIN IMMEDIATE, see BeginPending); with linked ones attached, whose locks
            // IMMEDIATE would take too, SQLite's deferred BEGIN waits for the first write itself.
            if (this.TranCount == 0 && this.attached.Count == 0) this.TranPending = true;
            else if (this.TranCount == 0) this.Exec("BEGIN");
            this.TranCount++;
        }

        public void CommitAll()
        {
            if (this.TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            this.EndTran("COMMIT");
            this.TranCount = 0;
            this.savepoints.Clear();
        }

        public void RollbackTran(string name)
        {
            if (this.TranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (!string.IsNullOrEmpty(name) && this.savepoints.Contains(name))
            {
                this.Exec("ROLLBACK TO " + Translator.Quote(name));
                return;
            }
            this.EndTran("ROLLBACK");
            this.savepoints.Clear();
            this.TranCount = 0;
            this.RollbackCount++;
        }

        public void SaveTran(string name)
        {
            if (this.TranCount == 0) throw new SqlError(628, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            name = string.IsNullOrEmpty(name) ? "sp" : name;
            this.Exec("SAVEPOINT " + Translator.Quote(name));
            this.savepoints.Add(name);
        }

        private void UseFromBatch(string db)
        {
            if (this.TranCount > 0) throw new SqlError(3906, 16, "USE cannot be used within a transaction.");
            this.Use(db);
            this.Out.W.EnvChange(1, this.Database, this.Database);
            this.Out.W.Message(false, 5701, 2, 0, "Changed database context to '" + this.Database + "'.", "", 1);
        }

        private object Assign(object old, object value, AssignmentKind kind)
        {
            switch (kind)
            {
                case AssignmentKind.Equals: return value;
                case AssignmentKind.AddEquals:
                    return Functions.Add(Values.ToStorage(old), Values.ToStorage(value));
                case AssignmentKind.SubtractEquals: return Values.IsNull(old) || Values.IsNull(value) ? null : (object)(Values.ToDecimal(old) - Values.ToDecimal(value));
                case AssignmentKind.MultiplyEquals: return Values.IsNull(old) || Values.IsNull(value) ? null : (object)(Values.ToDecimal(old) * Values.ToDecimal(value));
                case AssignmentKind.DivideEquals: return Values.IsNull(old) || Values.IsNull(value) ? null : (object)(Values.ToDecimal(old) / Values.ToDecimal(value));
            }
            return value;
        }

        private void RaiseError(RaiseErrorStatement re, Frame f)
        {
            object first = this.Eval(re.FirstParameter, f);
            long severity = Values.ToLong(this.Eval(re.SecondParameter, f));
            long state = re.ThirdParameter == null ? 1 : Values.ToLong(this.Eval(re.ThirdParameter, f));
            var args = re.OptionalParameters.Select(p => this.Eval(p, f)).ToList();
            string message;
            int number = 50000;
            // A numeric first argument gives a fixed "Error n was raised." text in this stub,
            // whereas SQL Server looks the number up in sys.messages and formats the stored
            // message.
            if (first is long n) { number = (int)n; message = "Error " + n + " was raised."; }
            else message = Format(Values.ToText(first) ?? "", args);
            var err = new SqlError(number, (byte)Math.Max(0, Math.Min(25, severity)), message) { State = (byte)Math.Max(0, Math.Min(255, state)) };
            if (severity <= 10)
            {
                this.Out.W.Message(false, number, err.State, err.Class, message, f.ProcName, 1);
                return;
            }
            throw err;
        }

        private static string Format(string format, List<object> args)
        {
            int a = 0;
            // Width, precision, flags and the conversion letter are matched but ignored in this
            // stub, and each argument is written as plain text. SQL Server applies them, so %5d
            // pads and %x prints hexadecimal.
            return Regex.Replace(format, @"%[-+ 0#]*(\d+|\*)?(\.\d+)?(hh|h|l|ll|I64)?[disuoxXc]|%%", m =>
            {
                if (m.Value == "%%") return "%";
                object v = a < args.Count ? args[a++] : null;
                return v == null ? "(null)" : Values.ToText(v);
            });
        }

        #region types

        public SqlType TypeOf(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference sdt) return SqlType.Parse(Translator.DataTypeText(sdt));
            string name = dt.Name.BaseIdentifier.Value;
            switch (name.ToLowerInvariant())
            {
                case "sysname": return SqlType.Parse("nvarchar(128)");
                case "xml": return SqlType.Parse("xml");
            }
            string kind = this.ObjectType(name);
            if (kind == "TY")
            {
                var stmt = (CreateTypeUddtStatement)ParseOrThrow(this.ObjectDefinition(name)).Batches[0].Statements[0];
                return this.TypeOf(stmt.DataType);
            }
            if (kind == "TT") return null;
            return SqlType.Parse(name);
        }

        private TableDefinition TableTypeDefinition(string name)
        {
            string def = this.ObjectDefinition(name);
            if (def == null) throw new SqlError(2715, 16, "Column, parameter, or variable: Cannot find data type " + name + ".") { AbortBatch = true };
            return ((CreateTypeTableStatement)ParseOrThrow(def).Batches[0].Statements[0]).Definition;
        }

        private void DeclareTableVariable(string name, TableDefinition def, Frame f)
        {
            string table = name + "_" + (++this.tempCounter);
            this.CreateTableFrom(table, def, f, true);
            f.TempTables.Add(table);
            var v = f.Declare(name, null, null);
            v.TableName = table;
        }

        #endregion
    }
}
