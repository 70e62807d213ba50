/*
 * Loads one customer's purchases from two sources, POS bills and sales invoices, into one table
 * sorted by date and document number, and shows it as a FastReport report. The query runs on the
 * shared PxBaseMas.Db connection and transaction. The same start and end dates feed both the query
 * parameters and the report parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            /// <summary>
            /// The purchases of a customer in a period (all dates when the period is null): POS
            /// bills that stand (refunds as negative amounts) and sales invoices that are not
            /// voided, by date, shown as a report.
            /// </summary>
            public static void CustomerPurchaseHistoryReport(PxDate.DateRanges range, int customerId)
            {
                // A null range becomes 1900-01-01 to 9999-12-31, which covers any stored date.
                // Both ends are cut to midnight.
                DateTime start = range == null ? new DateTime(1900, 1, 1) : range.StartDate.Date;
                DateTime end = range == null ? new DateTime(9999, 12, 31) : range.EndDate.Date;
                // The first SELECT names the columns, so an invoice's DocType ends up in Source.
                // ORDER BY 1, 2 sorts the combined rows by DocDate, then DocNo.
                string sql = @"
                    SELECT  P.AbbDate DocDate, P.TMCode + '-' + P.AbbNo DocNo, 'POS' Source,
                            CASE WHEN P.AbbType = 'R' THEN -P.Net ELSE P.Net END Amount
                    FROM    POS_PT P
                    WHERE   P.CT_Id = @CT_Id AND P.AbbStatus = 'N' AND P.AbbDate BETWEEN @Start AND @End
                    UNION ALL
                    SELECT  H.DocDate, H.DocNo, H.DocType, H.Net
                    FROM    DOC_AR_AR H
                    WHERE   H.CT_Id = @CT_Id AND H.DocType IN ('AR_HS', 'AR_HX') AND ISNULL(H.DocStatus, 0) <> -1 AND
                            CAST(H.DocDate AS date) BETWEEN @Start AND @End
                    ORDER BY 1, 2";
                DataTable history = new DataTable("PurchaseHistory");
                using (SqlCommand command = new SqlCommand(sql, PxBaseMas.Db.Connection, PxBaseMas.Db.Transaction))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // The customer id and the dates are sent as parameters rather than joined into
                    // the SQL text.
                    command.Parameters.AddWithValue("@CT_Id", customerId);
                    command.Parameters.AddWithValue("@Start", start);
                    command.Parameters.AddWithValue("@End", end);
                    adapter.Fill(history);
                }

                FastReport.Report report = new FastReport.Report();
                report.Name = "CustomerPurchaseHistory";
                // The table is registered under its own name, PurchaseHistory, and then enabled so
                // the report can use it.
                report.RegisterData(history, history.TableName);
                report.GetDataSource(history.TableName).Enabled = true;
                report.SetParameterValue("CustomerId", customerId);
                report.SetParameterValue("StartDate", start);
                report.SetParameterValue("EndDate", end);
                // Prepare builds the report pages before Show displays them.
                report.Prepare();
                report.Show();
            }
        }
    }
}
