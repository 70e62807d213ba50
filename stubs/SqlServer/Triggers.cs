// Stand-in for Microsoft SQL Server (stubs/SqlServer): AFTER triggers. The rows a statement changes are
// caught by SQLite temp triggers into temp tables that the T-SQL trigger reads as inserted and deleted.
// This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        private Dictionary<string, List<TriggerStatementBody>> triggers;
        private int triggersVersion = -1;
        private readonly HashSet<string> firing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private List<TriggerStatementBody> TriggersOf(string table, TriggerActionType action)
        {
            this.CheckSchemaVersion();
            if (this.triggers == null || this.triggersVersion != this.schemaVersion)
            {
                this.triggers = new Dictionary<string, List<TriggerStatementBody>>(StringComparer.OrdinalIgnoreCase);
                this.triggersVersion = this.schemaVersion;
                var defs = new List<string>();
                using (var cmd = this.Conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT definition FROM __objects WHERE type = 'TR'";
                    using (var r = cmd.ExecuteReader()) while (r.Read()) defs.Add(r.GetString(0));
                }
                foreach (var d in defs)
                {
                    var body = (TriggerStatementBody)ParseOrThrow(d).Batches[0].Statements[0];
                    string t = body.TriggerObject.Name.BaseIdentifier.Value;
                    if (!this.triggers.TryGetValue(t, out var list)) this.triggers[t] = list = new List<TriggerStatementBody>();
                    list.Add(body);
                }
            }
            if (table == null || !this.triggers.TryGetValue(table, out var all)) return null;
            // INSTEAD OF triggers are left out here, so the statement itself still runs and they
            // never fire; SQL Server runs an INSTEAD OF trigger in place of the statement.
            var found = all.Where(b => b.TriggerType != TriggerType.InsteadOf && b.TriggerActions.Any(a => a.TriggerActionType == action)).ToList();
            return found.Count == 0 ? null : found;
        }

        /// <summary>Runs a data change on a table and then the table's AFTER triggers for it.</summary>
        private int WithTriggers(string table, TriggerActionType action, Func<int> run)
        {
            var list = this.TriggersOf(table, action);
            // While a table's triggers are firing, any further change to that table runs without
            // its triggers, even when the change comes through another table's trigger; SQL
            // Server, with its default settings, blocks only direct recursion and lets indirect
            // recursion nest up to 32 levels.
            if (list == null || this.firing.Contains(table) || this.tempMeta.ContainsKey(table)) return run();
            var meta = this.Meta(table);
            var cols = meta.Columns.Select(c => Translator.Quote(c.Name)).ToList();
            int n = ++this.tempCounter;
            string ins = "__ins_" + n, del = "__del_" + n, trg = "__trg_" + n;
            this.Exec("CREATE TEMP TABLE " + Translator.Quote(ins) + " AS SELECT * FROM main." + Translator.Quote(table) + " WHERE 0");
            this.Exec("CREATE TEMP TABLE " + Translator.Quote(del) + " AS SELECT * FROM main." + Translator.Quote(table) + " WHERE 0");
            this.tempMeta[ins] = new TableMeta { Name = ins, Columns = meta.Columns };
            this.tempMeta[del] = new TableMeta { Name = del, Columns = meta.Columns };
            string colList = string.Join(", ", cols);
            string newRow = "INSERT INTO " + Translator.Quote(ins) + " (" + colList + ") VALUES (" + string.Join(", ", cols.Select(c => "NEW." + c)) + ");";
            string oldRow = "INSERT INTO " + Translator.Quote(del) + " (" + colList + ") VALUES (" + string.Join(", ", cols.Select(c => "OLD." + c)) + ");";
            string ev = action == TriggerActionType.Insert ? "INSERT" : action == TriggerActionType.Update ? "UPDATE" : "DELETE";
            string bodySql = action == TriggerActionType.Insert ? newRow : action == TriggerActionType.Update ? newRow + " " + oldRow : oldRow;
            int count;
            try
            {
                this.Exec("CREATE TEMP TRIGGER " + Translator.Quote(trg) + " AFTER " + ev + " ON " + Translator.Quote(table) + " BEGIN " + bodySql + " END");
                try { count = run(); }
                finally { this.Exec("DROP TRIGGER IF EXISTS temp." + Translator.Quote(trg)); }
                this.firing.Add(table);
                try
                {
                    foreach (var body in list)
                    {
                        var frame = new Frame { Nested = true, InProc = true, ProcName = body.Name.BaseIdentifier.Value, Inserted = ins, Deleted = del };
                        bool noCount = this.NoCount;
                        try { this.ExecuteList(body.StatementList.Statements, frame); }
                        catch (ReturnSignal) { }
                        finally
                        {
                            this.NoCount = noCount;
                            this.DropFrameTables(frame);
                        }
                    }
                }
                finally { this.firing.Remove(table); }
            }
            finally
            {
                this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(ins));
                this.Exec("DROP TABLE IF EXISTS temp." + Translator.Quote(del));
                this.tempMeta.Remove(ins);
                this.tempMeta.Remove(del);
            }
            return count;
        }
    }
}
