using System;
using System.Text;

namespace Elvotor.App.LicenseService
{
    /// <summary>
    /// SQL literals for the statements the service builds, written by SqlLiteralFormatter.
    /// </summary>
    public static class PxSQL
    {
        public static string ToValue(object value)
        {
            return SqlLiteralFormatter.Value(value);
        }

        /// <summary>
        /// Comma separated literals, e.g. for an INSERT's VALUES list.
        /// </summary>
        public static string ToValues(object[] values)
        {
            StringBuilder text = new StringBuilder();
            foreach (object value in values)
            {
                if (text.Length > 0) text.Append(",");
                text.Append(SqlLiteralFormatter.Value(value));
            }
            return text.ToString();
        }
    }
}
