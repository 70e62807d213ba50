/*
 * Integration and form tests for master data, stock and the data collector, each on a new database
 * from the shared fixture. Most tests start from NewData, which loads the policy and users, logs
 * the admin on at branch 100 and configures the master and stock libraries. The form tests either
 * create a form and press its buttons, or open the back office through GatedCrmReportTests and
 * answer its dialogs by name with Run and On. Reflection reaches private handlers, fields and
 * WndProc where the forms expose no public way in. The Excel import test needs no database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.DataCollector;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Master data (013), stock (015) and the handheld data collector (011) on a database made from database/,
    /// set up as the back office sets them up (PxBaseMas/PxBaseStock.SetData after the policy and the users).
    /// </summary>
    [Collection("SqlServer")]
    public class MasterTests
    {
        /// <summary>
        /// Injected by xUnit for the "SqlServer" collection; NewData asks it for a new database on
        /// each call.
        /// </summary>
        private readonly SqlServerFixture server;

        public MasterTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The order matches the back office: policy, then users, then the log-on at branch 100,
        /// then master and stock on the same PxData.
        /// </summary>
        private PxData NewData()
        {
            PxData data = new PxData(new PxDb(this.server.NewDatabase()));
            PxConfigPolicy.SetData(data);
            PxConfigPolicy.LoadData();
            PxUser.SetData(data);
            PxUser.LoadData();
            // The admin must verify here, or CurrentUser would not be set for the BH_Id below.
            Assert.True(PxUser.VerifyUser("Admin", "elvotor"));
            PxUser.CurrentUser.BH_Id = 100;
            PxBaseMas.SetData(data);
            PxBaseStock.SetData(data);
            return data;
        }

        /// <summary>
        /// Runs a single-value query on the raw Db of the given PxData.
        /// </summary>
        private static object Scalar(PxData data, string sql)
        {
            return data.Db.GetScalar(sql);
        }

        [Fact]
        public void New_id_of_a_branch_skips_the_ids_kept_in_REC_UID()
        {
            PxData data = NewData();
            // Branch 100's ids lie between 100000000 and 101000000; ISNULL gives 100000000 when
            // MAS_LU has none, so max + 1 is the id next in line.
            int max = Convert.ToInt32(Scalar(data, "SELECT ISNULL(MAX(Id),100000000) FROM MAS_LU WHERE Id > 100000000 AND Id < 101000000"));
            // Marks that next id as kept in REC_UID.
            Assert.Null(data.Db.ExecQuery("INSERT REC_UID(Unused_Id) VALUES(" + (max + 1) + ")"));

            // The generator passes over the kept id and gives max + 2.
            Assert.Equal(max + 2, PxBaseMas.GetNewId("MAS_LU", 100));
        }

        [Fact]
        public void Locked_pos_function_is_allowed_only_by_the_employees_group()
        {
            PxData data = NewData();
            // The function's value is taken as a long so it can be combined into the bit masks
            // below.
            long func = (long)PxBaseMas.POSFunctionLock.Functions.ItemChangePrice;
            // Before any lock, employee 5 has the right.
            Assert.True(PxBaseMas.POSFunctionLock.HasRight(5, PxBaseMas.POSFunctionLock.Functions.ItemChangePrice));

            // Locks ItemChangePrice in the policy's mask.
            Assert.Null(data.Db.ExecQuery("UPDATE ConfigPolicy SET POS_FunctionLockedMask = " + func));
            // Group 7's PermissionMask is the locked function with its lowest bit also set.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_ST_FG(Id, TName, EName, PermissionMask) VALUES(7, 'S', 'Supervisor', " + (func | 1) + ")"));
            // Only employee 5 joins group 7; employee 6 is left out.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_ST_FS(ST_Id, FG_Id) VALUES(5, 7)"));

            Assert.True(PxBaseMas.POSFunctionLock.HasRight(5, PxBaseMas.POSFunctionLock.Functions.ItemChangePrice));
            // Employee 6 has no group holding the locked function, so the right is refused.
            Assert.False(PxBaseMas.POSFunctionLock.HasRight(6, PxBaseMas.POSFunctionLock.Functions.ItemChangePrice));
            // ItemVoid is not in the locked mask, so employee 6 keeps it.
            Assert.True(PxBaseMas.POSFunctionLock.HasRight(6, PxBaseMas.POSFunctionLock.Functions.ItemVoid));
        }

        /// <summary>
        /// Add New Branch of a supplier's branch look-up: a branch number typed longer than its column
        /// (varchar(10)) stops at ten characters, and the branch is saved.
        /// </summary>
        [Fact]
        public void A_branch_number_typed_too_long_in_add_new_branch_stops_at_its_column_length()
        {
            // Opens the back office's database and libraries, whose administrator can add
            // branches.
            GatedCrmReportTests.OpenBackofficeDatabase(this.server);
            Elvotor.Controls.PxGridLookUpEdit edit = new Elvotor.Controls.PxGridLookUpEdit();
            // Sets up the look-up's properties for supplier 5's branches.
            new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(edit.Properties, 5, false);
            // WndProc is not public; it is invoked by reflection to deliver typed characters as
            // the keyboard would.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

            // Run clicks Add New through the private OnAddNewItemClick, and the handler fills the
            // frmSetAddress dialog that it opens.
            GatedCrmReportTests.Run(
                () => typeof(Elvotor.Controls.RepositoryItemPxGridLookUpEdit).GetMethod("OnAddNewItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit.Properties, new object[] { EventArgs.Empty }),
                GatedCrmReportTests.On("frmSetAddress", f =>
                {
                    // The branch number has 14 characters, four more than the column holds.
                    foreach (var typed in new[] { Tuple.Create("te_TBHName", "North"), Tuple.Create("te_BranchNo", "00001234567890") })
                    {
                        // The user's keys: one character message each to the editor's box.
                        Control box = f.Controls.Find(typed.Item1, false)[0].Controls.OfType<TextBoxBase>().First();
                        foreach (char c in typed.Item2)
                            wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                    }
                    // Accepting the dialog saves the new branch.
                    f.AcceptButton.PerformClick();
                }));

            // "00001234567890" keeps its first ten characters: "0000123456".
            Assert.Equal("0000123456", PxBaseMas.Db.GetScalar("SELECT BranchNo FROM MAS_SP_BH WHERE SP_Id = 5"));
        }

        [Fact]
        public void Branch_picker_tree_holds_a_group_whose_id_equals_a_branch_id()
        {
            PxData data = NewData();
            // A look-up group is created with the same Id, 100, as the head-office branch.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_LU(Id, LUType, TFullName, EFullName) VALUES(100, 1002, N'กลุ่ม', 'Group 100')"));
            // The head office is then placed in that group, so both nodes with Id 100 appear in
            // the tree.
            Assert.Null(data.Db.ExecQuery("UPDATE MAS_BH SET GX_Id = 100 WHERE Id = 100"));

            RepositoryItemPxGetBranchEdit picker = new RepositoryItemPxGetBranchEdit();
            // Selecting Id 100 must resolve to the branch, not to the group.
            picker.SelectedIds = new int[] { 100 };

            // The head office's name in either of the two languages is accepted.
            Assert.Contains(picker.GetText(), new[] { "สำนักงานใหญ่", "Head Office" });
        }

        [Fact]
        public void Import_sheet_is_read_into_the_import_table_and_bad_values_are_marked()
        {
            DataTable table = new DataTable("Import");
            table.Columns.Add("MPCode", typeof(string));
            table.Columns.Add("Qty", typeof(decimal));
            // A unique temp file name keeps runs from colliding.
            string file = Path.Combine(Path.GetTempPath(), "elvotor-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                sheet.Cell(1, 1).Value = "MPCode";
                sheet.Cell(1, 2).Value = "Qty";
                sheet.Cell(2, 1).Value = "A001";
                sheet.Cell(2, 2).Value = 12.5;
                sheet.Cell(3, 1).Value = "A002";
                // The second row's Qty is text, which cannot go into the decimal column.
                sheet.Cell(3, 2).Value = "many";
                book.SaveAs(file);
            }

            // FillDataTable still reports success with one bad cell.
            Assert.True(PxImport.ImportExcel.FillDataTable(table, file));

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(12.5m, table.Rows[0]["Qty"]);
            // The bad row is kept, marked with an error, and its Qty left as DBNull.
            Assert.True(table.Rows[1].HasErrors);
            Assert.Equal(DBNull.Value, table.Rows[1]["Qty"]);
        }

        [Fact]
        public void Employee_import_sample_file_holds_the_employees_but_not_their_passwords()
        {
            // The back office's libraries, whose administrator holds the import right.
            GatedCrmReportTests.OpenBackofficeDatabase(this.server);
            // Employee 001 has the stored password "001", so the sample has a password to leave
            // out.
            Assert.Equal("001", PxBaseMas.Db.GetScalar("SELECT Password FROM MAS_ST WHERE STCode = '001'"));

            // Run starts the employee import, and the handler answers its frmImportFrom dialog.
            GatedCrmReportTests.Run(PxBaseMas.Employee.Import, GatedCrmReportTests.On("frmImportFrom", f =>
            {
                // A one-second margin lets a file written in the same second still pass the time
                // filter.
                DateTime before = DateTime.Now.AddSeconds(-1);
                ((Button)BackofficeTests.Field(f, "sbSample")).PerformClick();
                // Cancel closes the dialog once the sample has been written.
                f.DialogResult = DialogResult.Cancel;
                // The Excel stand-in writes the workbook it shows.
                FileInfo sample = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "Elvotor.Excel")).GetFiles("*.xlsx").Where(x => x.LastWriteTime >= before).OrderByDescending(x => x.LastWriteTime).First();
                // Opens the newest workbook written since the click.
                using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(sample.FullName))
                {
                    ClosedXML.Excel.IXLWorksheet sheet = book.Worksheet(1);
                    // Header names have their leading '*' trimmed so columns can be found by plain
                    // name.
                    string[] header = sheet.Row(1).Cells(1, sheet.LastColumnUsed().ColumnNumber()).Select(c => c.GetString().TrimStart('*')).ToArray();
                    // Data rows run from 2 to the last used row; one of them holds employee code
                    // 001.
                    Assert.Contains("001", Enumerable.Range(2, sheet.LastRowUsed().RowNumber() - 1).Select(r => sheet.Cell(r, Array.IndexOf(header, "EmployeeCode") + 1).GetString()));
                    // Every data row's Password cell is empty.
                    Assert.All(Enumerable.Range(2, sheet.LastRowUsed().RowNumber() - 1), r => Assert.Equal("", sheet.Cell(r, Array.IndexOf(header, "Password") + 1).GetString()));
                }
            }));
        }

        [Fact]
        public void Opening_balance_becomes_the_warehouse_balance()
        {
            PxData data = NewData();
            // Product 500 has StandardCost 4 and default barcode 600, inserted next.
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP(Id, MPCode, TMPName, EMPName, MPType, Active, StandardCost, BC_Id_DF) VALUES(500, 'OB-1', N'สินค้า', 'Item', 0, 'True', 4, 600)"));
            Assert.Null(data.Db.ExecQuery("INSERT MAS_MP_BC(Id, BCCode, MP_Id, UMRatio) VALUES(600, '885000', 500, 1)"));
            DataTable import = new DataTable("Import");
            import.Columns.Add("MPCode", typeof(string));
            import.Columns.Add("Qty", typeof(decimal));
            import.Columns.Add("UnitPrice", typeof(decimal));
            import.Rows.Add("OB-1", 30m, 4m);

            using (frmOpeningBalance form = new frmOpeningBalance())
            {
                // ApplyImport returns how many import rows it applied: here one.
                Assert.Equal(1, form.ApplyImport(import));
                // Balances below are read by the same id that is passed to SaveDocument.
                Assert.Null(form.SaveDocument(100000001, new DateTime(2024, 1, 1)));
            }

            Assert.Equal(30m, PxBaseStock.GetBalanceQty(100000001, 500));
            // The value is 30 × 4 = 120.
            Assert.Equal(120m, PxBaseStock.GetBalanceVal(100000001, 500));
        }

        [Fact]
        public void Received_terminal_data_sums_the_quantities_of_a_barcode()
        {
            NewData();
            // A unique temp directory holds the file read as the terminal's data.
            string terminal = Path.Combine(Path.GetTempPath(), "elvotor-terminal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(terminal);
            // Each line is barcode,quantity; 885000 appears twice, 2 + 3 = 5.
            File.WriteAllLines(Path.Combine(terminal, "data.txt"), new[] { "885000,2", "885001,1", "885000,3" });
            // The variable points the form at that directory; the finally block clears it so later
            // tests are not affected.
            Environment.SetEnvironmentVariable("ELVOTOR_CIPHER_TERMINAL", terminal);
            try
            {
                using (frmReceiveData form = new frmReceiveData(false))
                {
                    // The private combo boxes are set by reflection before the send is started.
                    Field<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "icbe_SerialPort").EditValue = "COM10";
                    Field<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "icbe_BaudRate").EditValue = 115200;
                    Field<DevExpress.XtraEditors.ImageComboBoxEdit>(form, "icbe_SendVia").EditValue = 0;
                    // The private click handler is invoked directly, as the button would.
                    typeof(frmReceiveData).GetMethod("sbSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                    Assert.NotNull(form.TableData);
                    // Two distinct barcodes give two rows, and Find looks a row up by its key.
                    Assert.Equal(2, form.TableData.Rows.Count);
                    Assert.Equal(5m, PxConvert.ToDecimal(form.TableData.Rows.Find("885000")["Qty"]));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("ELVOTOR_CIPHER_TERMINAL", null);
            }
        }

        /// <summary>
        /// Company > Branch And Warehouse, Ctrl+N: a new branch typed into its form with a warehouse line added
        /// there is saved with that warehouse, and it takes the trial's one branch (the count NewItem checks).
        /// </summary>
        [Fact]
        public void A_new_branch_is_saved_with_its_warehouse_and_takes_the_trials_one_branch()
        {
            PxData data = NewData();
            // A copy of the meta table keeps the new row out of the shared table.
            DataTable table = PxBaseMas.Data.GetMetaTable(PxBaseMas.Company.TableName).Copy();
            DataRow row = table.NewRow();
            PxBaseMas.Company.Branch.SetDefaultRowColumnValue(row);
            table.Rows.Add(row);
            using (frmSetBH_Form form = new frmSetBH_Form(row))
            {
                // Show creates the form's controls so they can be filled and clicked.
                form.Show();
                ((TextEdit)form.Controls["te_BHCode"]).EditValue = "B01";
                // The Add button is found by its resource text; clicking it adds the warehouse
                // line filled next.
                form.Controls.OfType<SimpleButton>().Single(b => b.Text == PxResource.GetStringControls("Add")).PerformClick();
                form.Controls.OfType<DataGridView>().Single().Rows[0].Cells[0].Value = "B01-01";
                form.AcceptButton.PerformClick();
            }

            // The new branch gets Id 101, next after the head office's 100.
            Assert.Equal(101, Convert.ToInt32(Scalar(data, "SELECT Id FROM MAS_BH WHERE BHCode = 'B01'")));
            Assert.Equal("B01-01", Scalar(data, "SELECT WHCode FROM MAS_WH WHERE BH_Id = 101"));
            // The current connection file path is kept so the finally block can restore it.
            string saved = PxFile.File.DatabaseConnection;
            try
            {
                // A connection profile for this test's database is saved before the branch count
                // is taken.
                SqlServerFixture.SaveConnectionProfile(this.server.ConnectionStringOf(data.Db.Connection.Database));
                // One real branch is counted.
                Assert.Equal(1, PxBaseMas.Company.Branch.GetNumberOfBranch(false, PxBaseMas.Company.Branch.BranchLicenseTypes.Real));
            }
            finally
            {
                // The profile written above is deleted and the earlier path put back.
                File.Delete(PxFile.File.DatabaseConnection);
                PxFile.File.DatabaseConnection = saved;
            }
        }

        /// <summary>
        /// Select Branch (the back office's POS browse): OK waits for a branch to be focused (the tree focuses its
        /// first node, a branch group, once loaded), then answers that branch.
        /// </summary>
        [Fact]
        public void Select_branch_ok_waits_for_a_focused_branch()
        {
            NewData();
            using (frmGetBH form = new frmGetBH(false, null))
            {
                form.Show();
                // OK is disabled until a branch is focused.
                Assert.False(form.sbOK.Enabled);
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(form, "treeList");
                // The branch node with Id 100 is focused, not the group node focused on load.
                tree.FocusedNode = tree.FindNodeByFieldValue("Id", 100);
                form.sbOK.PerformClick();
                // Row answers the focused branch.
                Assert.Equal(100, Convert.ToInt32(form.Row["Id"]));
            }
        }

        /// <summary>
        /// A pick list filled as New Member Card fills it with the card types: the item focused and OK'd, not the
        /// first, is its SelectedValue once the dialog has closed.
        /// </summary>
        [Fact]
        public void Item_list_answers_the_focused_item_after_it_closes()
        {
            DataTable types = new DataTable();
            types.Columns.Add("Id", typeof(int));
            // Two card types, so answering the first one would fail the check.
            types.Rows.Add(1);
            types.Rows.Add(2);
            using (frmItemList form = new frmItemList("Card type"))
            {
                form.TreeList.DataSource = types;
                GatedCrmReportTests.Run(() => form.ShowDialog(), GatedCrmReportTests.On("frmItemList", f =>
                {
                    // Item 2 is focused before OK, so the answer comes from the focused node.
                    form.TreeList.FocusedNode = form.TreeList.FindNodeByFieldValue("Id", 2);
                    ((Button)BackofficeTests.Field(f, "sbOK")).PerformClick();
                }));
                // SelectedValue is read after the dialog has closed.
                Assert.Equal(2, form.SelectedValue);
            }
        }

        /// <summary>
        /// Reads a private instance field by name, cast to T.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
