using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The customer documents the trial (Express) leaves out of the Customer menu: quotation,
    /// sales order, deposit, billing note, debit note and receipt. Each test sets a licensed
    /// edition itself, then runs the documents through their classes (012/007) and the windows'
    /// own actions (Create Sale Order, Create Invoice, the receipt's and billing note's pickers,
    /// Paided), applying them as the windows do (status, save, net values, stock).
    /// </summary>
    [Collection("SqlServer")]
    public class GatedCustomerDocumentTests
    {
        private const int HeadOffice = 100;
        private const int MainWarehouse = 100000001;
        private readonly SqlServerFixture server;

        public GatedCustomerDocumentTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A new database with the edition set as a licence row would set it; a customer to sell to.</summary>
        private int NewDatabaseBehindTheGate(PxLicenseInfo.Editions edition)
        {
            DocumentTests.NewDatabase(this.server);
            PxLicenseInfo.ProductEdition.Set(edition);
            // The document windows registered as the back office registers them.
            PxBaseDocAR_AI.TypeOfFormItem = typeof(frmDocAR_AI);
            PxBaseDocAR_OI.TypeOfFormItem = typeof(frmDocAR_OI);
            PxBaseDocAR_QT.TypeOfFormItem = typeof(frmDocAR_QT);
            PxBaseDocAR_SO.TypeOfFormItem = typeof(frmDocAR_SO);
            PxBaseDocAR_HS.TypeOfFormItem = typeof(frmDocAR_HS);
            PxBaseDocAR_BI.TypeOfFormItem = typeof(frmDocAR_BI);
            PxBaseDocAR_RE.TypeOfFormItem = typeof(frmDocAR_RE);
            Hashtable values = new Hashtable();
            values["BH_Id"] = HeadOffice;
            values["CTName"] = "Somchai";
            values["CardNo"] = string.Empty;
            return PxConvert.ToInt32(PxBaseMas.CreateNewItem("MAS_CT", values)["Id"]);
        }

        private static void ResetEdition()
        {
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
            PxBaseDocAR_HS.Default_IsCredit = false;
            PxBaseDocAR_AI.TypeOfFormItem = null;
            PxBaseDocAR_OI.TypeOfFormItem = null;
            PxBaseDocAR_QT.TypeOfFormItem = null;
            PxBaseDocAR_SO.TypeOfFormItem = null;
            PxBaseDocAR_HS.TypeOfFormItem = null;
            PxBaseDocAR_BI.TypeOfFormItem = null;
            PxBaseDocAR_RE.TypeOfFormItem = null;
            foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.GetType().Namespace == typeof(frmDocAR_SO).Namespace).ToList())
                window.Dispose();
        }

        /// <summary>Runs a window's action while each dialog it shows is answered as the user does:
        /// OK in a document picker (on its focused row), otherwise its Yes, OK or accept button.</summary>
        internal static void Answer(Action action)
        {
            List<Form> answered = new List<Form>();
            List<string> leftOpen = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal && form.Visible && !form.InvokeRequired)
                        {
                            // A dialog still open after its answer is closed, and the test fails.
                            if (answered.Contains(form))
                            {
                                leftOpen.Add(form.Text);
                                form.Close();
                                break;
                            }
                            IButtonControl button = form is frmDocList ? ((frmDocList)form).ButtonOK
                                : Buttons(form).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK) ?? form.AcceptButton;
                            if (button != null)
                            {
                                answered.Add(form);
                                button.PerformClick();
                                break;
                            }
                        }
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(leftOpen);
        }

        private static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button)
                    yield return (Button)child;
                foreach (Button button in Buttons(child))
                    yield return button;
            }
        }

        /// <summary>Calls a document window's own action, the method its bar button or editor calls.</summary>
        internal static object Call(Form window, string action, params object[] args)
        {
            return window.GetType().GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
        }

        /// <summary>Presses an action in the open window of the type given (the new document's
        /// cash/credit question answered "credit"); the window closes after it.</summary>
        private static void Press<TWindow>(string action) where TWindow : Form
        {
            TWindow window = Application.OpenForms.OfType<TWindow>().Single();
            PxBaseDocAR_HS.Default_IsCredit = true;
            Answer(() => Call(window, action));
            Assert.True(window.IsDisposed || !window.Visible);
        }

        /// <summary>Apply, as the sales invoice window does.</summary>
        private static void ApplyInvoice(PxBaseDocAR_HS invoice)
        {
            invoice.ITable = DocumentTests.LoadItems(invoice.DocParam.DetailTableName, invoice.DocId, DocTypes.AR_HS);
            invoice.UpdateDocTotal();
            invoice.DocStatus = 1;
            Assert.True(invoice.SaveDoc());
            PxBaseDoc.UpdateItemNetVal(invoice.DocParam, invoice.DocId);
            invoice.UpdateLastPurchaseInfo();
            PxBaseStock.StockCardPendingProcess(invoice.DocId, invoice.DocParam.DocType);
            PxBaseMas.Customer.UpdatePurchaseNPoint(invoice.CT_Id, invoice.BH_Id);
        }

        /// <summary>A credit sale of one line to the customer, made in its window's way and applied.</summary>
        private static PxDocAR_HS NewAppliedCreditSale(int ct_id, string barcode, decimal price, long ai_docId, decimal ai_amount)
        {
            int bc_id;
            int mp_id = DocumentTests.NewProduct(barcode, out bc_id);
            PxBaseDocAR_HS.Default_IsCredit = true;
            DocParams param = new DocParams("241000");
            PxDocAR_HS invoice = DocumentTests.NewDocument(() => new PxDocAR_HS(HeadOffice, param));
            invoice.CT_Id = ct_id;
            invoice.SetCustomerInfo();
            // The line goes into the item table of the invoice's window.
            invoice.OpenDoc();
            Application.OpenForms.OfType<frmDocAR_HS>().Single().Dispose();
            DocumentTests.AddItem(invoice.ITable, invoice.DocId, DocTypes.AR_HS, mp_id, bc_id, MainWarehouse, 1, price);
            Assert.True(invoice.SaveDoc());
            if (ai_docId != 0)
            {
                // The deposit picked on the invoice, then the amount typed that it takes.
                invoice.AI_DocId = ai_docId;
                invoice.AI_Amount = ai_amount;
            }
            ApplyInvoice(invoice);
            return invoice;
        }

        /// <summary>A deposit receipt to the customer: one line of 100 typed and applied in its window.</summary>
        private static PxDocAR_AI NewAppliedDeposit(int ct_id)
        {
            PxDocAR_AI deposit = DocumentTests.NewDocument(() => new PxDocAR_AI(HeadOffice, new DocParams("211000")));
            Assert.True(deposit.Created);
            deposit.OpenDoc();
            frmDocAR_AI window = Application.OpenForms.OfType<frmDocAR_AI>().Single();
            // The customer chosen, one line typed, then the window's Apply.
            Call(window, "SetCT_Id", ct_id);
            GridStandInTests.TypeIntoNewItemRow(window.View.GridControl, "Description", "Deposit");
            GridStandInTests.TypeIntoNewItemRow(window.View.GridControl, "Total", "100", 0, true);
            Answer(() => ((DevExpress.XtraBars.BarItem)BackofficeTests.Field(window, "buttonApply")).PerformClick());
            window.Dispose();
            return deposit;
        }

        private static DataRow Stored(string table, long id)
        {
            return PxBaseDoc.Data.GetDataTable("SELECT * FROM " + table + " WHERE Id = " + id, table).Rows[0];
        }

        [Fact]
        public void Quotation_becomes_a_sales_order_then_a_credit_invoice_that_a_receipt_pays_to_balance_zero()
        {
            int ct_id = this.NewDatabaseBehindTheGate(PxLicenseInfo.Editions.Standard);
            try
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000291", out bc_id);

                PxDocAR_QT quote = DocumentTests.NewDocument(() => new PxDocAR_QT(HeadOffice, new DocParams("221000")));
                Assert.True(quote.Created);
                quote.CT_Id = ct_id;
                quote.SetCustomerInfo();
                // The line goes into the item table of the quotation's window.
                quote.OpenDoc();
                Application.OpenForms.OfType<frmDocAR_QT>().Single().Dispose();
                DocumentTests.AddItem(quote.ITable, quote.DocId, DocTypes.AR_QT, mp_id, bc_id, MainWarehouse, 4, 100m);
                quote.UpdateDocTotal();
                Assert.True(quote.SaveDoc());

                // Create Sale Order in the quotation's window, then the new order saved in the window it opens.
                new PxDocAR_QT(quote.DocId).OpenDoc();
                Press<frmDocAR_QT>("CreateOrder");
                frmDocAR_SO orderWindow = Application.OpenForms.OfType<frmDocAR_SO>().Single();
                PxDocAR_SO order = orderWindow.Doc;
                Assert.Equal(ct_id, order.CT_Id);
                Assert.True(orderWindow.Save());
                Assert.Equal(4m, PxConvert.ToDecimal(Stored("DOC_AR_SO", order.DocId)["Qty"]));
                Assert.Equal(4m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT Qty_Ord FROM DOC_AR_QT_I WHERE DocId = " + quote.DocId)));

                // Create Invoice in the order's window: a credit sale with the order's customer and lines, applied.
                Press<frmDocAR_SO>("CreateInvoice");
                frmDocAR_HS invoiceWindow = Application.OpenForms.OfType<frmDocAR_HS>().Single();
                PxDocAR_HS invoice = invoiceWindow.Doc;
                invoiceWindow.Dispose();
                Assert.True(invoice.IsCredit);
                ApplyInvoice(invoice);
                DataRow sale = Stored("DOC_AR_AR", invoice.DocId);
                Assert.Equal(DocTypes.AR_HS, sale["DocType"]);
                Assert.Equal(ct_id, PxConvert.ToInt32(sale["CT_Id"]));
                decimal net = PxConvert.ToDecimal(sale["Net"]);
                Assert.Equal(428m, net);
                Assert.Equal(-4m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
                Assert.Equal(4m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT Qty_Inv FROM DOC_AR_SO_I WHERE DocId = " + order.DocId)));

                // The customer chosen in a new receipt's window offers its open credit invoice (OK takes
                // it for its unpaid amount); then Paided.
                PxDocAR_RE receipt = DocumentTests.NewDocument(() => new PxDocAR_RE(HeadOffice, new DocParams("291000")));
                Assert.True(receipt.Created);
                receipt.OpenDoc();
                frmDocAR_RE receiptWindow = Application.OpenForms.OfType<frmDocAR_RE>().Single();
                Answer(() => Call(receiptWindow, "SetCT_Id", ct_id));
                Assert.Equal(net, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT SUM(AmountPaid) FROM DOC_AR_RE_I WHERE DocId = " + receipt.DocId)));
                Answer(() => Call(receiptWindow, "Paided"));
                receiptWindow.Dispose();
                Assert.Equal((int)PxBaseDocAR_RE.DocState.Paided, PxConvert.ToInt32(Stored("DOC_AR_RE", receipt.DocId)["DocStatus"]));

                sale = Stored("DOC_AR_AR", invoice.DocId);
                Assert.Equal(0m, PxConvert.ToDecimal(sale["Net"]) - PxConvert.ToDecimal(sale["PaidAmount"]));
                Assert.Equal((int)PxBaseDocAR_HS.DocState.Paid, PxConvert.ToInt32(sale["DocStatus"]));
                Assert.Equal(0m, PxBaseDocAR_HS.GetOutStandingAmount(invoice.DocId));
            }
            finally
            {
                ResetEdition();
            }
        }

        [Fact]
        public void Debit_note_on_a_credit_invoice_is_kept_at_payments_and_a_billing_note_bills_both()
        {
            int ct_id = this.NewDatabaseBehindTheGate(PxLicenseInfo.Editions.Enterprise);
            try
            {
                PxDocAR_HS invoice = NewAppliedCreditSale(ct_id, "8850000000292", 200m, 0, 0m);
                decimal invoiceVal = PxConvert.ToDecimal(Stored("DOC_AR_AR", invoice.DocId)["Val"]);

                // The debit note names the invoice (its remaining value), takes its line from it and charges 50 more.
                PxBaseDocAR_DR debit = DocumentTests.NewDocument(() => new PxBaseDocAR_DR(HeadOffice, new DocParams("271000")));
                Assert.True(debit.Created);
                debit.CT_Id = ct_id;
                debit.SetCustomerInfo();
                debit.ITable = DocumentTests.LoadItems(debit.DocParam.DetailTableName, debit.DocId, DocTypes.AR_DR);
                debit.AR_RmValue = invoiceVal;
                debit.AR_DocId = invoice.DocId;
                Assert.Equal(0, PxBaseDocAR.Converter.CreateDR_Items_From_HS(invoice.DocId, new int[] { 1 }, debit.DocId));
                debit.ITable = DocumentTests.LoadItems(debit.DocParam.DetailTableName, debit.DocId, DocTypes.AR_DR);
                DataRow charge = debit.ITable.Rows[0];
                charge["UnitPrice"] = 50m;
                charge["Total"] = 50m;
                debit.RDebtMethod = PxBaseDocAR_DR.RDebtMethods.KeepAtPayments;
                debit.UpdateDocTotal();

                // Apply, as the debit note window does: kept at payments it is left to be paid (1).
                debit.DocStatus = debit.RDebtMethod == PxBaseDocAR_DR.RDebtMethods.KeepAtPayments ? 1 : 3;
                Assert.True(debit.SaveDoc());
                PxBaseDoc.UpdateItemNetVal(debit.DocParam, debit.DocId);
                PxBaseStock.StockCardPendingProcess(debit.DocId, debit.DocParam.DocType);
                PxBaseMas.Customer.UpdatePurchaseNPoint(debit.CT_Id, debit.BH_Id);

                DataRow note = Stored("DOC_AR_AR", debit.DocId);
                Assert.Equal(DocTypes.AR_DR, note["DocType"]);
                Assert.Equal((int)PxBaseDocAR_DR.DocState.NotPaid, PxConvert.ToInt32(note["DocStatus"]));
                Assert.Equal(invoice.DocId, PxConvert.ToInt64(note["AR_DocId"]));
                Assert.Equal(50m, PxConvert.ToDecimal(note["Val"]));
                Assert.Equal(invoiceVal + 50m, PxConvert.ToDecimal(note["RightAmt"]));
                Assert.True(PxConvert.ToDecimal(note["Net"]) - PxConvert.ToDecimal(note["PaidAmount"]) >= 50m);

                // A billing note for the customer: its window's picker offers the open invoice and debit
                // note, OK takes the focused one each time; then none is left to bill.
                PxDocAR_BI bill = DocumentTests.NewDocument(() => new PxDocAR_BI(HeadOffice, new DocParams("261000")));
                Assert.True(bill.Created);
                bill.OpenDoc();
                frmDocAR_BI billWindow = Application.OpenForms.OfType<frmDocAR_BI>().Single();
                Call(billWindow, "SetCT_Id", ct_id);
                Assert.True(billWindow.Save());
                Answer(() => Call(billWindow, "GetDoc"));
                Answer(() => Call(billWindow, "GetDoc"));
                Assert.Null(Call(billWindow, "GetDocDataTable"));
                billWindow.Dispose();
                DataRow issued = Stored("DOC_AR_BI", bill.DocId);
                Assert.Equal((int)PxBaseDocAR_BI.DocState.Issued, PxConvert.ToInt32(issued["DocStatus"]));
                Assert.Equal(ct_id, PxConvert.ToInt32(issued["CT_Id"]));
                Assert.Equal("Somchai", issued["CT_Company"]);
                DataTable billed = PxBaseDoc.Data.GetDataTable("SELECT AR_DocId FROM DOC_AR_BI_I WHERE DocId = " + bill.DocId + " ORDER BY AR_DocId");
                Assert.Equal(new long[] { invoice.DocId, debit.DocId }.OrderBy(i => i), billed.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt64(r["AR_DocId"])));
            }
            finally
            {
                ResetEdition();
            }
        }

        [Fact]
        public void Debit_note_window_shows_the_invoice_lines_picker_unit_column_without_a_lookup_button()
        {
            int ct_id = this.NewDatabaseBehindTheGate(PxLicenseInfo.Editions.Enterprise);
            try
            {
                NewAppliedCreditSale(ct_id, "8850000000293", 200m, 0, 0m);

                // The debit note window names the customer, picks the invoice and opens the picker of its lines (Create From).
                PxBaseDocAR_DR.TypeOfFormItem = typeof(frmDocAR_DR);
                PxDocAR_DR debit = DocumentTests.NewDocument(() => new PxDocAR_DR(HeadOffice, new DocParams("271000")));
                debit.OpenDoc();
                frmDocAR_DR window = Application.OpenForms.OfType<frmDocAR_DR>().Single();
                Call(window, "Edit");
                Call(window, "SetCT_Id", ct_id);
                Answer(() => Call(window, "AR_SetValue"));
                Answer(() => Call(window, "Show_ReceiveItems"));
                frmDocList picker = (frmDocList)BackofficeTests.Field(window, "fDocList");
                Assert.Equal(1, picker.View.RowCount);
                Assert.Empty(((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)picker.View.Columns["UM_Id"].ColumnEdit).Buttons);
            }
            finally
            {
                PxBaseDocAR_DR.TypeOfFormItem = null;
                ResetEdition();
            }
        }

        [Fact]
        public void Deposit_receipt_of_one_line_typed_and_applied_in_its_window_keeps_its_value_until_an_invoice_takes_it()
        {
            int ct_id = this.NewDatabaseBehindTheGate(PxLicenseInfo.Editions.Standard);
            try
            {
                PxDocAR_AI deposit = NewAppliedDeposit(ct_id);
                Assert.Equal((int)PxBaseDocAR_AI.DocState.Applied, PxConvert.ToInt32(Stored("DOC_AR_AI", deposit.DocId)["DocStatus"]));
                decimal val = PxConvert.ToDecimal(Stored("DOC_AR_AI", deposit.DocId)["Val"]);
                Assert.Equal(100m, val);
                Assert.Equal(val, PxBaseDocAR_AI.GetBalanceValue(deposit.DocId));

                PxDocAR_HS invoice = NewAppliedCreditSale(ct_id, "8850000000294", 300m, deposit.DocId, val);
                Assert.Equal(200m, PxConvert.ToDecimal(Stored("DOC_AR_AR", invoice.DocId)["Total"]));
                Assert.Equal(0m, PxBaseDocAR_AI.GetBalanceValue(deposit.DocId));
            }
            finally
            {
                ResetEdition();
            }
        }

        [Fact]
        public void Other_income_takes_the_customers_deposit_picked_with_its_deposit_button()
        {
            int ct_id = this.NewDatabaseBehindTheGate(PxLicenseInfo.Editions.Enterprise);
            try
            {
                PxDocAR_AI deposit = NewAppliedDeposit(ct_id);
                PxDocAR_OI income = DocumentTests.NewDocument(() => new PxDocAR_OI(HeadOffice, new DocParams("251000")));
                income.OpenDoc();
                frmDocAR_OI window = Application.OpenForms.OfType<frmDocAR_OI>().Single();
                Call(window, "SetCT_Id", ct_id);
                // The deposit box's browse button lists the customer's deposits; OK takes the one shown.
                DevExpress.XtraEditors.ButtonEdit depositBox = (DevExpress.XtraEditors.ButtonEdit)BackofficeTests.Field(window, "be_AI_DocNo");
                Answer(() => depositBox.PerformClick(depositBox.Properties.Buttons[0]));
                Answer(() => window.Close());
                Assert.Equal(deposit.DocId, PxConvert.ToInt64(Stored("DOC_AR_OI", income.DocId)["AI_DocId"]));
                Assert.Equal(Stored("DOC_AR_AI", deposit.DocId)["DocNo"], Stored("DOC_AR_OI", income.DocId)["AI_DocNo"]);
            }
            finally
            {
                ResetEdition();
            }
        }
    }
}
