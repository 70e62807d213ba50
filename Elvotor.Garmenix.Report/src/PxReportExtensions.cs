using System;
using Elvotor.Data;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Short forms the report screens use: a report caption from its resource name, and a date as
    /// a T-SQL date literal.
    /// </summary>
    public static class PxReportExtensions
    {
        /// <summary>
        /// The report caption of a resource name, as PxResource.GetStringReport gives it.
        /// </summary>
        public static string GetStringReport(this string name)
        {
            return PxResource.GetStringReport(name);
        }

        /// <summary>
        /// The date as a quoted T-SQL date literal, as PxSQL.ToDate writes it.
        /// </summary>
        public static string ToDate(this DateTime date)
        {
            return PxSQL.ToDate(date);
        }
    }
}
