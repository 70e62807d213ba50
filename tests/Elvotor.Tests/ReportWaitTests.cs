using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.Report;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The stock card reports (009) over an opening balance of the head office's warehouse: the
    /// General report's Execute waits for its query before it shows, the Extra report writes its
    /// workbook.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportWaitTests
    {
        private readonly SqlServerFixture server;

        public ReportWaitTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// A new database (the connection profile the report workers read) with product P500 and
        /// its opening balance of 30 at 4 in the head office's warehouse, dated today.
        /// </summary>
        private void NewDatabaseWithOpeningBalance()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxReport.SetData(PosTests.NewData(connection));
            PosTests.Product(PxReport.Data, 500, 10m, true);
            DataTable import = new DataTable("Import");
            import.Columns.Add("MPCode", typeof(string));
            import.Columns.Add("Qty", typeof(decimal));
            import.Columns.Add("UnitPrice", typeof(decimal));
            import.Rows.Add("P500", 30m, 4m);
            using (frmOpeningBalance form = new frmOpeningBalance())
            {
                Assert.Equal(1, form.ApplyImport(import));
                Assert.Null(form.SaveDocument(100000001, DateTime.Today));
            }
        }

        /// <summary>
        /// Execute of the General Stock Card By WH report: the preview opens once, with the
        /// stock card the query read, however long the query thread waits on the database.
        /// </summary>
        [Fact]
        public void General_stock_card_report_shows_its_rows_once_its_query_has_ended()
        {
            this.NewDatabaseWithOpeningBalance();
            int shown = 0;
            int[] rows = null;
            EventHandler opened = (s, e) =>
            {
                shown++;
                rows = ((FastReport.Preview.PreviewControl)s).Report.GetDataSource("DETAIL").Table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["X_Trn_Qty"])).ToArray();
            };
            FastReport.Utils.Config.PreviewSettings.PreviewOpened += opened;
            try
            {
                PosTests.RunWithin(TimeSpan.FromSeconds(60), () =>
                {
                    using (frmRepInventory_StockCardByWHReport form = new frmRepInventory_StockCardByWHReport())
                    {
                        form.Show();
                        Application.DoEvents();
                        // The product picked in the product list (a product row of the list's table).
                        BarEditItem products = (BarEditItem)form.GetType().GetField("editProductList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        DataTable list = (DataTable)((Elvotor.Controls.RepositoryItemPxProductListEdit)products.Edit).ProductList.DataSource;
                        DataRow product = list.NewRow();
                        product["GX_Id"] = -1;
                        product["MP_Id"] = 500;
                        product["UseField"] = "MP";
                        list.Rows.Add(product);
                        form.GetType().GetMethod("ExecuteReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    }
                });
            }
            finally
            {
                FastReport.Utils.Config.PreviewSettings.PreviewOpened -= opened;
            }

            Assert.Equal(1, shown);
            Assert.Equal(new[] { 30 }, rows);
        }

        /// <summary>
        /// Extra Report > Stock Card Report for P500 at the user's branch: the workbook's Summary
        /// sheet holds the opening balance's card row.
        /// </summary>
        [Fact]
        public void Extra_stock_card_report_writes_the_card_rows_of_the_users_branch()
        {
            this.NewDatabaseWithOpeningBalance();
            string folder = Path.Combine(Path.GetTempPath(), "Elvotor.Excel");
            DateTime before = DateTime.Now.AddSeconds(-1);
            using (frmExRepInventory_StockCardReport form = new frmExRepInventory_StockCardReport())
            {
                ((BarEditItem)typeof(frmExRepInventory_StockCardReport).GetField("editMPCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).EditValue = "P500";
                typeof(frmExRepInventory_StockCardReport).GetMethod("QueryData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }

            FileInfo file = new DirectoryInfo(folder).GetFiles("*.xlsx").Where(f => f.LastWriteTime >= before).OrderByDescending(f => f.LastWriteTime).First();
            using (XLWorkbook book = new XLWorkbook(file.FullName))
            {
                IXLWorksheet sheet = book.Worksheet("Summary");
                // Captions in row 4, the card row in row 5: warehouse, date, type, number, code, quantity,
                // unit cost, value and the balance quantity.
                Assert.Equal("P500", sheet.Cell(5, 5).GetString());
                Assert.Equal(30, sheet.Cell(5, 6).GetDouble(), 6);
                Assert.Equal(30, sheet.Cell(5, 9).GetDouble(), 6);
            }
        }
    }
}
