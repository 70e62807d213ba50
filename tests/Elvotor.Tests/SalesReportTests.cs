/*
 * Posts one POS sale of two units of product 1 into a fresh database, then opens the SKU sales
 * report screen for today. It checks that the report yields a single enabled detail row for that
 * product with quantity 2. The POS application flag is cleared in finally, even if the sale
 * throws, so the report screen afterwards runs outside the POS.
 */
using System;
using System.Data;
using System.Linq;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.Report;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>The General sales reports over a sale the POS posts, as the report menu opens them.</summary>
    [Collection("SqlServer")]
    public class SalesReportTests
    {
        private readonly SqlServerFixture server;

        public SalesReportTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Sku_sales_report_opens_and_lists_the_product_sold()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = PosTests.NewData(connection);
            PxReport.SetData(data);
            PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
            DataRow soap = PosTests.Product(data, 1, 107m, true);
            try
            {
                // The same product row is passed twice for 214 in total (2 × 107), which is why
                // the single detail line expects Qty 2.
                PosTests.Sell(abb, 214m, 0m, soap, soap);
            }
            finally
            {
                PxShare.IsPOSApplication = false;
            }

            // The screen's designer brackets its report with ISupportInitialize, as the menu creates it.
            using (frmRepSales_SkuReport form = new frmRepSales_SkuReport())
            {
                ReportTests.SetDates(form, DateTime.Today, DateTime.Today);
                ReportTests.RunQueryData(form);

                // The DETAIL source must be enabled and hold exactly one row, since Single throws
                // on zero or several.
                Assert.True(form.report.GetDataSource("DETAIL").Enabled);
                DataRow line = form.report.GetDataSource("DETAIL").Table.Rows.Cast<DataRow>().Single();
                Assert.Equal(1, Convert.ToInt32(line["MP_Id"]));
                Assert.Equal(2m, Convert.ToDecimal(line["Qty"]));
            }
        }
    }
}
