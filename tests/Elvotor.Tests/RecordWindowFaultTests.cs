/*
 * Checks, against a fresh SQL Server database, how back-office record windows (the bank grid, the
 * income and expense windows and the product window) handle new rows that are cancelled, refused
 * or saved. Each test first calls NewDatabase, which the static PxBaseMas.Data the forms and
 * assertions read depends on, so that call must come before any form is built. Each test then
 * reaches private handlers and protected key methods by reflection and asserts on the rows written
 * or on the form's state.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Elvotor.Base.Master;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Faults met in the back office's record windows and lists: a row begun in a grid's new-item row
    /// and cancelled with Escape.
    /// </summary>
    [Collection("SqlServer")]
    public class RecordWindowFaultTests
    {
        /// <summary>
        /// The fixture shared by the "SqlServer" collection; each test hands it to
        /// GarmenixDocumentTests to get an empty database.
        /// </summary>
        private readonly SqlServerFixture server;

        public RecordWindowFaultTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Escape_in_a_bank_begun_in_the_new_item_row_cancels_it_and_the_next_bank_typed_is_saved()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            frmSetBK banks = new frmSetBK();
            banks.Show();
            Application.DoEvents();
            // Calls the private Edit handler with a null sender and null arguments, as the toolbar
            // would, before anything is typed into the grid.
            typeof(frmSetBK).GetMethod("Edit_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(banks, new object[] { null, null });
            GridControl grid = (GridControl)banks.Controls.Find("gridBK", true).Single();
            // The user types a code into the new-item row and presses Escape in the open editor.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[GridStandInTests.ColumnIndex(grid, "BKCode")];
            // BeginEdit must return true, otherwise there is no EditingControl for the next line
            // to write into.
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "BK8";
            // Marks the cell dirty so the new-item row holds a pending row for Escape to cancel.
            grid.NotifyCurrentCellDirty(true);
            // ProcessDialogKey is protected, so it is invoked by reflection; true means the grid
            // handled Escape itself.
            Assert.True((bool)typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Escape }));
            Application.DoEvents();

            // The next bank is typed into the new-item row, where the focus stays, and saved when the row is left.
            foreach (string[] cell in new[] { new[] { "BKCode", "BK9" }, new[] { "TAbbName", "BBL" }, new[] { "TFullName", "Bangkok Bank" } })
                GridStandInTests.TypeIntoNewItemRow(grid, cell[0], cell[1], 0);
            // Moving to the new empty row leaves the row typed above, which is the step that saves
            // it.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            Application.DoEvents();
            banks.Close();
            // Only BK9 is expected: BK8 was cancelled. The codes are joined with commas, so a
            // stray row shows up in the failure message.
            Assert.Equal("BK9", string.Join(",", PxBaseMas.Data.GetDataTable("SELECT BKCode FROM EAX_MAS_BK", "EAX_MAS_BK").Rows.Cast<System.Data.DataRow>().Select(r => r["BKCode"])));
        }

        [Fact]
        public void A_bank_left_without_its_abbreviation_keeps_the_focus_and_an_account_takes_a_bank_typed_by_abbreviation()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            // ExecQuery returns null on success. KBANK gets Id 1, which the account typed below
            // must resolve to.
            Assert.Null(PxBaseMas.Data.Db.ExecQuery("INSERT EAX_MAS_BK(Id, TAbbName, TFullName, Active) VALUES(1, 'KBANK', N'Kasikorn Bank', 1)"));
            using (frmSetBK form = new frmSetBK())
            {
                form.Show();
                Application.DoEvents();
                typeof(frmSetBK).GetMethod("Edit_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                // A bank with no Thai abbreviation, then Down: the row is refused, keeps the focus and marks the cell.
                GridStandInTests.TypeIntoNewItemRow(form.gridBK, "BKCode", "BK9");
                GridStandInTests.TypeIntoNewItemRow(form.gridBK, "TFullName", "Bangkok Bank", 1);
                // ProcessDownKey is protected on DataGridView; it is the Down key the user presses
                // to leave the row.
                typeof(DataGridView).GetMethod("ProcessDownKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.gridBK, new object[] { Keys.Down });
                // Row 0 is KBANK and row 1 the refused bank, so the focus staying at 1 shows the
                // row was not left.
                Assert.Equal(1, form.gridBK.CurrentCell.RowIndex);
                Assert.NotEmpty(form.gridBK.Rows[1].Cells[GridStandInTests.ColumnIndex(form.gridBK, "TAbbName")].ErrorText);

                // An account typed with its bank's abbreviation, saved as the row is left.
                foreach (string[] cell in new[] { new[] { "BK_Id", "KBANK" }, new[] { "AC_No", "123-4" }, new[] { "AbbName", "KB" }, new[] { "FullName", "Main" } })
                    GridStandInTests.TypeIntoNewItemRow(form.gridAC, cell[0], cell[1], 0);
                form.gridAC.CurrentCell = form.gridAC.Rows[form.gridAC.NewRowIndex].Cells[0];
            }
            // Traced: no BK9 row is stored (count "0"), and the single account is stored as
            // "1|123-4", its abbreviation KBANK turned into bank Id 1.
            Assert.Equal("0 1|123-4", PxBaseMas.Data.GetDataTable("SELECT COUNT(*) FROM EAX_MAS_BK WHERE BKCode = 'BK9'").Rows[0][0]
                + " " + string.Join(",", PxBaseMas.Data.GetDataTable("SELECT BK_Id, AC_No FROM EAX_MAS_AC").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1])));
        }

        [Fact]
        public void An_income_code_typed_and_saved_is_left_unchanged_by_the_close_that_follows()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            PxBaseMas.Income.NewItem();
            // Single fails if NewItem opened no window or more than one.
            frmSetIE_Form form = Application.OpenForms.OfType<frmSetIE_Form>().Single();
            Application.DoEvents();
            // The user types both names, the last one still in its box when Save And Close is clicked.
            foreach (string name in new[] { "te_TIEName", "te_EIEName" })
            {
                DevExpress.XtraEditors.TextEdit box = (DevExpress.XtraEditors.TextEdit)form.Controls.Find(name, true).Single();
                box.Focus();
                // Writes into the TextEdit's inner box, as typing would; the second name is still
                // in its focused box when Save runs.
                box.Controls[0].Text = "Rent";
            }
            // Save is private and returns whether the record was stored.
            Assert.True((bool)typeof(frmSetIE_Form).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            // Closing validates the window first; the saved record stays saved, so no "save changes?" is asked.
            Assert.True(form.Validate());
            Assert.Equal(System.Data.DataRowState.Unchanged, form.CurrentDataRow.RowState);
            form.Close();
            // Only a close that was not held up by a prompt leaves the form disposed.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Expense_codes_moved_to_a_group_take_the_expense_group_picked()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            // Two lookup rows of different LUType; only 100000102 is expected to be the group
            // picked.
            Assert.Null(PxBaseMas.Data.Db.ExecQuery("INSERT MAS_LU(Id, LUType, TFullName, EFullName) VALUES(100000101, 5103, N'Sales', 'Sales'), (100000102, 5203, N'Rent', 'Rent')"));
            Assert.Null(PxBaseMas.Data.Db.ExecQuery("INSERT MAS_IE(Id, IECode, IEType, TIEName, EIEName, Active) VALUES(100000001, 'E01', " + (int)PxBaseMas.IETypes.Expense + ", N'Shop rent', 'Shop rent', 1)"));
            using (frmSetIE form = new frmSetIE(PxBaseMas.IETypes.Expense))
            {
                form.Show();
                Application.DoEvents();
                ((DevExpress.XtraGrid.Views.Grid.GridView)BackofficeTests.Field(form, "viewIE")).SelectRow(0);
                // Move To Group lists the expense groups: the user picks Rent and clicks OK (a list without it is closed).
                GatedCrmReportTests.Run(() => typeof(frmSetIE).GetMethod("MoveToGroup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null),
                    GatedCrmReportTests.On("frmGroupList", f =>
                    {
                        frmGroupList list = (frmGroupList)f;
                        DevExpress.XtraTreeList.Nodes.TreeListNode rent = list.TreeList.FindNodeByFieldValue("Id", 100000102);
                        // If the group is not listed, the list is closed instead, so the test ends
                        // and the GX_Id check fails.
                        if (rent == null)
                            list.Close();
                        else
                        {
                            list.TreeList.FocusedNode = rent;
                            list.ButtonOK.PerformClick();
                        }
                    }));
            }
            // GX_Id of the moved expense must be the picked group's Id.
            Assert.Equal(100000102, Convert.ToInt32(PxBaseMas.Data.Db.GetScalar("SELECT GX_Id FROM MAS_IE WHERE Id = 100000001")));
        }

        [Fact]
        public void A_product_saved_with_Save_And_New_leaves_the_next_product_its_own_code_and_names()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            // Built on a copy of the meta table so the row has its own table; it is added so it
            // counts as a new row.
            System.Data.DataRow product = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy().NewRow();
            product["MPType"] = 0;
            PxBaseMas.Product.SetDefaultRowColumnValue(product);
            product.Table.Rows.Add(product);
            // Save And New asks for the next product's kind: the user takes the General Item offered.
            PxBaseMas.Product.DefaultMPType = PxBaseMas.Product.MPTypes.General;
            // Runs on each idle tick while Save And New waits for the kind window, and accepts
            // whatever kind that window offers.
            EventHandler pick = delegate
            {
                Form kind = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmItemType && f.Visible);
                if (kind != null)
                    kind.AcceptButton.PerformClick();
            };
            using (Elvotor.Garmenix.Master.frmSetMP_Form form = new Elvotor.Garmenix.Master.frmSetMP_Form(product))
            {
                form.Show();
                Application.DoEvents();
                foreach (string name in new[] { "Pen", "Ink" })
                {
                    if (name == "Ink")
                    {
                        // The handler is attached only around Save And New, so the first pass
                        // (Pen) types with no dialog to answer.
                        Application.Idle += pick;
                        typeof(Elvotor.Garmenix.Master.frmSetMP_Form).GetMethod("SaveAndNew", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                        Application.Idle -= pick;
                    }
                    // The user types both names, one box after the other.
                    foreach (string box in new[] { "te_TMPName", "te_EMPName" })
                    {
                        Control edit = form.Controls.Find(box, true).Single();
                        edit.Focus();
                        // Lets the focus change be handled before the text is written.
                        Application.DoEvents();
                        edit.Controls[0].Text = name;
                    }
                }
                // Saves the second product, Ink; the first was saved by Save And New.
                Assert.True((bool)typeof(Elvotor.Garmenix.Master.frmSetMP_Form).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                form.Close();
            }
            // Codes 00001 and 00002 in Id order show each product got its own code, with the names
            // typed into it, not the previous product's.
            Assert.Equal("00001 Pen Pen,00002 Ink Ink", string.Join(",", PxBaseMas.Data.GetDataTable("SELECT MPCode, TMPName, EMPName FROM MAS_MP ORDER BY Id", "MAS_MP").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2])));
        }
    }
}
