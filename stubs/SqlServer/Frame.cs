// Stand-in for Microsoft SQL Server (stubs/SqlServer): variables and the state of one batch or procedure
// call. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed class Variable
    {
        public string Name;
        public SqlType Type;
        public object Value;
        /// <summary>For a table variable: the SQLite temp table holding its rows.</summary>
        public string TableName;
    }

    /// <summary>One batch, procedure or function call: its variables and scope identity.</summary>
    internal sealed class Frame
    {
        private readonly Dictionary<string, Variable> vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> TempTables = new List<string>();
        public string ProcName;
        public bool InProc;
        /// <summary>A procedure, function, trigger or dynamic batch: its #temp tables end with it.</summary>
        public bool Nested;
        public object ScopeIdentity;
        public long RowCount;
        public SqlError CaughtError;
        public int ErrorNumber;
        public object ReturnValue;
        /// <summary>In a trigger: the temp tables standing for inserted and deleted.</summary>
        public string Inserted, Deleted;

        public Variable Get(string name)
        {
            return this.vars.TryGetValue(name, out Variable v) ? v : null;
        }

        public Variable Declare(string name, SqlType type, object value)
        {
            var v = new Variable { Name = name, Type = type, Value = Values.Coerce(value, type) };
            this.vars[name] = v;
            return v;
        }

        public IEnumerable<Variable> All { get { return this.vars.Values; } }
    }

    internal sealed class ReturnSignal : Exception { }
    internal sealed class BreakSignal : Exception { }
    internal sealed class ContinueSignal : Exception { }
}
