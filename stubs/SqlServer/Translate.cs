// Stand-in for Microsoft SQL Server (stubs/SqlServer): turns parsed T-SQL queries and expressions into
// SQLite SQL. Nodes that need no change are copied token by token; the others are rewritten. This is a
// stand-in, not SQL Server.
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
    internal sealed class Translator
    {
        private readonly Engine engine;
        private readonly Frame frame;
        public readonly List<SqliteParameter> Parameters = new List<SqliteParameter>();

        public Translator(Engine engine, Frame frame)
        {
            this.engine = engine;
            this.frame = frame;
        }

        #region children of a node

        private sealed class Collector : TSqlFragmentVisitor
        {
            public readonly List<TSqlFragment> All = new List<TSqlFragment>();
            public override void Visit(TSqlFragment node) { if (node.FirstTokenIndex >= 0) this.All.Add(node); }
        }

        /// <summary>The outermost fragments below a node, in token order.</summary>
        private static List<TSqlFragment> Children(TSqlFragment node)
        {
            var c = new Collector();
            node.AcceptChildren(c);
            var ordered = c.All.Select((f, i) => (f, i)).OrderBy(x => x.f.FirstTokenIndex).ThenByDescending(x => x.f.LastTokenIndex).ThenBy(x => x.i);
            var result = new List<TSqlFragment>();
            int last = -1;
            foreach (var (f, _) in ordered)
            {
                if (f.FirstTokenIndex <= last) continue;
                if (f.FirstTokenIndex < node.FirstTokenIndex || f.LastTokenIndex > node.LastTokenIndex) continue;
                if (f.FirstTokenIndex == node.FirstTokenIndex && f.LastTokenIndex == node.LastTokenIndex && f.GetType() == node.GetType()) continue;
                result.Add(f);
                last = f.LastTokenIndex;
            }
            return result;
        }

        /// <summary>Whether an expression names a column (of an outer query, where it is a function's argument).</summary>
        private static bool HasColumn(TSqlFragment node)
        {
            var c = new Collector();
            node.Accept(c);
            return c.All.Any(x => x is ColumnReferenceExpression);
        }

        #endregion

        private readonly HashSet<int> skipTokens = new HashSet<int>();

        /// <summary>Leaves out the tokens of a clause such as SELECT ... INTO name (with its keyword).</summary>
        public void SkipRange(TSqlFragment f)
        {
            var tokens = f.ScriptTokenStream;
            int start = f.FirstTokenIndex - 1;
            while (start > 0 && (tokens[start].TokenType == TSqlTokenType.WhiteSpace || tokens[start].TokenType == TSqlTokenType.MultilineComment || tokens[start].TokenType == TSqlTokenType.SingleLineComment)) start--;
            if (start >= 0 && tokens[start].TokenType == TSqlTokenType.Into) this.skipTokens.Add(start);
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) this.skipTokens.Add(i);
        }

        public string Param(object value)
        {
            string name = "@p" + this.Parameters.Count;
            this.Parameters.Add(new SqliteParameter(name, Values.ToStorage(value)));
            return name;
        }

        public static string Quote(string identifier)
        {
            int dot = identifier.IndexOf('\u0001');
            if (dot > 0) return Quote(identifier.Substring(0, dot)) + "." + Quote(identifier.Substring(dot + 1));
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        public string Emit(TSqlFragment node)
        {
            if (node == null) return "";
            string custom = this.Custom(node);
            if (custom != null) return custom;
            return this.EmitTokens(node, null);
        }

        /// <summary>Copies the tokens of a node, rewriting its child nodes; skip lists children to drop.</summary>
        private string EmitTokens(TSqlFragment node, ICollection<TSqlFragment> skip)
        {
            var sb = new StringBuilder();
            var tokens = node.ScriptTokenStream;
            int t = node.FirstTokenIndex;
            foreach (var child in Children(node))
            {
                if (this.skipTokens.Contains(child.FirstTokenIndex)) continue;
                for (; t < child.FirstTokenIndex; t++) if (!this.skipTokens.Contains(t) && !(tokens[t].TokenType == TSqlTokenType.Exists && tokens[child.FirstTokenIndex].TokenType == TSqlTokenType.LeftParenthesis)) this.Token(sb, tokens[t]);
                if (skip == null || !skip.Contains(child)) sb.Append(' ').Append(this.Emit(child)).Append(' ');
                t = child.LastTokenIndex + 1;
            }
            for (; t <= node.LastTokenIndex; t++) if (!this.skipTokens.Contains(t)) this.Token(sb, tokens[t]);
            return sb.ToString();
        }

        private void Token(StringBuilder sb, TSqlParserToken tok)
        {
            switch (tok.TokenType)
            {
                case TSqlTokenType.SingleLineComment:
                case TSqlTokenType.MultilineComment:
                    sb.Append(' ');
                    return;
                case TSqlTokenType.WhiteSpace:
                    sb.Append(' ');
                    return;
                case TSqlTokenType.QuotedIdentifier:
                    sb.Append(Quote(Unquote(tok.Text)));
                    return;
                case TSqlTokenType.UnicodeStringLiteral:
                    sb.Append(tok.Text.Substring(1));
                    return;
                case TSqlTokenType.Variable:
                    sb.Append(this.Param(this.frame.Get(tok.Text)?.Value));
                    return;
                case TSqlTokenType.Semicolon:
                    return;
                default:
                    sb.Append(tok.Text);
                    return;
            }
        }

        public static string Unquote(string s)
        {
            if (s.StartsWith("[") && s.EndsWith("]")) return s.Substring(1, s.Length - 2).Replace("]]", "]");
            if (s.StartsWith("\"") && s.EndsWith("\"")) return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
            return s;
        }

        private string Custom(TSqlFragment node)
        {
            switch (node)
            {
                case VariableReference v:
                    {
                        var variable = this.frame.Get(v.Name);
                        if (variable == null) throw new SqlError(137, 15, "Must declare the scalar variable \"" + v.Name + "\".") { AbortBatch = true };
                        if (variable.TableName != null) return Quote(variable.TableName);
                        return this.Param(variable.Value);
                    }
                case GlobalVariableExpression g:
                    return this.Param(this.engine.GlobalVariable(g.Name, this.frame));
                case StringLiteral s:
                    return "'" + s.Value.Replace("'", "''") + "'";
                case BinaryLiteral b:
                    {
                        string hex = b.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? b.Value.Substring(2) : b.Value;
                        if (hex.Length % 2 == 1) hex = "0" + hex;
                        return "X'" + hex + "'";
                    }
                case MoneyLiteral m:
                    return m.Value.TrimStart('$');
                case Identifier id:
                    return Quote(id.Value);
                case SchemaObjectName so:
                    return this.TableName(so);
                case NamedTableReference nt:
                    return this.NamedTable(nt);
                case VariableTableReference vt:
                    {
                        var variable = this.frame.Get(vt.Variable.Name);
                        if (variable?.TableName == null) throw new SqlError(1087, 15, "Must declare the table variable \"" + vt.Variable.Name + "\".") { AbortBatch = true };
                        return Quote(variable.TableName) + (vt.Alias != null ? " AS " + Quote(vt.Alias.Value) : "");
                    }
                case PivotedTableReference pv:
                    return this.Pivot(pv);
                case VariableMethodCallTableReference vm when vm.MethodName.Value.Equals("nodes", StringComparison.OrdinalIgnoreCase):
                    {
                        // @xml.nodes('/path') T(C): the matching elements, one row each, as XML text.
                        string xmlText = Values.ToText(this.frame.Get(vm.Variable.Name)?.Value);
                        string path = vm.Parameters.Count > 0 ? Values.ToText(this.engine.Eval(vm.Parameters[0], this.frame)) : "";
                        string col = vm.Columns.Count > 0 ? vm.Columns[0].Value : "C";
                        var rows = Functions.XmlNodes(xmlText, path).Select(x => new object[] { x }).ToList();
                        string table = this.engine.TempRows(new[] { col }, rows, this.frame);
                        return Quote(table) + (vm.Alias != null ? " AS " + Quote(vm.Alias.Value) : "");
                    }
                case SchemaObjectFunctionTableReference tvf when tvf.Parameters.Any(HasColumn):
                    return this.engine.CorrelatedTableFunction(tvf, this.frame, this);
                case SchemaObjectFunctionTableReference tvf:
                    {
                        string table = this.engine.MaterializeTableFunction(tvf, this.frame, this);
                        return Quote(table) + (tvf.Alias != null ? " AS " + Quote(tvf.Alias.Value) : "");
                    }
                case ColumnReferenceExpression cr:
                    return this.Column(cr);
                case QuerySpecification qs:
                    return this.Query(qs);
                case QueryParenthesisExpression qp when qp.OrderByClause == null && qp.OffsetClause == null:
                    return "SELECT * FROM (" + this.Emit(qp.QueryExpression) + ")";
                case SelectScalarExpression sse:
                    {
                        string expr = this.Emit(sse.Expression);
                        if (sse.ColumnName != null) expr += " AS " + Quote(sse.ColumnName.Value);
                        else if (sse.Expression is ColumnReferenceExpression) { }
                        else expr += " AS " + Quote(this.ColumnNameOf(sse));
                        return expr;
                    }
                case SelectSetVariable ssv:
                    return this.Emit(ssv.Expression);
                case SelectStarExpression star:
                    return star.Qualifier == null ? "*" : Quote(star.Qualifier.Identifiers.Last().Value) + ".*";
                case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Add:
                    return "t_add(" + this.Emit(be.FirstExpression) + ", " + this.Emit(be.SecondExpression) + ")";
                case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Subtract:
                    return "t_sub(" + this.Emit(be.FirstExpression) + ", " + this.Emit(be.SecondExpression) + ")";
                case BooleanComparisonExpression bc:
                    return this.Compare(bc);
                case SimpleCaseExpression sce:
                    {
                        // The input's collation decides the WHEN compares: text that is not a column ignores case too.
                        var it = this.engine.StaticType(sce.InputExpression, this.frame, this.Spec);
                        bool nocase = !(sce.InputExpression is ColumnReferenceExpression && it != null) && (it == null || it.IsString);
                        return "CASE " + this.Emit(sce.InputExpression) + (nocase ? " COLLATE NOCASE" : "") + string.Concat(sce.WhenClauses.Select(w => " WHEN " + this.Operand(w.WhenExpression, sce.InputExpression) + " THEN " + this.Emit(w.ThenExpression)))
                            + (sce.ElseExpression != null ? " ELSE " + this.Emit(sce.ElseExpression) : "") + " END";
                    }
                case InPredicate ip when ip.Subquery == null:
                    {
                        var it = this.engine.StaticType(ip.Expression, this.frame, this.Spec);
                        bool nocase = !(ip.Expression is ColumnReferenceExpression && it != null) && (it == null || it.IsString);
                        return this.Emit(ip.Expression) + (nocase ? " COLLATE NOCASE" : "") + (ip.NotDefined ? " NOT IN (" : " IN (") + string.Join(", ", ip.Values.Select(v => this.Operand(v, ip.Expression))) + ")";
                    }
                case BooleanTernaryExpression bt:
                    return this.Operand(bt.FirstExpression, bt.SecondExpression) + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ")
                        + this.Operand(bt.SecondExpression, bt.FirstExpression) + " AND " + this.Operand(bt.ThirdExpression, bt.FirstExpression);
                case CastCall cc:
                    return "t_convert('" + DataTypeText(cc.DataType) + "', " + this.Emit(cc.Parameter) + ", NULL" + this.SourceScale(cc.Parameter) + ")";
                case TryCastCall tc:
                    return "t_tryconvert('" + DataTypeText(tc.DataType) + "', " + this.Emit(tc.Parameter) + ", NULL)";
                case ConvertCall cv:
                    return "t_convert('" + DataTypeText(cv.DataType) + "', " + this.Emit(cv.Parameter) + ", " + (cv.Style == null ? "NULL" : this.Emit(cv.Style)) + this.SourceScale(cv.Parameter) + ")";
                case TryConvertCall tcv:
                    return "t_tryconvert('" + DataTypeText(tcv.DataType) + "', " + this.Emit(tcv.Parameter) + ", " + (tcv.Style == null ? "NULL" : this.Emit(tcv.Style)) + ")";
                case LeftFunctionCall lf:
                    return "t_left(" + string.Join(", ", lf.Parameters.Select(this.Emit)) + ")";
                case RightFunctionCall rf:
                    return "t_right(" + string.Join(", ", rf.Parameters.Select(this.Emit)) + ")";
                case IIfCall iif:
                    return "(CASE WHEN " + this.Emit(iif.Predicate) + " THEN " + this.Emit(iif.ThenExpression) + " ELSE " + this.Emit(iif.ElseExpression) + " END)";
                case ParameterlessCall pc:
                    switch (pc.ParameterlessCallType)
                    {
                        case ParameterlessCallType.CurrentTimestamp: return "t_getdate()";
                        // Each other parameterless call (CURRENT_USER, SESSION_USER, SYSTEM_USER,
                        // USER) gives the fixed text 'dbo' in this stub. SQL Server instead gives
                        // the current database user or login name.
                        default: return "'dbo'";
                    }
                case FunctionCall fc:
                    return this.Function(fc);
                // Table hints and OPTION hints are written as nothing, so none of them takes
                // effect here. SQL Server applies them, for example NOLOCK or an INDEX hint.
                case TableHint _:
                    return "";
                case OptimizerHint _:
                    return "";
                case ExistsPredicate ep:
                    // Written from the subquery: the parser starts the predicate (and an expression it
                    // begins) after EXISTS, so EmitTokens leaves that keyword out and it is written here,
                    // also where the predicate is the whole condition of an IF.
                    return "EXISTS (" + this.Emit(ep.Subquery.QueryExpression) + ")";
                case LikePredicate lp when !(lp.SecondExpression is StringLiteral pl && !pl.Value.Contains('[')):
                    {
                        // A pattern with [sets] (or one only known when run) is matched as T-SQL does.
                        string call = "t_like(" + this.Emit(lp.FirstExpression) + ", " + this.Emit(lp.SecondExpression) + ", " + (lp.EscapeExpression != null ? this.Emit(lp.EscapeExpression) : "NULL") + ")";
                        return lp.NotDefined ? "NOT " + call : call;
                    }
                case LikePredicate lp:
                    {
                        string s = this.Emit(lp.FirstExpression) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + this.Emit(lp.SecondExpression);
                        if (lp.EscapeExpression != null) s += " ESCAPE " + this.Emit(lp.EscapeExpression);
                        return s;
                    }
            }
            return null;
        }

        /// <summary>A comparison with a date column: a date literal on the other side is written as stored.</summary>
        private string Compare(BooleanComparisonExpression bc)
        {
            string op;
            switch (bc.ComparisonType)
            {
                case BooleanComparisonType.Equals: op = "="; break;
                case BooleanComparisonType.NotEqualToBrackets:
                case BooleanComparisonType.NotEqualToExclamation: op = "<>"; break;
                case BooleanComparisonType.GreaterThan: op = ">"; break;
                case BooleanComparisonType.LessThan: op = "<"; break;
                case BooleanComparisonType.GreaterThanOrEqualTo: op = ">="; break;
                case BooleanComparisonType.LessThanOrEqualTo: op = "<="; break;
                case BooleanComparisonType.NotLessThan: op = ">="; break;
                case BooleanComparisonType.NotGreaterThan: op = "<="; break;
                default: op = "="; break;
            }
            // Text compares ignore case as under SQL Server's default collation. A column carries its
            // own collation (NOCASE for text), so the clause is added only where no column decides,
            // which also keeps indexes usable for column compares.
            string sql = this.Operand(bc.FirstExpression, bc.SecondExpression) + " " + op + " " + this.Operand(bc.SecondExpression, bc.FirstExpression);
            var t1 = this.engine.StaticType(bc.FirstExpression, this.frame, this.Spec);
            var t2 = this.engine.StaticType(bc.SecondExpression, this.frame, this.Spec);
            bool columnDecides = (bc.FirstExpression is ColumnReferenceExpression && t1 != null) || (bc.SecondExpression is ColumnReferenceExpression && t2 != null);
            bool notText = (t1 != null && !t1.IsString) || (t2 != null && !t2.IsString);
            // Only case-insensitive text comparison is modelled. Here the added NOCASE makes 'abc'
            // = 'ABC' true wherever no typed column decides. Under a case-sensitive database or
            // column collation, SQL Server would find it false.
            return columnDecides || notText ? sql : sql + " COLLATE NOCASE";
        }

        private static readonly Regex DateLiteral = new Regex(@"^\s*(\d{4}-\d{1,2}-\d{1,2}|\d{8}|\d{4}/\d{1,2}/\d{1,2}|\d{4}\.\d{1,2}\.\d{1,2})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?)?\s*$");
        private static readonly Regex TimeLiteral = new Regex(@"^\s*\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?\s*$");
        private static readonly Regex WrittenDate = new Regex(@"^\s*(\d{4}/\d{1,2}/\d{1,2}|\d{4}\.\d{1,2}\.\d{1,2}|\d{4}-\d{1,2}-\d{1,2}[ T]\d)");

        /// <summary>
        /// One side of a comparison. A text literal meets the other side's type as SQL Server converts
        /// it: a date literal against a date is compared as a stored date, 'True'/'False' against a
        /// bit as 1/0. Dates written with dots or slashes are taken as dates unless the other side is text.
        /// </summary>
        private string Operand(ScalarExpression e, ScalarExpression other)
        {
            if (e is StringLiteral s && !(other is StringLiteral))
            {
                bool date = DateLiteral.IsMatch(s.Value) || TimeLiteral.IsMatch(s.Value);
                bool flag = s.Value.Equals("True", StringComparison.OrdinalIgnoreCase) || s.Value.Equals("False", StringComparison.OrdinalIgnoreCase);
                if (date || flag)
                {
                    var t = this.engine.StaticType(other, this.frame, this.Spec);
                    if (date && (t != null ? t.IsDate : WrittenDate.IsMatch(s.Value)))
                    {
                        try { return this.Param(Values.ToDateTime(s.Value)); } catch (SqlError) { }
                    }
                    if (flag && (t == null || t.Name == "bit")) return s.Value.Equals("True", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
                }
            }
            if (e is VariableReference vr && this.frame.Get(vr.Name)?.Type is SqlType vt && vt.IsString && this.frame.Get(vr.Name).Value is string text && DateLiteral.IsMatch(text))
            {
                // A text variable holding a date, compared with a date, is converted as SQL Server does.
                var t = this.engine.StaticType(other, this.frame, this.Spec);
                if (t != null && t.IsDate)
                {
                    try { return this.Param(Values.ToDateTime(text)); } catch (SqlError) { }
                }
            }
            return this.Emit(e);
        }

        /// <summary>The query whose clauses are being written (for the types of its columns).</summary>
        public QuerySpecification Spec;

        /// <summary>", scale" when the value converted is an exact numeric (its text keeps that many decimals).</summary>
        private string SourceScale(ScalarExpression e)
        {
            var t = this.engine.StaticType(e, this.frame, this.Spec);
            if (t == null) return "";
            if (t.Name == "decimal") return ", " + t.Scale;
            if (t.Name == "money" || t.Name == "smallmoney") return ", 2";
            return "";
        }

        public static string DataTypeText(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference sdt)
            {
                string name = sdt.Name.BaseIdentifier.Value;
                if (sdt.Parameters.Count > 0) name += "(" + string.Join(",", sdt.Parameters.Select(p => p.Value)) + ")";
                return name.Replace("'", "");
            }
            return dt.Name.BaseIdentifier.Value.Replace("'", "");
        }

        private string ColumnNameOf(SelectScalarExpression sse)
        {
            return "";
        }

        public string TableName(SchemaObjectName so)
        {
            string name = so.BaseIdentifier.Value;
            if (so.SchemaIdentifier == null && this.frame.Inserted != null && name.Equals("inserted", StringComparison.OrdinalIgnoreCase)) return Quote(this.frame.Inserted);
            if (so.SchemaIdentifier == null && this.frame.Deleted != null && name.Equals("deleted", StringComparison.OrdinalIgnoreCase)) return Quote(this.frame.Deleted);
            string schema = so.SchemaIdentifier?.Value;
            if (schema != null && schema.Equals("sys", StringComparison.OrdinalIgnoreCase))
                return this.engine.SystemView(name);
            if (schema != null && schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                return this.engine.SystemView("INFORMATION_SCHEMA." + name);
            if ((schema == null || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                && (name.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || name.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase) || name.Equals("syscolumns", StringComparison.OrdinalIgnoreCase)))
                return this.engine.SystemView(name.Substring(3));
            // Another database of this server (also through a linked server name): attached.
            string db = so.DatabaseIdentifier?.Value;
            if (db != null && !name.StartsWith("#") && !db.Equals(this.engine.Database, StringComparison.OrdinalIgnoreCase) && !db.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
                return Quote(this.engine.Attach(db)) + "." + Quote(name);
            return Quote(name);
        }

        private string NamedTable(NamedTableReference nt)
        {
            string s = this.TableName(nt.SchemaObject);
            if (nt.Alias != null) s += " AS " + Quote(nt.Alias.Value);
            else if (s.StartsWith("(") || s.StartsWith("temp.") || !s.Equals(Quote(nt.SchemaObject.BaseIdentifier.Value), StringComparison.OrdinalIgnoreCase)) s += " AS " + Quote(nt.SchemaObject.BaseIdentifier.Value);
            return s;
        }

        /// <summary>PIVOT: one aggregate of CASE per listed value, grouped by the other columns of the source.</summary>
        private string Pivot(PivotedTableReference pv)
        {
            string source = this.Emit(pv.TableReference);
            var columns = this.engine.ColumnsOf("SELECT * FROM " + source + " LIMIT 0", this.Parameters);
            string pivot = pv.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
            var values = pv.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers.Last().Value).ToList();
            var groups = columns.Where(c => !c.Equals(pivot, StringComparison.OrdinalIgnoreCase) && !values.Any(v => v.Equals(c, StringComparison.OrdinalIgnoreCase))).ToList();
            string agg = pv.AggregateFunctionIdentifier.Identifiers.Last().Value;
            var sb = new StringBuilder("(SELECT ");
            sb.Append(string.Join(", ", groups.Select(Quote)));
            foreach (var inCol in pv.InColumns)
            {
                string v = inCol.Value;
                string literal = double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? v : "'" + v.Replace("'", "''") + "'";
                if (sb.Length > 8) sb.Append(", ");
                sb.Append(agg).Append("(CASE WHEN ").Append(Quote(pivot)).Append(" = ").Append(literal).Append(" THEN ").Append(Quote(values[0])).Append(" END) AS ").Append(Quote(v));
            }
            sb.Append(" FROM ").Append(source);
            if (groups.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", groups.Select(Quote)));
            sb.Append(')');
            if (pv.Alias != null) sb.Append(" AS ").Append(Quote(pv.Alias.Value));
            return sb.ToString();
        }

        private string Column(ColumnReferenceExpression cr)
        {
            switch (cr.ColumnType)
            {
                case ColumnType.Wildcard:
                    if (cr.MultiPartIdentifier == null || cr.MultiPartIdentifier.Count == 0) return "*";
                    return Quote(cr.MultiPartIdentifier.Identifiers.Last().Value) + ".*";
                case ColumnType.IdentityCol:
                    return "rowid";
                case ColumnType.Regular:
                    break;
                default:
                    return "NULL";
            }
            var ids = cr.MultiPartIdentifier.Identifiers;
            if (ids.Count == 1) return Quote(ids[0].Value);
            return Quote(ids[ids.Count - 2].Value) + "." + Quote(ids[ids.Count - 1].Value);
        }

        /// <summary>Leaves out the "FOR XML" words before a FOR clause (the parser keeps them outside it).</summary>
        private void SkipForKeyword(QuerySpecification qs)
        {
            if (qs.ForClause == null) return;
            var tokens = qs.ScriptTokenStream;
            var marked = new List<int>();
            for (int i = qs.ForClause.FirstTokenIndex - 1; i > qs.FirstTokenIndex; i--)
            {
                var t = tokens[i];
                if (t.TokenType == TSqlTokenType.WhiteSpace || t.TokenType == TSqlTokenType.SingleLineComment || t.TokenType == TSqlTokenType.MultilineComment || t.Text.Equals("XML", StringComparison.OrdinalIgnoreCase))
                {
                    marked.Add(i);
                    continue;
                }
                if (t.TokenType == TSqlTokenType.For)
                {
                    marked.Add(i);
                    foreach (var m in marked) this.skipTokens.Add(m);
                }
                break;
            }
        }

        private string Query(QuerySpecification qs)
        {
            var outer = this.Spec;
            this.Spec = qs;
            try { return this.QueryBody(qs); }
            finally { this.Spec = outer; }
        }

        private string QueryBody(QuerySpecification qs)
        {
            this.SkipForKeyword(qs);
            if (qs.ForClause is XmlForClause auto && auto.Options.Any(o => o.OptionKind == XmlForClauseOptions.Auto) && qs.FromClause?.TableReferences.Count == 1)
            {
                // FOR XML AUTO over one table: an element named by the table's alias per row, the
                // columns as attributes (NULLs left out).
                var tref = qs.FromClause.TableReferences[0] as TableReferenceWithAlias;
                string element = tref?.Alias?.Value ?? (tref as NamedTableReference)?.SchemaObject.BaseIdentifier.Value ?? "row";
                string inner = this.EmitTokens(qs, new List<TSqlFragment> { qs.ForClause });
                var names = this.engine.ColumnsOf("SELECT * FROM (" + inner + ") LIMIT 0", this.Parameters);
                string attrs = string.Join(" || ", names.Select(n => "IFNULL(' " + n.Replace("'", "''") + "=\"' || t_xmltext(" + Quote(n) + ") || '\"', '')"));
                return "SELECT group_concat('<" + element.Replace("'", "''") + "' || " + attrs + " || '/>', '') FROM (" + inner + ")";
            }
            if (qs.ForClause is XmlForClause xml && xml.Options.Any(o => o.OptionKind == XmlForClauseOptions.Path)
                && qs.SelectElements.Count >= 1 && qs.SelectElements.All(e => e is SelectScalarExpression se && se.ColumnName == null))
            {
                // FOR XML PATH(''): the values of the rows joined into one text (XML-escaped).
                string parts = string.Join(" || ", qs.SelectElements.Cast<SelectScalarExpression>().Select(e => "IFNULL(t_xmltext(" + this.Emit(e.Expression) + "), '')"));
                string inner = "SELECT " + (qs.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + parts + " AS __x"
                    + (qs.FromClause != null ? " " + this.Emit(qs.FromClause) : "") + (qs.WhereClause != null ? " " + this.Emit(qs.WhereClause) : "")
                    + (qs.GroupByClause != null ? " " + this.Emit(qs.GroupByClause) : "") + (qs.HavingClause != null ? " " + this.Emit(qs.HavingClause) : "")
                    + (qs.OrderByClause != null ? " " + this.Emit(qs.OrderByClause) : "")
                    + (qs.TopRowFilter != null ? " LIMIT " + this.Emit(qs.TopRowFilter.Expression) : "");
                return "SELECT group_concat(__x, '') FROM (" + inner + ")";
            }
            var skip = new List<TSqlFragment>();
            if (qs.TopRowFilter != null) skip.Add(qs.TopRowFilter);
            if (qs.OffsetClause != null) skip.Add(qs.OffsetClause);
            if (qs.ForClause != null) skip.Add(qs.ForClause);
            string sql = this.EmitTokens(qs, skip);
            if (qs.TopRowFilter != null)
            {
                sql = Regex.Replace(sql, @"^\s*SELECT\s+(ALL\s+|DISTINCT\s+)?TOP\b", m => "SELECT " + m.Groups[1].Value, RegexOptions.IgnoreCase);
                // The row count is COUNT(*) times the percent, divided by 100, in SQLite
                // arithmetic. With an integer percent, 10 PERCENT of 15 rows gives 150 / 100 = 1
                // row. SQL Server rounds a fractional count up and returns 2.
                if (qs.TopRowFilter.Percent)
                    sql += " LIMIT (SELECT COUNT(*) FROM (" + sql + ")) * (" + this.Emit(qs.TopRowFilter.Expression) + ") / 100";
                else
                    sql += " LIMIT " + this.Emit(qs.TopRowFilter.Expression);
            }
            if (qs.OffsetClause != null)
            {
                sql += " LIMIT " + (qs.OffsetClause.FetchExpression != null ? this.Emit(qs.OffsetClause.FetchExpression) : "-1") + " OFFSET " + this.Emit(qs.OffsetClause.OffsetExpression);
            }
            return sql;
        }

        private static readonly HashSet<string> DateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DATEADD", "DATEDIFF", "DATEPART", "DATENAME", "DATEDIFF_BIG", "DATETRUNC",
        };

        /// <summary>
        /// BINARY_CHECKSUM is sent to the same call as CHECKSUM here. In SQL Server the two differ:
        /// under a case-insensitive collation CHECKSUM('a') equals CHECKSUM('A'), but
        /// BINARY_CHECKSUM gives different values for them.
        /// </summary>
        private static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ISNULL", "IFNULL" }, { "COUNT_BIG", "COUNT" }, { "STRING_AGG", "group_concat" }, { "NCHAR", "char" }, { "UNICODE", "unicode" },
            { "ASCII", "unicode" }, { "CHAR", "char" }, { "SYSDATETIME", "t_getdate" }, { "GETDATE", "t_getdate" }, { "SYSUTCDATETIME", "t_getutcdate" },
            { "GETUTCDATE", "t_getutcdate" }, { "RAND", "t_rand" }, { "LEN", "t_len" }, { "DATALENGTH", "t_datalength" }, { "SUBSTRING", "t_substring" },
            { "CHARINDEX", "t_charindex" }, { "PATINDEX", "t_patindex" }, { "REPLICATE", "t_replicate" }, { "SPACE", "t_space" }, { "STUFF", "t_stuff" },
            { "REVERSE", "t_reverse" }, { "STR", "t_str" }, { "CONCAT", "t_concat" }, { "FORMAT", "t_format" }, { "QUOTENAME", "t_quotename" },
            { "DATEADD", "t_dateadd" }, { "DATEDIFF", "t_datediff" }, { "DATEDIFF_BIG", "t_datediff" }, { "DATEPART", "t_datepart" }, { "DATENAME", "t_datename" },
            { "EOMONTH", "t_eomonth" }, { "DATEFROMPARTS", "t_datefromparts" }, { "ISDATE", "t_isdate" }, { "ISNUMERIC", "t_isnumeric" }, { "NEWID", "t_newid" },
            { "ROUND", "t_round" }, { "FLOOR", "t_floor" }, { "CEILING", "t_ceiling" }, { "POWER", "t_power" }, { "SQRT", "t_sqrt" }, { "SQUARE", "t_square" },
            { "SIGN", "t_sign" }, { "LOG", "t_log" }, { "EXP", "t_exp" }, { "PI", "t_pi" }, { "OBJECT_ID", "t_object_id" }, { "IDENT_CURRENT", "t_ident_current" },
            { "SERVERPROPERTY", "t_serverproperty" }, { "DATABASEPROPERTYEX", "t_serverproperty" }, { "REPLACE", "t_replace" }, { "UPPER", "t_upper" },
            { "LOWER", "t_lower" }, { "COL_LENGTH", "t_col_length" }, { "LTRIM", "t_ltrim" }, { "RTRIM", "t_rtrim" }, { "TRIM", "t_trim" },
            { "TYPE_ID", "t_object_id" }, { "PARSENAME", "t_parsename" }, { "CHECKSUM", "t_checksum" }, { "CHOOSE", "t_choose" }, { "LOG10", "t_log10" }, { "BINARY_CHECKSUM", "t_checksum" }, { "ABS", "abs" }, { "IDENT_SEED", "t_one" }, { "IDENT_INCR", "t_one" },
        };

        private string Function(FunctionCall fc)
        {
            string name = fc.FunctionName.Value;
            string upper = name.ToUpperInvariant();
            var args = new List<string>();
            for (int i = 0; i < fc.Parameters.Count; i++)
            {
                var p = fc.Parameters[i];
                if (i == 0 && DateParts.Contains(upper) && p.FirstTokenIndex == p.LastTokenIndex)
                    args.Add("'" + Unquote(p.ScriptTokenStream[p.FirstTokenIndex].Text).Replace("'", "") + "'");
                else if (i == 1 && upper == "ISNULL")
                    args.Add(this.Operand(p, fc.Parameters[0]));   // the replacement takes the first argument's type ('False' for a bit is 0)
                else
                    args.Add(this.Emit(p));
            }
            if (fc.CallTarget is MultiPartIdentifierCallTarget xt && (upper == "VALUE" || upper == "EXIST" || upper == "QUERY"))
            {
                // Column.value('@attr', 'type') on an XML node.
                var ids = xt.MultiPartIdentifier.Identifiers;
                string node = ids.Count == 1 ? Quote(ids[0].Value) : Quote(ids[ids.Count - 2].Value) + "." + Quote(ids[ids.Count - 1].Value);
                return "t_xml" + upper.ToLowerInvariant() + "(" + node + ", " + string.Join(", ", args) + ")";
            }
            if (fc.CallTarget is ExpressionCallTarget ect && (upper == "VALUE" || upper == "EXIST" || upper == "QUERY"))
                return "t_xml" + upper.ToLowerInvariant() + "(" + this.Emit(ect.Expression) + ", " + string.Join(", ", args) + ")";
            if (fc.CallTarget != null || this.engine.IsUserFunction(name))
            {
                return "t_udf(" + string.Join(", ", new[] { "'" + name.Replace("'", "''") + "'" }.Concat(args)) + ")";
            }
            switch (upper)
            {
                case "SCOPE_IDENTITY": return this.Param(this.frame.ScopeIdentity);
                // With an argument, DB_NAME(id) and DB_ID(name) give NULL in this stub. SQL Server
                // looks up the database with that id or name.
                case "DB_NAME": return args.Count == 0 ? this.Param(this.engine.Database) : "NULL";
                case "DB_ID": return args.Count == 0 ? this.Param((long)(this.engine.DatabaseNames().FindIndex(n => n.Equals(this.engine.Database, StringComparison.OrdinalIgnoreCase)) + 1)) : "NULL";
                // These give the fixed text 'dbo' and ignore any argument. SQL Server returns the
                // name of the given user id, or of the current user or login.
                case "USER_NAME":
                case "SUSER_SNAME":
                case "SUSER_NAME":
                case "USER":
                    return "'dbo'";
                case "HOST_NAME": return this.Param(Environment.MachineName);
                case "APP_NAME": return this.Param(this.engine.AppName);
                case "ERROR_MESSAGE": return this.Param(this.frame.CaughtError?.Message);
                case "ERROR_NUMBER": return this.Param(this.frame.CaughtError?.Number);
                case "ERROR_SEVERITY": return this.Param(this.frame.CaughtError == null ? (object)null : (long)this.frame.CaughtError.Class);
                case "ERROR_STATE": return this.Param(this.frame.CaughtError == null ? (object)null : (long)this.frame.CaughtError.State);
                case "ERROR_LINE": return this.Param(this.frame.CaughtError?.Line);
                case "ERROR_PROCEDURE": return this.Param(this.frame.CaughtError?.Proc);
                // Only 1 (a transaction is open) or 0 can come back here. SQL Server also returns
                // -1 when the open transaction can no longer be committed.
                case "XACT_STATE": return this.engine.TranCount > 0 ? "1" : "0";
                // NEWSEQUENTIALID is written as the same call that NEWID maps to. In SQL Server
                // each NEWSEQUENTIALID value is greater than the ones generated before it on that
                // machine.
                case "NEWSEQUENTIALID": return "t_newid()";
                case "YEAR":
                case "MONTH":
                case "DAY":
                    return "t_datepart('" + upper.ToLowerInvariant() + "', " + args[0] + ")";
                case "COALESCE": break;
            }
            if ((upper == "CHECKSUM" || upper == "BINARY_CHECKSUM") && fc.Parameters.Count == 1 && fc.Parameters[0] is ColumnReferenceExpression star && star.ColumnType == ColumnType.Wildcard)
            {
                // CHECKSUM(*): over every column of the query's table.
                var from = this.Spec?.FromClause?.TableReferences.FirstOrDefault() as NamedTableReference;
                var meta = from == null ? null : this.engine.Meta(from.SchemaObject.BaseIdentifier.Value);
                if (meta == null) throw new SqlError(40000, 16, "CHECKSUM(*) is supported by this server over one table only.");
                string prefix = from.Alias != null ? Quote(from.Alias.Value) + "." : "";
                args = meta.Columns.Select(c => prefix + Quote(c.Name)).ToList();
            }
            string target = Renamed.TryGetValue(name, out string mapped) ? mapped : name;
            string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            string sql = target + "(" + distinct + string.Join(", ", args) + ")";
            if (fc.OverClause != null) sql += " " + this.EmitTokens(fc.OverClause, null);
            return sql;
        }
    }
}
