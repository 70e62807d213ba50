using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Master;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Jobs the trial (Express) hides: the CRM menu and the customer reports. Each test sets the
    /// Standard edition itself (reset in finally) and runs the job through the back office's own
    /// menus and screens, on the database the back office's libraries share (PxBaseBackoffice).
    /// </summary>
    [Collection("SqlServer")]
    public class GatedCrmReportTests
    {
        private readonly SqlServerFixture server;

        public GatedCrmReportTests(SqlServerFixture server)
        {
            this.server = server;
            OpenBackofficeDatabase(server);
        }

        /// <summary>
        /// The back office's libraries as Program.Main sets them up, the administrator at the head office.
        /// The back office opens its database once per process: a new one when this is the first use,
        /// else the one it has; the saved profile (the report workers') points at the same one.
        /// </summary>
        internal static void OpenBackofficeDatabase(SqlServerFixture server)
        {
            SqlServerFixture.SaveConnectionProfile(server.NewDatabase());
            SqlServerFixture.SaveConnectionProfile(server.ConnectionStringOf(PxBaseBackoffice.Db.Connection.Database));
            PxShare.IsBackApplication = true;
            PxBaseBackoffice.SetLibrary();
            PxUser.CurrentUser.US_Id = PxUser.Admin.Id;
            PxUser.CurrentUser.BH_Id = 100;
            PxUser.CurrentUser.WorkDate = DateTime.Today;
        }

        /// <summary>
        /// Runs the steps in turn while the menu item's screens are open: each step is taken once the
        /// top visible form is of its type (type name) and the step returns; errors of the screens fail the test.
        /// </summary>
        private static void Click(BarItem item, params KeyValuePair<string, Action<Form>>[] steps)
        {
            Run(item.PerformClick, steps);
        }

        internal static void Run(Action start, params KeyValuePair<string, Action<Form>>[] steps)
        {
            int next = 0;
            int idles = 0;
            List<Exception> errors = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler collect = (s, e) => errors.Add(e.Exception);
            EventHandler idle = delegate
            {
                // A screen's error ends the job: its dialogs are closed so that the click returns.
                if (errors.Count > 0)
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        dialog.Close();
                }
                if (next >= steps.Length)
                    return;
                if (++idles > 2000)
                    errors.Add(new InvalidOperationException("Stuck before step " + next + " (" + steps[next].Key + ")"));
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null || top.GetType().Name != steps[next].Key)
                    return;
                idles = 0;
                steps[next++].Value(top);
            };
            Application.ThreadException += collect;
            Application.Idle += idle;
            try
            {
                start();
                Application.DoEvents();
            }
            finally
            {
                Application.Idle -= idle;
                Application.ThreadException -= collect;
            }
            Assert.Empty(errors);
            Assert.Equal(steps.Length, next);
        }

        internal static KeyValuePair<string, Action<Form>> On(string formType, Action<Form> step)
        {
            return new KeyValuePair<string, Action<Form>>(formType, step);
        }

        private static void Press(Form form, string button)
        {
            ((Button)BackofficeTests.Field(form, button)).PerformClick();
        }

        /// <summary>The user clicks the cell of the column (field name) in the row, types the text and ends the edit.</summary>
        private static void TypeIntoCell(DataGridView grid, int row, string fieldName, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == fieldName || (c.OwningColumn.Tag is GridColumn && ((GridColumn)c.OwningColumn.Tag).FieldName == fieldName));
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        internal static Form OpenMainWindow()
        {
            Type program = Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program");
            Form main = (Form)program.GetMethod("CreateMainForm").Invoke(null, null);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>A customer of the head office with the name given, as the master code creates one.</summary>
        private static DataRow NewCustomer(string name)
        {
            Hashtable values = new Hashtable();
            values["BH_Id"] = 100;
            values["CTName"] = name;
            values["Phone"] = "";
            values["Mobile"] = "";
            values["CardNo"] = "";
            return PxBaseMas.CreateNewItem("MAS_CT", values);
        }

        private static object Scalar(string sql)
        {
            return PxBaseMas.Db.GetScalar(sql);
        }

        /// <summary>
        /// Standard edition: the CRM menu shows; a member card type, a point period and the points for
        /// a gift and for a cash discount are typed into their screens from it and saved.
        /// </summary>
        [Fact]
        public void Crm_settings_are_saved_from_the_main_windows_crm_menu()
        {
            string code = "G" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int mp_id = 900000 + new Random().Next(99999);
            PosTests.Product(PxBaseBackoffice.Data, mp_id, 30m, true);
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
            Form main = null;
            try
            {
                main = OpenMainWindow();
                Assert.Equal(BarItemVisibility.Always, ((BarItem)BackofficeTests.Field(main, "bsi_CRM")).Visibility);

                Click((BarItem)BackofficeTests.Field(main, "bbi_MemberCardTypeSetting"),
                    On("frmSetLU", f => Press(f, "sb_Add")),
                    On("frmSetLU_MemberCard", f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)BackofficeTests.Field(f, "te_CDName")).EditValue = code;
                        Press(f, "sb_OK");
                    }),
                    On("frmSetLU", f => Press(f, "sb_Close")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MAS_CD WHERE CDType = 0 AND CDName = '" + code + "'")));

                Click((BarItem)BackofficeTests.Field(main, "bbi_PointPeriodSetting"),
                    On("frmSetCT_DT", f =>
                    {
                        DataGridView grid = (DataGridView)BackofficeTests.Field(f, "grid");
                        TypeIntoCell(grid, grid.NewRowIndex, "E_Date", "2027-12-31");
                        Press(f, "sbSave");
                        Press(f, "sbClose");
                    }));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MAS_CT_DT WHERE E_Date = '2027-12-31'")));

                Click((BarItem)BackofficeTests.Field(main, "bbi_PointForGiftSetting"),
                    On("frmSetPointForGift", f =>
                    {
                        GridControl grid = (GridControl)BackofficeTests.Field(f, "gridControl");
                        TypeIntoCell(grid, grid.NewRowIndex, "MPCode", "P" + mp_id);
                        TypeIntoCell(grid, 0, "Point", "150");
                        Press(f, "sbOK");
                    }));
                Assert.Equal(150m, Convert.ToDecimal(Scalar("SELECT Point FROM MAS_CT_PR WHERE PRType = 0 AND BC_Id = " + mp_id)));

                Click((BarItem)BackofficeTests.Field(main, "bbi_PointForDiscountSetting"),
                    On("frmSetPointForDiscount", f =>
                    {
                        // A line begun in the new-item row (the screen's InitNewRow gives it the cash type).
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)BackofficeTests.Field(f, "viewPR");
                        view.AddNewRow();
                        view.SetRowCellValue(view.FocusedRowHandle, "Point", 500);
                        view.SetRowCellValue(view.FocusedRowHandle, "Discount", 40);
                        view.UpdateCurrentRow();
                        Press(f, "sbOK");
                    }));
                Assert.Equal(40m, Convert.ToDecimal(Scalar("SELECT Discount FROM MAS_CT_PR WHERE Point = 500 AND PRType = " + (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount)));
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
                if (main != null)
                    main.Close();
            }
        }

        /// <summary>
        /// Point For Discount: a discount typed into a line's cell and still in its editor when OK is clicked is saved.
        /// </summary>
        [Fact]
        public void A_discount_still_in_its_cell_editor_when_ok_is_clicked_is_saved()
        {
            int id = 800000 + new Random().Next(99999);
            Assert.Null(PxBaseMas.Db.ExecQuery("INSERT MAS_CT_PR(Id, PRType, Point, Discount) VALUES(" + id + ", " + (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount + ", " + id + ", 10)"));
            using (frmSetPointForDiscount form = new frmSetPointForDiscount())
            {
                form.Show();
                Application.DoEvents();
                GridControl grid = (GridControl)BackofficeTests.Field(form, "gridControl");
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)BackofficeTests.Field(form, "viewPR");
                grid.CurrentCell = grid.Rows[view.LocateByValue("Id", id)].Cells[GridStandInTests.ColumnIndex(grid, "Discount")];
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "25";
                grid.NotifyCurrentCellDirty(true);
                Press(form, "sbOK");
            }
            Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT Discount FROM MAS_CT_PR WHERE Id = " + id)));
        }

        /// <summary>
        /// Standard edition: a member card is issued to a customer on the customer window's member card
        /// tab (the type picked, the number typed) and saved; a POS sale to that member (the customer
        /// taken as the sale screen's customer search takes it, the points kept as the payment screen
        /// keeps them) earns the point offer's points: one per full 10 of 107.
        /// </summary>
        [Fact]
        public void A_member_card_issued_in_the_customer_window_earns_points_in_a_pos_sale()
        {
            string cardNo = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int mp_id = 900000 + new Random().Next(99999);
            // A database of its own (its POS bill stays out of the back office's shared one).
            PxData data = PosTests.NewData(this.server.NewDatabase());
            DataRow customer = NewCustomer(cardNo);
            int ct_id = PxConvert.ToInt32(customer["Id"]);
            // The member-point offer in force: a point per full 10.
            Assert.Null(data.Db.ExecQuery("INSERT PX_PROMO (Id, PXCode, PXName, PXType) VALUES (1, 'PNT', 'Points', 'MX') "
                + "INSERT PX_PNT_HD (PX_Id, Amount, Point) VALUES (1, 10, 1)"));
            DataRow product = PosTests.Product(data, mp_id, 107m, true);
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
            try
            {
                Form form = null;
                Run(() => PxBaseMas.Customer.OpenItemForManageMemberCard(customer));
                form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");
                Run(((Button)BackofficeTests.Field(form, "sb_NewMemberCard")).PerformClick,
                    On("frmItemList", f =>
                    {
                        DevExpress.XtraTreeList.TreeList types = (DevExpress.XtraTreeList.TreeList)f.GetType().GetProperty("TreeList").GetValue(f, null);
                        types.FocusedNode = types.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => PxConvert.ToInt32(n["Id"]) == 1);
                        Press(f, "sbOK");
                    }),
                    On("frmSetCT_CD_MemberCard_Info", f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)BackofficeTests.Field(f, "be_CardNo")).EditValue = cardNo;
                        Press(f, "sb_OK");
                    }));
                Run(((BarItem)BackofficeTests.Field(form, "buttonSave")).PerformClick);
                form.Close();
                Assert.Equal(ct_id, Convert.ToInt32(Scalar("SELECT CT_Id FROM MAS_CT_CD WHERE CD_Id = 1 AND CardNo = '" + cardNo + "'")));

                PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
                DataRow member = new frmTranCT(ct_id.ToString()).SelectedRow;
                abb.Tran.TranOpened += delegate { abb.Tran.SetCT(member); };
                abb.Items.ItemsNewItem += delegate { abb.Tran.KeepPoints(); };
                string abbNo = PosTests.Sell(abb, 107m, 0m, product);

                Assert.Equal(cardNo, Convert.ToString(Scalar("SELECT MB_CardNo FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + abbNo + "'")));
                Assert.Equal(10m, Convert.ToDecimal(Scalar("SELECT Point FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + abbNo + "'")));
                Assert.Equal(10m, PxBaseMas.CRM.GetPointTotal(ct_id));
            }
            finally
            {
                PxShare.IsPOSApplication = false;
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
                PxBaseBackoffice.SetLibrary();
            }
        }

        /// <summary>
        /// Standard edition: Extra Report lists the CustomerReport group; its customer filtering screen
        /// finds the customer of the filter typed in its filter editor (name and birth month), and Print Label there opens the
        /// labels of the customers found: a new layout is made (named, designed, saved) and printed,
        /// showing the customer's row in the report's registered table.
        /// </summary>
        [Fact]
        public void The_customer_filtering_screen_finds_the_typed_customer_and_prints_its_label()
        {
            string name = "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataRow customer = NewCustomer(name);
            Assert.Null(PxBaseMas.Db.ExecQuery("UPDATE MAS_CT SET BirthDate = '1990-05-20' WHERE Id = " + customer["Id"]));
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
            Form main = null;
            try
            {
                main = OpenMainWindow();
                Run(((BarItem)BackofficeTests.Field(main, "bbi_ExtraReport")).PerformClick);
                Elvotor.Garmenix.Report.frmExtraReport menu = Application.OpenForms.OfType<Elvotor.Garmenix.Report.frmExtraReport>().Last();
                Stack<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = new Stack<DevExpress.XtraTreeList.Nodes.TreeListNode>(menu.treeList.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>());
                while (nodes.Count > 0 && !typeof(Elvotor.Garmenix.Report.frmCustomer_CustomerFilteringReport).Equals(nodes.Peek().GetValue(0)))
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in nodes.Pop().Nodes)
                        nodes.Push(child);
                menu.treeList.FocusedNode = nodes.Peek();
                Run(((Button)BackofficeTests.Field(menu, "sbOpen")).PerformClick);
                Form filtering = Application.OpenForms.OfType<Elvotor.Garmenix.Report.frmCustomer_CustomerFilteringReport>().Last();

                ((DevExpress.XtraEditors.FilterControl)BackofficeTests.Field(filtering, "filterControl")).Controls[0].Text = "[TCTName] = '" + name + "' And [BirthMonth] = 5";
                Run(((BarItem)BackofficeTests.Field(filtering, "buttonApplyFilter")).PerformClick);
                DataTable found = (DataTable)BackofficeTests.Field(filtering, "tableCT");
                Assert.Equal(new[] { name }, found.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["TCTName"])).ToArray());

                Run(((BarItem)BackofficeTests.Field(filtering, "buttonPrintLabel")).PerformClick);
                Form labels = Application.OpenForms.OfType<Elvotor.Garmenix.Report.frmCustomer_PrintLabel>().Last();
                Run(((Button)BackofficeTests.Field(labels, "sbNew")).PerformClick,
                    On("Form", f =>
                    {
                        f.Controls.OfType<TextBox>().First().Text = "Label " + name;
                        f.AcceptButton.PerformClick();
                    }),
                    On("Form", f => f.Close()),
                    On("MessageBoxForm", f => f.DialogResult = DialogResult.Yes));
                DataTable printed = null;
                Run(((Button)BackofficeTests.Field(labels, "sbPrint")).PerformClick,
                    On("Form", f =>
                    {
                        printed = (DataTable)f.Controls.OfType<TabControl>().First().TabPages.Cast<TabPage>().First(t => t.Text == "MAS_CT").Controls.OfType<DataGridView>().First().DataSource;
                        f.Close();
                    }));
                Assert.Equal(new[] { name }, printed.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["TCTName"])).ToArray());
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    f.Close();
                if (main != null)
                    main.Close();
            }
        }

        /// <summary>
        /// A customer report's Print Label over a month with no rows (no card expires, no customer registered before
        /// it, no purchase in it): the screen says there is no report data and opens no label window.
        /// </summary>
        [Theory]
        [InlineData(typeof(Elvotor.Garmenix.Report.frmCustomer_MembershipExpireReport))]
        [InlineData(typeof(Elvotor.Garmenix.Report.frmCustomer_InactiveCustomerReport))]
        [InlineData(typeof(Elvotor.Garmenix.Report.frmCustomer_PurchaseNPointReport))]
        [InlineData(typeof(Elvotor.Garmenix.Report.frmCustomer_TopSpendingReport))]
        public void Customer_report_print_label_of_a_month_without_rows_opens_no_labels(Type screen)
        {
            using (Elvotor.Garmenix.Report.frmReportUI form = (Elvotor.Garmenix.Report.frmReportUI)Activator.CreateInstance(screen))
            {
                form.Show();
                // Hidden after its Load, so that this thread paints nothing while the worker's alert paints.
                form.Hide();
                ReportTests.SetDates(form, new DateTime(1990, 1, 1), new DateTime(1990, 1, 31));
                int labels = Application.OpenForms.OfType<Elvotor.Garmenix.Report.frmCustomer_PrintLabel>().Count();
                Run(((BarItem)BackofficeTests.Field(form, "buttonPrintLabel")).PerformClick, On("MessageBoxForm", f => f.DialogResult = DialogResult.OK));
                Assert.Equal(labels, Application.OpenForms.OfType<Elvotor.Garmenix.Report.frmCustomer_PrintLabel>().Count());
            }
        }
    }
}
