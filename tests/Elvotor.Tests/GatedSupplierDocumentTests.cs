using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Garmenix.Document;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The supplier documents the trial (Express) hides from the Supplier menu (purchase request,
    /// order, deposit, debit note, bill received, payment): each test sets the Standard edition
    /// itself and runs the job through the document classes as the document windows join them.
    /// </summary>
    [Collection("SqlServer")]
    public class GatedSupplierDocumentTests
    {
        private const int HeadOffice = DocumentTests.HeadOffice;
        private const int MainWarehouse = DocumentTests.MainWarehouse;
        private readonly SqlServerFixture server;

        public GatedSupplierDocumentTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A supplier that may buy on credit (the cash supplier may not).</summary>
        private static int NewSupplier()
        {
            DataTable suppliers = PxBaseMas.Data.GetMetaTable(PxBaseMas.Supplier.TableName).Copy();
            DataRow supplier = suppliers.NewRow();
            PxBaseMas.Supplier.SetDefaultRowColumnValue(supplier);
            supplier["Id"] = PxBaseMas.Supplier.GetNewId(HeadOffice);
            supplier["TSPName"] = "Supplier " + supplier["SPCode"];
            supplier["ESPName"] = supplier["TSPName"];
            suppliers.Rows.Add(supplier);
            Assert.Null(PxBaseMas.Data.PostDataRow(supplier));
            return PxConvert.ToInt32(supplier["Id"]);
        }

        /// <summary>An applied credit purchase of qty units at 100 from the supplier, as the
        /// purchase window applies it.</summary>
        private static PxBaseDocAP_HP NewCreditPurchase(int sp_id, int mp_id, int bc_id, decimal qty)
        {
            PxBaseDocAP_HP.Default_IsCredit = true;
            PxBaseDocAP_HP purchase = DocumentTests.NewDocument(() => new PxBaseDocAP_HP(HeadOffice, new DocParams("141000")));
            Assert.True(purchase.IsCredit);
            purchase.SP_Id = sp_id;
            purchase.ITable = DocumentTests.LoadItems(purchase.DocParam.DetailTableName, purchase.DocId, DocTypes.AP_HP);
            // New lines start with nothing returned, as the purchase window's item table sets.
            purchase.ITable.Columns["Qty_Ret"].DefaultValue = 0;
            DocumentTests.AddItem(purchase.ITable, purchase.DocId, DocTypes.AP_HP, mp_id, bc_id, MainWarehouse, qty, 100m);
            purchase.UpdateDocTotal();
            Apply(purchase);
            return purchase;
        }

        private static void Apply(PxBaseDocAP_HP purchase)
        {
            purchase.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
            Assert.True(purchase.SaveDoc());
            PxBaseDoc.UpdateItemNetVal(purchase.DocParam, purchase.DocId);
            PxBaseStock.StockCardPendingProcess(purchase.DocId, purchase.DocParam.DocType);
        }

        private static T Gated<T>(Func<T> job)
        {
            PxLicenseInfo.Editions edition = PxLicenseInfo.ProductEdition.Current;
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
            try
            {
                return job();
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(edition);
                PxBaseDocAP_HP.Default_IsCredit = false;
            }
        }

        /// <summary>Runs the window's step that shows its document picker, ticks every listed
        /// row in the picker's check marks (the window's field named) and clicks OK; true when OK
        /// closed the picker (one left open is cancelled).</summary>
        private static bool PickAll(Form window, string selectionField, Action step)
        {
            bool closedByOk = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        frmDocList picker = form as frmDocList;
                        if (picker != null && picker.Modal && picker.Visible)
                        {
                            GridCheckMarksSelection selection = (GridCheckMarksSelection)window.GetType().GetField(selectionField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                            for (int i = 0; i < picker.View.RowCount; i++)
                            {
                                selection.SelectRow(i, true);
                            }
                            picker.ButtonOK.PerformClick();
                            closedByOk = picker.DialogResult == DialogResult.OK;
                            if (!closedByOk)
                            {
                                picker.DialogResult = DialogResult.Cancel;
                            }
                            break;
                        }
                    }
                };
                timer.Start();
                step();
            }
            return closedByOk;
        }

        private static object Scalar(string sql)
        {
            return PxBaseDoc.Db.GetScalar(sql);
        }

        [Fact]
        public void Request_becomes_an_order_and_the_order_a_receipt_by_create_from_purchase_order()
        {
            DocumentTests.NewDatabase(this.server);
            Gated(() =>
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000413", out bc_id);
                int sp_id = NewSupplier();

                // A purchase request, approved as its window approves it.
                PxBaseDocAP_PR request = DocumentTests.NewDocument(() => new PxBaseDocAP_PR(HeadOffice, new DocParams("121000")));
                Assert.True(request.Created);
                request.SP_Id = sp_id;
                request.ITable = DocumentTests.LoadItems(request.DocParam.DetailTableName, request.DocId, DocTypes.AP_PR);
                request.ITable.Columns["Qty_Ord"].DefaultValue = 0;
                DocumentTests.AddItem(request.ITable, request.DocId, DocTypes.AP_PR, mp_id, bc_id, MainWarehouse, 12, 40m);
                request.UpdateDocTotal();
                request.DocStatus = (int)PxBaseDocAP_PR.DocState.Approved;
                Assert.True(request.SaveDoc());

                // The order window's Create From Purchase Request.
                PxBaseDocAP_PO order = DocumentTests.NewDocument(() => new PxBaseDocAP_PO(HeadOffice, new DocParams("131000")));
                Assert.True(order.Created);
                order.SP_Id = sp_id;
                Assert.Equal(0, PxBaseDocAP.Converter.CreatePO_Items_From_PR(request.DocId, order.DocId));
                order.ITable = DocumentTests.LoadItems(order.DocParam.DetailTableName, order.DocId, DocTypes.AP_PO);
                order.UpdateDocTotal();
                Assert.True(order.SaveDoc());
                Assert.Equal(480m, PxConvert.ToDecimal(new PxBaseDocAP_PO(order.DocId).HRow["Subtotal"]));
                Assert.Equal(12m, PxConvert.ToDecimal(Scalar("SELECT Qty_Ord FROM DOC_AP_PR_I WHERE DocId = " + request.DocId)));

                // The receipt window's Create From Purchase Order takes the order's open line.
                PxBaseDocAP_HP receipt = DocumentTests.NewDocument(() => new PxBaseDocAP_HP(HeadOffice, new DocParams("141000")));
                receipt.SP_Id = sp_id;
                receipt.ITable = DocumentTests.LoadItems(receipt.DocParam.DetailTableName, receipt.DocId, DocTypes.AP_HP);
                Assert.True(receipt.SaveDoc());
                Assert.Equal(0, PxBaseDocAP.Converter.CreateHP_Items_From_PO(order.DocId, "1", receipt.DocId));
                receipt.ITable = DocumentTests.LoadItems(receipt.DocParam.DetailTableName, receipt.DocId, DocTypes.AP_HP);
                receipt.UpdateDocTotal();
                Apply(receipt);

                Assert.Equal(12m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));
                Assert.Equal(480m, PxConvert.ToDecimal(new PxBaseDocAP_HP(receipt.DocId).HRow["Subtotal"]));
                Assert.Equal(12m, PxConvert.ToDecimal(Scalar("SELECT Qty_Rev FROM DOC_AP_PO_I WHERE DocId = " + order.DocId)));
                return 0;
            });
        }

        [Fact]
        public void Deposit_payment_is_applied_and_a_credit_purchase_naming_it_uses_its_balance()
        {
            DocumentTests.NewDatabase(this.server);
            Gated(() =>
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000420", out bc_id);
                int sp_id = NewSupplier();

                PxBaseDocAP_AE deposit = DocumentTests.NewDocument(() => new PxBaseDocAP_AE(HeadOffice, new DocParams("111000")));
                Assert.True(deposit.Created);
                deposit.SP_Id = sp_id;
                deposit.VatType = (int)PxBaseMas.VatTypes.NonVat;
                deposit.ITable = DocumentTests.LoadItems(deposit.DocParam.DetailTableName, deposit.DocId, DocTypes.AP_AE);
                DocumentTests.AddItem(deposit.ITable, deposit.DocId, DocTypes.AP_AE, mp_id, bc_id, MainWarehouse, 1, 300m);
                deposit.UpdateDocTotal();
                deposit.DocStatus = (int)PxBaseDocAP_AE.DocState.Applied;
                Assert.True(deposit.SaveDoc());
                PxBaseDoc.UpdateItemNetVal(deposit.DocParam, deposit.DocId);
                Assert.Equal(300m, PxBaseDocAP_AE.GetBalanceValue(deposit.DocId));

                // A purchase of 500 before VAT deducts the whole deposit.
                PxBaseDocAP_HP.Default_IsCredit = true;
                PxBaseDocAP_HP purchase = DocumentTests.NewDocument(() => new PxBaseDocAP_HP(HeadOffice, new DocParams("141000")));
                purchase.SP_Id = sp_id;
                purchase.VatType = (int)PxBaseMas.VatTypes.NonVat;
                purchase.ITable = DocumentTests.LoadItems(purchase.DocParam.DetailTableName, purchase.DocId, DocTypes.AP_HP);
                DocumentTests.AddItem(purchase.ITable, purchase.DocId, DocTypes.AP_HP, mp_id, bc_id, MainWarehouse, 5, 100m);
                purchase.UpdateDocTotal();
                purchase.AE_DocId = deposit.DocId;
                Assert.Equal(300m, purchase.AE_Amount);
                Apply(purchase);

                Assert.Equal(200m, PxConvert.ToDecimal(new PxBaseDocAP_HP(purchase.DocId).HRow["Net"]));
                Assert.Equal(0m, PxBaseDocAP_AE.GetBalanceValue(deposit.DocId));
                return 0;
            });
        }

        [Fact]
        public void Bill_and_payment_settle_a_credit_purchase_and_its_debit_note()
        {
            DocumentTests.NewDatabase(this.server);
            Gated(() =>
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000437", out bc_id);
                int sp_id = NewSupplier();
                PxBaseDocAP_HP purchase = NewCreditPurchase(sp_id, mp_id, bc_id, 4);
                decimal purchaseNet = purchase.Net;
                Assert.Equal(4m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

                // A debit note on the purchase, its line taken from the purchase and priced, kept
                // for the payments.
                PxBaseDocAP_CP debit = DocumentTests.NewDocument(() => new PxBaseDocAP_CP(HeadOffice, new DocParams("171000")));
                Assert.True(debit.Created);
                debit.SP_Id = sp_id;
                debit.ITable = DocumentTests.LoadItems(debit.DocParam.DetailTableName, debit.DocId, DocTypes.AP_CP);
                debit.AP_DocId = purchase.DocId;
                Assert.Equal(0, PxBaseDocAP.Converter.CreateCP_Items_From_HP(purchase.DocId, new[] { 1 }, debit.DocId));
                debit.ITable = DocumentTests.LoadItems(debit.DocParam.DetailTableName, debit.DocId, DocTypes.AP_CP);
                debit.ITable.Rows[0]["UnitPrice"] = 50m;
                debit.ITable.Rows[0]["Total"] = 50m;
                debit.UpdateDocTotal();
                debit.RDebtMethod = PxBaseDocAP_CP.RDebtMethods.KeepAtPayments;
                debit.DocStatus = (int)PxBaseDocAP_CP.DocState.NotPaid;
                Assert.True(debit.SaveDoc());
                PxBaseDoc.UpdateItemNetVal(debit.DocParam, debit.DocId);
                PxBaseStock.StockCardPendingProcess(debit.DocId, debit.DocParam.DocType);
                Assert.Equal(50m, PxConvert.ToDecimal(new PxBaseDocAP_CP(debit.DocId).HRow["Subtotal"]));

                // The bill window: picking the supplier lists both, taken with OK.
                PxDocAP_BR bill = DocumentTests.NewDocument(() => new PxDocAP_BR(HeadOffice, new DocParams("161000")));
                Assert.True(bill.Created);
                frmDocAP_BR billWindow = new frmDocAP_BR(bill);
                try
                {
                    billWindow.Show();
                    Assert.True(PickAll(billWindow, "Show_Doc_selection", () => ((PxGridLookUpEdit)billWindow.Controls.Find("px_SP_Id", true)[0]).EditValue = sp_id));
                    Assert.True(billWindow.Save());
                }
                finally
                {
                    billWindow.Close();
                }
                Assert.Equal(2, PxConvert.ToInt32(Scalar("SELECT COUNT(*) FROM DOC_AP_BR_I WHERE DocId = " + bill.DocId)));
                Assert.Equal((int)PxBaseDocAP_BR.DocState.Issued, new PxBaseDocAP_BR(bill.DocId).DocStatus);

                // The payment window: picking the supplier lists its unpaid documents; both are
                // ticked and taken with OK, then the payment is marked paid.
                PxDocAP_PS payment = DocumentTests.NewDocument(() => new PxDocAP_PS(HeadOffice, new DocParams("191000")));
                Assert.True(payment.Created);
                frmDocAP_PS window = new frmDocAP_PS(payment);
                try
                {
                    window.Show();
                    Assert.True(PickAll(window, "Show_Doc_selection", () => ((PxGridLookUpEdit)window.Controls.Find("px_SP_Id", true)[0]).EditValue = sp_id));
                    Assert.Equal(2, window.View.RowCount);
                    payment.DocStatus = (int)PxBaseDocAP_PS.DocState.Paided;
                    Assert.True(window.Save());
                }
                finally
                {
                    window.Close();
                }

                Assert.Equal(purchaseNet, PxConvert.ToDecimal(Scalar("SELECT PaidAmount FROM DOC_AP_AP WHERE Id = " + purchase.DocId)));
                Assert.Equal((int)PxBaseDocAP_HP.DocState.Paid, new PxBaseDocAP_HP(purchase.DocId).DocStatus);
                Assert.Equal((int)PxBaseDocAP_CP.DocState.Paid, new PxBaseDocAP_CP(debit.DocId).DocStatus);
                Assert.Equal(0m, PxConvert.ToDecimal(Scalar("SELECT SUM(Net - PaidAmount) FROM DOC_AP_AP WHERE SP_Id = " + sp_id)));
                return 0;
            });
        }
    }
}
