/*
 * Drives real back-office windows on a new database: each test shows a form on the test thread,
 * types into its editors or grid, and presses its buttons. Afterwards it checks the database, the
 * config policy or the document object. Setup comes from DocumentTests (NewDatabase, NewDocument),
 * while EditorsTests.Field and GridStandInTests reach into the forms' private controls and grid
 * rows. The static TypeOfFormItem properties decide which window OpenDoc shows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using Elvotor.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Garmenix.Document;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Jobs of the back office's windows as the user types them: a VAT rate changed in Config
    /// Policy, a purchase's supplier cleared and chosen again, the expense codes of a Record Expense
    /// typed into its lines with the policy's VAT rate.
    /// </summary>
    [Collection("SqlServer")]
    public class EditorJobTests
    {
        private readonly SqlServerFixture server;

        public EditorJobTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The user types the text into the editor's box.</summary>
        private static void TypeInto(BaseEdit editor, string text)
        {
            // The text goes into the editor's inner mask box, as keystrokes would, rather than
            // into EditValue, so the editor parses it itself. Single() throws unless exactly one
            // such box exists.
            editor.Controls.OfType<TextBoxMaskBox>().Single().Text = text;
        }

        [Fact]
        public void A_vat_rate_typed_in_config_policy_is_saved_when_another_row_is_clicked_and_ok_pressed()
        {
            DocumentTests.NewDatabase(this.server);
            // Both cultures are saved so the finally block can restore them, whether or not the
            // form code changes the calendar.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The writable cultures the back office's start gives the thread (OK sets their calendar).
                Thread.CurrentThread.CurrentCulture = (CultureInfo)culture.Clone();
                Thread.CurrentThread.CurrentUICulture = (CultureInfo)uiCulture.Clone();
                using (frmConfigPolicy form = new frmConfigPolicy())
                {
                    form.Show();
                    VGridControl grid = EditorsTests.Field<VGridControl>(form, "vGridControl");
                    grid.FocusedRow = grid.GetRowByFieldName("VatRate");
                    grid.ShowEditor();
                    // Opens the VatRate cell's editor and types 10 into it without committing the
                    // value.
                    TypeInto(grid.ActiveEditor, "10");
                    // A click on another row selects it while the rate's editor is open.
                    grid.FocusedRow = grid.GetRowByFieldName("VatType");
                    // Lets queued window messages run so the focus change takes effect before OK
                    // is pressed.
                    Application.DoEvents();
                    EditorsTests.Field<SimpleButton>(form, "sbOK").PerformClick();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
            // Both the stored row and the in-memory policy must show 10, so OK saved the value and
            // also reloaded it.
            Assert.Equal(10m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT VatRate FROM ConfigPolicy")));
            Assert.Equal(10m, PxConfigPolicy.VatRate);
        }

        [Fact]
        public void A_purchase_supplier_cleared_falls_back_to_the_cash_supplier_and_another_is_chosen_with_its_vat()
        {
            DocumentTests.NewDatabase(this.server);
            int sp_id = PxBaseMas.Supplier.GetNewId(DocumentTests.HeadOffice);
            // A supplier with VAT type 1 and rate 10, so choosing it has to carry its VAT onto the
            // purchase.
            Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT MAS_SP (Id, SPCode, TSPName, ESPName, TFullName, EFullName, VatType, VatRate) VALUES (" + sp_id + ", 'S1', N'Acme', N'Acme', N'Acme Trading', N'Acme Trading', 1, 10)"));
            PxBaseDocAP_HP.TypeOfFormItem = typeof(frmDocAP_HP);
            PxDocAP_HP doc = DocumentTests.NewDocument(() => new PxDocAP_HP(DocumentTests.HeadOffice, new DocParams("141000")));
            // Opens the purchase window chosen by TypeOfFormItem; Single() expects exactly one
            // window of that kind to be open.
            doc.OpenDoc();
            using (frmDocAP_HP form = Application.OpenForms.OfType<frmDocAP_HP>().Single())
            {
                Application.DoEvents();
                PxGridLookUpEdit supplier = EditorsTests.Field<PxGridLookUpEdit>(form, "px_SP_Id");
                supplier.Focus();
                // Clearing the box as a user would, then validating, is what brings the cash
                // supplier back.
                TypeInto(supplier, "");
                // Left empty, the window puts the cash supplier back.
                Assert.True(supplier.DoValidate());
                Assert.Equal(PxBaseMas.Supplier.DefaultSupplierId, doc.SP_Id);

                // Picked from the lookup's list.
                supplier.EditValue = sp_id;
                Assert.Equal(sp_id, doc.SP_Id);
                Assert.Equal("Acme", supplier.Text);
                // The rate of 10 comes from the chosen supplier's row.
                Assert.Equal(10m, doc.VatRate);
                form.Close();
            }
        }

        [Fact]
        public void An_expense_of_two_lines_typed_by_code_is_saved_with_the_policy_vat_rate()
        {
            DocumentTests.NewDatabase(this.server);
            // The policy is changed in the database and then reloaded, so the expense takes VAT
            // type 1 and rate 10 from it.
            Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE ConfigPolicy SET VatType = 1, VatRate = 10"));
            PxConfigPolicy.LoadData();
            Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT MAS_IE (Id, IECode, IEType, TIEName, EIEName, Amount) VALUES (100000001, '00001', 1, N'Transport', N'Transport', 0), (100000002, '00002', 1, N'Office', N'Office', 0)"));
            PxBaseDocAP_OE.TypeOfFormItem = typeof(frmDocAP_OE);
            PxDocAP_OE doc = DocumentTests.NewDocument(() => new PxDocAP_OE(DocumentTests.HeadOffice, new DocParams("151000")));
            doc.OpenDoc();
            using (frmDocAP_OE form = Application.OpenForms.OfType<frmDocAP_OE>().Single())
            {
                Application.DoEvents();
                // Each code is typed into a new item row, and each price into the row at the given
                // index.
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "IE_Id", "00001");
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "UnitPrice", "100", 0);
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "IE_Id", "00002");
                GridStandInTests.TypeIntoNewItemRow(form.View.GridControl, "UnitPrice", "50", 1);
                Assert.True(form.Save());
                form.Close();
            }

            DataTable saved = PxBaseDoc.Data.GetDataTable("SELECT IE_Id, Description, UnitPrice FROM DOC_AP_OE_I WHERE DocId = " + doc.DocId + " ORDER BY ItemNo");
            // Each description is filled from the expense code's name.
            Assert.Equal(new[] { "100000001:Transport:100", "100000002:Office:50" }, saved.Rows.Cast<DataRow>().Select(r => r["IE_Id"] + ":" + r["Description"] + ":" + PxConvert.ToDecimal(r["UnitPrice"]).ToString("0")).ToArray());
            DataTable header = PxBaseDoc.Data.GetDataTable("SELECT VatRate, VatAmt FROM DOC_AP_OE WHERE Id = " + doc.DocId);
            Assert.Equal(10m, PxConvert.ToDecimal(header.Rows[0]["VatRate"]));
            // VAT is 10% of 100 + 50, which gives 15.
            Assert.Equal(15m, PxConvert.ToDecimal(header.Rows[0]["VatAmt"]));
        }
    }
}
