using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Base.Master;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The customer record window (frmSetCT_Form) as the back office's New Customer opens it.
    /// </summary>
    [Collection("SqlServer")]
    public class CustomerWindowTests
    {
        public CustomerWindowTests(SqlServerFixture server)
        {
            GatedCrmReportTests.OpenBackofficeDatabase(server);
        }

        /// <summary>Types the text into the editor's box as the user's keys do, the box holding the focus.</summary>
        private static void Type(Form form, string editor, string text)
        {
            Control edit = (Control)BackofficeTests.Field(form, editor);
            Control box = edit.Controls.OfType<TextBoxBase>().First();
            box.Focus();
            box.Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// New Customer (Personal, OK) opens the record window with the editors of the name and the
        /// address each in its own place on the window; typed in, Save And Close saves the customer and
        /// closes the window without asking again, and the customer's row holds what was typed.
        /// </summary>
        [Fact]
        public void A_customer_typed_into_the_new_customer_window_is_saved_and_the_window_closes()
        {
            string name = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> dialogs = new List<string>();
            EventHandler idle = delegate
            {
                // The client type dialog is confirmed as it comes (Personal is chosen); any other
                // dialog (a message box) is noted and closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (dialog is frmItemType)
                    {
                        ((Button)BackofficeTests.Field(dialog, "sbOK")).PerformClick();
                        continue;
                    }
                    dialogs.Add(dialog.Text + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    dialog.Close();
                }
            };
            Application.Idle += idle;
            Form form = null;
            try
            {
                PxBaseMas.Customer.NewItem();
                Application.DoEvents();
                form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "frmSetCT_Form");

                string[] editors = { "te_CTCode", "te_TCTName", "te_TFullName", "te_Addr_Row1", "te_Addr_Row2", "px_Addr_Province", "te_Phone" };
                Rectangle[] places = editors.Select(e => (Control)BackofficeTests.Field(form, e)).Select(c => form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))).ToArray();
                for (int i = 0; i < editors.Length; i++)
                {
                    Assert.True(((Control)BackofficeTests.Field(form, editors[i])).Visible, editors[i]);
                    Assert.True(form.ClientRectangle.Contains(places[i]), editors[i]);
                    for (int j = 0; j < i; j++)
                        Assert.False(places[i].IntersectsWith(places[j]), editors[j] + " covers " + editors[i]);
                }

                Type(form, "te_TCTName", name);
                Type(form, "te_TFullName", name + " Full");
                Type(form, "te_Addr_Row1", "12 Moo 3 Sukhumvit Road");
                Type(form, "te_Addr_Row2", "Khlong Toei");
                ((BarItem)BackofficeTests.Field(form, "buttonSaveAndClose")).PerformClick();
                Application.DoEvents();

                Assert.Empty(dialogs);
                Assert.True(form.IsDisposed || !form.Visible);
                DataTable saved = PxBaseMas.Data.GetDataTable("SELECT TFullName, Addr_Row1, Addr_Row2 FROM MAS_CT WHERE TCTName = '" + name + "'", "MAS_CT");
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal(new object[] { name + " Full", "12 Moo 3 Sukhumvit Road", "Khlong Toei" }, saved.Rows[0].ItemArray);
            }
            finally
            {
                Application.Idle -= idle;
                if (form != null && !form.IsDisposed)
                {
                    form.GetType().GetField("forceTerminate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
                    form.Close();
                }
            }
        }
    }
}
