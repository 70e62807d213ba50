using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Stock and label jobs the trial (Express) hides: each test sets the edition itself, then runs
    /// the job from the back office's main window (transfer out and in, branch order, a purchase and
    /// its debit note, shelf labels, reorder point and reorder items) or its screen (barcode stickers).
    /// </summary>
    [Collection("SqlServer")]
    public class GatedStockLabelTests
    {
        private const int HeadOffice = 100;
        private const int MainWarehouse = 100000001;
        private static bool profileSaved;

        public GatedStockLabelTests(SqlServerFixture server)
        {
            if (!profileSaved)
            {
                SqlServerFixture.SaveConnectionProfile(server.NewDatabase());
                profileSaved = true;
            }
            PxShare.IsBackApplication = true;
            PxBaseBackoffice.SetLibrary();
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            PxUser.CurrentUser.BH_Id = HeadOffice;
            PxUser.CurrentUser.WorkDate = DateTime.Today;
        }

        private static object Field(object o, string name)
        {
            return BackofficeTests.Field(o, name);
        }

        private static void Exec(string sql)
        {
            PxErrorMsg err = PxBaseBackoffice.Db.ExecQuery(sql);
            Assert.True(err == null, err == null ? "" : err.ErrorMessage);
        }

        private static T Visible<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last(f => f.Visible);
        }

        /// <summary>
        /// Runs the action with the edition set and the main window open (as Program.Main creates it);
        /// modal boxes (number dialog, confirmations) are answered with their accept button meanwhile.
        /// </summary>
        private static void InMainWindow(PxLicenseInfo.Editions edition, Action<Form> action)
        {
            InMainWindow(edition, action, box => { });
        }

        /// <summary>As above; a modal window is first handed to answer (which may close it).</summary>
        private static void InMainWindow(PxLicenseInfo.Editions edition, Action<Form> action, Action<Form> answer)
        {
            PxLicenseInfo.Editions before = PxLicenseInfo.ProductEdition.Current;
            EventHandler accept = delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    answer(box);
                    if (box.Visible && box.AcceptButton != null)
                        box.AcceptButton.PerformClick();
                }
            };
            Form main = null;
            try
            {
                PxLicenseInfo.ProductEdition.Set(edition);
                main = (Form)Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program").GetMethod("CreateMainForm").Invoke(null, null);
                main.Show();
                Application.DoEvents();
                Application.Idle += accept;
                action(main);
            }
            finally
            {
                Application.Idle -= accept;
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    f.Close();
                if (main != null)
                    main.Close();
                // A product picker the job opened is kept for its next use; the next job starts without it.
                if (PxBaseMas.Product.Barcode.FormGetItems != null)
                    PxBaseMas.Product.Barcode.FormGetItems.Dispose();
                PxBaseMas.Product.Barcode.FormGetItems = null;
                PxLicenseInfo.ProductEdition.Set(before);
                PxUser.CurrentUser.BH_Id = HeadOffice;
            }
        }

        private const int Branch = 129, BranchWarehouse = 129000001;

        /// <summary>A new transfer out, opened from the main window's Inventory list; to Branch where toBranch is set.</summary>
        private static Elvotor.Garmenix.Document.frmDocST_TO NewTransferOut(Form main, bool toBranch)
        {
            ((BarItem)Field(OpenStockList(main, DocTypes.ST_TO), "bbiNew")).PerformClick();
            Elvotor.Garmenix.Document.frmDocST_TO form = Visible<Elvotor.Garmenix.Document.frmDocST_TO>();
            if (toBranch)
                ((DevExpress.XtraEditors.BaseEdit)Field(form, "px_BH_Id_TR")).EditValue = Branch;
            return form;
        }

        /// <summary>Branch (129) and its warehouse, made where the database has none.</summary>
        private static void NewBranch()
        {
            Exec("IF NOT EXISTS (SELECT 1 FROM MAS_BH WHERE Id = 129) BEGIN "
                + "INSERT MAS_BH (Id, BHCode, TBHName, EBHName, WH_Id_DF, Active) VALUES (129, 'B129', N'Branch 129', N'Branch 129', 129000001, 1) "
                + "INSERT MAS_WH (Id, BH_Id, WHCode, TWHName, EWHName) VALUES (129000001, 129, 'W129', N'Store 129', N'Store 129') END");
        }

        /// <summary>Clicks the main window's document entry of the type and returns the list it opens.</summary>
        private static frmDocStock OpenStockList(Form main, string docType)
        {
            BarSubItem inventory = (BarSubItem)Field(main, "bsi_Inventory");
            BarItem entry = inventory.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Tag is DocParams && ((DocParams)i.Tag).DocType == docType);
            entry.PerformClick();
            return main.MdiChildren.OfType<frmDocStock>().Single(f => f.DocParam.DocType == docType);
        }

        /// <summary>A product with a barcode and its stock put in the head office's main warehouse.</summary>
        private static int NewProductInStock(string name, string barcode, decimal qty)
        {
            int mp_id, bc_id;
            GarmenixDocumentTests.NewProduct(0, name, barcode, 50m, out mp_id, out bc_id);
            using (frmOpeningBalance form = new frmOpeningBalance())
            {
                DataTable import = new DataTable();
                import.Columns.Add("MPCode");
                import.Columns.Add("Qty", typeof(decimal));
                import.Columns.Add("UnitPrice", typeof(decimal));
                import.Rows.Add(PxBaseMas.Product.GetDataRow(mp_id)["MPCode"], qty, 20m);
                Assert.Equal(1, form.ApplyImport(import));
                Assert.Null(form.SaveDocument(MainWarehouse, DateTime.Today));
            }
            return mp_id;
        }

        /// <summary>
        /// The user clicks the grid's new-item row and picks the barcodes there: the picker hands the
        /// window the barcode rows (its SetRowCellValue(DataRow[])).
        /// </summary>
        private static void Pick(Form form, DevExpress.XtraGrid.Views.Grid.GridView view, params string[] barcodes)
        {
            DataGridView grid = (DataGridView)view.GridControl;
            grid.Focus();
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            DataRow[] picked = PxBaseMas.Product.Barcode.GetDataTable(PxBaseMas.Product.ActiveViews.All, "BC.BCCode IN ('" + string.Join("','", barcodes) + "')").Select();
            Assert.Equal(barcodes.Length, picked.Length);
            form.GetType().GetMethod("SetRowCellValue", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(DataRow[]) }, null)
                .Invoke(form, new object[] { picked });
        }

        /// <summary>A document line picked in the document window, with the quantity typed.</summary>
        private static void AddLine(Form form, string barcode, decimal qty)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)form.GetType().GetProperty("View").GetValue(form, null);
            Pick(form, view, barcode);
            view.SetRowCellValue(view.FocusedRowHandle, "Qty", qty);
            view.UpdateCurrentRow();
        }

        /// <summary>
        /// Enterprise shows Transfer Out and Transfer In: a transfer out typed in the head office's
        /// window to another branch and applied takes the stock out of the main warehouse; the
        /// other branch receives it in its Transfer In list, and applying that puts it in its
        /// warehouse.
        /// </summary>
        [Fact]
        public void Enterprise_transfer_out_and_its_transfer_in_move_both_warehouses()
        {
            int mp_id = NewProductInStock("Transfer item", "8850000029001", 10m);
            NewBranch();
            Assert.Equal(10m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                Form form = NewTransferOut(main, true);
                AddLine(form, "8850000029001", 4m);
                ((BarItem)Field(form, "buttonApply")).PerformClick();
                Assert.Equal(6m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

                // The other branch logs on: its Transfer In list holds the applied transfer.
                PxUser.CurrentUser.BH_Id = Branch;
                frmDocStock inList = OpenStockList(main, DocTypes.ST_TI);
                Assert.Equal(1, inList.Table.Rows.Count);
                // A transfer in is only made by its transfer out: the list's New makes none.
                ((BarItem)Field(inList, "bbiNew")).PerformClick();
                ((BarItem)Field(inList, "bbiOpen")).PerformClick();
                Form inForm = Visible<Elvotor.Garmenix.Document.frmDocST_TI>();
                ((BarItem)Field(inForm, "buttonApply")).PerformClick();
            });
            Assert.Equal(6m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
            Assert.Equal(4m, PxBaseStock.GetBalanceQty(BranchWarehouse, mp_id));
        }

        /// <summary>
        /// A transfer out's line begun by its quantity is stored at once with no product (the window prices it, and the
        /// price lookup posts the line); the code typed into it then changes the focused line, which the grid posts, and
        /// the window's insert of it fails on the key stored and is reported, as with the real grid.
        /// </summary>
        [Fact]
        public void Enterprise_transfer_out_line_begun_by_its_quantity_reports_the_save_of_its_code()
        {
            NewProductInStock("Quantity first", "8850000029003", 1m);
            NewBranch();
            int reported = 0;
            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                Elvotor.Garmenix.Document.frmDocST_TO form = NewTransferOut(main, true);
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "Qty", "2", -1, true);
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000029003", 0, true);
            }, box => reported += box.Text == "Db Error" ? 1 : 0);
            Assert.NotEqual(0, reported);
        }

        /// <summary>
        /// A code no product has, typed into a transfer out's new-item row and ended with Enter (the product search it
        /// opens cancelled), keeps the row being added, and Escape twice leaves no line.
        /// </summary>
        [Fact]
        public void Enterprise_transfer_out_unknown_code_ended_with_Enter_and_Escape_twice_leaves_no_line()
        {
            int shown = 0, lines = -1;
            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                DevExpress.XtraGrid.GridControl grid = NewTransferOut(main, false).View.GridControl;
                GridStandInTests.TypeIntoNewItemRow(grid, "MPCode", "ZZZ", -1, true);
                for (int i = 0; i < 2; i++)
                    typeof(DevExpress.XtraGrid.GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Escape });
                Application.DoEvents();
                shown = grid.Rows.Count;
                lines = ((DataTable)grid.DataSource).Rows.Count;
            }, box => box.DialogResult = box.Text == "Find Product" ? DialogResult.Cancel : box.DialogResult);
            Assert.Equal(new[] { 1, 0 }, new[] { shown, lines });
        }

        /// <summary>
        /// A transfer out's line takes the other branch's second warehouse by its name typed into its To Warehouse cell;
        /// "3" typed into its From Warehouse cell names no warehouse and is refused: the line saved keeps the main one.
        /// </summary>
        [Fact]
        public void Enterprise_transfer_out_line_takes_a_warehouse_by_its_name_and_refuses_text_naming_none()
        {
            int mp_id = NewProductInStock("Warehouse pick", "8850000029004", 5m);
            NewBranch();
            Exec("IF NOT EXISTS (SELECT 1 FROM MAS_WH WHERE Id = 129000002) INSERT MAS_WH (Id, BH_Id, WHCode, TWHName, EWHName) VALUES (129000002, 129, 'W2', N'Store 2', N'Store 2')");
            bool refused = false;
            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                Elvotor.Garmenix.Document.frmDocST_TO form = NewTransferOut(main, true);
                DevExpress.XtraGrid.GridControl grid = form.View.GridControl;
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000029004", -1, true);
                GridStandInTests.TypeIntoNewItemRow(grid, "WH_Id_TR", "W2", 0, true);
                GridStandInTests.TypeIntoNewItemRow(grid, "WH_Id", "3", 0, true);
                refused = grid.IsCurrentCellInEditMode;
                typeof(DevExpress.XtraGrid.GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Escape });
            });
            Assert.True(refused);
            DataRow line = PxBaseMas.Data.GetDataTable("SELECT WH_Id, WH_Id_TR FROM DOC_SX_I WHERE DocType = '" + DocTypes.ST_TO + "' AND MP_Id = " + mp_id, "DOC_SX_I").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { MainWarehouse, 129000002 }, new[] { PxConvert.ToInt32(line["WH_Id"]), PxConvert.ToInt32(line["WH_Id_TR"]) });
        }

        /// <summary>
        /// Enterprise shows Branch Order: an order typed in its window and applied is kept applied
        /// with its line.
        /// </summary>
        [Fact]
        public void Enterprise_branch_order_is_applied_with_its_line()
        {
            int mp_id = NewProductInStock("Order item", "8850000029002", 1m);
            long docId = 0;
            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                frmDocStock list = OpenStockList(main, DocTypes.ST_RO);
                ((BarItem)Field(list, "bbiNew")).PerformClick();
                Form form = Visible<Elvotor.Garmenix.Document.frmDocST_RO>();
                AddLine(form, "8850000029002", 12m);
                ((BarItem)Field(form, "buttonApply")).PerformClick();
                docId = (long)form.GetType().GetProperty("DocId").GetValue(form, null);
            });
            DocParams docParam = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.ST_RO)[0]["DPCode"].ToString());
            Assert.Equal(1, PxConvert.ToInt32(PxBaseBackoffice.Db.GetScalar("SELECT DocStatus FROM " + docParam.TableName + " WHERE Id = " + docId)));
            Assert.Equal(12m, PxConvert.ToDecimal(PxBaseBackoffice.Db.GetScalar("SELECT Qty FROM " + docParam.DetailTableName + " WHERE DocId = " + docId + " AND MP_Id = " + mp_id)));
        }

        /// <summary>
        /// Standard shows Print Shelf Label: two products picked into the label list, a new layout
        /// made and saved, and Print shows the labels of both.
        /// </summary>
        [Fact]
        public void Standard_shelf_labels_of_two_picked_products_are_printed_through_a_new_layout()
        {
            NewProductInStock("Shelf tea", "8850000029011", 1m);
            NewProductInStock("Shelf rice", "8850000029012", 1m);
            string[] printed = null;
            InMainWindow(PxLicenseInfo.Editions.Standard, main =>
            {
                BarItem entry = (BarItem)Field(main, "bbi_PrintShelfLabel");
                Assert.Equal(BarItemVisibility.Always, entry.Visibility);
                entry.PerformClick();
                frmPrintShelfLabel form = Visible<frmPrintShelfLabel>();
                Pick(form, (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "viewBC"), "8850000029011", "8850000029012");
                ((Button)Field(form, "sbNew")).PerformClick();
                ((Button)Field(form, "sbPrint")).PerformClick();
            }, box =>
            {
                if (box.Text == "New Layout")
                    box.Controls.OfType<TextBox>().Single().Text = "Shelf 29";
                DataGridView shown = box.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).SelectMany(p => p.Controls.OfType<DataGridView>()).FirstOrDefault();
                if (shown == null)
                    return;
                // The layout designer is closed as it is; the printed labels are read off the report window.
                if (box.Text != "Report layout")
                    printed = shown.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["BCCode"].Value)).ToArray();
                box.Close();
            });
            Assert.NotNull(PxBaseBackoffice.Db.GetScalar("SELECT FormData FROM REC_LB_FX WHERE FormName = 'Shelf 29'"));
            Assert.Contains("8850000029011", printed);
            Assert.Contains("8850000029012", printed);
        }

        /// <summary>
        /// Print Barcode Sticker: Add opens the product picker, where a click on the check column
        /// ticks each of two products, and OK lists both; a new sticker layout saved, and Print
        /// sends both to the label printer (its stand-in's file).
        /// </summary>
        [Fact]
        public void Barcode_stickers_of_two_picked_products_go_to_the_label_printer()
        {
            NewProductInStock("Sticker soap", "8850000029021", 1m);
            NewProductInStock("Sticker salt", "8850000029022", 1m);
            // The label printer's stand-in writes to label-printer.txt in the program's folder.
            string labelPrinter = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "label-printer.txt");
            System.IO.File.Delete(labelPrinter);
            InMainWindow(PxLicenseInfo.Editions.Standard, main =>
            {
                ((BarItem)Field(main, "bbi_PrintBarcodeSticker")).PerformClick();
                frmPrintBarcodeSticker form = Visible<frmPrintBarcodeSticker>();
                ((Button)Field(form, "sbAddItems")).PerformClick();
                ((Button)Field(form, "sbNew")).PerformClick();
                ((Button)Field(form, "sbPrint")).PerformClick();
            }, box =>
            {
                Elvotor.Garmenix.Master.frmGetBC picker = box as Elvotor.Garmenix.Master.frmGetBC;
                if (picker != null)
                {
                    for (int row = 0; row < picker.GridView.RowCount; row++)
                    {
                        if (new[] { "8850000029021", "8850000029022" }.Contains(Convert.ToString(picker.GridView.GetRowCellValue(row, "BCCode"))))
                            GridStandInTests.ClickCell((DevExpress.XtraGrid.GridControl)picker.GridView.GridControl, "CheckMarkSelection", row);
                    }
                    ((Button)Field(picker, "sbOK")).PerformClick();
                }
                if (box is frmPrintBarcodeStickerConfig)
                    ((Button)Field(box, "sb_OK")).PerformClick();
            });
            string printed = System.IO.File.ReadAllText(labelPrinter);
            Assert.Contains("8850000029021", printed);
            Assert.Contains("8850000029022", printed);
        }

        /// <summary>
        /// Print Barcode Sticker: a product code typed into the list's new-item row and ended with Tab
        /// lists the product (its code's validating fills the row in and saves it) and leaves the
        /// window open.
        /// </summary>
        [Fact]
        public void Sticker_product_code_typed_into_the_new_item_row_and_ended_with_Tab_is_saved()
        {
            NewProductInStock("Sticker tea", "8850000029025", 1m);
            string code = PxConvert.ToString(PxBaseBackoffice.Db.GetScalar("SELECT MP.MPCode FROM MAS_MP MP JOIN MAS_MP_BC BC ON BC.MP_Id = MP.Id WHERE BC.BCCode = '8850000029025'"));
            InMainWindow(PxLicenseInfo.Editions.Standard, main =>
            {
                ((BarItem)Field(main, "bbi_PrintBarcodeSticker")).PerformClick();
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)Field(Visible<frmPrintBarcodeSticker>(), "gridBC");
                GridStandInTests.TypeIntoNewItemRow(grid, "MPCode", code, -1, true, Keys.Tab);
                Assert.True(Visible<frmPrintBarcodeSticker>().Visible);
            });
            Assert.Equal(code, PxConvert.ToString(PxBaseBackoffice.Db.GetScalar("SELECT MPCode FROM REC_BP_BC WHERE BCCode = '8850000029025'")));
        }

        /// <summary>
        /// A debit note made in its window from a cash purchase of the same day (6 at 100; Create Item
        /// From, 10 more) and applied adds its value to the stock the purchase put in: 610 after Apply
        /// and after Stock Reprocess alike.
        /// </summary>
        [Fact]
        public void Enterprise_debit_note_applied_on_its_purchase_day_adds_its_value_to_the_stock()
        {
            int mp_id, bc_id;
            GarmenixDocumentTests.NewProduct(0, "Noted item", "8850000029041", 50m, out mp_id, out bc_id);
            InMainWindow(PxLicenseInfo.Editions.Enterprise, main =>
            {
                foreach (string docType in new[] { DocTypes.AP_HP, DocTypes.AP_CP })
                {
                    BarSubItem supplier = (BarSubItem)Field(main, "bsi_Supplier");
                    supplier.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Single(i => i.Tag is DocParams && ((DocParams)i.Tag).DocType == docType).PerformClick();
                    ((BarItem)Field(main.MdiChildren.OfType<frmDocPurchase>().Single(f => f.DocParam.DocType == docType), "bbiNew")).PerformClick();
                    Form form = Application.OpenForms.Cast<Form>().Last(f => f.Visible && f.GetType().Name == "frmDoc" + docType);
                    if (docType == DocTypes.AP_HP)
                        AddLine(form, "8850000029041", 6m);
                    else
                    {
                        GatedCustomerDocumentTests.Call(form, "AP_SetValue");
                        ((Button)Field(form, "sbCreateFromHP")).PerformClick();
                    }
                    DevExpress.XtraGrid.GridControl grid = ((DevExpress.XtraGrid.Views.Grid.GridView)form.GetType().GetProperty("View").GetValue(form, null)).GridControl;
                    GridStandInTests.TypeIntoNewItemRow(grid, "UnitPrice", docType == DocTypes.AP_HP ? "100" : "10", 0, true);
                    ((BarItem)Field(form, "buttonApply")).PerformClick();
                }
            });
            Assert.Equal(610m, PxBaseStock.GetBalanceVal(MainWarehouse, mp_id));
            PxBaseStock.StockCardProcess(MainWarehouse, mp_id);
            Assert.Equal(610m, PxBaseStock.GetBalanceVal(MainWarehouse, mp_id));
        }

        /// <summary>
        /// Standard shows the reorder point setting and Reorder Items: a reorder point typed for a
        /// product (least 5, up to 20) with 2 in stock and saved makes Reorder Items list it with
        /// the 18 to order.
        /// </summary>
        [Fact]
        public void Standard_reorder_point_typed_in_its_screen_lists_the_product_in_reorder_items()
        {
            NewProductInStock("Reorder milk", "8850000029031", 2m);
            string code = PxConvert.ToString(PxBaseBackoffice.Db.GetScalar("SELECT MPCode FROM MAS_MP MP JOIN MAS_MP_BC BC ON BC.MP_Id = MP.Id WHERE BC.BCCode = '8850000029031'"));
            DataRow listed = null;
            InMainWindow(PxLicenseInfo.Editions.Standard, main =>
            {
                BarItem setting = (BarItem)Field(main, "bbi_ReorderPointSetting");
                Assert.Equal(BarItemVisibility.Always, setting.Visibility);
                setting.PerformClick();
                frmReorderPoint form = Visible<frmReorderPoint>();
                ((DevExpress.XtraEditors.TextEdit)Field(form, "te_Find")).EditValue = code;
                ((Button)Field(form, "sbFind")).PerformClick();
                DataGridView grid = (DataGridView)Field(form, "grid");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["MPCode"].Value) == code);
                grid.CurrentCell = row.Cells["MinQty"];
                row.Cells["MinQty"].Value = 5m;
                row.Cells["MaxQty"].Value = 20m;
                ((Button)Field(form, "sbSave")).PerformClick();
                Assert.Equal(5m, PxConvert.ToDecimal(PxBaseBackoffice.Db.GetScalar("SELECT MinQty FROM MAS_MP WHERE MPCode = '" + code + "'")));

                BarItem reorder = (BarItem)Field(main, "bbi_ReorderItems");
                Assert.Equal(BarItemVisibility.Always, reorder.Visibility);
                reorder.PerformClick();
                Application.DoEvents();
                listed = Visible<Elvotor.Garmenix.Document.frmReorderItems>().Table.Select("MPCode = '" + code + "'").SingleOrDefault();
            });
            Assert.NotNull(listed);
            Assert.Equal(2m, PxConvert.ToDecimal(listed["BalQty"]));
            Assert.Equal(18m, PxConvert.ToDecimal(listed["OrdQty"]));
        }
    }
}
