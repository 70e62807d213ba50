/*
 * Exercises the point-of-sale code against a new SQL Server database for each test. NewData points
 * every static data holder at one PxData and logs Admin on at branch 100. LogOn opens terminal 001
 * with its configuration, terminal object and no-op listeners for the bill's events. Product
 * inserts a product with its bar code, and Sell and PayInCashAndEnd ring up a bill, add one cash
 * line and end it on an STA thread with a timeout. Tests that call LogOn reset
 * PxShare.IsPOSApplication to false in a finally block, because LogOn leaves it true.
 */
using System;
using System.Data;
using System.IO;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.User;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Point of sale (014) on a database made from database/, set up as the POS log-on sets it up
    /// (PxBasePOS.SetData after the policy, the users, the masters and stock; the session's branch and day).
    /// </summary>
    [Collection("SqlServer")]
    public class PosTests
    {
        private readonly SqlServerFixture server;

        public PosTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private PxData NewData()
        {
            // Each call makes a new database, so tests share no rows.
            return NewData(this.server.NewDatabase());
        }

        internal static PxData NewData(string connection)
        {
            PxData data = new PxData(new PxDb(connection));
            // The policy and then the users are loaded before the master, stock, document and POS
            // holders are pointed at the same PxData.
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            // The assertion stops the set-up if the seeded Admin account does not verify with this
            // password.
            Assert.True(PxUser.VerifyUser("Admin", "elvotor"));
            // Branch 100 is the head office that every test below uses.
            PxUser.CurrentUser.BH_Id = 100;
            PxBaseMas.SetData(data);
            Elvotor.Base.Stock.PxBaseStock.SetData(data);
            Elvotor.Base.Document.PxBaseDoc.SetData(data);
            PxBasePOS.SetData(data);
            PxBasePOS.CurrentSession.BH_Id = 100;
            // The work date is today, so the bills and reports below fall on DateTime.Today.
            PxBasePOS.CurrentSession.WorkDate = DateTime.Today;
            return data;
        }

        [Fact]
        public void Cash_is_rounded_to_the_configured_unit_and_direction()
        {
            // With the Stang unit the test expects 12.37 to become 12.50 under Actual and 12.25
            // when always rounding down, one quarter step either way.
            Assert.Equal(12.50m, PxBasePOS.RoundMoney(12.37m, PxBaseMas.POS_Config_RoundType.Stang, PxBaseMas.POS_Config_RoundMethod.Actual));
            Assert.Equal(12.25m, PxBasePOS.RoundMoney(12.37m, PxBaseMas.POS_Config_RoundType.Stang, PxBaseMas.POS_Config_RoundMethod.AlwayRoundDown));
            // With FiveBaht, 12.30 is expected to become 10 under Actual and 15 when always
            // rounding up.
            Assert.Equal(10m, PxBasePOS.RoundMoney(12.30m, PxBaseMas.POS_Config_RoundType.FiveBaht, PxBaseMas.POS_Config_RoundMethod.Actual));
            Assert.Equal(15m, PxBasePOS.RoundMoney(12.30m, PxBaseMas.POS_Config_RoundType.FiveBaht, PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp));
            // Rounding -12.30 up to TenBaht is expected to give -20, so the amount's size grows
            // for a negative value.
            Assert.Equal(-20m, PxBasePOS.RoundMoney(-12.30m, PxBaseMas.POS_Config_RoundType.TenBaht, PxBaseMas.POS_Config_RoundMethod.AlwayRoundUp));
        }

        [Fact]
        public void Paying_with_a_prepaid_card_lowers_its_balance()
        {
            PxData data = NewData();
            // Assert.Null expects ExecQuery to return nothing for a statement that ran.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_PC(Id, CardNo, BH_Id) VALUES(7, 'PC-0007', 100)"));
            // One entry with status 'R' and amount 500 on card 7 gives the starting balance
            // asserted next.
            Assert.Null(data.Db.ExecQuery("INSERT POS_PC(BH_Id, WorkDate, PC_Id, ItemNo, Amount, Status) VALUES(100, '2026.01.05', 7, 1, 500, 'R')"));
            Assert.Equal(500m, PxBasePOS.PrepaidCard.GetBalance(7));

            // The card is given by its number, not its Id; 500 - 120 leaves the 380 checked below.
            PxBasePOS.PrepaidCard.PostUseCard(120m, "PC-0007", "001", "000001", DateTime.Today);

            Assert.Equal(380m, PxBasePOS.PrepaidCard.GetBalance(7));
        }

        /// <summary>
        /// Logs terminal 001 of the head office on as the POS log-on does, without devices, and
        /// opens its bills as the sale screen does.
        /// </summary>
        internal static PxBasePOS.BaseAbb LogOn(PxData data)
        {
            // Branch 100's terminals are checked first. The session then takes terminal 001 and
            // cashier 100000001, the same values BaseAbb is built with.
            PxBasePOS.CheckPOS_TM(100);
            PxBasePOS.CurrentSession.TMCode = "001";
            PxBasePOS.CurrentSession.CashierId = 100000001;
            PxBasePOS.Document.PrepareDOC_DR(100);
            PxBasePOS.Document.PrepareDOC_FX();
            // Configuration, advertising and terminal objects are built for branch 100 and
            // terminal 001 before BaseAbb is made.
            PxBasePOS.Config = new PxBasePOS.ConfigPOS(100);
            PxBasePOS.ConfigAdvertise = new PxBasePOS.ConfigAds(100, "001");
            PxBasePOS.Terminal = new PxBaseDevice.PosTerminal(100, "001");
            // IsPOSApplication is static and stays true after this method returns, so callers
            // reset it.
            Elvotor.Util.PxShare.IsPOSApplication = true;
            PxBasePOS.BaseAbb abb = new PxBasePOS.BaseAbb(data, 100, "001", DateTime.Today, 100000001);
            // The sale screen listens to the bill's and the items' events; the raisers expect a listener.
            abb.Tran.TranOpened += delegate { };
            abb.Tran.TranClosed += delegate { };
            abb.Tran.TranPost += delegate { };
            abb.Tran.TranAfterPost += delegate { };
            // Plain label controls take the net and quantity display of the bill, and Printable
            // gets a label and an empty image collection.
            abb.Tran.lc_DisplayNetValue = new DevExpress.XtraEditors.LabelControl();
            abb.Tran.lc_DisplayQtyValue = new DevExpress.XtraEditors.LabelControl();
            PxBasePOS.Printable.Setup(new DevExpress.XtraEditors.LabelControl(), new DevExpress.Utils.ImageCollection());
            abb.Items.ItemsLoad += delegate { };
            abb.Items.ItemsClear += delegate { };
            abb.Items.ItemsNewItemData += delegate { };
            abb.Items.ItemsNewItem += delegate { };
            abb.Items.ItemsUpdateTotal += delegate { };
            return abb;
        }

        /// <summary>
        /// A product and its bar code selling at price 1, as the sale screen reads it.
        /// </summary>
        internal static DataRow Product(PxData data, int id, decimal price, bool vatable)
        {
            // Code and bar code are built from the id, so id 1 gives P1 and BC1. The bool is
            // concatenated as 'True' or 'False', and the price goes into Price1.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP(Id, MPCode, TMPName, EMPName, MPType, Vatable, Active) VALUES(" + id + ", 'P" + id + "', N'สินค้า', 'Product', 0, '" + vatable + "', 'True')"));
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP_BC(Id, MP_Id, BCCode, Price1, Selling) VALUES(" + id + ", " + id + ", 'BC" + id + "', " + price + ", 'True')"));
            // The join returns one row holding every product and bar code column plus the aliases
            // MP_Id, MPName, BC_Id and BC_DPrice; this is the row NewItem is given in these tests.
            return data.GetDataTable("SELECT MP.*, MP.Id MP_Id, MP.TMPName MPName, BC.*, BC.Id BC_Id, BC.DPrice BC_DPrice FROM MAS_MP MP, MAS_MP_BC BC WHERE MP.Id = BC.MP_Id AND BC.Id = " + id).Rows[0];
        }

        [Fact]
        public void Bill_with_vat_inclusive_prices_takes_the_vat_out_of_its_total()
        {
            PxData data = NewData();
            // VatType 0 with a rate of 7; the totals below show that prices are then taken as
            // VAT-inclusive.
            Assert.Null(data.Db.ExecQuery("UPDATE ConfigPolicy SET VatType = 0, VatRate = 7"));
            // The policy is reloaded so the bill uses the changed values.
            PxConfigPolicy.LoadData();
            PxBasePOS.BaseAbb abb = LogOn(data);
            // Soap is vatable at 107, and rice is not vatable at 50.
            DataRow soap = Product(data, 1, 107m, true);
            DataRow rice = Product(data, 2, 50m, false);

            try
            {
                abb.Tran.NewTran();
                abb.Items.NewItem(soap);
                abb.Items.NewItem(rice);
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }

            // Worked: 107 inclusive at 7% is 100 plus 7 VAT. Adding 50 of rice gives Total and Net
            // of 157, VatAmt of 7 and Val of 150.
            Assert.Equal(157m, Convert.ToDecimal(abb.Tran.Row["Total"]));
            Assert.Equal(7m, Convert.ToDecimal(abb.Tran.Row["VatAmt"]));
            Assert.Equal(157m, Convert.ToDecimal(abb.Tran.Row["Net"]));
            Assert.Equal(150m, Convert.ToDecimal(abb.Tran.Row["Val"]));
        }

        /// <summary>
        /// Runs the call on a background thread: a failing post shows a message box, which would
        /// wait for a click forever, so the test gives up after the time given.
        /// </summary>
        internal static void RunWithin(TimeSpan time, Action action)
        {
            // Set on the worker thread and read only after Join has returned.
            Exception error = null;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            // The thread runs in the background, so a thread stuck on a message box does not keep
            // the test process alive.
            thread.IsBackground = true;
            // STA, because Windows Forms dialogs need a single-threaded apartment.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Join returns false on timeout and the assertion fails with this message, leaving the
            // thread running.
            Assert.True(thread.Join(time), "The call did not return (a message box is open).");
            if (error != null)
                throw new Exception("The call failed.", error);
        }

        /// <summary>
        /// Opens a bill on the logged-on terminal, sells the products, pays in cash (the amount
        /// given and the change) and ends the bill as the sale screen does; returns its number.
        /// </summary>
        internal static string Sell(PxBasePOS.BaseAbb abb, decimal given, decimal change, params DataRow[] products)
        {
            // NewTran opens a bill, and each product becomes one item line in the order given.
            abb.Tran.NewTran();
            foreach (DataRow product in products)
                abb.Items.NewItem(product);
            return PayInCashAndEnd(abb, given, change);
        }

        /// <summary>
        /// Pays the open bill with one cash line (the amount and the change) and ends it as the sale
        /// screen does; returns its number.
        /// </summary>
        internal static string PayInCashAndEnd(PxBasePOS.BaseAbb abb, decimal amount, decimal change)
        {
            // The bill number is read before EndTran so it can still be returned once the bill is
            // ended.
            string abbNo = abb.Tran.AbbNo;
            DataRow cash = abb.Tran.TablePayment.NewRow();
            cash["BH_Id"] = 100;
            cash["TMCode"] = "001";
            cash["AbbNo"] = abbNo;
            cash["AbbDate"] = DateTime.Today;
            cash["ItemNo"] = 1;
            // PayType 'C' marks the line as cash and is stored as a char; the key columns match
            // the logged-on terminal's bill.
            cash["PayType"] = 'C';
            cash["PayAmount"] = amount;
            // The change goes into Cash_Tender, beside the amount in PayAmount.
            cash["Cash_Tender"] = change;
            cash["CurFrom"] = "THB";
            abb.Tran.TablePayment.Rows.Add(cash);

            // A failing EndTran shows a message box, so the call runs through RunWithin with one
            // minute to finish.
            RunWithin(TimeSpan.FromSeconds(60), () => abb.Tran.EndTran());
            return abbNo;
        }

        [Fact]
        public void Paid_sale_posts_its_header_lines_and_cash_payment()
        {
            PxData data = NewData();
            PxBasePOS.BaseAbb abb = LogOn(data);
            DataRow soap = Product(data, 1, 107m, true);
            string abbNo = null;
            try
            {
                // 200 handed over for the 107 soap leaves 93 as change.
                abbNo = Sell(abb, 200m, 93m, soap);
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }

            string bill = " WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + abbNo + "'";
            // The header total is 107, and the next assertion expects one item line.
            Assert.Equal(107m, Convert.ToDecimal(data.Db.GetScalar("SELECT Total FROM POS_PT" + bill)));
            Assert.Equal(1, Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM POS_PI" + bill)));
            // The payments are expected to sum to the bill's 107, not the 200 given.
            Assert.Equal(107m, Convert.ToDecimal(data.Db.GetScalar("SELECT SUM(PayAmount) FROM POS_PY" + bill)));
            // One STK_PPC row is expected for product 1 after the sale.
            Assert.Equal(1, Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM STK_PPC WHERE MP_Id = 1")));
            // The terminal's next document number is expected to move to 000002 after one bill.
            Assert.Equal("000002", Convert.ToString(data.Db.GetScalar("SELECT DocNextNo FROM POS_TM WHERE BH_Id = 100 AND TMCode = '001'")));
        }

        /// <summary>
        /// Reprint Ticket (Shift+F8 on the sale screen): a click on a paid bill's box in the check
        /// column ticks it, and Print prints the bill again on the receipt printer (its stand-in's file).
        /// </summary>
        [Fact]
        public void Bill_ticked_in_reprint_ticket_is_printed_again_on_the_receipt_printer()
        {
            // The POS program's saved connection (the reprint reads it).
            string connection = this.server.NewDatabase();
            // The connection is saved as the profile before NewData runs, so the reprint form
            // reads this same database.
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = NewData(connection);
            PxBasePOS.BaseAbb abb = LogOn(data);
            string abbNo;
            try
            {
                // Worked: 200 given with 85.51 as change gives 114.49, the figure looked for on
                // the reprint.
                abbNo = Sell(abb, 200m, 85.51m, Product(data, 1, 107m, true));
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }
            // The printer is opened after the sale, so only the reprint goes into the emptied
            // file.
            string printer = OpenReceiptPrinter();
            using (frmTranReprint reprint = new frmTranReprint(100, "001"))
            {
                reprint.Show();
                System.Windows.Forms.Application.DoEvents();
                // Row 0 is the only bill, and its box in the CheckMarkSelection column is clicked
                // before Print.
                GridStandInTests.ClickCell((DevExpress.XtraGrid.GridControl)BackofficeTests.Field(reprint, "gridControlTran"), "CheckMarkSelection", 0);
                ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(reprint, "bbi_Print")).PerformClick();
            }
            PxBasePOS.Terminal.PosPrinter.DeviceClose();
            Assert.True(File.Exists(printer), "Nothing was printed.");
            string printed = File.ReadAllText(printer);
            // The reprint is expected to show the terminal code run together with the bill number,
            // and the amount 114.49.
            Assert.Contains("001" + abbNo, printed);
            Assert.Contains("114.49", printed);
        }

        /// <summary>The terminal's receipt printer opened, as the log-on opens it where Device is ticked; returns its emptied output file.</summary>
        private static string OpenReceiptPrinter()
        {
            PxBasePOS.Terminal.PosPrinterInstalled = true;
            PxBasePOS.Terminal.PosPrinter = new PxBaseDevice.PosPrinter("PosPrinter Stand-in", 0, false);
            PxBasePOS.Terminal.PosPrinter.DeviceOpen();
            // The output file is named after the device and sits in the test's base directory.
            string printer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosPrinter Stand-in.txt");
            // The file is deleted so that leftovers from earlier runs cannot satisfy the checks.
            File.Delete(printer);
            return printer;
        }

        /// <summary>
        /// The terminal report of the current terminal with its categories sold, printed while
        /// another terminal of the branch has sales too.
        /// </summary>
        [Fact]
        public void Terminal_report_of_the_current_terminal_prints_its_categories_beside_another_terminals_sales()
        {
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = NewData(connection);
            PxBasePOS.BaseAbb abb = LogOn(data);
            DataRow soap = Product(data, 1, 107m, true);
            try
            {
                // The first bill as terminal 002 sold it, the second at this terminal.
                string other = Sell(abb, 200m, 85.51m, soap);
                foreach (string table in new[] { "POS_PT", "POS_PI", "POS_PY" })
                    Assert.Null(data.Db.ExecQuery("UPDATE " + table + " SET TMCode = '002' WHERE AbbNo = '" + other + "'"));
                // The second sale stays at terminal 001.
                Sell(abb, 200m, 85.51m, soap);
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }
            string printer = OpenReceiptPrinter();
            using (frmPrintReport report = new frmPrintReport())
            {
                report.Show();
                Elvotor.Controls.PxCalendar days = (Elvotor.Controls.PxCalendar)BackofficeTests.Field(report, "pxCalendar1");
                // Only today is reported, the day on which both bills were sold.
                days.StartDate = DateTime.Today;
                days.EndDate = DateTime.Today;
                ((DevExpress.XtraEditors.CheckEdit)BackofficeTests.Field(report, "ce_PrintTerminalReport")).Checked = true;
                ((DevExpress.XtraEditors.CheckEdit)BackofficeTests.Field(report, "ce_PrintCashierReport")).Checked = false;
                ((DevExpress.XtraEditors.CheckEdit)BackofficeTests.Field(report, "ce_PrintCategorySoldReport")).Checked = true;
                // Terminal: Current; categories: All.
                ((DevExpress.XtraEditors.BaseEdit)BackofficeTests.Field(report, "icbe_PrintTerminalReport")).EditValue = 1;
                ((DevExpress.XtraEditors.BaseEdit)BackofficeTests.Field(report, "icbe_PrintCategorySoldReport")).EditValue = 0;
                ((DevExpress.XtraEditors.SimpleButton)BackofficeTests.Field(report, "sbPrint")).PerformClick();
                ((DevExpress.XtraEditors.SimpleButton)BackofficeTests.Field(report, "sbClose")).PerformClick();
            }
            PxBasePOS.Terminal.PosPrinter.DeviceClose();
            string printed = File.ReadAllText(printer);
            // Only the category section's heading is checked in the printed text.
            Assert.Contains("Category Sold", printed);
        }

        /// <summary>
        /// The bill browser (POS Browse Receive): a click on the second bill of the list shows that
        /// bill's own figures in the totals panel beside it.
        /// </summary>
        [Fact]
        public void Bill_browser_totals_follow_the_bill_clicked()
        {
            PxData data = NewData();
            PxBasePOS.BaseAbb abb = LogOn(data);
            try
            {
                // Two bills are sold, 107 and then 50, each paid exactly with no change.
                Sell(abb, 107m, 0m, Product(data, 1, 107m, true));
                Sell(abb, 50m, 0m, Product(data, 2, 50m, false));
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }
            using (frmTranView view = new frmTranView(100, "001", true))
            {
                view.Show();
                System.Windows.Forms.Application.DoEvents();
                // Row 1 is the second bill, the 50 one, and the click lands on its Net cell.
                GridStandInTests.ClickCell((DevExpress.XtraGrid.GridControl)BackofficeTests.Field(view, "gridControlTran"), "Net", 1);
                System.Windows.Forms.ListView totals = (System.Windows.Forms.ListView)BackofficeTests.Field(view, "vGridControlPT");
                object net = BackofficeTests.Field(view, "er_Net");
                string shown = null;
                foreach (System.Windows.Forms.ListViewItem item in totals.Items)
                {
                    // The comparison is by reference: the totals list tags each item with its row
                    // object, and er_Net is the row for Net.
                    if (item.Tag == net)
                        shown = item.SubItems[1].Text.Trim();
                }
                // The expected value is the second bill's own net with two decimals.
                Assert.Equal("50.00", shown);
            }
        }

        [Fact]
        public void Held_bill_is_stored_as_held_and_logged_and_is_recalled()
        {
            PxData data = NewData();
            PxBasePOS.BaseAbb abb = LogOn(data);
            DataRow soap = Product(data, 1, 107m, true);
            string abbNo = null;
            try
            {
                abb.Tran.NewTran();
                abb.Items.NewItem(soap);
                // The same product added twice gives two item lines, as the POS_PI count below
                // shows.
                abb.Items.NewItem(soap);
                // The number is read before holding, because the recall must bring this bill back.
                abbNo = abb.Tran.AbbNo;
                // Holding is expected to store the bill and its lines with status H, add a log
                // entry and empty the screen's item table.
                RunWithin(TimeSpan.FromSeconds(60), () => abb.Tran.HoldTran());

                string bill = " WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + abbNo + "'";
                Assert.Equal("H", Convert.ToString(data.Db.GetScalar("SELECT AbbStatus FROM POS_PT" + bill)));
                Assert.Equal("H", Convert.ToString(data.Db.GetScalar("SELECT Action FROM POS_LG" + bill)));
                Assert.Equal(2, Convert.ToInt32(data.Db.GetScalar("SELECT COUNT(*) FROM POS_PI" + bill)));
                Assert.Equal(0, abb.Items.Table.Rows.Count);

                // Recall as the sale screen does: the recall list's button on the held bill, then
                // RecallTran (its lines come back through the three-table join of POS_PI, MAS_MP, MAS_MP_BC).
                frmTranRecall recall = new frmTranRecall();
                // The handler is called with a null sender and null args; after it, the recall
                // form holds the held bill's number and date.
                typeof(frmTranRecall).GetMethod("rButtonEdit_Recall_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(recall, new object[] { null, null });
                Assert.True(recall.HasRecall);
                Assert.Equal(abbNo, recall.AbbNo);
                // Recall is expected to bring back both lines and set the stored status back to N.
                RunWithin(TimeSpan.FromSeconds(60), () => abb.Tran.RecallTran(recall.AbbNo, recall.AbbDate));
                recall.Dispose();
                Assert.Equal(2, abb.Items.Table.Rows.Count);
                Assert.Equal("N", Convert.ToString(data.Db.GetScalar("SELECT AbbStatus FROM POS_PT" + bill)));
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }
        }

        [Fact]
        public void Journal_keeps_the_days_lines_in_its_file()
        {
            DateTime day = new DateTime(2026, 3, 14);
            // The terminal code is T plus two hex characters from a new Guid, so runs seldom share
            // a journal file for the same day.
            PxBasePOS.ElectronicJournals.Journals journal = new PxBasePOS.ElectronicJournals.Journals(100, "T" + Guid.NewGuid().ToString("N").Substring(0, 2), day);
            // Any file left for this code and day is removed so that only these two lines are read
            // back.
            if (File.Exists(journal.FilePath))
                File.Delete(journal.FilePath);

            Assert.True(journal.WriteLine("Receipt 000001"));
            Assert.True(journal.WriteLine("Total 107.00"));

            Assert.True(journal.IsDataFileExists);
            // The lines come back joined by a single newline, with no trailing one.
            Assert.Equal("Receipt 000001\nTotal 107.00", journal.GetJournal());
        }

        [Fact]
        public void Customer_dialog_opened_for_a_customer_without_a_member_card_takes_the_customer()
        {
            // NewData is called only for its set-up; the returned data is not needed.
            NewData();
            // The seeded cash customer has no member card.
            using (frmTranCT form = new frmTranCT("1"))
            {
                // The dialog is built for customer id 1 and selects it straight away, and OK is
                // enabled without a member card.
                Assert.NotNull(form.SelectedRow);
                Assert.Equal(1, Convert.ToInt32(form.SelectedRow["Id"]));
                Assert.True(EditorsTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "sbOK").Enabled);
            }
        }

        [Fact]
        public void Customer_dialog_keeps_no_point_total_or_expired_card_for_a_card_less_customer_found_next()
        {
            NewData();
            System.Collections.Hashtable values = new System.Collections.Hashtable();
            // A customer with card number M0001 and card type 1 is created in branch 100.
            values["BH_Id"] = 100; values["CTName"] = "Somchai"; values["Phone"] = ""; values["Mobile"] = ""; values["CardNo"] = "M0001"; values["CD_Id"] = 1;
            int ct_id = Convert.ToInt32(PxBaseMas.CreateNewItem("MAS_CT", values)["Id"]);
            // 125 points are added and the card's expiry is set to yesterday, so the dialog should
            // show both.
            Assert.Null(PxBaseMas.Db.ExecQuery("INSERT MAS_CT_PN(CT_Id,BH_Id,ADate,DocType,Point) VALUES(" + ct_id + ",100,GETDATE(),'S',125); UPDATE MAS_CT_CD SET DateExpire = DATEADD(day,-1,GETDATE()) WHERE CT_Id = " + ct_id));
            // The customer picker's form type is set so that a search by name can open it.
            PxBaseMas.Customer.TypeOfFormGetItems = typeof(Elvotor.Garmenix.Master.frmGetCT);
            // Any form named MessageBoxForm met during the runs below is answered with OK.
            var ok = GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = System.Windows.Forms.DialogResult.OK);

            frmTranCT form = null;
            // The dialog is built inside Run so that its message boxes are answered.
            GatedCrmReportTests.Run(() => form = new frmTranCT(ct_id.ToString()), ok);
            using (form)
            {
                DevExpress.XtraEditors.LabelControl points = EditorsTests.Field<DevExpress.XtraEditors.LabelControl>(form, "lc_PointTotal");
                Assert.Equal("125", points.Text.Trim());
                Assert.True(form.MemberCardIsExpired);

                // The cash customer, who has no card, is found next by name.
                DevExpress.XtraEditors.ButtonEdit name = EditorsTests.Field<DevExpress.XtraEditors.ButtonEdit>(form, "be_FullName");
                // Enter in the name box searches by this name and is expected to pick the cash
                // customer, id 1.
                name.Text = "General Cash Selling";
                System.Reflection.MethodInfo keyDown = typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                GatedCrmReportTests.Run(() => keyDown.Invoke(name, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) }), ok);
                Assert.Equal(1, Convert.ToInt32(form.SelectedRow["Id"]));
                // The points label is emptied and the expired flag cleared, so nothing of the
                // previous customer remains.
                Assert.Equal("", points.Text);
                Assert.False(form.MemberCardIsExpired);
            }
        }

        [Fact]
        public void Void_reason_dialog_confirms_no_empty_reason_and_takes_a_typed_one()
        {
            NewData();
            using (frmTranRemark form = new frmTranRemark(frmTranRemark.ReasonFor.VoidTransaction, false))
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                DevExpress.XtraEditors.ComboBoxEdit reason = EditorsTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboRemark");
                System.Reflection.MethodInfo keyDown = typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // Enter with no reason, then with spaces only.
                keyDown.Invoke(form, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                // Spaces alone count as no reason: after Enter the remark stays null and the
                // dialog stays open.
                reason.Text = "   ";
                keyDown.Invoke(form, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                Assert.Null(form.Remark);
                Assert.True(form.Visible);

                // A typed reason closes the dialog with OK and is kept as the remark.
                reason.Text = "Wrong item";
                keyDown.Invoke(form, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Equal("Wrong item", form.Remark);
            }
        }

        [Fact]
        public void Use_record_edited_in_its_dialog_keeps_its_times_and_room()
        {
            PxData data = NewData();
            // The temporary employee both treats and supervises.
            Assert.Null(data.Db.ExecQuery("UPDATE MAS_ST SET FunctionMask = 1049600 WHERE Id = 100000001"));
            // Inserts a course row of 10 times for customer 1 and product 1; SELECT @@IDENTITY
            // returns its new Id.
            long cb_id = Convert.ToInt64(data.Db.GetScalar("INSERT NCB_CB(BH_Id, CT_Id, MP_Id, RegisDate, NTimes) VALUES(100, 1, 1, '2026-01-01', 10) SELECT @@IDENTITY"));
            // Inserts one use record from 10:00 to 10:30 in room 3, with the employee in ST_Id_TS.
            long pf_id = Convert.ToInt64(data.Db.GetScalar("INSERT NCB_PF(CB_Id, BH_Id, PFDate, S_Time, E_Time, RoomNo, ST_Id_TS) VALUES(" + cb_id + ", 100, '2026-03-02', '10:00', '10:30', 3, 100000001) SELECT @@IDENTITY"));
            // Inserts one item line for that use record.
            Assert.Null(data.Db.ExecQuery("INSERT NCB_PI(PF_Id, MP_Id, ST_Id) VALUES(" + pf_id + ", 1, 100000001)"));

            // GetDataSetPF returns tables named NCB_PF and NCB_PI. The form gets the course row,
            // the first use record and the items table.
            DataSet ds = new PxBasePOS.Treatment(1).GetDataSetPF(cb_id);
            using (frmTreatment_Perform form = new frmTreatment_Perform(PxBasePOS.Treatment.GetDataRowCB(cb_id), ds.Tables["NCB_PF"].Rows[0], ds.Tables["NCB_PI"]))
            {
                form.Show();
                // OK is pressed without changing any field, so saving must keep the stored values.
                EditorsTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "sbOK").PerformClick();
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
            }

            DataRow saved = data.GetDataTable("SELECT S_Time, E_Time, RoomNo FROM NCB_PF WHERE Id = " + pf_id).Rows[0];
            // Reading the record back should give a start of 10:00, an end of 10:30 and room 3, as
            // inserted.
            Assert.Equal(new TimeSpan(10, 0, 0), Elvotor.Util.PxConvert.ToTimeSpan(saved["S_Time"]));
            Assert.Equal(new TimeSpan(10, 30, 0), Elvotor.Util.PxConvert.ToTimeSpan(saved["E_Time"]));
            Assert.Equal(3, Convert.ToInt32(saved["RoomNo"]));
        }
    }
}
