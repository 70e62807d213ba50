// Stand-in for Microsoft SQL Server (stubs/SqlServer): tables, indexes, views, stored procedures,
// functions, types and cursors. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        #region tables

        private void CreateTable(CreateTableStatement ct, Frame f)
        {
            string name = ct.SchemaObjectName.BaseIdentifier.Value;
            this.CreateTableFrom(name, ct.Definition, f, name.StartsWith("#"));
            if (name.StartsWith("#") && f.Nested) f.TempTables.Add(name);
        }

        /// <summary>Builds the table meta of a definition and creates it.</summary>
        private void CreateTableFrom(string name, TableDefinition def, Frame f, bool temp)
        {
            var tm = new TableMeta { Name = name };
            var defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var keys = new List<string>();
            var uniques = new List<List<string>>();
            var tr = new Translator(this, f);
            foreach (var cd in def.ColumnDefinitions)
            {
                var cm = new ColumnMeta { Name = cd.ColumnIdentifier.Value };
                // A column with no data type, as a computed column is written, is kept as a plain
                // sql_variant column and its expression is dropped, so unlike SQL Server its value
                // is never computed.
                cm.Type = cd.DataType == null ? SqlType.Parse("sql_variant") : (this.TypeOf(cd.DataType) ?? SqlType.Parse("nvarchar(max)"));
                cm.Identity = cd.IdentityOptions != null;
                // Only the seed is read; the identity increment is ignored and values always rise
                // by one, whereas SQL Server steps by the declared increment.
                if (cd.IdentityOptions?.IdentitySeed != null) cm.Seed = Values.ToLong(this.Eval(cd.IdentityOptions.IdentitySeed, f));
                foreach (var c in cd.Constraints)
                {
                    if (c is NullableConstraintDefinition nc) cm.Nullable = nc.Nullable;
                    if (c is UniqueConstraintDefinition uc)
                    {
                        if (uc.IsPrimaryKey) { keys.Add(cm.Name); cm.Nullable = false; }
                        else uniques.Add(new List<string> { cm.Name });
                    }
                }
                if (cm.Identity) cm.Nullable = false;
                if (cd.DefaultConstraint != null) defaults[cm.Name] = tr.Emit(cd.DefaultConstraint.Expression);
                tm.Columns.Add(cm);
            }
            foreach (var c in def.TableConstraints)
            {
                if (c is UniqueConstraintDefinition uc)
                {
                    var cols = uc.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                    if (uc.IsPrimaryKey) keys.AddRange(cols);
                    else uniques.Add(cols);
                }
                if (c is DefaultConstraintDefinition dc && dc.Column != null) defaults[dc.Column.Value] = tr.Emit(dc.Expression);
            }
            foreach (var k in keys) { var cm = tm.Find(k); if (cm != null) { cm.Key = true; cm.Nullable = false; } }
            this.CreateTableFromMeta(tm, temp, f, defaults, uniques, tr.Parameters);
        }

        public void CreateTableFromMeta(TableMeta tm, bool temp, Frame f, Dictionary<string, string> defaults = null, List<List<string>> uniques = null, List<SqliteParameter> ps = null)
        {
            var sb = new StringBuilder();
            sb.Append(temp ? "CREATE TEMP TABLE " : "CREATE TABLE ").Append(Translator.Quote(tm.Name)).Append(" (");
            var identity = tm.IdentityColumn;
            var keys = tm.Columns.Where(c => c.Key).Select(c => c.Name).ToList();
            bool first = true;
            foreach (var c in tm.Columns)
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(Translator.Quote(c.Name)).Append(' ');
                if (c == identity)
                {
                    // The identity column becomes the SQLite rowid key, so it is always unique and
                    // a key, unlike SQL Server, where IDENTITY alone adds no constraint; a
                    // declared primary key other than it becomes a UNIQUE constraint below.
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                sb.Append(StorageType(c.Type));
                if (c.Type.IsString || c.Type.Name == "uniqueidentifier") sb.Append(" COLLATE NOCASE");
                if (!c.Nullable) sb.Append(" NOT NULL");
                if (defaults != null && defaults.TryGetValue(c.Name, out string d)) sb.Append(" DEFAULT (").Append(d).Append(')');
                else if (!c.Nullable && c.Type.Name == "timestamp") sb.Append(" DEFAULT (randomblob(8))");
            }
            if (keys.Count > 0)
            {
                if (identity == null) sb.Append(", PRIMARY KEY (").Append(string.Join(", ", keys.Select(Translator.Quote))).Append(')');
                else if (!(keys.Count == 1 && keys[0].Equals(identity.Name, StringComparison.OrdinalIgnoreCase))) sb.Append(", UNIQUE (").Append(string.Join(", ", keys.Select(Translator.Quote))).Append(')');
            }
            if (uniques != null) foreach (var u in uniques) sb.Append(", UNIQUE (").Append(string.Join(", ", u.Select(Translator.Quote))).Append(')');
            sb.Append(')');
            if (!temp && this.Meta(tm.Name) != null) throw new SqlError(2714, 16, "There is already an object named '" + tm.Name + "' in the database.");
            if (temp && this.tempMeta.ContainsKey(tm.Name)) throw new SqlError(2714, 16, "There is already an object named '" + tm.Name + "' in the database.");
            // Defaults that use parameters (none in practice) are written as values.
            string sql = sb.ToString();
            if (ps != null) foreach (var p in ps) sql = sql.Replace(p.ParameterName, LiteralOf(p.Value));
            this.Exec(sql);
            if (identity != null && identity.Seed != 1)
                this.Exec("INSERT INTO " + (temp ? "temp" : "main") + ".sqlite_sequence (name, seq) VALUES (@n, @s)", new List<SqliteParameter> { new SqliteParameter("@n", tm.Name), new SqliteParameter("@s", identity.Seed - 1) });
            if (temp)
            {
                this.tempMeta[tm.Name] = tm;
                return;
            }
            int ord = 0;
            foreach (var c in tm.Columns)
            {
                this.Exec("INSERT INTO __columns (tbl, col, ord, type, isidentity, nullable, pk) VALUES (@t, @c, @o, @y, @i, @n, @k)", new List<SqliteParameter>
                {
                    new SqliteParameter("@t", tm.Name), new SqliteParameter("@c", c.Name), new SqliteParameter("@o", ++ord), new SqliteParameter("@y", c.Type.ToString()),
                    new SqliteParameter("@i", c.Identity ? 1 : 0), new SqliteParameter("@n", c.Nullable ? 1 : 0), new SqliteParameter("@k", c.Key ? 1 : 0),
                });
            }
            this.metaCache.Remove(tm.Name);
            this.SchemaChanged();
        }

        /// <summary>
        /// The declared type of a column in SQLite: the SQL Server type, with REAL before exact
        /// numerics so that SQLite keeps 2.0 as a real (else 5 / 2 would divide as integers).
        /// </summary>
        public static string StorageType(SqlType t)
        {
            // Decimal and money values are thus kept as floating-point doubles, not as SQL
            // Server's exact decimals, so sums such as 0.1 + 0.2 may carry binary rounding.
            string text = t.ToString().ToUpperInvariant().Replace("(MAX)", "");
            return t.Name == "decimal" || t.Name == "money" || t.Name == "smallmoney" ? "REAL " + text : text;
        }

        private static string LiteralOf(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case byte[] b: return "X'" + Convert.ToHexString(b) + "'";
                default: return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private void AlterTableAdd(AlterTableAddTableElementStatement at, Frame f)
        {
            string table = at.SchemaObjectName.BaseIdentifier.Value;
            var meta = this.Meta(table);
            if (meta == null) throw new SqlError(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            var tr = new Translator(this, f);
            foreach (var cd in at.Definition.ColumnDefinitions)
            {
                var type = this.TypeOf(cd.DataType) ?? SqlType.Parse("nvarchar(max)");
                bool nullable = !cd.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
                string sql = "ALTER TABLE " + Translator.Quote(table) + " ADD COLUMN " + Translator.Quote(cd.ColumnIdentifier.Value) + " " + StorageType(type);
                if (type.IsString) sql += " COLLATE NOCASE";
                if (cd.DefaultConstraint != null) sql += " DEFAULT (" + tr.Emit(cd.DefaultConstraint.Expression) + ")";
                // SQLite takes NOT NULL on an added column only with a default, so without one the
                // column accepts NULL even where SQL Server, on an empty table, would enforce NOT
                // NULL.
                if (!nullable && cd.DefaultConstraint != null) sql += " NOT NULL";
                foreach (var p in tr.Parameters) sql = sql.Replace(p.ParameterName, LiteralOf(p.Value));
                this.Exec(sql);
                if (this.tempMeta.ContainsKey(table)) { meta.Columns.Add(new ColumnMeta { Name = cd.ColumnIdentifier.Value, Type = type, Nullable = nullable }); continue; }
                this.Exec("INSERT INTO __columns (tbl, col, ord, type, isidentity, nullable, pk) VALUES (@t, @c, (SELECT IFNULL(MAX(ord),0)+1 FROM __columns WHERE tbl = @t), @y, 0, @n, 0)", new List<SqliteParameter>
                {
                    new SqliteParameter("@t", table), new SqliteParameter("@c", cd.ColumnIdentifier.Value), new SqliteParameter("@y", type.ToString()), new SqliteParameter("@n", nullable ? 1 : 0),
                });
            }
            this.metaCache.Remove(table);
            this.SchemaChanged();
        }

        private void CreateIndex(CreateIndexStatement ci, Frame f)
        {
            string table = ci.OnName.BaseIdentifier.Value;
            string cols = string.Join(", ", ci.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
            // IF NOT EXISTS makes a second index of the same name a silent no-op, where SQL Server
            // raises an error; INCLUDE columns and CLUSTERED are not read.
            this.Exec("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Translator.Quote(table + "_" + ci.Name.Value) + " ON " + Translator.Quote(table) + " (" + cols + ")");
        }

        private void CreateView(ViewStatementBody v, Frame f)
        {
            string name = v.SchemaObjectName.BaseIdentifier.Value;
            var tr = new Translator(this, f);
            string sql = this.QueryText(v.SelectStatement, tr);
            if (v is AlterViewStatement || v is CreateOrAlterViewStatement) this.Exec("DROP VIEW IF EXISTS " + Translator.Quote(name));
            string cols = v.Columns != null && v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Translator.Quote(c.Value))) + ")" : "";
            this.Exec("CREATE VIEW " + Translator.Quote(name) + cols + " AS " + sql);
            this.Exec("INSERT OR REPLACE INTO __objects (name, type, definition) VALUES (@n, 'V', @d)", new List<SqliteParameter> { new SqliteParameter("@n", name), new SqliteParameter("@d", this.FragmentText(v)) });
            this.metaCache.Remove(name);
            this.SchemaChanged();
        }

        private string FragmentText(TSqlFragment fr)
        {
            var sb = new StringBuilder();
            for (int i = fr.FirstTokenIndex; i <= fr.LastTokenIndex; i++) sb.Append(fr.ScriptTokenStream[i].Text);
            return sb.ToString();
        }

        /// <summary>Keeps a procedure, function, type or trigger; it is parsed again when called.</summary>
        private void StoreObject(string name, string type, TSqlStatement s, bool create)
        {
            string text = this.FragmentText(s);
            bool exists = this.ObjectType(name) != null;
            if (create && exists && !(s is CreateOrAlterProcedureStatement || s is CreateOrAlterFunctionStatement || s is CreateOrAlterTriggerStatement))
                throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
            if (!create && !exists) throw new SqlError(208, 16, "Invalid object name '" + name + "'.");
            // A stored ALTER is kept as a CREATE so that it parses alike.
            if (s is AlterProcedureStatement || s is AlterFunctionStatement || s is CreateOrAlterProcedureStatement || s is CreateOrAlterFunctionStatement)
                text = System.Text.RegularExpressions.Regex.Replace(text, @"^\s*(ALTER|CREATE\s+OR\s+ALTER)\b", "CREATE", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            this.Exec("INSERT OR REPLACE INTO __objects (name, type, definition) VALUES (@n, @t, @d)", new List<SqliteParameter> { new SqliteParameter("@n", name), new SqliteParameter("@t", type), new SqliteParameter("@d", text) });
            this.SchemaChanged();
        }

        private void DropObjects(DropObjectsStatement d, Frame f)
        {
            foreach (var o in d.Objects)
            {
                string name = o.BaseIdentifier.Value;
                if (d is DropTableStatement)
                {
                    bool temp = name.StartsWith("#");
                    bool exists = temp ? this.tempMeta.ContainsKey(name) : this.Meta(name) != null && Convert.ToInt64(this.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @n", new List<SqliteParameter> { new SqliteParameter("@n", name) })) > 0;
                    if (!exists) { if (d.IsIfExists) continue; throw new SqlError(3701, 11, "Cannot drop the table '" + name + "', because it does not exist or you do not have permission."); }
                    this.Exec("DROP TABLE " + (temp ? "temp." : "") + Translator.Quote(name));
                    if (temp) { this.tempMeta.Remove(name); continue; }
                    this.Exec("DELETE FROM __columns WHERE tbl = @n", new List<SqliteParameter> { new SqliteParameter("@n", name) });
                }
                else if (d is DropViewStatement)
                {
                    // IF EXISTS is always used, so dropping a missing view succeeds silently,
                    // whereas SQL Server raises error 3701 unless the statement says IF EXISTS.
                    this.Exec("DROP VIEW IF EXISTS " + Translator.Quote(name));
                    this.Exec("DELETE FROM __objects WHERE name = @n", new List<SqliteParameter> { new SqliteParameter("@n", name) });
                }
                else
                {
                    if (this.ObjectType(name) == null) { if (d.IsIfExists) continue; throw new SqlError(3701, 11, "Cannot drop the object '" + name + "', because it does not exist or you do not have permission."); }
                    this.Exec("DELETE FROM __objects WHERE name = @n", new List<SqliteParameter> { new SqliteParameter("@n", name) });
                }
                this.metaCache.Remove(name);
                this.SchemaChanged();
            }
        }

        #endregion

        #region procedures and functions

        /// <summary>EXEC of a procedure or of a string; rows of its result sets go to sink when given (INSERT..EXEC).</summary>
        public void ExecuteProc(ExecuteSpecification spec, Frame f, List<object[]> sink)
        {
            if (spec.ExecutableEntity is ExecutableStringList sl)
            {
                string text = string.Concat(sl.Strings.Select(s => Values.ToText(this.Eval(s, f))));
                var inner = new Frame { InProc = f.InProc, ProcName = f.ProcName, Nested = true };
                this.WithSink(sink, () => this.RunNested(text, inner));
                return;
            }
            var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
            string name;
            if (pr.ProcedureReference.ProcedureVariable != null) name = Values.ToText(this.Eval(pr.ProcedureReference.ProcedureVariable, f));
            else name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
            var args = new List<ProcArg>();
            foreach (var p in pr.Parameters)
            {
                var a = new ProcArg { Name = p.Variable?.Name, Output = p.IsOutput };
                if (p.ParameterValue is VariableReference vr && p.IsOutput) a.Target = f.Get(vr.Name);
                if (p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1) a.Value = cr.MultiPartIdentifier.Identifiers[0].Value;
                else if (p.ParameterValue is DefaultLiteral) a.Default = true;
                else a.Value = this.Eval(p.ParameterValue, f);
                args.Add(a);
            }
            object rc = null;
            this.WithSink(sink, () => rc = this.CallProcedure(name, args, f));
            if (spec.Variable != null)
            {
                var v = f.Get(spec.Variable.Name);
                if (v != null) v.Value = Values.Coerce(rc, v.Type);
            }
            foreach (var a in args) if (a.Output && a.Target != null) a.Target.Value = Values.Coerce(a.Value, a.Target.Type);
        }

        private List<object[]> sink;

        private void WithSink(List<object[]> rows, Action action)
        {
            if (rows == null) { action(); return; }
            var savedOut = this.Out;
            var savedSink = this.sink;
            this.sink = rows;
            var capture = new Output { Rpc = savedOut.Rpc, W = savedOut.W, Capture = true };
            this.Out = capture;
            try { action(); }
            finally
            {
                this.Out = savedOut;
                this.sink = savedSink;
            }
            rows.AddRange(capture.CapturedRows);
        }

        /// <summary>A batch run inside another (EXEC of a string, sp_executesql).</summary>
        public void RunNested(string text, Frame inner)
        {
            var script = ParseOrThrow(text);
            try
            {
                foreach (var batch in script.Batches) this.ExecuteList(batch.Statements, inner);
            }
            catch (ReturnSignal) { }
            finally { this.DropFrameTables(inner); }
        }

        internal sealed class ProcArg
        {
            public string Name;
            public object Value;
            public bool Output;
            public bool Default;
            public Variable Target;
            public SqlType Type;
        }

        public object CallProcedure(string name, List<ProcArg> args, Frame caller)
        {
            switch (name.ToLowerInvariant())
            {
                case "sp_executesql":
                    return this.ExecuteSql(args, caller);
                // These system procedures change nothing here and return 0, where SQL Server would
                // add or drop a linked server or change an option.
                case "sp_addlinkedserver":
                case "sp_dropserver":
                case "sp_serveroption":
                case "sp_configure":
                case "sp_reset_connection":
                    return 0L;
                // Attaching or detaching database files always fails here, where SQL Server
                // performs it.
                case "sp_attach_single_file_db":
                case "sp_attach_db":
                case "sp_detach_db":
                    throw new SqlError(5120, 16, "Unable to open the physical file. Attaching database files is not supported by this server.");
            }
            string def = this.ObjectType(name) == "P" ? this.ObjectDefinition(name) : null;
            if (def == null) throw new SqlError(2812, 16, "Could not find stored procedure '" + name + "'.");
            var body = (ProcedureStatementBody)ParseOrThrow(def).Batches[0].Statements[0];
            var frame = new Frame { Nested = true, InProc = true, ProcName = body.ProcedureReference.Name.BaseIdentifier.Value };
            this.BindParameters(body.Parameters, args, frame, name);
            try
            {
                this.ExecuteList(body.StatementList?.Statements ?? new List<TSqlStatement>(), frame);
            }
            catch (ReturnSignal) { }
            finally { this.DropFrameTables(frame); }
            for (int i = 0; i < body.Parameters.Count; i++)
            {
                var p = body.Parameters[i];
                var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                if (a != null && a.Output) { a.Value = frame.Get(p.VariableName.Value)?.Value; a.Type = frame.Get(p.VariableName.Value)?.Type; }
            }
            return frame.ReturnValue is null ? 0L : Values.ToLong(frame.ReturnValue);
        }

        private void BindParameters(IList<ProcedureParameter> ps, List<ProcArg> args, Frame frame, string name)
        {
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i];
                var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                var type = this.TypeOf(p.DataType);
                if (type == null)
                {
                    // A table-valued parameter: rows handed in as a list.
                    var def = this.TableTypeDefinition(p.DataType.Name.BaseIdentifier.Value);
                    this.DeclareTableVariable(p.VariableName.Value, def, frame);
                    if (a?.Value is List<object[]> rows) this.InsertRows(frame.Get(p.VariableName.Value).TableName, def.ColumnDefinitions.Select(c => c.ColumnIdentifier.Value).ToList(), rows);
                    continue;
                }
                object value;
                if (a != null && !a.Default) value = a.Value;
                else if (p.Value != null) value = this.Eval(p.Value, frame);
                else if (a != null && a.Output) value = null;
                else throw new SqlError(201, 16, "Procedure or function '" + name + "' expects parameter '" + p.VariableName.Value + "', which was not supplied.");
                frame.Declare(p.VariableName.Value, type, value);
            }
            foreach (var a in args)
            {
                if (a.Name != null && !ps.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(8145, 16, a.Name + " is not a parameter for procedure " + name + ".");
            }
            if (args.Count(a => a.Name == null) > ps.Count) throw new SqlError(8144, 16, "Procedure or function " + name + " has too many arguments specified.");
        }

        /// <summary>sp_executesql @stmt, @params, values...: the statement runs with its own variables.</summary>
        private object ExecuteSql(List<ProcArg> args, Frame caller)
        {
            if (args.Count == 0) throw new SqlError(201, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string stmt = Values.ToText(args[0].Value) ?? "";
            string decl = args.Count > 1 ? Values.ToText(args[1].Value) ?? "" : "";
            var frame = new Frame { Nested = true, InProc = true };
            var ps = new List<ProcedureParameter>();
            if (decl.Trim().Length > 0)
            {
                var script = ParseOrThrow("CREATE PROCEDURE __p " + decl + " AS RETURN");
                ps = ((ProcedureStatementBody)script.Batches[0].Statements[0]).Parameters.ToList();
            }
            var rest = args.Skip(2).ToList();
            this.BindParameters(ps, rest, frame, "sp_executesql");
            var script2 = ParseOrThrow(stmt);
            try
            {
                foreach (var batch in script2.Batches) this.ExecuteList(batch.Statements, frame);
            }
            catch (ReturnSignal) { }
            finally { this.DropFrameTables(frame); }
            for (int i = 0; i < ps.Count; i++)
            {
                var a = rest.FirstOrDefault(x => x.Name != null && x.Name.Equals(ps[i].VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < rest.Count && rest[i].Name == null ? rest[i] : null);
                if (a != null && a.Output) { a.Value = frame.Get(ps[i].VariableName.Value)?.Value; a.Type = frame.Get(ps[i].VariableName.Value)?.Type; }
            }
            return 0L;
        }

        /// <summary>A scalar user function called from a query.</summary>
        public object CallFunction(string name, object[] args)
        {
            string def = this.ObjectDefinition(name);
            if (def == null) throw new SqlError(4121, 16, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + name + "\", or the name is ambiguous.");
            var body = (FunctionStatementBody)ParseOrThrow(def).Batches[0].Statements[0];
            var frame = new Frame { Nested = true, InProc = true, ProcName = name };
            this.BindParameters(body.Parameters, args.Select(a => new ProcArg { Value = a is string s && StoredDate.IsMatch(s) ? Values.ToDateTime(s) : a }).ToList(), frame, name);
            var savedOut = this.Out;
            this.Out = new Output();
            try
            {
                this.ExecuteList(body.StatementList.Statements, frame);
            }
            catch (ReturnSignal) { }
            finally
            {
                this.Out = savedOut;
                this.DropFrameTables(frame);
            }
            var rt = body.ReturnType as ScalarFunctionReturnType;
            return rt == null ? frame.ReturnValue : Values.Coerce(frame.ReturnValue, this.TypeOf(rt.DataType));
        }

        /// <summary>A table-valued function in FROM: its rows go to a temp table, which the query reads.</summary>
        public string MaterializeTableFunction(SchemaObjectFunctionTableReference tvf, Frame f, Translator tr)
        {
            return this.MaterializeTableFunction(tvf.SchemaObject.BaseIdentifier.Value, tvf.Parameters.Select(p => this.Eval(p, f)).ToArray(), f);
        }

        /// <summary>
        /// A table-valued function whose arguments name columns of the outer query (correlated): called
        /// for each outer row through t_tvf, which hands its rows back as a JSON array, read as a derived table.
        /// </summary>
        public string CorrelatedTableFunction(SchemaObjectFunctionTableReference tvf, Frame f, Translator tr)
        {
            string name = tvf.SchemaObject.BaseIdentifier.Value;
            string def = this.ObjectDefinition(name);
            if (def == null) throw new SqlError(208, 16, "Invalid object name '" + name + "'.");
            var body = (FunctionStatementBody)ParseOrThrow(def).Batches[0].Statements[0];
            List<string> columns;
            if (body.ReturnType is TableValuedFunctionReturnType tfr)
                columns = tfr.DeclareTableVariableBody.Definition.ColumnDefinitions.Select(c => c.ColumnIdentifier.Value).ToList();
            else
            {
                // An inline function: its columns are those of its query (run once with NULL arguments).
                var scratch = new Frame { Nested = true };
                string table = this.MaterializeTableFunction(name, new object[tvf.Parameters.Count], scratch);
                columns = this.tempMeta[table].Columns.Select(c => c.Name).ToList();
                this.DropFrameTables(scratch);
            }
            string call = "t_tvf(" + string.Join(", ", new[] { "'" + name.Replace("'", "''") + "'" }.Concat(tvf.Parameters.Select(tr.Emit))) + ")";
            return "(SELECT " + string.Join(", ", columns.Select((c, i) => "json_extract(\"__tvf\".value, '$[" + i + "]') AS " + Translator.Quote(c)))
                + " FROM json_each(" + call + ") AS \"__tvf\") AS " + Translator.Quote(tvf.Alias?.Value ?? name);
        }

        /// <summary>The rows of a table-valued function for the given arguments, as a JSON array of arrays (for t_tvf).</summary>
        public string TableFunctionRows(string name, object[] args)
        {
            var frame = new Frame { Nested = true };
            try
            {
                string table = this.MaterializeTableFunction(name, args.Select(a => a is string s && StoredDate.IsMatch(s) ? Values.ToDateTime(s) : a).ToArray(), frame);
                string values = string.Join(", ", this.tempMeta[table].Columns.Select(c => Translator.Quote(c.Name)));
                this.Query("SELECT json_group_array(json_array(" + values + ")) FROM temp." + Translator.Quote(table), null, null, out List<object[]> rows);
                return Values.ToText(rows[0][0]);
            }
            finally
            {
                this.DropFrameTables(frame);
            }
        }

        private string MaterializeTableFunction(string name, object[] args, Frame f)
        {
            string def = this.ObjectDefinition(name);
            if (def == null) throw new SqlError(208, 16, "Invalid object name '" + name + "'.");
            var body = (FunctionStatementBody)ParseOrThrow(def).Batches[0].Statements[0];
            var frame = new Frame { Nested = true, InProc = true, ProcName = name };
            this.BindParameters(body.Parameters, args.Select(a => new ProcArg { Value = a }).ToList(), frame, name);
            string table = "#tvf_" + (++this.tempCounter);
            var savedOut = this.Out;
            this.Out = new Output();
            try
            {
                if (body.ReturnType is SelectFunctionReturnType sfr)
                {
                    var itr = new Translator(this, frame);
                    string sql = this.QueryText(sfr.SelectStatement, itr);
                    var cols = this.Query(sql, itr.Parameters, this.Hints(sfr.SelectStatement.QueryExpression, frame), out List<object[]> rows);
                    var tm = new TableMeta { Name = table };
                    foreach (var c in cols) tm.Columns.Add(new ColumnMeta { Name = c.Name, Type = c.Type });
                    this.CreateTableFromMeta(tm, true, f);
                    this.InsertRows(table, cols.Select(c => c.Name).ToList(), rows);
                }
                else if (body.ReturnType is TableValuedFunctionReturnType tfr)
                {
                    this.DeclareTableVariable(tfr.DeclareTableVariableBody.VariableName.Value, tfr.DeclareTableVariableBody.Definition, frame);
                    try { this.ExecuteList(body.StatementList.Statements, frame); } catch (ReturnSignal) { }
                    string inner = frame.Get(tfr.DeclareTableVariableBody.VariableName.Value).TableName;
                    this.Exec("CREATE TEMP TABLE " + Translator.Quote(table) + " AS SELECT * FROM temp." + Translator.Quote(inner));
                    this.tempMeta[table] = new TableMeta { Name = table, Columns = this.tempMeta[inner].Columns };
                }
            }
            finally
            {
                this.Out = savedOut;
                this.DropFrameTables(frame);
            }
            f.TempTables.Add(table);
            return table;
        }

        #endregion

        #region cursors

        private sealed class Cursor
        {
            public SelectStatement Select;
            public List<object[]> Rows;
            public int Position;
        }

        private readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);

        private void DeclareCursor(DeclareCursorStatement dc, Frame f)
        {
            // Declaring a cursor name already in use replaces it silently, where SQL Server raises
            // error 16915.
            this.cursors[dc.Name.Value] = new Cursor { Select = dc.CursorDefinition.Select };
        }

        private void OpenCursor(string name, Frame f)
        {
            if (!this.cursors.TryGetValue(name, out Cursor c)) throw new SqlError(16916, 16, "A cursor with the name '" + name + "' does not exist.");
            var tr = new Translator(this, f);
            this.Query(this.QueryText(c.Select, tr), tr.Parameters, this.Hints(c.Select.QueryExpression, f), out c.Rows);
            c.Position = 0;
        }

        private void FetchCursor(FetchCursorStatement fc, Frame f)
        {
            string name = fc.Cursor.Name.Value;
            if (!this.cursors.TryGetValue(name, out Cursor c) || c.Rows == null) throw new SqlError(16917, 16, "Cursor is not open.");
            // Only forward fetching is done: the fetch orientation (PRIOR, FIRST, ABSOLUTE and the
            // like) is not read, so each FETCH takes the next row, unlike SQL Server on a
            // scrollable cursor.
            if (c.Position >= c.Rows.Count) { this.FetchStatus = -1; return; }
            var row = c.Rows[c.Position++];
            this.FetchStatus = 0;
            // When the row's column count and the INTO variable count differ, as many variables
            // are filled as both allow, where SQL Server raises error 16924 on the mismatch.
            for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++)
            {
                var v = f.Get(fc.IntoVariables[i].Name);
                if (v != null) v.Value = Values.Coerce(row[i], v.Type);
            }
        }

        #endregion
    }
}
