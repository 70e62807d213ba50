using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.Master;
using Elvotor.Garmenix.Document;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The stand-in grid as the project's screens use it: lines typed into a document's new-item
    /// row, the cells the screens' handlers read while the user edits.
    /// </summary>
    [Collection("SqlServer")]
    public class GridStandInTests
    {
        private readonly SqlServerFixture server;

        public GridStandInTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The index of the grid column that shows the field.</summary>
        internal static int ColumnIndex(GridControl grid, string fieldName)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName).Index;
        }

        /// <summary>The user clicks the column's cell in the row with the mouse button (the left one unless another is given).</summary>
        internal static void ClickCell(GridControl grid, string fieldName, int row, MouseButtons button = MouseButtons.Left)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(ColumnIndex(grid, fieldName), row, false);
            MouseEventArgs press = new MouseEventArgs(button, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });
        }

        /// <summary>The user clicks the column's cell in the row (the grid's new-item row when none is given), types the text and ends the edit (or presses the key, Enter unless another is given).</summary>
        internal static void TypeIntoNewItemRow(GridControl grid, string fieldName, string text, int row = -1, bool enter = false, Keys key = Keys.Enter)
        {
            BeginTyping(grid, fieldName, text, row);
            if (enter)
                typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { key });
            else
                grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>The text typed into the cell (the row's, or the new-item row's), its editor left open.</summary>
        internal static void BeginTyping(GridControl grid, string fieldName, string text, int row = -1)
        {
            grid.CurrentCell = grid.Rows[row < 0 ? grid.NewRowIndex : row].Cells[ColumnIndex(grid, fieldName)];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
        }

        /// <summary>A new database with Pen (barcode ...201) and Ink (...202) to buy, and a new purchase open for editing.</summary>
        internal static frmDocAP_HP OpenNewPurchase(SqlServerFixture server, out PxDocAP_HP doc, out int pen_mp, out int ink_mp)
        {
            new GarmenixDocumentTests(server).NewDatabase();
            PxUser.CurrentUser.WorkDate = DateTime.Today;
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(frmGetBC);
            int pen_bc, ink_bc;
            GarmenixDocumentTests.NewProduct(0, "Pen", "8850000000201", 10m, out pen_mp, out pen_bc);
            GarmenixDocumentTests.NewProduct(0, "Ink", "8850000000202", 5m, out ink_mp, out ink_bc);
            // Barcodes the purchase may buy, as the product window saves them.
            Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE MAS_MP_BC SET Buying = 1"));
            // Made and opened as the back office does: the form registered for the type, shown by OpenDoc.
            PxBaseDocAP_HP.TypeOfFormItem = typeof(frmDocAP_HP);
            doc = DocumentTests.NewDocument(() => new PxDocAP_HP(100, new DocParams("141000")));
            doc.OpenDoc();
            frmDocAP_HP form = Application.OpenForms.OfType<frmDocAP_HP>().Single();
            Application.DoEvents();
            typeof(frmDocAP_HP).GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return form;
        }

        [Fact]
        public void Purchase_lines_typed_by_barcode_into_the_new_item_row_are_filled_in_and_saved()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000201");
                // The screen moves on to the line's warehouse, as the user then sees.
                Assert.Equal("WH_Id", form.View.FocusedColumn.FieldName);
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000202");
                Assert.Equal(2, form.View.RowCount);

                // The line's warehouse shows by its name, as the warehouse lookup displays it.
                GridControl grid = form.View.GridControl;
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit warehouses = (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)form.View.Columns["WH_Id"].ColumnEdit;
                object wh_id = form.View.GetRowCellValue(0, "WH_Id");
                DataGridViewColumn whColumn = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == form.View.Columns["WH_Id"]);
                Assert.Equal(PxConvert.ToString(PxBaseDoc.Db.GetScalar("SELECT " + warehouses.DisplayMember + " FROM MAS_WH WHERE Id = " + wh_id)),
                    PxConvert.ToString(grid.Rows[0].Cells[whColumn.Index].FormattedValue));
                Assert.NotEqual(PxConvert.ToString(wh_id), PxConvert.ToString(grid.Rows[0].Cells[whColumn.Index].FormattedValue));
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId + " ORDER BY ItemId", "lines");
            Assert.Equal(new[] { pen_mp, ink_mp }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
            Assert.Equal(1m, PxConvert.ToDecimal(lines.Rows[1]["Qty"]));
        }

        [Fact]
        public void A_second_cell_clicked_in_a_row_begun_in_the_new_item_row_starts_no_second_row()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                GridControl grid = form.View.GridControl;
                // The user clicks the new-item row's barcode cell, then its Qty cell, typing nothing.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[ColumnIndex(grid, "BCCode")];
                grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[ColumnIndex(grid, "Qty")];
                Application.DoEvents();
                Assert.Equal(1, form.View.RowCount);

                TypeIntoNewItemRow(grid, "BCCode", "8850000000201", 0);
                TypeIntoNewItemRow(grid, "Qty", "3", 0);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.Equal(new[] { pen_mp }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
            Assert.Equal(3m, PxConvert.ToDecimal(lines.Rows[0]["Qty"]));
        }

        [Fact]
        public void Enter_on_a_purchase_line_price_goes_on_to_its_discount_and_starts_no_blank_line()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                GridControl grid = form.View.GridControl;
                TypeIntoNewItemRow(grid, "BCCode", "8850000000201");

                // The user types a price into the line and presses Enter (the window sets EnterMoveNextColumn).
                BeginTyping(grid, "UnitPrice", "12", 0);
                Assert.True((bool)typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter }));
                Application.DoEvents();

                Assert.Equal("DiscountStr", form.View.FocusedColumn.FieldName);
                Assert.Equal(1, form.View.RowCount);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.Equal(new[] { pen_mp }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
            Assert.Equal(12m, PxConvert.ToDecimal(lines.Rows[0]["UnitPrice"]));
        }

        [Fact]
        public void A_serial_numbered_product_typed_on_a_purchase_line_keeps_the_line_under_its_SN_column()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE MAS_MP SET ControlSN = 1 WHERE Id = " + pen_mp));
                GridControl grid = form.View.GridControl;
                TypeIntoNewItemRow(grid, "BCCode", "8850000000201");
                // The window shows the S/N column (where the line's serial numbers are given); the line stays, and the user clicks its price.
                Assert.Contains(grid.Columns.Cast<DataGridViewColumn>(), c => c.Tag == form.View.Columns["ControlSN"]);
                Assert.Equal("8850000000201", grid.Rows[0].Cells[ColumnIndex(grid, "BCCode")].Value);
                grid.CurrentCell = grid.Rows[0].Cells[ColumnIndex(grid, "UnitPrice")];
                // The S/N link shows on that line only; the user clicks the S/N cell of Ink's line, which has no serial numbers.
                TypeIntoNewItemRow(grid, "BCCode", "8850000000202");
                Assert.Equal("S/N", grid.Rows[0].Cells[ColumnIndex(grid, "ControlSN")].FormattedValue);
                ClickCell(grid, "ControlSN", 1);
                Application.DoEvents();
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.True(PxConvert.ToBoolean(lines.Rows.Cast<DataRow>().Single(r => PxConvert.ToInt32(r["MP_Id"]) == pen_mp)["ControlSN"]));
            Assert.False(PxConvert.ToBoolean(lines.Rows.Cast<DataRow>().Single(r => PxConvert.ToInt32(r["MP_Id"]) == ink_mp)["ControlSN"]));
        }

        /// <summary>A new database with the banks SCB and KB, and the bank window open for editing.</summary>
        internal static frmSetBK OpenBankWindow(SqlServerFixture server)
        {
            new GarmenixDocumentTests(server).NewDatabase();
            Assert.Null(PxBaseMas.Data.Db.ExecQuery("INSERT EAX_MAS_BK(Id, TAbbName, TFullName, Active) VALUES(1, 'SCB', N'Siam', 1) INSERT EAX_MAS_BK(Id, TAbbName, TFullName, Active) VALUES(2, 'KB', N'Kasikorn', 1)"));
            frmSetBK form = new frmSetBK();
            form.Show();
            Application.DoEvents();
            typeof(frmSetBK).GetMethod("Edit_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            return form;
        }

        [Fact]
        public void Two_products_ticked_in_the_picker_of_a_purchase_lines_code_button_keep_their_codes()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            using (Timer pick = new Timer { Interval = 50 })
            {
                GridControl grid = form.View.GridControl;
                // The user clicks the new-item row's Product Code cell, then the button at the cell's right end (its editor opens).
                grid.Focus();
                ClickCell(grid, "MPCode", grid.NewRowIndex);
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(ColumnIndex(grid, "MPCode"), grid.CurrentCell.RowIndex, false);
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Y + cell.Height / 2, 0);
                // In the picker (a timer: Mono raises no Idle in a dialog shown from DoEvents) both products are found, ticked
                // and taken with OK; any other dialog is closed, so that the test cannot wait on it.
                bool picked = false;
                pick.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top == null)
                        return;
                    if (picked || !(top is frmGetBC))
                    {
                        top.Close();
                        return;
                    }
                    picked = true;
                    Elvotor.Forms.PxForm.MenuBar menu = (Elvotor.Forms.PxForm.MenuBar)BackofficeTests.Field(top, "menu");
                    menu.FindBar.FindText.EditValue = "n";
                    menu.FindBar.FindNow.PerformClick();
                    GridControl list = ((frmGetBC)top).GridView.GridControl;
                    for (int row = 0; row < list.Rows.Count; row++)
                        ClickCell(list, "CheckMarkSelection", row);
                    ((Button)BackofficeTests.Field(top, "sbOK")).PerformClick();
                };
                pick.Start();
                foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });
                Application.DoEvents();
                pick.Stop();
                Assert.True(picked);
                string codes = PxConvert.ToString(PxBaseDoc.Db.GetScalar("SELECT MPCode FROM MAS_MP WHERE Id = " + pen_mp)) + "," + PxConvert.ToString(PxBaseDoc.Db.GetScalar("SELECT MPCode FROM MAS_MP WHERE Id = " + ink_mp));
                Assert.Equal(codes, string.Join(",", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[ColumnIndex(grid, "MPCode")].Value))));
                form.Close();
            }
        }

        [Fact]
        public void A_sticker_code_several_products_match_becomes_the_line_of_the_product_picked_and_one_already_listed_adds_none()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(frmGetBC);
            int pen_mp, pen_bc, pencil_mp, pencil_bc;
            GarmenixDocumentTests.NewProduct(0, "Pen", "8850000000201", 10m, out pen_mp, out pen_bc);
            GarmenixDocumentTests.NewProduct(0, "Pencil", "8850000000202", 5m, out pencil_mp, out pencil_bc);
            string pencil = PxConvert.ToString(PxBaseMas.Data.Db.GetScalar("SELECT MPCode FROM MAS_MP WHERE Id = " + pencil_mp));
            using (Timer pick = new Timer { Interval = 50 })
            {
                // In Find Product (opened by the code's Validating) Pencil's row is ticked and taken with OK; other boxes are closed.
                pick.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top is frmGetBC)
                    {
                        GridControl list = ((frmGetBC)top).GridView.GridControl;
                        ClickCell(list, "CheckMarkSelection", ((frmGetBC)top).GridView.LocateByValue("BCCode", "8850000000202"));
                        ((Button)BackofficeTests.Field(top, "sbOK")).PerformClick();
                    }
                    else if (top != null)
                        top.Close();
                };
                pick.Start();
                // The window inside a main window, as the back office shows it: the picker, as it closes, activates that window.
                using (Form main = new Form { IsMdiContainer = true })
                using (frmPrintBarcodeSticker form = new frmPrintBarcodeSticker { MdiParent = main })
                {
                    main.Show();
                    form.Show();
                    Application.DoEvents();
                    GridControl grid = (GridControl)BackofficeTests.Field(form, "gridBC");
                    grid.Focus();
                    TypeIntoNewItemRow(grid, "MPCode", "pen", -1, true, Keys.Tab);
                    Assert.Equal(pencil, Convert.ToString(grid.Rows[0].Cells[ColumnIndex(grid, "MPCode")].Value));
                    // Pencil's code again: its barcode is already listed (a box says so), and the line begun for it, with no
                    // barcode, is not posted; the window goes on.
                    TypeIntoNewItemRow(grid, "MPCode", pencil, -1, true, Keys.Tab);
                    form.Close();
                }
            }
            // The picker, kept for its next use, lists this database's products: the next test starts without it.
            PxBaseMas.Product.Barcode.FormGetItems.Dispose();
            PxBaseMas.Product.Barcode.FormGetItems = null;
            Assert.Equal(pencil, PxConvert.ToString(PxBaseMas.Data.Db.GetScalar("SELECT MPCode FROM REC_BP_BC WHERE BCCode = '8850000000202'")));
            Assert.Equal(1, PxConvert.ToInt32(PxBaseMas.Data.Db.GetScalar("SELECT COUNT(*) FROM REC_BP_BC")));
        }

        [Fact]
        public void A_second_bank_account_typed_after_a_click_on_the_new_item_row_is_saved_beside_the_first()
        {
            using (frmSetBK form = OpenBankWindow(this.server))
            {
                GridControl grid = form.gridAC;
                // The first account, its last cell still in edit when the user clicks the new-item row's bank cell.
                foreach (string[] cell in new[] { new[] { "BK_Id", "KB" }, new[] { "AC_No", "1111" }, new[] { "FullName", "Shop" } })
                    TypeIntoNewItemRow(grid, cell[0], cell[1], 0);
                grid.CurrentCell = grid.Rows[0].Cells[ColumnIndex(grid, "AbbName")];
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "S1";
                ClickCell(grid, "BK_Id", grid.NewRowIndex);
                Application.DoEvents();
                // The second account goes into the row the click began, then the first row is clicked from its last cell in edit.
                int row = grid.CurrentCell.RowIndex;
                foreach (string[] cell in new[] { new[] { "BK_Id", "SCB" }, new[] { "AC_No", "2222" }, new[] { "FullName", "Shop2" } })
                    TypeIntoNewItemRow(grid, cell[0], cell[1], row);
                BeginTyping(grid, "AbbName", "S2", row);
                ClickCell(grid, "Branch", 0);
                Application.DoEvents();
                // No blank row shows above the new-item row.
                Assert.Equal(3, grid.Rows.Count);
            }
            Assert.Equal("2|1111,1|2222", string.Join(",", PxBaseMas.Data.GetDataTable("SELECT BK_Id, AC_No FROM EAX_MAS_AC ORDER BY AC_No").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1])));
        }

        [Fact]
        public void A_bank_row_begun_by_a_click_on_the_new_item_row_and_left_untyped_is_dropped()
        {
            using (frmSetBK form = OpenBankWindow(this.server))
            {
                typeof(frmSetBK).GetMethod("frmSetBK_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.B) });
                GridControl grid = form.gridBK;
                // The user clicks the new-item row's code cell, types nothing and presses Up; then again, and clicks the first bank.
                foreach (int row in new[] { 1, 0 })
                {
                    ClickCell(grid, "BKCode", grid.NewRowIndex);
                    Application.DoEvents();
                    if (row == 1)
                        typeof(DataGridView).GetMethod("ProcessUpKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Up });
                    else
                        ClickCell(grid, "TFullName", 0);
                    Application.DoEvents();
                    Assert.Equal(row + "|Siam|3", grid.CurrentCell.RowIndex + "|" + grid.Rows[1].Cells[ColumnIndex(grid, "TFullName")].FormattedValue + "|" + grid.Rows.Count);
                }
            }
            Assert.Equal(2, PxConvert.ToInt32(PxBaseMas.Data.GetDataTable("SELECT COUNT(*) FROM EAX_MAS_BK").Rows[0][0]));
        }

        [Fact]
        public void Banks_saved_by_clicks_on_the_new_item_row_leave_no_blank_row_once_the_first_bank_is_clicked()
        {
            using (frmSetBK form = OpenBankWindow(this.server))
            {
                typeof(frmSetBK).GetMethod("frmSetBK_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.B) });
                GridControl grid = form.gridBK;
                // Each bank, its abbreviation typed last, is saved by a click on the new-item row's code cell, which begins the
                // row the next bank is typed into; the row begun after the second is left untyped for the first bank.
                int row = grid.NewRowIndex;
                foreach (string code in new[] { "B03", "B04" })
                {
                    foreach (string[] cell in new[] { new[] { "BKCode", code }, new[] { "TFullName", "Bank " + code }, new[] { "TAbbName", code } })
                        TypeIntoNewItemRow(grid, cell[0], cell[1], row);
                    ClickCell(grid, "BKCode", grid.NewRowIndex);
                    Application.DoEvents();
                    row = grid.CurrentCell.RowIndex;
                }
                ClickCell(grid, "TFullName", 0);
                Application.DoEvents();
                Assert.Equal("0|5", grid.CurrentCell.RowIndex + "|" + grid.Rows.Count);
            }
            Assert.Equal(4, PxConvert.ToInt32(PxBaseMas.Data.GetDataTable("SELECT COUNT(*) FROM EAX_MAS_BK").Rows[0][0]));
        }

        [Fact]
        public void A_bank_typed_cell_by_cell_shows_its_error_only_once_left_and_Escape_then_drops_it()
        {
            using (frmSetBK form = OpenBankWindow(this.server))
            {
                GridControl grid = form.gridBK;
                // A code, then a full name, typed in a new bank: no error shows while the row is typed.
                TypeIntoNewItemRow(grid, "BKCode", "B03");
                TypeIntoNewItemRow(grid, "TFullName", "No abbreviation", 2);
                Assert.Empty(grid.Rows[2].Cells[ColumnIndex(grid, "TAbbName")].ErrorText);
                // The user clicks the first bank: the row is refused and marked; Escape drops it, and the first bank is clicked.
                ClickCell(grid, "TFullName", 0);
                Assert.NotEmpty(grid.Rows[2].Cells[ColumnIndex(grid, "TAbbName")].ErrorText);
                Assert.True((bool)typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Escape }));
                Application.DoEvents();
                ClickCell(grid, "TFullName", 0);
                Application.DoEvents();
                Assert.Equal("0|3", grid.CurrentCell.RowIndex + "|" + grid.Rows.Count);
            }
            Assert.Equal(2, PxConvert.ToInt32(PxBaseMas.Data.GetDataTable("SELECT COUNT(*) FROM EAX_MAS_BK").Rows[0][0]));
        }

        [Fact]
        public void A_bank_account_type_no_choice_of_its_cell_keeps_the_focus_and_adds_no_row()
        {
            using (frmSetBK form = OpenBankWindow(this.server))
            {
                GridControl grid = form.gridAC;
                // A branch typed into the new-item row, then Tab; a type that is none of the cell's choices, Tab, and a click below.
                TypeIntoNewItemRow(grid, "Branch", "Lat", enter: true, key: Keys.Tab);
                TypeIntoNewItemRow(grid, "ACType", "Siam", 0, true, Keys.Tab);
                ClickCell(grid, "Branch", grid.NewRowIndex);
                Application.DoEvents();
                Assert.Equal("0|ACType|2", grid.CurrentCell.RowIndex + "|" + ((GridColumn)grid.CurrentCell.OwningColumn.Tag).FieldName + "|" + grid.Rows.Count);
            }
        }

        [Fact]
        public void A_bill_voided_with_its_Cancel_button_in_the_void_list_is_voided_with_one_click()
        {
            PxData data = PosTests.NewData(this.server.NewDatabase());
            PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
            string second;
            try
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                PosTests.Sell(abb, 200m, 93m, soap);
                second = PosTests.Sell(abb, 200m, 93m, soap);
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }

            using (frmTranVoid voids = new frmTranVoid(100000001))
            {
                voids.Show();
                Application.DoEvents();
                GridControl grid = (GridControl)BackofficeTests.Field(voids, "gridControlTran");
                DataGridViewColumn button = grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit);
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(button.Index, 1, false);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                // The cashier presses the second bill's Cancel button once and answers Yes.
                using (Timer yes = new Timer { Interval = 50 })
                {
                    yes.Tick += delegate
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                        if (box != null)
                            box.DialogResult = DialogResult.Yes;
                    };
                    yes.Start();
                    typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                    typeof(DataGridView).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                    Application.DoEvents();
                }
                Assert.True(voids.Visible);
                Assert.Equal(1, grid.Rows.Count);
            }
            Assert.Equal("V", data.Db.GetScalar("SELECT AbbStatus FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + second + "'"));
        }

        [Fact]
        public void Cash_typed_into_the_payment_window_and_Enter_pay_a_two_item_sale()
        {
            // The POS program's saved connection (the payment window's controls read it).
            string connection = this.server.NewDatabase();
            SqlServerFixture.SaveConnectionProfile(connection);
            PxData data = PosTests.NewData(connection);
            PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
            frmTranPayment payment = new frmTranPayment();
            Exception error = null;
            try
            {
                abb.Tran.NewTran();
                abb.Items.NewItem(PosTests.Product(data, 1, 107m, true));
                abb.Items.NewItem(PosTests.Product(data, 2, 50m, false));
                abb.Items.UpdateItemNet();
                using (Timer timer = new Timer())
                {
                    // The cashier types 200 into the cash line's amount and presses Enter.
                    timer.Interval = 100;
                    timer.Tick += delegate
                    {
                        if (!payment.Visible)
                            return;
                        timer.Stop();
                        try
                        {
                        GridControl grid = (GridControl)typeof(frmTranPayment).GetField("gridPY", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(payment);
                        int cash = abb.Tran.TablePayment.Rows.IndexOf(abb.Tran.TablePayment.Select("PayType = 'C' AND CurFrom = 'THB'")[0]);
                        // The cash line's pay type may not take the focus: its amount does.
                        grid.CurrentCell = grid.Rows[cash].Cells[0];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = "200";
                        typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                        }
                        if (payment.Visible)
                            payment.Close();
                    };
                    timer.Start();
                    payment.ShowDialog(abb.Tran);
                }
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
                payment.Dispose();
            }

            Assert.Null(error);
            Assert.Equal(DialogResult.OK, payment.DialogResult);
            Assert.Equal(200m, abb.Tran.CashReceive);
            // 107 before 7% VAT and 50 without: 164.49, paid as 164.50 at the till's rounding.
            Assert.Equal(35.5m, abb.Tran.CashTender);
        }

        [Fact]
        public void A_month_target_typed_after_Edit_is_saved_for_each_day_of_the_month()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            using (frmSaleTarget form = new frmSaleTarget(frmSaleTarget.TargetFor.Branch))
            {
                form.Show();
                Application.DoEvents();
                // Edit (the window's button), then January's target typed into the month grid.
                typeof(frmSaleTarget).GetMethod("SetEditable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true });
                GridControl months = ((DevExpress.XtraGrid.Views.Base.ColumnView)typeof(frmSaleTarget).GetField("viewMonthSum", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).GridControl;
                months.CurrentCell = months.Rows[0].Cells[ColumnIndex(months, "Target")];
                Assert.True(months.BeginEdit(true));
                months.EditingControl.Text = "31000";
                Assert.True(months.EndEdit());
                form.Close();
            }

            Assert.Equal(31000m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT SUM(TGValue) FROM MAS_TG_BH WHERE BH_Id = 100 AND ADate < '" + new DateTime(DateTime.Today.Year, 2, 1).ToString("yyyy-MM-dd") + "'")));
        }

        [Fact]
        public void A_held_bill_is_recalled_by_clicking_its_button_in_the_recall_list()
        {
            PxData data = PosTests.NewData(this.server.NewDatabase());
            PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
            string abbNo;
            try
            {
                abb.Tran.NewTran();
                abb.Items.NewItem(PosTests.Product(data, 1, 107m, true));
                abbNo = abb.Tran.AbbNo;
                PosTests.RunWithin(TimeSpan.FromSeconds(60), () => abb.Tran.HoldTran());
            }
            finally
            {
                Elvotor.Util.PxShare.IsPOSApplication = false;
            }

            using (frmTranRecall recall = new frmTranRecall())
            {
                recall.Show();
                Application.DoEvents();
                GridControl grid = (GridControl)typeof(frmTranRecall).GetField("gridControlTran", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(recall);
                DataGridViewColumn button = grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit);
                // The cashier clicks the bill's recall button.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(button.Index, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Application.DoEvents();
                Assert.True(recall.HasRecall);
                Assert.Equal(abbNo, recall.AbbNo);
            }
        }

        [Fact]
        public void Lines_ticked_in_a_check_mark_column_are_the_selection_in_the_order_ticked()
        {
            // The item chooser of "Create Item From": the lines still open on an order, a check-mark column before them.
            DataTable lines = new DataTable();
            lines.Columns.Add("ItemId", typeof(int));
            lines.Rows.Add(1);
            lines.Rows.Add(2);
            lines.Rows.Add(3);
            using (Form form = new Form())
            {
                CustomGrid.PxGridControl grid = new CustomGrid.PxGridControl();
                form.Controls.Add(grid);
                grid.DataSource = lines;
                CustomGrid.PxGridView view = (CustomGrid.PxGridView)grid.MainView;
                view.OptionsSelection.MultiSelect = true;
                view.Columns.Clear();
                Elvotor.Util.GridCheckMarksSelection selection = new Elvotor.Util.GridCheckMarksSelection(view);
                selection.CheckMarkColumn.Visible = true;
                view.Columns.AddVisible("ItemId");
                form.Show();
                Application.DoEvents();

                // The user ticks the third line, then the first (Space on the box).
                DataGridViewColumn check = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == selection.CheckMarkColumn);
                foreach (int row in new[] { 2, 0 })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[check.Index];
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Space) });
                    Application.DoEvents();
                }

                Assert.Equal(2, selection.SelectedCount);
                Assert.Equal(3, (int)((DataRowView)selection.GetSelectedRow(0))["ItemId"]);
                Assert.Equal(1, (int)((DataRowView)selection.GetSelectedRow(1))["ItemId"]);
            }
        }

        /// <summary>
        /// The products list as the main window opens it, View All: an inactive product clicked enables Make Active (and not
        /// Make Inactive), and Make Active saves the product as active.
        /// </summary>
        [Fact]
        public void An_inactive_product_clicked_in_the_products_list_is_made_active()
        {
            GatedCrmReportTests.OpenBackofficeDatabase(this.server);
            int active_mp, inactive_mp, bc_id;
            GarmenixDocumentTests.NewProduct(0, "Blue Shirt", "8850000000701", 10m, out active_mp, out bc_id);
            GarmenixDocumentTests.NewProduct(0, "Red Cap", "8850000000702", 5m, out inactive_mp, out bc_id);
            Assert.Null(PxBaseMas.Db.ExecQuery("UPDATE MAS_MP SET Active = 0 WHERE Id = " + inactive_mp));
            Form main = GatedCrmReportTests.OpenMainWindow();
            try
            {
                ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(main, "bbi_Products")).PerformClick();
                Form list = main.MdiChildren.OfType<frmSetMP>().Single();
                Application.DoEvents();
                ((Elvotor.Forms.PxForm.MenuBar)BackofficeTests.Field(list, "menu")).ButtonCurrentView_All.PerformClick();
                Application.DoEvents();
                GridControl grid = (GridControl)BackofficeTests.Field(list, "gridMP");
                int row = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).LocateByValue("Id", inactive_mp);
                grid.FirstDisplayedScrollingRowIndex = row;

                ClickCell(grid, "TMPName", row);
                Application.DoEvents();

                DevExpress.XtraBars.BarItem makeActive = (DevExpress.XtraBars.BarItem)BackofficeTests.Field(list, "buttonMakeActive");
                Assert.True(makeActive.Enabled, "Make Active is enabled for the inactive product clicked");
                Assert.False(((DevExpress.XtraBars.BarItem)BackofficeTests.Field(list, "buttonMakeInactive")).Enabled);
                makeActive.PerformClick();
                Application.DoEvents();
                Assert.True(PxConvert.ToBoolean(PxBaseMas.Db.GetScalar("SELECT Active FROM MAS_MP WHERE Id = " + inactive_mp)));
            }
            finally
            {
                main.Close();
            }
        }

        /// <summary>
        /// The products list's Permission Setting as the main window opens it: Edit, the last user row clicked, Remove and OK
        /// delete that row's MAS_UR row only; Administrators stays.
        /// </summary>
        [Fact]
        public void Permission_setting_removes_only_the_user_clicked()
        {
            GatedCrmReportTests.OpenBackofficeDatabase(this.server);
            const string rights = "SELECT COUNT(*) FROM MAS_UR WHERE Id = 965192";
            int before = -1, removed = -1;
            Form main = GatedCrmReportTests.OpenMainWindow();
            EventHandler idle = null;
            idle = delegate
            {
                frmSetUR shown = Application.OpenForms.OfType<frmSetUR>().FirstOrDefault(f => f.Visible);
                if (shown == null)
                    return;
                Application.Idle -= idle;
                before = PxConvert.ToInt32(PxBaseMas.Db.GetScalar(rights));
                ((DevExpress.XtraEditors.SimpleButton)BackofficeTests.Field(shown, "sbEditMode")).PerformClick();
                GridControl grid = (GridControl)BackofficeTests.Field(shown, "gridControlUR");
                DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                int last = view.RowCount - 1;
                removed = PxConvert.ToInt32(view.GetRowCellValue(last, "US_Id"));
                ClickCell(grid, "Name", last);
                Application.DoEvents();
                ((DevExpress.XtraEditors.SimpleButton)BackofficeTests.Field(shown, "sbRemove_US")).PerformClick();
                ((DevExpress.XtraEditors.SimpleButton)BackofficeTests.Field(shown, "sbOK")).PerformClick();
            };
            try
            {
                ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(main, "bbi_Products")).PerformClick();
                Form list = main.MdiChildren.OfType<frmSetMP>().Single();
                Application.DoEvents();
                Application.Idle += idle;
                ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(list, "buttonPermissionSetting")).PerformClick();
            }
            finally
            {
                Application.Idle -= idle;
                main.Close();
            }
            Assert.NotEqual(-1, removed);
            Assert.Equal(before - 1, PxConvert.ToInt32(PxBaseMas.Db.GetScalar(rights)));
            Assert.Equal(0, PxConvert.ToInt32(PxBaseMas.Db.GetScalar(rights + " AND US_Id = " + removed)));
            Assert.Equal(1, PxConvert.ToInt32(PxBaseMas.Db.GetScalar(rights + " AND US_Id = " + PxUser.Administrators.Id)));
        }

        [Fact]
        public void A_barcode_typed_into_a_new_products_barcode_grid_is_saved_with_the_product()
        {
            using (frmSetMP_Form form = OpenNewProduct("Milk"))
            {
                GridControl barcodes = (GridControl)form.Controls.Find("gridBC", true)[0];
                barcodes.Focus();
                TypeIntoNewItemRow(barcodes, "BCCode", "8850000000035");
                // Save And Close, with the typed line still the grid's current row.
                Assert.True((bool)typeof(frmSetMP_Form).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                form.Close();
            }

            Assert.Equal("8850000000035", PxConvert.ToString(PxBaseDoc.Db.GetScalar("SELECT BC.BCCode FROM MAS_MP_BC BC, MAS_MP MP WHERE MP.Id = BC.MP_Id AND MP.TMPName = 'Milk'")));
        }

        [Fact]
        public void A_price_clicked_right_after_a_barcode_begun_in_the_new_line_takes_the_price_typed()
        {
            using (frmSetMP_Form form = OpenNewProduct("Tea"))
            {
                GridControl barcodes = (GridControl)form.Controls.Find("gridBC", true)[0];
                barcodes.Focus();
                BeginTyping(barcodes, "BCCode", "8851234500028");
                // A click on price 1's value: the barcode grid posts its row as the focus leaves it, and reads its rows
                // again only after the mouse-up has opened the price's editor.
                DevExpress.XtraVerticalGrid.VGridControl prices = (DevExpress.XtraVerticalGrid.VGridControl)form.Controls.Find("vGridBP", true)[0];
                prices.Focus();
                System.Drawing.Rectangle price1 = prices.Items[0].Bounds;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(prices,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, price1.Right - 10, price1.Y + price1.Height / 2, 0) });
                Application.DoEvents();
                Assert.NotNull(prices.ActiveEditor);
                prices.ActiveEditor.Controls.OfType<DevExpress.XtraEditors.TextBoxMaskBox>().Single().Text = "890.50";
                prices.CloseEditor();
                Assert.True((bool)typeof(frmSetMP_Form).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                form.Close();
            }

            Assert.Equal(890.5m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT BC.Price1 FROM MAS_MP_BC BC WHERE BC.BCCode = '8851234500028'")));
        }

        [Fact]
        public void A_price_left_in_its_open_editor_is_saved_by_the_windows_close_with_yes()
        {
            using (frmSetMP_Form form = OpenNewProduct("Soap"))
            {
                TypeIntoNewItemRow((GridControl)form.Controls.Find("gridBC", true)[0], "BCCode", "8851234500035");
                DevExpress.XtraVerticalGrid.VGridControl prices = (DevExpress.XtraVerticalGrid.VGridControl)form.Controls.Find("vGridBP", true)[0];
                prices.FocusedRow = (DevExpress.XtraVerticalGrid.Rows.BaseRow)prices.Items[0].Tag;
                prices.ShowEditor();
                TextBox text = prices.ActiveEditor.Controls.OfType<DevExpress.XtraEditors.TextBoxMaskBox>().Single();
                // Text a price can't hold is refused by the window's Validate, its editor left open; the number then typed is saved.
                text.Text = "x";
                Assert.False(form.Validate());
                text.Text = "250";
                GatedCustomerDocumentTests.Answer(() => form.Close());
            }

            Assert.Equal(250m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT BC.Price1 FROM MAS_MP_BC BC WHERE BC.BCCode = '8851234500035'")));
        }

        /// <summary>A new database, and a new general product named <paramref name="name"/> open in the product window.</summary>
        private frmSetMP_Form OpenNewProduct(string name)
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            DataRow product = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy().NewRow();
            product["MPType"] = 0;
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            product.Table.Rows.Add(product);
            frmSetMP_Form form = new frmSetMP_Form(product);
            form.Show();
            Application.DoEvents();
            ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("te_TMPName", true)[0]).EditValue = name;
            ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("te_EMPName", true)[0]).EditValue = name;
            return form;
        }

        /// <summary>A new database with Pen (barcode ...201), and a new stock adjustment open for editing.</summary>
        private frmDocST_AJ OpenNewStockAdjustment(out PxDocST_AJ doc, out int mp_id)
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            PxUser.CurrentUser.WorkDate = DateTime.Today;
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(frmGetBC);
            int bc_id;
            GarmenixDocumentTests.NewProduct(0, "Pen", "8850000000201", 10m, out mp_id, out bc_id);
            PxBaseDocST_AJ.TypeOfFormItem = typeof(frmDocST_AJ);
            doc = DocumentTests.NewDocument(() => new PxDocST_AJ(100, new DocParams("321000")));
            doc.OpenDoc();
            frmDocST_AJ form = Application.OpenForms.OfType<frmDocST_AJ>().Single();
            Application.DoEvents();
            typeof(frmDocST_AJ).GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            return form;
        }

        [Fact]
        public void A_stock_adjustment_lines_quantity_is_typed_into_its_cell()
        {
            PxDocST_AJ doc;
            int mp_id;
            using (frmDocST_AJ form = OpenNewStockAdjustment(out doc, out mp_id))
            {
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000201");
                // The Qty cell opens (the screen's ShowingEditor reads the focused column) and takes the count.
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "5", 0);
                Assert.Equal(mp_id, PxConvert.ToInt32(form.View.GetRowCellValue(0, "MP_Id")));
                Assert.Equal(5m, PxConvert.ToDecimal(form.View.GetRowCellValue(0, "Qty")));
                form.Close();
            }
        }

        [Fact]
        public void A_stock_adjustment_lines_negative_quantity_ended_with_Enter_keeps_the_line_under_its_document()
        {
            PxDocST_AJ doc;
            int mp_id;
            using (frmDocST_AJ form = OpenNewStockAdjustment(out doc, out mp_id))
            {
                // The code and Enter, then a count of -2 and Enter (the window's Validating then goes to the line's first column).
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000201", enter: true);
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "-2", 0, true);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.Equal(new[] { -2m }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToDecimal(r["Qty"])).ToArray());
        }

        [Fact]
        public void A_stock_adjustment_deleted_from_its_window_leaves_none_of_its_lines()
        {
            PxDocST_AJ doc;
            int mp_id;
            using (frmDocST_AJ form = OpenNewStockAdjustment(out doc, out mp_id))
            {
                // A line saved, the next one's code still in its cell as the user clicks Delete and answers Yes.
                GridControl grid = form.View.GridControl;
                TypeIntoNewItemRow(grid, "BCCode", "8850000000201");
                BeginTyping(grid, "BCCode", "8850000000201");
                GatedCustomerDocumentTests.Answer(() => typeof(frmDocST_AJ).GetMethod("Delete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Assert.False(form.Visible);
            }

            Assert.Equal(0, PxConvert.ToInt32(PxBaseDoc.Db.GetScalar("SELECT COUNT(*) FROM DOC_SX_I WHERE DocId = " + doc.DocId)));
        }

        [Fact]
        public void A_stock_adjustment_lines_quantity_changed_to_a_negative_one_leaves_the_line_below_as_it_was()
        {
            PxDocST_AJ doc;
            int mp_id, ink_mp, ink_bc;
            using (frmDocST_AJ form = OpenNewStockAdjustment(out doc, out mp_id))
            {
                GarmenixDocumentTests.NewProduct(0, "Ink", "8850000000202", 5m, out ink_mp, out ink_bc);
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000201", enter: true);
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "5", 0, true);
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000202", enter: true);
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "3", 1, true);
                // Line 1's count changed to -1 and Enter (the window's Validating then goes on to line 2).
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "-1", 0, true);
                Assert.Equal(3m, PxConvert.ToDecimal(form.View.GetRowCellValue(1, "Qty")));
                // Line 2, focused now, takes a count of its own.
                TypeIntoNewItemRow(form.View.GridControl, "Qty", "4", 1, true);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId + " ORDER BY ItemId", "lines");
            Assert.Equal(new[] { -1m, 4m }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToDecimal(r["Qty"])).ToArray());
        }
    }
}
