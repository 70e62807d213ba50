using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Base.POS;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The POS jobs the trial (Express, no feature) hides: each test sets the edition or feature
    /// itself, then runs the job through the sale screen and the forms it opens.
    /// </summary>
    [Collection("SqlServer")]
    public class GatedPosTests
    {
        private readonly SqlServerFixture server;

        public GatedPosTests(SqlServerFixture server)
        {
            this.server = server;
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Runs the action on the first shown form of the type, once, as a user would.</summary>
        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                Application.Idle -= idle;
                action(form);
            };
            Application.Idle += idle;
        }

        /// <summary>Types the customer's name and tax id into the invoice customer dialog and confirms.</summary>
        private static void EnterCustomer(frmInvoiceCustomerInfo dialog)
        {
            Control[] edits = dialog.Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
            edits[0].Text = "Acme Co.";
            edits[5].Text = "0105551234567";
            ((Button)Field(dialog, "sbOK")).PerformClick();
        }

        /// <summary>
        /// Runs the job with the edition and features set; both go back to what they were.
        /// </summary>
        private void Gated(PxLicenseInfo.Editions edition, string features, Action<PxData, PxBasePOS.BaseAbb> job)
        {
            PxLicenseInfo.Editions savedEdition = PxLicenseInfo.ProductEdition.Current;
            string savedProfile = PxFile.File.DatabaseConnection;
            try
            {
                string connection = this.server.NewDatabase();
                SqlServerFixture.SaveConnectionProfile(connection);
                PxData data = PosTests.NewData(connection);
                PxBasePOS.BaseAbb abb = PosTests.LogOn(data);
                PxLicenseInfo.ProductEdition.Set(edition);
                PxLicenseInfo.Features.Set(features);
                job(data, abb);
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(savedEdition);
                PxLicenseInfo.Features.Set(string.Empty);
                PxFile.File.DatabaseConnection = savedProfile;
                PxShare.IsPOSApplication = false;
            }
        }

        /// <summary>
        /// Takes the bill's one line back as the refund screen does (a refund bill with the line's
        /// quantity negated), pays the money back in cash and ends it; returns its number.
        /// </summary>
        private static string Refund(PxBasePOS.BaseAbb abb, string sale, DataRow product)
        {
            abb.Tran.NewTran("001", sale, 114.49m);
            DataRow item = abb.Items.NewItem(product);
            item["ItemRf"] = 1;
            item["Qty"] = -1m;
            abb.Items.UpdateItemTotal(item);
            abb.Tran.UpdateTotal();
            string abbNo = abb.Tran.AbbNo;
            DataRow cash = abb.Tran.TablePayment.NewRow();
            cash["BH_Id"] = 100;
            cash["TMCode"] = "001";
            cash["AbbNo"] = abbNo;
            cash["AbbDate"] = DateTime.Today;
            cash["ItemNo"] = 1;
            cash["PayType"] = 'C';
            cash["PayAmount"] = -114.49m;
            cash["Cash_Tender"] = 0m;
            cash["CurFrom"] = "THB";
            abb.Tran.TablePayment.Rows.Add(cash);
            PosTests.RunWithin(TimeSpan.FromSeconds(60), () => abb.Tran.EndTran());
            return abbNo;
        }

        [Fact]
        public void Full_tax_invoice_and_credit_note_are_made_from_bills_through_the_sale_screen()
        {
            Gated(PxLicenseInfo.Editions.Standard, string.Empty, (data, abb) =>
            {
                DataRow soap = PosTests.Product(data, 1, 107m, true);
                // Refunds get their credit note at once.
                Assert.Null(data.Db.ExecQuery("UPDATE ConfigPOS SET CreateCN = 1"));
                PxBasePOS.Config = new PxBasePOS.ConfigPOS(100);

                frmPOS pos = new frmPOS();
                // The sale screen's start sets the trial's edition; the licensed edition comes back here.
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
                pos.Show();
                PxBasePOS.BaseAbb screen = (PxBasePOS.BaseAbb)Field(pos, "abb");
                string sale = PosTests.Sell(screen, 200m, 85.51m, soap);
                string refund = Refund(screen, sale, soap);
                pos.GetAppearanceLanguage();

                WhenShown<frmFullTaxInvoice>(invoice =>
                {
                    WhenShown<frmInvoiceCustomerInfo>(EnterCustomer);
                    Call(invoice, "rButtonEdit_CreateInvoice_ButtonClick", null, null);
                    invoice.Close();
                });
                ((Button)Field(pos, "sb_FullTaxInvoice")).PerformClick();
                DataTable notes = null;
                WhenShown<frmCreditNote>(note =>
                {
                    notes = (DataTable)Field(note, "dtCN");
                    WhenShown<frmInvoiceCustomerInfo>(EnterCustomer);
                    Call(note, "sbEditCustomerInfo_Click", null, null);
                    note.Close();
                });
                ((Button)Field(pos, "sb_CreditNote")).PerformClick();
                pos.Dispose();

                string bill = " FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + sale + "'";
                Assert.StartsWith("HO-IV", Convert.ToString(data.Db.GetScalar("SELECT IV_DocNo" + bill)));
                Assert.Equal("0105551234567", Convert.ToString(data.Db.GetScalar("SELECT CT_TaxId" + bill)));
                bill = " FROM POS_PT WHERE BH_Id = 100 AND TMCode = '001' AND AbbNo = '" + refund + "'";
                Assert.StartsWith("HO-CN", Convert.ToString(data.Db.GetScalar("SELECT CN_DocNo" + bill)));
                Assert.Equal(1, notes.Rows.Count);
                Assert.Equal("0105551234567", Convert.ToString(data.Db.GetScalar("SELECT CT_TaxId" + bill)));
            });
        }
    }
}
