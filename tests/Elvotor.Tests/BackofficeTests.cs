using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The back office's start as Program.Main runs it: libraries, log-on through frmLogOn, the
    /// licence step, and the main window's menus. PxBaseBackoffice opens its database once per
    /// process (its static PxDb), so every test here shares the one database made first.
    /// </summary>
    [Collection("SqlServer")]
    public class BackofficeTests
    {
        private static bool libraryReady;
        private readonly SqlServerFixture server;

        public BackofficeTests(SqlServerFixture server)
        {
            this.server = server;
            if (!libraryReady)
            {
                SqlServerFixture.SaveConnectionProfile(server.NewDatabase());
                PxShare.IsBackApplication = true;
                PxBaseBackoffice.SetLibrary();
                libraryReady = true;
            }
        }

        /// <summary>A field of the object, declared by its class or a base class.</summary>
        internal static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Types the user name and password into the log-on window once it shows, presses Log on,
        /// and closes the window when it stays open (a refused log-on); returns its error text.
        /// </summary>
        private static Func<string> TypeLogOn(string userName, string password)
        {
            string errMsg = null;
            EventHandler idle = null;
            idle = delegate
            {
                frmLogOn form = Application.OpenForms.OfType<frmLogOn>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                Application.Idle -= idle;
                ((Control)Field(form, "te_UserName")).Text = userName;
                ((Control)Field(form, "te_Password")).Text = password;
                ((Button)Field(form, "sbLogOn")).PerformClick();
                if (form.Visible)
                {
                    errMsg = ((Control)Field(form, "lc_ErrMsg")).Text;
                    form.Close();
                }
            };
            Application.Idle += idle;
            return delegate { return errMsg; };
        }

        [Fact]
        public void The_seeded_administrator_logs_on_at_the_head_office()
        {
            TypeLogOn("Admin", "elvotor");

            Assert.True(PxBaseBackoffice.LogOn());

            Assert.Equal(PxUser.Admin.Id, PxUser.CurrentUser.US_Id);
            Assert.Equal(100, PxUser.CurrentUser.BH_Id);
            Assert.Equal(DateTime.Today, PxUser.CurrentUser.WorkDate.Date);
        }

        [Fact]
        public void A_wrong_password_is_refused_and_logs_nobody_on()
        {
            Func<string> errMsg = TypeLogOn("Admin", "not-the-password");

            Assert.False(PxBaseBackoffice.LogOn());

            Assert.Equal("Invalid user name or password", errMsg());
        }

        /// <summary>
        /// A new database has no licence row: the back office runs as the trial (Express), so its
        /// document menus hold the Express lists, a purchase entry opens the purchase list of its
        /// document type, and New there (the purchase type asked for, then accepted) opens the new
        /// purchase form without an exception.
        /// </summary>
        [Fact]
        public void Without_a_licence_the_main_window_shows_the_express_menus_and_new_in_a_document_list_opens_the_document()
        {
            TypeLogOn("Admin", "elvotor");
            Assert.True(PxBaseBackoffice.LogOn());
            PxBaseBackoffice.InitializeElvotorLicense(PxUser.CurrentUser.BH_Id);
            Assert.Null(PxBaseBackoffice.LicenseInfo);
            Assert.True(PxLicenseInfo.ProductEdition.IsExpress);

            Type program = Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program");
            Form main = (Form)program.GetMethod("CreateMainForm").Invoke(null, null);
            try
            {
                main.Show();
                Application.DoEvents();

                BarSubItem suppliers = (BarSubItem)Field(main, "bsi_Supplier");
                BarItem[] docItems = suppliers.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Tag is DocParams).ToArray();
                Assert.Equal(new[] { "AP_HP", "AP_OE", "AP_GR" }, docItems.Select(i => ((DocParams)i.Tag).DocType).ToArray());

                docItems[0].PerformClick();
                Form list = main.MdiChildren.Single(f => f.GetType() == PxBaseDocAP.TypeOfFormList);
                Assert.Equal("AP_HP", ((DocParams)list.GetType().GetProperty("DocParam").GetValue(list, null)).DocType);

                List<Exception> errors = new List<Exception>();
                ThreadExceptionEventHandler collect = delegate(object sender, ThreadExceptionEventArgs e) { errors.Add(e.Exception); };
                EventHandler accept = delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        dialog.DialogResult = DialogResult.OK;
                };
                Application.ThreadException += collect;
                Application.Idle += accept;
                try
                {
                    ((BarItem)Field(list, "bbiNew")).PerformClick();
                    Application.DoEvents();
                }
                finally
                {
                    Application.Idle -= accept;
                    Application.ThreadException -= collect;
                }
                Assert.Empty(errors);
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmDocAP_HP" && f.Visible);
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    f.Close();
                main.Close();
            }
        }

        /// <summary>
        /// The main window's item list (Company: Products to Branch And Warehouse) keeps each label
        /// once the mouse has passed over it and left the list; a document item's label follows the
        /// language when it changes.
        /// </summary>
        [Fact]
        public void The_main_window_item_list_keeps_its_labels_under_the_mouse_and_follows_the_language()
        {
            PxResource.Languages language = PxResource.Language;
            TypeLogOn("Admin", "elvotor");
            Assert.True(PxBaseBackoffice.LogOn());
            PxBaseBackoffice.InitializeElvotorLicense(PxUser.CurrentUser.BH_Id);
            Type program = Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program");
            Form main = (Form)program.GetMethod("CreateMainForm").Invoke(null, null);
            NavBarControl nav = (NavBarControl)Field(main, "navBarControl1");
            try
            {
                main.Show();
                Application.DoEvents();
                TreeView items = (TreeView)Field(main, "treeList_ItemList");
                Func<string[]> shown = () => items.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                string[] labels = shown();
                Assert.Equal(new[] { "Products", "Customers", "Suppliers", "Employees", "Branch And Warehouse" }, labels);
                MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (TreeNode node in items.Nodes)
                    move.Invoke(items, new object[] { new MouseEventArgs(MouseButtons.None, 0, node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2, 0) });
                typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(items, new object[] { EventArgs.Empty });
                Assert.Equal(labels, shown());
                nav.ActiveGroup = (NavBarGroup)Field(main, "nbg_Customer");
                labels = shown();
                PxResource.Language = language == PxResource.Languages.Thai ? PxResource.Languages.EnglishUS : PxResource.Languages.Thai;
                string[] changed = shown();
                Assert.NotEqual(labels, changed);
                Assert.DoesNotContain("", changed);
            }
            finally
            {
                PxResource.Language = language;
                nav.ActiveGroup = (NavBarGroup)Field(main, "nbg_Company");
                main.Close();
            }
        }

        /// <summary>
        /// Day end is offered by the Ixrenex main window only (ConfigDb.CustomizeVersion, a setting,
        /// not the licence): the day of a POS cash sale under the seeded policy (VAT added on top) is
        /// listed open, its bill passes the bill check, and POS > POS Day End closes the ticked day.
        /// </summary>
        [Fact]
        public void The_ixrenex_main_window_closes_the_open_pos_day()
        {
            PxBaseBackoffice.SetLibrary();
            TypeLogOn("Admin", "elvotor");
            Assert.True(PxBaseBackoffice.LogOn());
            PxBaseBackoffice.InitializeElvotorLicense(PxUser.CurrentUser.BH_Id);
            PxBasePOS.CurrentSession.BH_Id = 100;
            PxBasePOS.CurrentSession.WorkDate = DateTime.Today;
            try
            {
                PosTests.Sell(PosTests.LogOn(PxBasePOS.Data), 107m, 0m, PosTests.Product(PxBasePOS.Data, 39, 100m, true));
            }
            finally
            {
                PxShare.IsPOSApplication = false;
            }
            Assert.Null(PxBaseBackoffice.Db.ExecQuery("UPDATE ConfigDb SET CustomizeVersion = 'Ixrenex'"));
            PxConfigDb.LoadData();
            Type program = Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program");
            Form main = (Form)program.GetMethod("CreateMainForm").Invoke(null, null);
            EventHandler process = delegate
            {
                Form dayEnd = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDayEnd" && f.Visible);
                if (dayEnd != null)
                    ((Button)Field(dayEnd, "sbProcess")).PerformClick();
                foreach (Form check in Application.OpenForms.OfType<frmTranChecking>().Where(f => f.Visible).ToList())
                    check.Close();
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.AcceptButton != null).ToList())
                    box.AcceptButton.PerformClick();
            };
            try
            {
                Assert.Equal("frmMain_Ixrenex", main.GetType().Name);
                main.Show();
                Application.Idle += process;
                ((BarItem)Field(main, "bbi_POS_DayEnd")).PerformClick();
            }
            finally
            {
                Application.Idle -= process;
                main.Close();
                PxBaseBackoffice.Db.ExecQuery("UPDATE ConfigDb SET CustomizeVersion = NULL");
                PxConfigDb.LoadData();
            }
            Assert.Equal(1, Convert.ToInt32(PxBaseBackoffice.Db.GetScalar("SELECT Status FROM POS_DE WHERE BH_Id = 100 AND WorkDate = " + PxSQL.ToDate(DateTime.Today))));
        }

        /// <summary>
        /// Inventory > Account SN: the start of a serial number typed into the find box and Enter
        /// lists the serials it starts, as Find Now does, and so does a second search typed there.
        /// </summary>
        [Fact]
        public void Enter_in_the_account_SN_find_box_lists_the_serials_typed()
        {
            Assert.Null(PxBaseBackoffice.Db.ExecQuery("INSERT SN_ACC(MP_Id, SNCode) VALUES(1, 'AS43-01') INSERT SN_ACC(MP_Id, SNCode) VALUES(1, 'ZZ43-01')"));
            using (frmAccountSN form = new frmAccountSN())
            {
                form.Show();
                Application.DoEvents();
                Control box = ((BarEditItemLink)((BarEditItem)Field(form, "bei_SN")).Links[0]).Editor;
                foreach (string serial in new[] { "AS43", "ZZ43" })
                {
                    box.Text = serial;
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                    System.Data.DataTable found = (System.Data.DataTable)((DevExpress.XtraGrid.GridControl)Field(form, "gridACC")).DataSource;
                    Assert.Equal(new object[] { serial + "-01" }, found.Rows.Cast<System.Data.DataRow>().Select(r => r["SNCode"]).ToArray());
                }
            }
        }
    }
}
