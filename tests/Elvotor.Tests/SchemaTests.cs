/*
 * Exercises database tables, columns and procedures through the program's own forms and helpers,
 * each test against a fresh SQL Server database. Every test starts with NewData, which builds the
 * database, saves it as the connection profile, sets the current user and work date, and hands the
 * data to the report library. The stock tests then call OpeningBalance, which inserts a product
 * with its barcode and saves an opening balance of 30 at 4 through the opening balance screen.
 * Rows are saved through PostDataRow on a copy of a meta table, through a form's Save, or by
 * direct SQL. Results are read back by SQL or from report data sources.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.Master;
using Elvotor.Garmenix.Report;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Tables, columns and procedures of database/ as the program's own classes read and write them:
    /// customers, employees and bank accounts saved from their windows' rows, the customer import
    /// sheet, document prints, and the stock reports after an opening balance.
    /// </summary>
    [Collection("SqlServer")]
    public class SchemaTests
    {
        /// <summary>
        /// Warehouse id that the opening balance is saved into.
        /// </summary>
        private const int MainWarehouse = 100000001;
        private readonly SqlServerFixture server;

        public SchemaTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database saved as the connection profile (the report workers open their own
        /// PxDb), its libraries set up as the back office sets them, Admin at the head office.</summary>
        internal PxData NewData()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = PosTests.NewData(connection);
            // The user id and work date are set on the shared current user before any screen or
            // report is opened.
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            PxUser.CurrentUser.WorkDate = DateTime.Today;
            PxReport.SetData(data);
            return data;
        }

        /// <summary>Product 500 (barcode 600) with an opening balance of 30 at 4 in the main warehouse,
        /// saved from the opening balance screen (its cards queued, not yet run).</summary>
        private static void OpeningBalance(PxData data)
        {
            // Product 500 gets standard cost 4 and default barcode 600, and the barcode row points
            // back at it with unit ratio 1, so the import code OB-1 resolves to one unit per
            // barcode.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP(Id, MPCode, TMPName, EMPName, MPType, Active, AG_Id, StandardCost, BC_Id_DF) VALUES(500, 'OB-1', N'สินค้า', 'Item', 0, 'True', 0, 4, 600)"));
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP_BC(Id, BCCode, MP_Id, UMRatio) VALUES(600, '885000', 500, 1)"));
            // The import table carries only code, quantity and unit price; its one row asks for 30
            // units at 4.
            DataTable import = new DataTable("Import");
            import.Columns.Add("MPCode", typeof(string));
            import.Columns.Add("Qty", typeof(decimal));
            import.Columns.Add("UnitPrice", typeof(decimal));
            import.Rows.Add("OB-1", 30m, 4m);
            using (frmOpeningBalance form = new frmOpeningBalance())
            {
                // ApplyImport must report the one row it took, and SaveDocument returns null on
                // success; the document is dated the day before today.
                Assert.Equal(1, form.ApplyImport(import));
                Assert.Null(form.SaveDocument(MainWarehouse, DateTime.Today.AddDays(-1)));
            }
        }

        [Fact]
        public void New_customer_with_the_defaults_of_its_form_is_saved_active()
        {
            this.NewData();
            // The row is built in a copy of the meta table, so adding it leaves the shared
            // metadata table untouched.
            DataTable table = PxBaseMas.Data.GetMetaTable("MAS_CT").Copy();
            DataRow row = table.NewRow();
            // The form's defaults are applied before the id and name; the assert below shows those
            // defaults leave Active true once saved.
            PxBaseMas.Customer.SetDefaultRowColumnValue(row);
            row["Id"] = PxBaseMas.Customer.GetNewId(100);
            row["TCTName"] = "Somchai";
            table.Rows.Add(row);
            Assert.Null(PxBaseMas.Data.PostDataRow(row));

            // The test never sets CTCode, so the code read back here is the one the row holds
            // after the post.
            DataRow back = PxBaseMas.Customer.GetDataRow(PxConvert.ToString(row["CTCode"]));
            Assert.True(PxConvert.ToBoolean(back["Active"]));
        }

        [Fact]
        public void Print_of_a_voided_purchase_carries_the_cancelled_mark_and_its_lines()
        {
            PxData data = this.NewData();
            // The purchase header is inserted with DocStatus -1 and one line; the test treats this
            // status as voided through the DocStatusVoidedImage column it expects.
            Assert.Null(data.Db.ExecQuery(@"
                INSERT DOC_AP_AP(Id, DocType, DocNo, DocDate, DPCode, BH_Id, DocStatus, SP_Id, VatType, Qty, Subtotal, Total, Net, Val)
                VALUES(1000000000001, 'AP_HP', 'HP0001', '2026-03-02', '141000', 100, -1, 1, 1, 2, 50, 50, 53.5, 50)
                INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, Description, Qty, UnitPrice, Total)
                VALUES(1000000000001, 'AP_HP', 1, 1, N'Drinking water', 2, 25, 50)"));

            // The DPCode passed matches the header's, and the filter picks that header by its id.
            FastReport.Report report = new PxBaseDoc.Printing().PreparePrintDoc(new DocParams("141000"), "Goods Receipt / Purchase", "H.Id = 1000000000001");

            DataTable doc = report.GetDataSource("Doc").Table;
            // The Doc source must hold exactly one row, and its voided image must be non-empty.
            Assert.NotEmpty((byte[])doc.Rows.Cast<DataRow>().Single()["DocStatusVoidedImage"]);
            Assert.True(report.Prepare());
            // After Print, report-print.txt in the base directory must contain the line's
            // description, which shows the lines were printed.
            report.Print();
            Assert.Contains("Drinking water", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report-print.txt")));
        }

        [Fact]
        public void Print_of_a_sales_order_carries_its_header_and_its_lines()
        {
            PxData data = this.NewData();
            Assert.Null(data.Db.ExecQuery(@"
                INSERT DOC_AR_SO(Id, DocNo, DocDate, DPCode, BH_Id, DocStatus, CT_Id, VatType, Qty, Subtotal, Total, Net, Val)
                VALUES(1000000000002, 'SO0001', '2026-03-02', '231000', 100, 0, 1, 1, 3, 90, 90, 96.3, 90)
                INSERT DOC_AR_SO_I(DocId, ItemId, ItemNo, Description, Qty, UnitPrice, Total)
                VALUES(1000000000002, 1, 1, N'Paper cups', 3, 30, 90)"));

            // An error the read shows is answered with its OK, so the print goes on to what it returns.
            FastReport.Report report = null;
            GatedCustomerDocumentTests.Answer(() => report = new PxBaseDoc.Printing().PreparePrintDoc(new DocParams("231000"), "Sales Order", "H.Id = 1000000000002"));

            // The Doc source must hold exactly the inserted header, with its document number.
            Assert.Equal("SO0001", report.GetDataSource("Doc").Table.Rows.Cast<DataRow>().Single()["DocNo"]);
            Assert.True(report.Prepare());
            report.Print();
            Assert.Contains("Paper cups", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report-print.txt")));
        }

        [Fact]
        public void Stock_balance_report_shows_the_opening_balance_without_a_product_filter()
        {
            PxData data = this.NewData();
            // Each stock test builds its own opening balance because every test starts from a new
            // database.
            OpeningBalance(data);

            using (frmRepInventory_StockBalanceReport form = new frmRepInventory_StockBalanceReport())
            {
                ReportTests.SetDates(form, DateTime.Today, DateTime.Today);
                // The balance report runs with no product filter, and its single MP_BAL row must
                // still show the 30 units.
                ReportTests.RunQueryData(form);
                DataRow product = form.report.GetDataSource("MP_BAL").Table.Rows.Cast<DataRow>().Single();
                Assert.Equal(30m, PxConvert.ToDecimal(product["Bal_Qty"]));
            }
        }

        [Fact]
        public void Stock_card_report_runs_the_queued_cards_of_the_opening_balance()
        {
            PxData data = this.NewData();
            OpeningBalance(data);

            using (frmRepInventory_StockCardReport form = new frmRepInventory_StockCardReport())
            {
                // The range starts the day before today to take in the opening balance document.
                // The ST_AJ card must carry a running balance of 30.
                ReportTests.SetDates(form, DateTime.Today.AddDays(-1), DateTime.Today);
                ReportTests.RunQueryData(form);
                DataRow card = form.report.GetDataSource("DETAIL").Table.Rows.Cast<DataRow>().Single(r => PxConvert.ToString(r["DocType"]) == "ST_AJ");
                Assert.Equal(30m, PxConvert.ToDecimal(card["X_Bal_Qty"]));
            }
        }

        [Fact]
        public void Product_under_its_minimum_is_listed_in_reorder_items_up_to_its_maximum()
        {
            PxData data = this.NewData();
            OpeningBalance(data);
            // As the reorder point screen saves them.
            Assert.Null(data.Db.ExecQuery("UPDATE MAS_MP SET MinQty = 40, MaxQty = 100 WHERE Id = 500"));

            using (frmReorderItems form = new frmReorderItems())
            {
                form.LoadData();
                // Single also asserts that no other product is listed.
                DataRow item = form.Table.Rows.Cast<DataRow>().Single();
                Assert.Equal("OB-1", item["MPCode"]);
                Assert.Equal(30m, PxConvert.ToDecimal(item["BalQty"]));
                Assert.Equal(70m, PxConvert.ToDecimal(item["OrdQty"]));
            }
        }

        [Fact]
        public void Bank_account_with_its_full_name_is_saved_from_the_accounts_table_of_its_window()
        {
            PxData data = this.NewData();
            Assert.Null(data.Db.ExecQuery("INSERT EAX_MAS_BK(Id, TAbbName, TFullName) VALUES(100000001, 'KB', N'Kasikorn Bank')"));
            using (frmSetBK form = new frmSetBK())
            {
                // dtAC is the window's private accounts table. It is read by reflection so the new
                // row is posted from the same table the window saves from.
                DataTable accounts = (DataTable)typeof(frmSetBK).GetField("dtAC", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                DataRow account = accounts.NewRow();
                // The id comes from the next id of EAX_MAS_AC, and BK_Id points at the bank row
                // inserted above.
                account["Id"] = PxBaseMas.GetNewId("EAX_MAS_AC");
                account["BK_Id"] = 100000001;
                account["AC_No"] = "123-4-56789-0";
                account["AbbName"] = "Main";
                account["FullName"] = "Elvotor Co., Ltd.";
                account["ACType"] = PxBaseMas.AccountType.Savings;
                accounts.Rows.Add(account);
                Assert.Null(PxBaseMas.Data.PostDataRow(account));
            }

            // The saved full name is read back by account number straight from the table.
            Assert.Equal("Elvotor Co., Ltd.", data.Db.GetScalar("SELECT FullName FROM EAX_MAS_AC WHERE AC_No = '123-4-56789-0'"));
        }

        [Fact]
        public void Customer_import_sheet_of_two_rows_of_one_branch_is_read_with_their_names()
        {
            this.NewData();
            // A unique temp file name keeps runs from clashing.
            string file = Path.Combine(Path.GetTempPath(), "elvotor-customers-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                // The first row holds the column headers, and the two data rows share branch code
                // HO and customer type 0.
                object[][] cells = {
                    new object[] { "BranchCode_Customer", "CustomerType", "ThaiCustomerName", "ThaiCustomerFullName" },
                    new object[] { "HO", 0, "Anong", "Anong Dee" },
                    new object[] { "HO", 0, "Boon", "Boon Mee" } };
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < cells[r].Length; c++)
                        sheet.Cell(r + 1, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(cells[r][c]);
                book.SaveAs(file);
            }
            // The import table the Import command fills (GetImportDataTable(false)).
            DataTable table = (DataTable)typeof(PxBaseMas.Customer).GetMethod("GetImportDataTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { false });

            Assert.True(PxImport.ImportExcel.FillDataTable(table, file));

            // Both rows come back in sheet order with their full names.
            Assert.Equal(new[] { "Anong Dee", "Boon Mee" }, table.Rows.Cast<DataRow>().Select(r => (string)r["ThaiCustomerFullName"]).ToArray());
        }

        [Fact]
        public void New_employee_saved_from_its_record_window_belongs_to_the_users_branch()
        {
            this.NewData();
            DataTable table = PxBaseMas.Data.GetMetaTable("MAS_ST").Copy();
            DataRow row = table.NewRow();
            // The test never sets a branch id, so the 100 asserted below comes from the defaults
            // or from the form's save.
            PxBaseMas.Employee.SetDefaultRowColumnValue(row);
            table.Rows.Add(row);
            using (frmSetST_Form form = new frmSetST_Form(row))
            {
                ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("edit_TSTName", true)[0]).EditValue = "Malee";
                Assert.True(form.Save());
            }

            // The saved employee is found by name, and its BH_Id must be 100.
            Assert.Equal(100, PxConvert.ToInt32(PxBaseMas.Data.Db.GetScalar("SELECT BH_Id FROM MAS_ST WHERE TSTName = 'Malee'")));
        }
    }
}
