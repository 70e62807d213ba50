// The SQL Server stand-in: the type of a column of a UNION, as SQL Server types it (the highest type of its
// branches, and for text the longest), so that the first branch alone does not fix its length.
using System.Collections.Generic;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed partial class Engine
    {
        private static void UnionSpecs(QueryExpression q, List<QuerySpecification> specs)
        {
            switch (q)
            {
                case QuerySpecification qs: specs.Add(qs); break;
                case BinaryQueryExpression bq: UnionSpecs(bq.FirstQueryExpression, specs); UnionSpecs(bq.SecondQueryExpression, specs); break;
                case QueryParenthesisExpression qp: UnionSpecs(qp.QueryExpression, specs); break;
            }
        }

        /// <summary>The type of the column at index over all branches; null when a branch's type is not known.</summary>
        private SqlType UnionType(QueryExpression q, int index, Frame f)
        {
            var specs = new List<QuerySpecification>();
            UnionSpecs(q, specs);
            var types = new List<SqlType>();
            foreach (var spec in specs)
            {
                if (index < 0 || index >= spec.SelectElements.Count) return null;
                var el = spec.SelectElements[index] as SelectScalarExpression;
                if (el == null) return null;
                if (el.Expression is NullLiteral) continue;
                var t = this.StaticType(el.Expression, f, spec);
                if (t == null) return null;
                types.Add(t);
            }
            return Pick(types);
        }
    }
}
