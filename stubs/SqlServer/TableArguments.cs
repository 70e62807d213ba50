// The SQL Server stand-in: a table variable handed to a procedure's or function's table-valued parameter
// (EXEC p @Table, tv_f(@Table)) gives its rows, as a TVP does; any other argument is evaluated.
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        private object ArgValue(ScalarExpression e, Frame f)
        {
            if (e is VariableReference v && f.Get(v.Name)?.TableName != null)
            {
                this.Query("SELECT * FROM " + Translator.Quote(f.Get(v.Name).TableName), new List<SqliteParameter>(), null, out List<object[]> rows);
                return rows;
            }
            return this.Eval(e, f);
        }
    }
}
