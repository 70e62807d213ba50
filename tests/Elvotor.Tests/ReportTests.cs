using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.Report;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The reports module (009) over posted POS bills in a new database: the screens' own query
    /// workers, run as the Execute button runs them (without the window's message loop).
    /// </summary>
    [Collection("SqlServer")]
    public class ReportTests
    {
        private readonly SqlServerFixture server;

        public ReportTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// A new database as the back office sets its libraries up, saved as the connection
        /// profile the report workers' PxDb reads; the head office (100) has three bills on 2 and
        /// 3 March (net 100 and 50, then 70) and a voided one that no report may count.
        /// </summary>
        private PxData NewDatabaseWithBills()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);

            PxData data = new PxData(new PxDb(connection));
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            PxUser.CurrentUser.BH_Id = 100;
            PxBaseMas.SetData(data);
            PxReport.SetData(data);

            PxErrorMsg error = data.Db.ExecQuery(@"
                INSERT POS_PT (BH_Id, TMCode, AbbNo, AbbDate, AbbType, AbbStatus, TimeStamp, Qty, QtySale, Subtotal, DiscountAmt, Total, VatAmt, Net, Val)
                VALUES (100, '001', '000001', '2026-03-02', 'S', 'N', '2026-03-02 10:00', 2, 2, 100, 0, 100, 6.54, 100, 93.46)
                INSERT POS_PT (BH_Id, TMCode, AbbNo, AbbDate, AbbType, AbbStatus, TimeStamp, Qty, QtySale, Subtotal, DiscountAmt, Total, VatAmt, Net, Val)
                VALUES (100, '001', '000002', '2026-03-02', 'S', 'N', '2026-03-02 11:00', 1, 1, 50, 0, 50, 3.27, 50, 46.73)
                INSERT POS_PT (BH_Id, TMCode, AbbNo, AbbDate, AbbType, AbbStatus, TimeStamp, Qty, QtySale, Subtotal, DiscountAmt, Total, VatAmt, Net, Val)
                VALUES (100, '001', '000003', '2026-03-03', 'S', 'N', '2026-03-03 09:00', 1, 1, 70, 0, 70, 4.58, 70, 65.42)
                INSERT POS_PT (BH_Id, TMCode, AbbNo, AbbDate, AbbType, AbbStatus, TimeStamp, Qty, QtySale, Subtotal, DiscountAmt, Total, VatAmt, Net, Val)
                VALUES (100, '001', '000004', '2026-03-03', 'S', 'V', '2026-03-03 09:30', 9, 9, 999, 0, 999, 0, 999, 999)");
            Assert.True(error == null || error.exception.Length == 0, error == null ? "" : error.ErrorMessage);
            return data;
        }

        /// <summary>Sets a screen's date-range editor (a private field of the screen) to the days given.</summary>
        internal static void SetDates(frmReportUI form, DateTime start, DateTime end)
        {
            BarEditItem editDate = (BarEditItem)form.GetType().GetField("editDate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.SetStartDate(editDate, start);
            form.SetEndDate(editDate, end);
        }

        /// <summary>Runs the screen's query worker on this thread, as ExecuteReport's worker thread runs it.</summary>
        internal static void RunQueryData(frmReportUI form)
        {
            form.GetType().GetMethod("QueryData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        [Fact]
        public void Daily_sales_report_totals_the_sales_the_pos_posted_and_not_the_voided_one()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = PosTests.NewData(connection);
            PxReport.SetData(data);
            Assert.Null(data.Db.ExecQuery("UPDATE ConfigPolicy SET VatType = 0, VatRate = 7"));
            PxConfigPolicy.LoadData();
            PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
            DataRow soap = PosTests.Product(data, 1, 107m, true);
            DataRow rice = PosTests.Product(data, 2, 50m, false);
            try
            {
                PosTests.Sell(abb, 200m, 43m, soap, rice);
                PosTests.Sell(abb, 107m, 0m, soap);
                string voided = PosTests.Sell(abb, 50m, 0m, rice);
                PosTests.RunWithin(TimeSpan.FromSeconds(60), () => Assert.True(PxBasePOS.BaseAbb.VoidTran(100, "001", voided, DateTime.Today, "", 100000001)));
            }
            finally
            {
                PxShare.IsPOSApplication = false;
            }

            using (frmRepSales_DailyReport form = new frmRepSales_DailyReport())
            {
                SetDates(form, DateTime.Today, DateTime.Today);
                RunQueryData(form);

                // The layout the screen names is shipped and loaded; MASTER holds the day's row: net
                // 157 (soap and rice) + 107 (soap), 7 VAT in each soap, two bills (the voided one left out).
                Assert.True(File.Exists(form.FR_ReportFormFileName), form.FR_ReportFormFileName);
                Assert.True(form.report.GetDataSource("MASTER").Enabled);
                DataRow day = form.report.GetDataSource("MASTER").Table.Rows.Cast<DataRow>().Single();
                Assert.Equal(264m, Convert.ToDecimal(day["Net"]));
                Assert.Equal(14m, Convert.ToDecimal(day["VatAmt"]));
                Assert.Equal(250m, Convert.ToDecimal(day["Val"]));
                Assert.Equal(2m, Convert.ToDecimal(day["TransSales"]));
            }
        }

        [Fact]
        public void Extra_daily_sales_report_writes_an_xlsx_with_each_day_and_the_total()
        {
            this.NewDatabaseWithBills();
            string folder = Path.Combine(Path.GetTempPath(), "Elvotor.Excel");
            DateTime before = DateTime.Now.AddSeconds(-1);
            using (frmExRepSales_DailyReport form = new frmExRepSales_DailyReport())
            {
                SetDates(form, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                RunQueryData(form);
            }

            // Showing the workbook writes it to a real .xlsx file.
            FileInfo file = new DirectoryInfo(folder).GetFiles("*.xlsx").Where(f => f.LastWriteTime >= before).OrderByDescending(f => f.LastWriteTime).First();
            using (XLWorkbook book = new XLWorkbook(file.FullName))
            {
                IXLWorksheet sheet = book.Worksheet("Sales");
                // Row 4/5 hold the branch header, the days start at row 6; a column pair per branch
                // (Qty, Net) and the Total pair follow the date column.
                Assert.Equal(new DateTime(2026, 3, 2), sheet.Cell(6, 1).GetDateTime().Date);
                Assert.Equal(150, sheet.Cell(6, 3).GetDouble(), 6);
                Assert.Equal(70, sheet.Cell(7, 3).GetDouble(), 6);
                Assert.Equal("Total", sheet.Cell(8, 1).GetString());
                Assert.Equal(220, sheet.Cell(8, 5).GetDouble(), 6);
            }
        }
        /// <summary>
        /// Execute of a General report over a month with no sales and no customer movements: the screen says there is
        /// no report data and shows no preview.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmRepSales_DailyReport))]
        [InlineData(typeof(frmRepSales_EmployeeReport))]
        [InlineData(typeof(frmRepDebtor_DebtorMovementReport))]
        [InlineData(typeof(frmRepChecking_ProductSetItemReport))]
        [InlineData(typeof(frmRepChecking_StockCardMinusItemReport))]
        [InlineData(typeof(frmRepCreditor_CreditorMovementReport))]
        [InlineData(typeof(frmRepCreditor_DepositPayableReport))]
        [InlineData(typeof(frmRepCreditor_DuePaymentReport))]
        [InlineData(typeof(frmRepDebtor_DepositReceivedReport))]
        [InlineData(typeof(frmRepDebtor_DuePaymentReport))]
        [InlineData(typeof(frmRepPurchase_DailyReport))]
        [InlineData(typeof(frmRepPurchase_SkuReport))]
        [InlineData(typeof(frmRepPurchase_SupplierReport))]
        [InlineData(typeof(frmRepSales_CustomerReport))]
        [InlineData(typeof(frmRepSales_DayOfWeekReport))]
        [InlineData(typeof(frmRepFin_SummaryIncomeExpenseReport))]
        [InlineData(typeof(frmRepInventory_StockBalanceReport))]
        [InlineData(typeof(frmRepSales_HourlyReport))]
        [InlineData(typeof(frmRepSales_SkuReport))]
        [InlineData(typeof(frmRepSales_SupplierReport))]
        [InlineData(typeof(frmRepSales_TopSellingReport))]
        [InlineData(typeof(frmRepSales_WarehouseReport))]
        public void General_report_of_a_month_without_rows_shows_no_preview(Type screen)
        {
            this.NewDatabaseWithBills();
            int shown = 0;
            EventHandler opened = (s, e) => shown++;
            FastReport.Utils.Config.PreviewSettings.PreviewOpened += opened;
            try
            {
                using (frmReportUI form = (frmReportUI)Activator.CreateInstance(screen))
                {
                    form.Show();
                    // Hidden after its Load, so that this thread paints nothing while the worker's alert paints: libgdiplus
                    // under Mono is not safe on two threads at once.
                    form.Hide();
                    SetDates(form, new DateTime(1990, 1, 1), new DateTime(1990, 1, 31));
                    GatedCrmReportTests.Run(() => screen.GetMethod("ExecuteReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null }),
                        GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = System.Windows.Forms.DialogResult.OK));
                }
            }
            finally
            {
                FastReport.Utils.Config.PreviewSettings.PreviewOpened -= opened;
            }
            Assert.Equal(0, shown);
        }

            [Fact]
        public void General_report_menu_lists_only_the_reports_the_user_has_a_right_to()
        {
            PxData data = this.NewDatabaseWithBills();
            PxBaseDoc.SetData(data);
            // The menu's rights are set up on first use (the built-in groups get full control).
            new PxReport.GeneralReport.UserRights();
            // A user in no group, with the right to the daily sales report only.
            PxErrorMsg error = data.Db.ExecQuery(@"
                INSERT MAS_US (Id, Name, FullName, USType) VALUES (9001, 'clerk', 'Clerk', " + (int)PxUser.UserTypes.User + @")
                INSERT MAS_UR (Id, US_Id, RightValueText) VALUES (488815, 9001, '" + (int)PxReport.GeneralReport.UserRights.ActionValue.RepSales_DailyReport + "')");
            Assert.True(error == null || error.exception.Length == 0, error == null ? "" : error.ErrorMessage);
            PxUser.CurrentUser.US_Id = 9001;
            PxUser.CurrentUser.BH_Id = 100;

            using (frmGeneralReport menu = new frmGeneralReport())
            {
                menu.RefreshNodes();

                List<Type> reports = AllNodes(menu).Select(node => node.GetValue(0)).OfType<Type>().ToList();
                Assert.Equal(new[] { typeof(frmRepSales_DailyReport) }, reports.ToArray());
            }
        }

        /// <summary>Every node of the report menu's tree, parents before their children.</summary>
        private static IEnumerable<TreeListNode> AllNodes(frmGeneralReport menu)
        {
            Stack<TreeListNode> nodes = new Stack<TreeListNode>(menu.treeList.Nodes.Cast<TreeListNode>());
            while (nodes.Count > 0)
            {
                TreeListNode node = nodes.Pop();
                yield return node;
                foreach (TreeListNode child in node.Nodes) nodes.Push(child);
            }
        }

        /// <summary>
        /// General Report > Stock Balance Report opened from the menu: the options box's button opens the list with
        /// the window's default options (zero, negative, by warehouse) ticked; FIFO ticked too and the button pressed
        /// again, the box holds all four and the list opens again with them.
        /// </summary>
        [Fact]
        public void Stock_balance_report_options_list_shows_the_default_options_and_keeps_them_with_fifo()
        {
            PxData data = this.NewDatabaseWithBills();
            PxBaseDoc.SetData(data);
            PxUser.CurrentUser.US_Id = PxUser.Admin.Id;
            using (frmGeneralReport menu = new frmGeneralReport())
            {
                menu.RefreshNodes();
                menu.treeList.FocusedNode = AllNodes(menu).First(node => typeof(frmRepInventory_StockBalanceReport).Equals(node.GetValue(0)));
                menu.OpenFocusedReport();
            }
            using (System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms.OfType<frmRepInventory_StockBalanceReport>().Single())
            {
                System.Windows.Forms.Application.DoEvents();
                BarEditItem options = (BarEditItem)BackofficeTests.Field(form, "editReportOption");
                DevExpress.XtraEditors.CheckedComboBoxEdit box = (DevExpress.XtraEditors.CheckedComboBoxEdit)((BarEditItemLink)options.Links[0]).Editor;
                Func<int[]> ticked = () => ((System.Windows.Forms.CheckedListBox)box.PopupWindow.Controls[0]).CheckedIndices.Cast<int>().ToArray();

                box.PerformClick(box.Properties.Buttons[0]);
                Assert.Equal(new[] { 0, 1, 3 }, ticked());
                ((System.Windows.Forms.CheckedListBox)box.PopupWindow.Controls[0]).SetItemChecked(4, true);
                box.PerformClick(box.Properties.Buttons[0]);

                Assert.Equal("0, 1, 3, 4", options.EditValue);
                box.PerformClick(box.Properties.Buttons[0]);
                Assert.True(box.PopupWindow.Visible);
                Assert.Equal(new[] { 0, 1, 3, 4 }, ticked());
            }
        }
    }
}
