using System;
using System.Globalization;

namespace Elvotor.Data
{
    /// <summary>
    /// Turns a value into a T-SQL literal: NULL for null/DBNull, numbers as they are, text quoted
    /// with its single quotes doubled, dates as 'yyyy.MM.dd HH:mm:ss.fff' with the Gregorian year,
    /// booleans as 'True'/'False'. Every PxSQL.ToValue(s) call ends here.
    /// </summary>
    public static class Cv
    {
        public static string Value(Object oj)
        {
            if (Convert.IsDBNull(oj) || oj == null)
                return "NULL";

            if (oj is Int64 || oj is Int32 || oj is Int16 || oj is Byte || oj is SByte ||
                oj is UInt16 || oj is UInt32 || oj is UInt64)
                return Convert.ToString(oj, CultureInfo.InvariantCulture);

            if (oj is Double || oj is Single || oj is Decimal)
                return Convert.ToString(oj, CultureInfo.InvariantCulture);

            if (oj is Char || oj is String)
                return "'" + oj.ToString().Trim().Replace(@"'", @"''") + "'";

            if (oj is DateTime)
            {
                // The year is written from DateTime.Year so that a Thai Buddhist calendar on the
                // thread never turns 2024 into 2567.
                DateTime dt = (DateTime)oj;
                return "'" + dt.Year.ToString("0000") + dt.ToString(".MM.dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            }

            if (oj is TimeSpan)
                return "'" + String.Format(CultureInfo.InvariantCulture, "{0:c}", oj) + "'";

            if (oj is Boolean)
                return oj.Equals(true) ? "'True'" : "'False'";

            if (oj is Guid)
                return "'" + oj.ToString() + "'";

            // Binary values (images) are never written as literals: PxData posts them through a
            // parameter after the row itself (UpdateImageField).
            return "NULL";
        }
    }
}
