// Stand-in for Microsoft SQL Server (stubs/SqlServer): queries, data changes, tables and the types of
// result columns. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        #region SELECT

        private string QueryText(SelectStatement sel, Translator tr)
        {
            string sql = "";
            if (sel.WithCtesAndXmlNamespaces != null) sql = tr.Emit(sel.WithCtesAndXmlNamespaces) + " ";
            return sql + tr.Emit(sel.QueryExpression);
        }

        private void Select(SelectStatement sel, Frame f)
        {
            var tr = new Translator(this, f);
            if (sel.Into != null) tr.SkipRange(sel.Into);
            var spec = FirstSpec(sel.QueryExpression);
            var setVars = spec?.SelectElements.OfType<SelectSetVariable>().ToList();
            string sql = this.QueryText(sel, tr);
            var hints = this.Hints(sel.QueryExpression, f, sel.WithCtesAndXmlNamespaces);
            if (setVars != null && setVars.Count > 0)
            {
                // Only the last row's values reach the variables here, and each assignment is
                // applied once. So a compound assignment such as @s += col adds just that row. SQL
                // Server performs the assignment for every row returned; with a plain = the last
                // row's value also wins there.
                var cols = this.Query(sql, tr.Parameters, null, out List<object[]> rows);
                f.RowCount = rows.Count;
                if (rows.Count == 0) return;
                var last = rows[rows.Count - 1];
                for (int i = 0; i < setVars.Count; i++)
                {
                    var v = f.Get(setVars[i].Variable.Name);
                    if (v == null) throw new SqlError(137, 15, "Must declare the scalar variable \"" + setVars[i].Variable.Name + "\".") { AbortBatch = true };
                    var st = this.StaticType(setVars[i].Expression, f, spec);
                    object value = last[i];
                    if (st != null) value = Values.FromStorage(Values.ToStorage(value), st);
                    v.Value = Values.Coerce(this.Assign(v.Value, value, setVars[i].AssignmentKind), v.Type);
                }
                return;
            }
            if (this.FmtOnly && sel.Into == null)
            {
                // Metadata only: the query runs with no rows.
                sql = "SELECT * FROM (" + sql + ") LIMIT 0";
            }
            var result = this.Query(sql, tr.Parameters, hints, out List<object[]> data);
            // SQLite names a repeated column of the wrapped query "Id:1"; SQL Server repeats the name.
            if (this.FmtOnly && sel.Into == null)
                foreach (var c in result) c.Name = System.Text.RegularExpressions.Regex.Replace(c.Name, @":\d+$", "");
            f.RowCount = data.Count;
            if (sel.Into != null)
            {
                string table = sel.Into.BaseIdentifier.Value;
                bool temp = table.StartsWith("#");
                var tm = new TableMeta { Name = table };
                // Every column of the new table is made nullable in this stub. SQL Server's SELECT
                // INTO carries over the NOT NULL of source columns.
                foreach (var c in result) tm.Columns.Add(new ColumnMeta { Name = c.Name, Type = c.Type, Identity = c.Identity, Nullable = true });
                this.CreateTableFromMeta(tm, temp, f);
                if (temp && f.Nested) f.TempTables.Add(table);
                this.InsertRows(table, result.Select(c => c.Name).ToList(), data);
                this.Out.Done(this, f, 0xC3, data.Count);
                return;
            }
            this.Out.ResultSet(this, f, result, data);
        }

        public static QuerySpecification FirstSpec(QueryExpression q)
        {
            switch (q)
            {
                case QuerySpecification qs: return qs;
                case BinaryQueryExpression bq: return FirstSpec(bq.FirstQueryExpression);
                case QueryParenthesisExpression qp: return FirstSpec(qp.QueryExpression);
            }
            return null;
        }

        /// <summary>
        /// Declared types of the result columns that are expressions, by column name: from the
        /// query's select list, then from its derived tables and common table expressions (whose
        /// expression columns the outer query hands on by name).
        /// </summary>
        private Dictionary<string, SqlType> Hints(QueryExpression q, Frame f, WithCtesAndXmlNamespaces ctes = null)
        {
            var hints = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            this.AddHints(q, f, hints, 0);
            if (ctes != null)
                foreach (var cte in ctes.CommonTableExpressions) this.AddHints(cte.QueryExpression, f, hints, 1);
            return hints;
        }

        private void AddHints(QueryExpression q, Frame f, Dictionary<string, SqlType> hints, int depth)
        {
            var spec = FirstSpec(q);
            if (spec == null || depth > 4) return;
            // Columns without a name share the name "": its hint holds only when there is one of them.
            int unnamed = spec.SelectElements.OfType<SelectScalarExpression>().Count(el => el.ColumnName == null && !(el.Expression is ColumnReferenceExpression));
            foreach (var el in spec.SelectElements.OfType<SelectScalarExpression>())
            {
                // A plain column of a union takes the type of the union's column too (the other branch may give NULL or nothing).
                var plain = el.ColumnName == null ? el.Expression as ColumnReferenceExpression : null;
                if (plain != null && !(q is BinaryQueryExpression)) continue;
                if (el.ColumnName == null && plain == null && unnamed > 1) continue;
                string name = el.ColumnName?.Value ?? plain?.MultiPartIdentifier?.Identifiers.Last().Value ?? "";
                if (hints.ContainsKey(name)) continue;
                var t = q is BinaryQueryExpression ? this.UnionType(q, spec.SelectElements.IndexOf(el), f) : this.StaticType(el.Expression, f, spec);
                if (t != null) hints[name] = t;
            }
            if (spec.FromClause != null)
                foreach (var tref in spec.FromClause.TableReferences) this.AddDerivedHints(tref, f, hints, depth + 1);
        }

        private void AddDerivedHints(TableReference tref, Frame f, Dictionary<string, SqlType> hints, int depth)
        {
            switch (tref)
            {
                case QueryDerivedTable qd: this.AddHints(qd.QueryExpression, f, hints, depth); break;
                case JoinTableReference jt: this.AddDerivedHints(jt.FirstTableReference, f, hints, depth); this.AddDerivedHints(jt.SecondTableReference, f, hints, depth); break;
                case JoinParenthesisTableReference jp: this.AddDerivedHints(jp.Join, f, hints, depth); break;
            }
        }

        private void InsertRows(string table, List<string> cols, List<object[]> rows)
        {
            if (rows.Count == 0) return;
            string sql = "INSERT INTO " + Translator.Quote(table) + " (" + string.Join(", ", cols.Select(Translator.Quote)) + ") VALUES (" + string.Join(", ", cols.Select((c, i) => "@c" + i)) + ")";
            using (var cmd = this.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                var ps = cols.Select((c, i) => cmd.Parameters.Add(new SqliteParameter("@c" + i, null))).ToList();
                // Values take the column's type as SQL Server converts them (a datetime into a date column keeps the date).
                var meta = this.tempMeta.TryGetValue(table, out TableMeta tm) ? tm : this.Meta(table);
                var types = cols.Select(c => meta?.Find(c)?.Type).ToList();
                foreach (var r in rows)
                {
                    for (int i = 0; i < ps.Count; i++)
                    {
                        object v = r[i];
                        // A value that fails to convert to the column's type is stored unconverted
                        // in this stub. SQL Server fails the statement with a conversion error
                        // instead.
                        if (types[i] != null && !Values.IsNull(v)) { try { v = Values.Coerce(v, types[i]); } catch (Exception) { } }
                        ps[i].Value = Values.ToStorage(v);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region static types

        /// <summary>The declared type of an expression, as SQL Server would type the column; null when unknown.</summary>
        public SqlType StaticType(ScalarExpression e, Frame f, QuerySpecification spec = null)
        {
            switch (e)
            {
                case null: return null;
                case ColumnReferenceExpression cr: return this.ColumnType(cr, spec, f);
                case CastCall cc: return this.TypeOf(cc.DataType);
                case ConvertCall cv: return this.TypeOf(cv.DataType);
                case TryCastCall tc: return this.TypeOf(tc.DataType);
                case TryConvertCall tcv: return this.TypeOf(tcv.DataType);
                // An integer literal outside the int range is typed bigint here. SQL Server types
                // such a literal as numeric with scale 0.
                case IntegerLiteral il: return SqlType.Parse(long.TryParse(il.Value, out long l) && l <= int.MaxValue && l >= int.MinValue ? "int" : "bigint");
                case NumericLiteral nl:
                    {
                        string v = nl.Value.TrimStart('-', '+');
                        int dot = v.IndexOf('.');
                        int scale = dot < 0 ? 0 : v.Length - dot - 1;
                        return SqlType.Parse("decimal(" + Math.Max(v.Replace(".", "").Length, scale + 1) + "," + scale + ")");
                    }
                case MoneyLiteral _: return SqlType.Parse("money");
                case RealLiteral _: return SqlType.Parse("float");
                case StringLiteral sl: return SqlType.Parse((sl.IsNational ? "nvarchar(" : "varchar(") + Math.Max(1, sl.Value.Length) + ")");
                case BinaryLiteral _: return SqlType.Parse("varbinary(max)");
                case VariableReference vr: return f?.Get(vr.Name)?.Type;
                case GlobalVariableExpression gv:
                    switch (gv.Name.ToUpperInvariant())
                    {
                        case "@@IDENTITY": return SqlType.Parse("decimal(38,0)");
                        case "@@VERSION":
                        case "@@SERVICENAME":
                        case "@@SERVERNAME":
                        case "@@LANGUAGE":
                            return SqlType.Parse("nvarchar(300)");
                        case "@@SPID": return SqlType.Parse("smallint");
                        default: return SqlType.Parse("int");
                    }
                case ParenthesisExpression pe: return this.StaticType(pe.Expression, f, spec);
                case UnaryExpression ue: return this.StaticType(ue.Expression, f, spec);
                case ScalarSubquery sq:
                    {
                        var inner = FirstSpec(sq.QueryExpression);
                        var first = inner?.SelectElements.FirstOrDefault() as SelectScalarExpression;
                        return first == null ? null : this.StaticType(first.Expression, f, inner);
                    }
                case BinaryExpression be:
                    {
                        var a = this.StaticType(be.FirstExpression, f, spec);
                        var b = this.StaticType(be.SecondExpression, f, spec);
                        if (a == null || b == null) return null;
                        if (a.IsString && b.IsString) return SqlType.Parse((a.IsUnicode || b.IsUnicode ? "nvarchar(" : "varchar(") + (a.IsMax || b.IsMax || a.Length + b.Length > 8000 ? "max" : (a.Length + b.Length).ToString()) + ")");
                        // Two decimal operands give decimal(38, larger scale) here, and a decimal
                        // with another type gives decimal(38, its scale). SQL Server instead
                        // derives precision and scale from the operator and from both operands'
                        // precision and scale.
                        return Precedence(a) >= Precedence(b) ? Widen(a, b) : Widen(b, a);
                    }
                case SearchedCaseExpression sc:
                    return Pick(sc.WhenClauses.Select(w => this.StaticType(w.ThenExpression, f, spec)).Concat(new[] { this.StaticType(sc.ElseExpression, f, spec) }));
                case SimpleCaseExpression sce:
                    return Pick(sce.WhenClauses.Select(w => this.StaticType(w.ThenExpression, f, spec)).Concat(new[] { this.StaticType(sce.ElseExpression, f, spec) }));
                case CoalesceExpression ce: return Pick(ce.Expressions.Select(x => this.StaticType(x, f, spec)));
                case NullIfExpression ni: return this.StaticType(ni.FirstExpression, f, spec);
                case IIfCall iif: return Pick(new[] { this.StaticType(iif.ThenExpression, f, spec), this.StaticType(iif.ElseExpression, f, spec) });
                case LeftFunctionCall lf: return this.StringResult(lf.Parameters.FirstOrDefault(), f, spec);
                case RightFunctionCall rf: return this.StringResult(rf.Parameters.FirstOrDefault(), f, spec);
                case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.Parse("datetime") : SqlType.Parse("nvarchar(128)");
                case FunctionCall fc: return this.FunctionType(fc, f, spec);
            }
            return null;
        }

        private static SqlType Pick(IEnumerable<SqlType> types)
        {
            SqlType best = null;
            foreach (var t in types)
            {
                if (t == null) continue;
                if (best == null || Precedence(t) > Precedence(best)) best = t;
                else if (best.IsString && t.IsString && (t.IsMax || (!best.IsMax && t.Length > best.Length))) best = t;
            }
            return best;
        }

        private static int Precedence(SqlType t)
        {
            switch (t.Name)
            {
                // All date and time types share one rank here, so a tie keeps the type met first.
                // SQL Server ranks them: datetimeoffset above datetime2, above datetime, above
                // smalldatetime, above date and time.
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "time": case "datetimeoffset": return 20;
                case "float": return 19;
                case "real": return 18;
                case "decimal": return 17;
                case "money": return 16;
                case "smallmoney": return 15;
                case "bigint": return 14;
                case "int": return 13;
                case "smallint": return 12;
                case "tinyint": return 11;
                case "bit": return 10;
                case "uniqueidentifier": return 5;
            }
            return 0;
        }

        private static SqlType Widen(SqlType a, SqlType b)
        {
            if (a.Name == "decimal" && b.Name == "decimal") return SqlType.Parse("decimal(38," + Math.Max(a.Scale, b.Scale) + ")");
            if (a.Name == "decimal") return SqlType.Parse("decimal(38," + a.Scale + ")");
            return a;
        }

        private SqlType StringResult(ScalarExpression arg, Frame f, QuerySpecification spec)
        {
            var t = this.StaticType(arg, f, spec);
            if (t != null && t.IsString) return t;
            return SqlType.Parse("nvarchar(4000)");
        }

        private SqlType FunctionType(FunctionCall fc, Frame f, QuerySpecification spec)
        {
            var first = fc.Parameters.Count > 0 ? fc.Parameters[0] : null;
            switch (fc.FunctionName.Value.ToUpperInvariant())
            {
                case "COUNT": return SqlType.Parse("int");
                case "COUNT_BIG": return SqlType.Parse("bigint");
                case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return SqlType.Parse("bigint");
                case "SUM":
                    {
                        var t = this.StaticType(first, f, spec);
                        if (t == null) return null;
                        if (t.Name == "decimal") return SqlType.Parse("decimal(38," + t.Scale + ")");
                        // SUM of a bit column is typed int here. SQL Server rejects bit as an
                        // operand of SUM.
                        if (t.Name == "tinyint" || t.Name == "smallint" || t.Name == "bit") return SqlType.Parse("int");
                        return t;
                    }
                case "AVG":
                    {
                        var t = this.StaticType(first, f, spec);
                        if (t == null) return null;
                        if (t.Name == "decimal") return SqlType.Parse("decimal(38," + Math.Max(6, t.Scale) + ")");
                        if (t.Name == "tinyint" || t.Name == "smallint") return SqlType.Parse("int");
                        return t;
                    }
                case "MIN": case "MAX": case "ABS": case "FLOOR": case "CEILING": case "ROUND": case "LAG": case "LEAD": case "FIRST_VALUE": case "LAST_VALUE":
                    return this.StaticType(first, f, spec);
                case "ISNULL": return this.StaticType(first, f, spec) ?? (fc.Parameters.Count > 1 ? this.StaticType(fc.Parameters[1], f, spec) : null);
                // SYSDATETIME and SYSUTCDATETIME are typed datetime here. SQL Server returns
                // datetime2(7) for both.
                case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "SYSUTCDATETIME": case "EOMONTH": case "DATEFROMPARTS":
                    return SqlType.Parse(fc.FunctionName.Value.ToUpperInvariant() == "EOMONTH" || fc.FunctionName.Value.ToUpperInvariant() == "DATEFROMPARTS" ? "date" : "datetime");
                case "DATEADD":
                    {
                        var t = fc.Parameters.Count > 2 ? this.StaticType(fc.Parameters[2], f, spec) : null;
                        return t != null && t.IsDate ? t : SqlType.Parse("datetime");
                    }
                case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX": case "PATINDEX":
                case "DATALENGTH": case "OBJECT_ID": case "ISNUMERIC": case "ISDATE": case "SIGN": case "UNICODE": case "ASCII": case "ERROR_NUMBER":
                case "ERROR_SEVERITY": case "ERROR_STATE": case "ERROR_LINE": case "DB_ID": case "XACT_STATE":
                    return SqlType.Parse("int");
                case "DATEDIFF_BIG": return SqlType.Parse("bigint");
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Parse("decimal(38,0)");
                case "NEWID": case "NEWSEQUENTIALID": return SqlType.Parse("uniqueidentifier");
                case "SUBSTRING": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "STUFF": case "REVERSE": case "REPLICATE":
                    return this.StringResult(first, f, spec);
                case "DATENAME": case "STR": case "CONCAT": case "FORMAT": case "QUOTENAME": case "SPACE": case "CHAR": case "NCHAR": case "DB_NAME":
                case "ERROR_MESSAGE": case "ERROR_PROCEDURE": case "HOST_NAME": case "APP_NAME": case "USER_NAME": case "SUSER_SNAME": case "STRING_AGG":
                    return SqlType.Parse("nvarchar(4000)");
                case "SERVERPROPERTY": return SqlType.Parse("nvarchar(128)");
                // POWER is typed float here whatever its argument. SQL Server returns the type of
                // the first argument, so POWER(2, 3) is an int.
                case "POWER": case "SQRT": case "SQUARE": case "LOG": case "LOG10": case "EXP": case "PI": case "RAND": return SqlType.Parse("float");
            }
            if (this.IsUserFunction(fc.FunctionName.Value))
            {
                try
                {
                    var body = (FunctionStatementBody)ParseOrThrow(this.ObjectDefinition(fc.FunctionName.Value)).Batches[0].Statements[0];
                    if (body.ReturnType is ScalarFunctionReturnType sr) return this.TypeOf(sr.DataType);
                }
                catch (SqlError) { }
            }
            return null;
        }

        /// <summary>The type of a column reference, looked up in the tables of the query's FROM clause.</summary>
        private SqlType ColumnType(ColumnReferenceExpression cr, QuerySpecification spec, Frame f)
        {
            if (cr.ColumnType != Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Regular || cr.MultiPartIdentifier == null) return null;
            var ids = cr.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value;
            string qualifier = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
            if (spec?.FromClause == null)
            {
                // In UPDATE/DELETE conditions a column is of the target table.
                return this.dmlTable == null ? null : this.MetaSafe(this.dmlTable)?.Find(col)?.Type;
            }
            var derived = new List<QueryDerivedTable>();
            foreach (var tref in spec.FromClause.TableReferences) CollectDerived(tref, derived);
            foreach (var qd in derived)
            {
                // A column of a derived table: the type of its select element of that name.
                if (qualifier != null && !qualifier.Equals(qd.Alias?.Value, StringComparison.OrdinalIgnoreCase)) continue;
                var inner = FirstSpec(qd.QueryExpression);
                var el = inner?.SelectElements.OfType<SelectScalarExpression>().FirstOrDefault(e => (e.ColumnName?.Value ?? (e.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value ?? "").Equals(col, StringComparison.OrdinalIgnoreCase));
                if (el != null) return this.StaticType(el.Expression, f, inner);
            }
            var tables = new List<(string alias, string table, string db)>();
            foreach (var tref in spec.FromClause.TableReferences) CollectTables(tref, tables);
            foreach (var (alias, table, _) in tables)
            {
                if (qualifier != null && !qualifier.Equals(alias, StringComparison.OrdinalIgnoreCase)) continue;
                string t = table.StartsWith("@") ? f?.Get(table)?.TableName : table;
                var cm = this.MetaSafe(t)?.Find(col);
                if (cm != null) return cm.Type;
            }
            return null;
        }

        private TableMeta MetaSafe(string table)
        {
            try { return this.Meta(table); } catch (SqliteException) { return null; }
        }

        /// <summary>
        /// The FROM table an UPDATE/DELETE target names: by alias, else the one instance of that
        /// table in the target's database (UPDATE T ... FROM T L, db2.dbo.T C binds T to L); the
        /// table as the stand-in names it, or (null, null) when FROM does not hold it.
        /// </summary>
        private (string alias, string table) FindTarget(List<(string alias, string table, string db)> tables, string targetName, string targetDb)
        {
            var match = tables.FirstOrDefault(t => t.alias.Equals(targetName, StringComparison.OrdinalIgnoreCase) && (!t.alias.Equals(t.table, StringComparison.OrdinalIgnoreCase) || this.SameDatabase(t.db, targetDb)));
            if (match.table == null)
            {
                var same = tables.Where(t => t.table.Equals(targetName, StringComparison.OrdinalIgnoreCase) && this.SameDatabase(t.db, targetDb)).ToList();
                if (same.Count != 1) return (null, null);
                match = same[0];
            }
            return (match.alias, this.TableOf(match.db, match.table));
        }

        private bool SameDatabase(string a, string b)
        {
            return string.Equals(a ?? this.Database, b ?? this.Database, StringComparison.OrdinalIgnoreCase);
        }

        private static void CollectDerived(TableReference tref, List<QueryDerivedTable> found)
        {
            switch (tref)
            {
                case QueryDerivedTable qd: found.Add(qd); break;
                case JoinTableReference jt: CollectDerived(jt.FirstTableReference, found); CollectDerived(jt.SecondTableReference, found); break;
                case JoinParenthesisTableReference jp: CollectDerived(jp.Join, found); break;
            }
        }

        private static void CollectTables(TableReference tref, List<(string, string, string)> tables)
        {
            switch (tref)
            {
                case NamedTableReference nt:
                    tables.Add((nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value, nt.SchemaObject.BaseIdentifier.Value, nt.SchemaObject.DatabaseIdentifier?.Value));
                    break;
                case VariableTableReference vt:
                    tables.Add((vt.Alias?.Value ?? vt.Variable.Name, vt.Variable.Name, null));
                    break;
                case JoinTableReference jt:
                    CollectTables(jt.FirstTableReference, tables);
                    CollectTables(jt.SecondTableReference, tables);
                    break;
                case JoinParenthesisTableReference jp:
                    CollectTables(jp.Join, tables);
                    break;
            }
        }

        #endregion

        #region INSERT UPDATE DELETE

        private string TargetTable(TableReference target, Frame f, out TableMeta meta)
        {
            string name;
            if (target is NamedTableReference nt)
            {
                name = this.TableOf(nt.SchemaObject.DatabaseIdentifier?.Value, nt.SchemaObject.BaseIdentifier.Value);
            }
            else if (target is VariableTableReference vt)
            {
                var v = f.Get(vt.Variable.Name);
                if (v?.TableName == null) throw new SqlError(1087, 15, "Must declare the table variable \"" + vt.Variable.Name + "\".") { AbortBatch = true };
                name = v.TableName;
            }
            else throw new SqlError(40000, 16, "Unsupported target " + target.GetType().Name);
            meta = this.MetaSafe(name);
            return name;
        }

        /// <summary>A table of the named database (null: the current one); another database's through its attached schema.</summary>
        private string TableOf(string db, string name)
        {
            if (db != null && !name.StartsWith("#") && !db.Equals(this.Database, StringComparison.OrdinalIgnoreCase) && !db.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
                return this.Attach(db) + "\u0001" + name;
            return name;
        }

        private void AfterInsert(TableMeta meta, Frame f, int count)
        {
            if (meta?.IdentityColumn != null && count > 0)
            {
                // SCOPE_IDENTITY and @@IDENTITY are both set from SQLite's last inserted rowid
                // here. In SQL Server, @@IDENTITY also reflects inserts made by triggers while
                // SCOPE_IDENTITY stays with the current scope, so the two can differ.
                object id = this.Scalar("SELECT last_insert_rowid()");
                f.ScopeIdentity = Values.ToDecimal(id);
                this.Identity = f.ScopeIdentity;
            }
        }

        private void Insert(InsertStatement ins, Frame f)
        {
            var spec = ins.InsertSpecification;
            string table = this.TargetTable(spec.Target, f, out TableMeta meta);
            if (meta == null) throw new SqlError(208, 16, "Invalid object name '" + table + "'.");
            var cols = spec.Columns.Count > 0 ? spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList()
                : meta.Columns.Where(c => !c.Identity).Select(c => c.Name).ToList();
            var tr = new Translator(this, f);
            string head = (ins.WithCtesAndXmlNamespaces != null ? tr.Emit(ins.WithCtesAndXmlNamespaces) + " " : "") + "INSERT INTO " + Translator.Quote(table) + " (" + string.Join(", ", cols.Select(Translator.Quote)) + ") ";
            int count;
            switch (spec.InsertSource)
            {
                case ValuesInsertSource vs:
                    if (vs.IsDefaultValues) { count = this.WithTriggers(table, TriggerActionType.Insert, () => this.Exec("INSERT INTO " + Translator.Quote(table) + " DEFAULT VALUES")); break; }
                    {
                        var rows = vs.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((v, i) => this.InsertValue(v, i < cols.Count ? meta.Find(cols[i]) : null, tr))) + ")").ToList();
                        count = this.WithTriggers(table, TriggerActionType.Insert, () => this.Exec(head + "VALUES " + string.Join(", ", rows), tr.Parameters));
                    }
                    break;
                case SelectInsertSource ss:
                    {
                        this.ConvertSelectedLiterals(ss.Select, cols.Select(c => meta.Find(c)).ToList());
                        string q = tr.Emit(ss.Select);
                        if (ss.Select is QuerySpecification qs0 && qs0.FromClause == null && qs0.TopRowFilter == null) q = "SELECT * FROM (" + q + ")";
                        count = this.WithTriggers(table, TriggerActionType.Insert, () => this.Exec(head + q, tr.Parameters));
                    }
                    break;
                case ExecuteInsertSource es:
                    {
                        var rows = new List<object[]>();
                        this.ExecuteProc(es.Execute, f, rows);
                        // Each result row is cut to the length of the target column list, and the
                        // count returned is the number of rows. SQL Server raises an error when an
                        // INSERT...EXEC result's column count does not match the target list.
                        count = this.WithTriggers(table, TriggerActionType.Insert, () => { this.InsertRows(table, cols, rows.Select(r => r.Take(cols.Count).ToArray()).ToList()); return rows.Count; });
                    }
                    break;
                default:
                    throw new SqlError(40000, 16, "Unsupported INSERT source.");
            }
            f.RowCount = count;
            this.AfterInsert(meta, f, count);
            this.Out.Done(this, f, 0xC3, count);
        }

        /// <summary>A value of an INSERT: DEFAULT becomes the column default, text into a date column a date.</summary>
        private string InsertValue(ScalarExpression v, ColumnMeta col, Translator tr)
        {
            // DEFAULT becomes NULL in this stub, whatever default the column declares; the UPDATE
            // path uses the same rule. SQL Server stores the column's default, and NULL only when
            // it has none.
            if (v is DefaultLiteral) return col == null ? "NULL" : "NULL";
            if (col != null && v is StringLiteral s && (col.Type.IsDate || col.Type.Name == "bit" || col.Type.Name == "uniqueidentifier"))
            {
                try { return tr.Param(Values.Coerce(s.Value, col.Type)); } catch (SqlError) { }
            }
            // A date column keeps the date only, whatever time the value (a parameter, GETDATE()) carries.
            if (col != null && col.Type.Name == "date" && !(v is NullLiteral)) return "t_convert('date', " + tr.Emit(v) + ", NULL)";
            return tr.Emit(v);
        }

        /// <summary>
        /// INSERT..SELECT: a text literal selected into a date, bit or uniqueidentifier column is stored
        /// as that type, as SQL Server converts it ('2026.12.15' a date, 'True' a bit).
        /// </summary>
        private void ConvertSelectedLiterals(QueryExpression q, List<ColumnMeta> cols)
        {
            if (q is BinaryQueryExpression bq) { this.ConvertSelectedLiterals(bq.FirstQueryExpression, cols); this.ConvertSelectedLiterals(bq.SecondQueryExpression, cols); return; }
            if (q is QueryParenthesisExpression qp) { this.ConvertSelectedLiterals(qp.QueryExpression, cols); return; }
            if (!(q is QuerySpecification qs)) return;
            for (int i = 0; i < qs.SelectElements.Count && i < cols.Count; i++)
            {
                var col = cols[i];
                if (col == null || !(qs.SelectElements[i] is SelectScalarExpression sse) || !(sse.Expression is StringLiteral lit)) continue;
                if (!(col.Type.IsDate || col.Type.Name == "bit" || col.Type.Name == "uniqueidentifier")) continue;
                object v;
                try { v = Values.ToStorage(Values.Coerce(lit.Value, col.Type)); } catch (SqlError) { continue; }
                // Stored as text; a bit column's numeric affinity keeps '1' as the number.
                lit.Value = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private string dmlTable;

        private void Update(UpdateStatement upd, Frame f)
        {
            string saved = this.dmlTable;
            this.dmlTable = (upd.UpdateSpecification.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
            try { this.UpdateBody(upd, f); }
            finally { this.dmlTable = saved; }
        }

        private void UpdateBody(UpdateStatement upd, Frame f)
        {
            var spec = upd.UpdateSpecification;
            var tr = new Translator(this, f);
            string cte = upd.WithCtesAndXmlNamespaces != null ? tr.Emit(upd.WithCtesAndXmlNamespaces) + " " : "";
            string targetName = spec.Target is NamedTableReference nt ? nt.SchemaObject.BaseIdentifier.Value : null;
            string table = null;
            TableMeta meta = null;
            string rowidOf = null;
            string addToFrom = null;
            if (spec.FromClause != null)
            {
                // The target is an alias of a table in FROM, or a table named there, or else joins it.
                string key = targetName ?? (spec.Target as VariableTableReference)?.Variable.Name;
                var tables = new List<(string alias, string table, string db)>();
                foreach (var tref in spec.FromClause.TableReferences) CollectTables(tref, tables);
                var match = this.FindTarget(tables, key, (spec.Target as NamedTableReference)?.SchemaObject.DatabaseIdentifier?.Value);
                if (match.alias != null)
                {
                    rowidOf = match.alias;
                    table = match.table.StartsWith("@") ? f.Get(match.table)?.TableName : match.table;
                    meta = this.MetaSafe(table);
                }
                else
                {
                    table = this.TargetTable(spec.Target, f, out meta);
                    rowidOf = table;
                    addToFrom = Translator.Quote(table);
                }
            }
            else table = this.TargetTable(spec.Target, f, out meta);
            var sets = new List<(string col, string expr)>();
            var varSets = new List<AssignmentSetClause>();
            foreach (var sc in spec.SetClauses)
            {
                if (sc is AssignmentSetClause a)
                {
                    if (a.Column == null) { varSets.Add(a); continue; }
                    string col = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                    string value = a.NewValue is DefaultLiteral ? "NULL" : this.InsertValue(a.NewValue, meta?.Find(col), tr);
                    string qcol = Translator.Quote(col);
                    switch (a.AssignmentKind)
                    {
                        case AssignmentKind.AddEquals: value = "t_add(" + qcol + ", " + value + ")"; break;
                        case AssignmentKind.SubtractEquals: value = "t_sub(" + qcol + ", " + value + ")"; break;
                        case AssignmentKind.MultiplyEquals: value = "(" + qcol + " * " + value + ")"; break;
                        case AssignmentKind.DivideEquals: value = "(" + qcol + " / " + value + ")"; break;
                    }
                    sets.Add((col, value));
                }
            }
            // An UPDATE whose SET assigns a variable is refused here. SQL Server accepts both SET
            // @v = expression and SET @v = column = expression.
            if (varSets.Count > 0) throw new SqlError(40000, 16, "UPDATE ... SET @variable is not supported by this server.");
            int count;
            string where = spec.WhereClause != null ? " " + tr.Emit(spec.WhereClause) : "";
            if (spec.FromClause == null)
            {
                count = this.WithTriggers(table, TriggerActionType.Update, () => this.Exec(cte + "UPDATE " + Translator.Quote(table) + " SET " + string.Join(", ", sets.Select(s => Translator.Quote(s.col) + " = " + s.expr)) + where, tr.Parameters));
            }
            else
            {
                string from = tr.Emit(spec.FromClause) + (addToFrom != null ? ", " + addToFrom : "");
                string inner = "SELECT " + Translator.Quote(rowidOf) + ".rowid AS __rid" + string.Concat(sets.Select((s, i) => ", " + s.expr + " AS __v" + i)) + " " + from + where;
                count = this.WithTriggers(table, TriggerActionType.Update, () => this.Exec(cte + "UPDATE " + Translator.Quote(table) + " AS __t SET " + string.Join(", ", sets.Select((s, i) => Translator.Quote(s.col) + " = __s.__v" + i))
                    + " FROM (" + inner + ") AS __s WHERE __t.rowid = __s.__rid", tr.Parameters));
            }
            f.RowCount = count;
            this.Out.Done(this, f, 0xC5, count);
        }

        private void Delete(DeleteStatement del, Frame f)
        {
            string saved = this.dmlTable;
            this.dmlTable = (del.DeleteSpecification.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
            try { this.DeleteBody(del, f); }
            finally { this.dmlTable = saved; }
        }

        private void DeleteBody(DeleteStatement del, Frame f)
        {
            var spec = del.DeleteSpecification;
            var tr = new Translator(this, f);
            string cte = del.WithCtesAndXmlNamespaces != null ? tr.Emit(del.WithCtesAndXmlNamespaces) + " " : "";
            string targetName = spec.Target is NamedTableReference nt ? nt.SchemaObject.BaseIdentifier.Value : null;
            string where = spec.WhereClause != null ? " " + tr.Emit(spec.WhereClause) : "";
            int count;
            if (spec.FromClause != null)
            {
                string key = targetName ?? (spec.Target as VariableTableReference)?.Variable.Name;
                var tables = new List<(string alias, string table, string db)>();
                foreach (var tref in spec.FromClause.TableReferences) CollectTables(tref, tables);
                var match = this.FindTarget(tables, key, (spec.Target as NamedTableReference)?.SchemaObject.DatabaseIdentifier?.Value);
                string table = match.table ?? this.TargetTable(spec.Target, f, out TableMeta _);
                if (table.StartsWith("@")) table = f.Get(table)?.TableName;
                string alias = match.alias ?? table;
                string sql = cte + "DELETE FROM " + Translator.Quote(table) + " WHERE rowid IN (SELECT " + Translator.Quote(alias) + ".rowid " + tr.Emit(spec.FromClause) + (match.alias == null ? ", " + Translator.Quote(table) : "") + where + ")";
                count = this.WithTriggers(table, TriggerActionType.Delete, () => this.Exec(sql, tr.Parameters));
            }
            else
            {
                string table = this.TargetTable(spec.Target, f, out TableMeta meta);
                count = this.WithTriggers(table, TriggerActionType.Delete, () => this.Exec(cte + "DELETE FROM " + Translator.Quote(table) + where, tr.Parameters));
            }
            f.RowCount = count;
            this.Out.Done(this, f, 0xC4, count);
        }

        #endregion
    }
}
