// Stand-in for Microsoft SQL Server (stubs/SqlServer): MERGE, done as a DELETE/UPDATE/INSERT per WHEN
// clause over the row pairs found before any change. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        /// <summary>
        /// A target row that joins to several source rows gives several pairs here, and no error is
        /// raised. SQL Server stops such a MERGE with error 8672 when it would update or delete the
        /// same target row more than once.
        /// </summary>
        private void Merge(MergeStatement ms, Frame f)
        {
            var spec = ms.MergeSpecification;
            var tr = new Translator(this, f);
            string table = this.TargetTable(spec.Target, f, out TableMeta meta);
            if (meta == null) throw new SqlError(208, 16, "Invalid object name '" + table + "'.");
            string talias = spec.TableAlias?.Value ?? (spec.Target as NamedTableReference)?.Alias?.Value ?? table;
            string source;
            string salias;
            switch (spec.TableReference)
            {
                case QueryDerivedTable qd: source = "SELECT * FROM (" + tr.Emit(qd.QueryExpression) + ")"; salias = qd.Alias?.Value; break;
                case NamedTableReference nt: source = "SELECT * FROM " + tr.TableName(nt.SchemaObject); salias = nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value; break;
                case VariableTableReference vt: source = "SELECT * FROM " + Translator.Quote(f.Get(vt.Variable.Name)?.TableName ?? vt.Variable.Name); salias = vt.Alias?.Value ?? vt.Variable.Name; break;
                default: throw new SqlError(40000, 16, "This MERGE source is not supported by this server.");
            }
            int n = ++this.tempCounter;
            string src = "__msrc_" + n;
            this.Exec("CREATE TEMP TABLE " + Translator.Quote(src) + " AS " + source, tr.Parameters);
            var made = new List<string> { src };
            try
            {
                string T = Translator.Quote(table) + " AS " + Translator.Quote(talias);
                string S = "temp." + Translator.Quote(src) + " AS " + Translator.Quote(salias);
                string on = tr.Emit(spec.SearchCondition);
                string ta = Translator.Quote(talias) + ".rowid", sa = Translator.Quote(salias) + ".rowid";
                // The rows of each clause, found before anything changes; a row goes to its first clause.
                var sets = new List<(MergeActionClause clause, string pairs)>();
                var taken = new List<string>();
                foreach (var clause in spec.ActionClauses)
                {
                    string pairs = "__mp_" + n + "_" + sets.Count;
                    made.Add(pairs);
                    string cond = clause.SearchCondition != null ? " AND (" + tr.Emit(clause.SearchCondition) + ")" : "";
                    string sql;
                    if (clause.Condition == MergeCondition.Matched)
                        sql = "SELECT " + ta + " AS t, " + sa + " AS s FROM " + T + " JOIN " + S + " ON " + on + " WHERE 1=1" + cond;
                    else if (clause.Condition == MergeCondition.NotMatchedBySource)
                        sql = "SELECT " + ta + " AS t, NULL AS s FROM " + T + " WHERE NOT EXISTS (SELECT 1 FROM " + S + " WHERE " + on + ")" + cond;
                    else
                        sql = "SELECT NULL AS t, " + sa + " AS s FROM " + S + " WHERE NOT EXISTS (SELECT 1 FROM " + T + " WHERE " + on + ")" + cond;
                    foreach (var prev in taken) sql += " AND NOT EXISTS (SELECT 1 FROM temp." + Translator.Quote(prev) + " P WHERE P.t IS " + (clause.Condition == MergeCondition.Matched || clause.Condition == MergeCondition.NotMatchedBySource ? ta : "NULL") + " AND P.s IS " + (clause.Condition == MergeCondition.NotMatchedBySource ? "NULL" : sa) + ")";
                    this.Exec("CREATE TEMP TABLE " + Translator.Quote(pairs) + " AS " + sql, tr.Parameters);
                    taken.Add(pairs);
                    sets.Add((clause, pairs));
                }
                long count = 0;
                foreach (var (clause, pairs) in sets)
                {
                    string P = "temp." + Translator.Quote(pairs);
                    string joined = " FROM " + P + " AS __p JOIN " + T + " ON " + ta + " = __p.t LEFT JOIN " + S + " ON " + sa + " = __p.s";
                    switch (clause.Action)
                    {
                        case DeleteMergeAction _:
                            count += this.WithTriggers(table, TriggerActionType.Delete, () => this.Exec("DELETE FROM " + Translator.Quote(table) + " WHERE rowid IN (SELECT t FROM " + P + ")"));
                            break;
                        case UpdateMergeAction um:
                            {
                                var cols = new List<(string col, string expr)>();
                                foreach (var sc in um.SetClauses.OfType<AssignmentSetClause>())
                                    cols.Add((sc.Column.MultiPartIdentifier.Identifiers.Last().Value, tr.Emit(sc.NewValue)));
                                string inner = "SELECT " + ta + " AS __rid" + string.Concat(cols.Select((c, i) => ", " + c.expr + " AS __v" + i)) + joined;
                                count += this.WithTriggers(table, TriggerActionType.Update, () => this.Exec("UPDATE " + Translator.Quote(table) + " AS __t SET " + string.Join(", ", cols.Select((c, i) => Translator.Quote(c.col) + " = __s.__v" + i))
                                    + " FROM (" + inner + ") AS __s WHERE __t.rowid = __s.__rid", tr.Parameters));
                                break;
                            }
                        case InsertMergeAction im:
                            {
                                var cols = im.Columns.Count > 0 ? im.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList() : meta.Columns.Where(c => !c.Identity).Select(c => c.Name).ToList();
                                var values = im.Source is ValuesInsertSource vs ? vs.RowValues[0].ColumnValues.Select(v => tr.Emit(v)).ToList() : null;
                                // With DEFAULT VALUES, this stub runs a single INSERT for the
                                // clause, however many unmatched source rows the pairs table
                                // holds. SQL Server inserts one row for each such source row.
                                string sql = values == null
                                    ? "INSERT INTO " + Translator.Quote(table) + " DEFAULT VALUES"
                                    : "INSERT INTO " + Translator.Quote(table) + " (" + string.Join(", ", cols.Select(Translator.Quote)) + ") SELECT " + string.Join(", ", values)
                                        + " FROM " + P + " AS __p JOIN " + S + " ON " + sa + " = __p.s";
                                count += this.WithTriggers(table, TriggerActionType.Insert, () => this.Exec(sql, tr.Parameters));
                                this.AfterInsert(meta, f, 1);
                                break;
                            }
                    }
                }
                // Any OUTPUT clause of the MERGE is never read here, so no rows come back for it.
                // SQL Server returns them.
                f.RowCount = count;
                this.Out.Done(this, f, 0xC5, count);
            }
            finally
            {
                foreach (var t in made) this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(t));
            }
        }
    }
}
