/*
 * Runs back-office UI tests against one SQL Server database per process. The constructor saves the
 * connection profile once, then before every test sets the back-office flag, calls SetLibrary and
 * makes the administrator the current user at branch 100 on today's date. Each test builds a real
 * window, drives its menus or controls, checks what the user would see and closes the window in a
 * finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The back office's menus, document lists and record windows as the user opens them: the
    /// libraries set up as Program.Main does, the administrator at the head office.
    /// </summary>
    [Collection("SqlServer")]
    public class BarsLayoutTests
    {
        /// <summary>
        /// Static because xUnit builds a new instance for each test; it keeps every test in the
        /// class on the first database made.
        /// </summary>
        private static bool profileSaved;

        public BarsLayoutTests(SqlServerFixture server)
        {
            if (!profileSaved)
            {
                SqlServerFixture.SaveConnectionProfile(server.NewDatabase());
                profileSaved = true;
            }
            // Not guarded by the flag, so each test starts with the library and user set again.
            PxShare.IsBackApplication = true;
            PxBaseBackoffice.SetLibrary();
            PxUser.CurrentUser.US_Id = PxUser.GetUserId("Admin");
            PxUser.CurrentUser.BH_Id = 100;
            PxUser.CurrentUser.WorkDate = DateTime.Today;
        }

        /// <summary>Opens the drop-down of the entry with the text and returns the entry.</summary>
        private static ToolStripMenuItem Open(ToolStripItemCollection items, string text)
        {
            // Single fails the test when no entry, or more than one, has that text.
            ToolStripMenuItem item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
            // The drop-down is opened so that a nested entry can be found in it, as the Data
            // Collector check does.
            item.ShowDropDown();
            return item;
        }

        [Fact]
        public void The_main_menus_show_the_document_entries_by_name_and_Sent_Lookup_under_Data_Collector()
        {
            Form main = (Form)Assembly.Load("Elvotor.App.Backoffice").GetType("Elvotor.App.Backoffice.Program").GetMethod("CreateMainForm").Invoke(null, null);
            // GetField with NonPublic finds private fields declared on the main form's own type
            // but not private fields of a base class.
            Func<string, BarItem> item = name => (BarItem)main.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            try
            {
                main.Show();
                Application.DoEvents();
                ToolStripItemCollection menus = ((BarManager)main.GetType().GetField("barManager", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).MainMenu.Strip.Items;

                ToolStripMenuItem suppliers = Open(menus, item("bsi_Supplier").Caption);
                string[] shown = suppliers.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                // Only links tagged with DocParams count, and each name is picked in the current
                // language, Thai or English.
                string[] docNames = ((BarSubItem)item("bsi_Supplier")).ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Tag).OfType<DocParams>()
                    .Select(p => PxResource.Language == PxResource.Languages.Thai ? p.TDocDesc : p.EDocDesc).ToArray();
                // Guards the next check, which Assert.All would pass on an empty list.
                Assert.NotEmpty(docNames);
                // Only checks that each name appears, not the order or any extra entries.
                Assert.All(docNames, name => Assert.Contains(name, shown));
                // Closed before the Inventory menu opens so that only one top-level drop-down is
                // open at a time.
                suppliers.HideDropDown();

                ToolStripMenuItem inventory = Open(menus, item("bsi_Inventory").Caption);
                ToolStripMenuItem dataCollector = Open(inventory.DropDownItems, item("barSubItem1").Caption);
                Assert.Contains(item("bbi_DataCollector_SentLookup").Caption, dataCollector.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                inventory.HideDropDown();
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void A_document_list_shows_its_bar_whose_Close_closes_the_list()
        {
            PxBaseDocAP.ShowList(null, "141000");
            // Single also fails if a purchase form left open by another test is still there.
            Form list = Application.OpenForms.Cast<Form>().Single(f => f is frmDocPurchase);
            try
            {
                MenuStrip bar = list.Controls.OfType<MenuStrip>().Single();
                Assert.True(bar.Visible);
                Assert.Equal(6, bar.Items.Count);

                // The last of the six entries is taken to be Close, so adding an entry after it
                // would break this test.
                bar.Items[bar.Items.Count - 1].PerformClick();
                Assert.True(list.IsDisposed);
            }
            finally
            {
                // Covers a failed assertion that leaves the list open; disposing a form that is
                // already disposed does nothing.
                list.Dispose();
            }
        }

        [Fact]
        public void A_unit_of_measure_window_marks_its_required_fields()
        {
            using (frmSetLU_UnitMeasure form = new frmSetLU_UnitMeasure(PxBaseMas.LookupTypes.UnitMeasure, new DataTable()))
            {
                LayoutControl layout = (LayoutControl)form.Controls.Find("layoutControl1", true).Single();
                // A required field is a layout item that carries an image.
                LayoutControlItem[] marked = layout.Items.OfType<LayoutControlItem>().Where(i => i.Image != null).ToArray();

                // Sorted so that the layout order does not matter; exactly these four must be
                // marked.
                Assert.Equal(new[] { "lci_EFullName", "lci_ELUName", "lci_TFullName", "lci_TLUName" }, marked.Select(i => i.Name).OrderBy(n => n).ToArray());
                Assert.All(marked, i => Assert.Equal(ContentAlignment.MiddleRight, i.ImageAlignment));
            }
        }
    }
}
