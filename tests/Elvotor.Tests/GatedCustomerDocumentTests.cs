using System;
using System.Collections;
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
    /// edition itself, then runs the documents through their classes (012/007) as the document
    /// windows join them: the "create from" conversions, apply (status, save, net values, stock)
    /// and the receipt's paid state.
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
            new DocumentTests(this.server).NewDatabase();
            PxLicenseInfo.ProductEdition.Set(edition);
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
            PxBaseDocAR_SO.TypeOfFormItem = null;
            PxBaseDocAR_HS.TypeOfFormItem = null;
        }

        /// <summary>Create Invoice pressed in the sales order's window (the order opened as the back
        /// office opens it), the cash/credit question answered "credit": returns the invoice the
        /// window then shows.</summary>
        private static PxDocAR_HS CreateInvoiceInTheOrderWindow(long orderId)
        {
            PxBaseDocAR_SO.TypeOfFormItem = typeof(frmDocAR_SO);
            PxBaseDocAR_HS.TypeOfFormItem = typeof(frmDocAR_HS);
            PxBaseDocAR_HS.Default_IsCredit = true;
            new PxDocAR_SO(orderId).OpenDoc();
            frmDocAR_SO orderWindow = Application.OpenForms.OfType<frmDocAR_SO>().Single();
            DocumentTests.NewDocument(() => typeof(frmDocAR_SO).GetMethod("CreateInvoice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(orderWindow, null));
            Assert.True(orderWindow.IsDisposed || !orderWindow.Visible);
            frmDocAR_HS invoiceWindow = Application.OpenForms.OfType<frmDocAR_HS>().Single();
            PxDocAR_HS invoice = invoiceWindow.Doc;
            invoiceWindow.Dispose();
            return invoice;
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

                PxBaseDocAR_QT quote = DocumentTests.NewDocument(() => new PxBaseDocAR_QT(HeadOffice, new DocParams("221000")));
                Assert.True(quote.Created);
                quote.CT_Id = ct_id;
                quote.SetCustomerInfo();
                quote.ITable = DocumentTests.LoadItems(quote.DocParam.DetailTableName, quote.DocId, DocTypes.AR_QT);
                // The quotation window's new lines start with nothing ordered.
                DocumentTests.AddItem(quote.ITable, quote.DocId, DocTypes.AR_QT, mp_id, bc_id, MainWarehouse, 4, 100m)["Qty_Ord"] = 0;
                quote.UpdateDocTotal();
                Assert.True(quote.SaveDoc());

                // Create Sale Order (quotation window): a new order with the quotation's header, its lines converted.
                PxDocAR_SO order = DocumentTests.NewDocument(() => new PxDocAR_SO(HeadOffice, new DocParams("231000")));
                Assert.True(order.Created);
                PxBaseMas.Data.CopyRowData(order.HRow, quote.HRow, "Id", "DocNo", "DocDate", "DPCode", "DocStatus");
                Assert.Equal(0, PxBaseDocAR.Converter.CreateSO_Items_From_QT(quote.DocId, order.DocId));
                order.ITable = DocumentTests.LoadItems(order.DocParam.DetailTableName, order.DocId, DocTypes.AR_SO);
                order.UpdateDocTotal();
                Assert.True(order.SaveDoc());
                Assert.Equal(4m, PxConvert.ToDecimal(Stored("DOC_AR_SO", order.DocId)["Qty"]));
                Assert.Equal(4m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT Qty_Ord FROM DOC_AR_QT_I WHERE DocId = " + quote.DocId)));

                // Create Invoice (sales order window): a credit sale with the order's header and lines.
                PxDocAR_HS invoice = CreateInvoiceInTheOrderWindow(order.DocId);
                Assert.True(invoice.IsCredit);
                ApplyInvoice(invoice);
                DataRow sale = Stored("DOC_AR_AR", invoice.DocId);
                Assert.Equal(DocTypes.AR_HS, sale["DocType"]);
                Assert.Equal(ct_id, PxConvert.ToInt32(sale["CT_Id"]));
                decimal net = PxConvert.ToDecimal(sale["Net"]);
                Assert.True(net >= 400m);
                Assert.Equal(-4m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
                Assert.Equal(4m, PxConvert.ToDecimal(PxBaseDoc.Db.GetScalar("SELECT Qty_Inv FROM DOC_AR_SO_I WHERE DocId = " + order.DocId)));

                // The receipt picks the customer's open credit invoice for its unpaid amount, then is marked paid.
                PxDocAR_RE receipt = DocumentTests.NewDocument(() => new PxDocAR_RE(HeadOffice, new DocParams("291000")));
                Assert.True(receipt.Created);
                receipt.CT_Id = ct_id;
                receipt.SetCustomerInfo();
                Assert.True(receipt.SaveDoc());
                DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AR_RE_I WHERE DocId = " + receipt.DocId, "DOC_AR_RE_I");
                lines.Rows.Add(receipt.DocId, 1, 1, invoice.DocId, net);
                Assert.Null(PxBaseDoc.Data.PostDataTable(lines));
                receipt.DocStatus = (int)PxBaseDocAR_RE.DocState.Paided;
                Assert.True(receipt.SaveDoc());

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
    }
}
