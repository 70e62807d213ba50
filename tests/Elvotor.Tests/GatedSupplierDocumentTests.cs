using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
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
    /// order, receipt, deposit, debit note, bill received, payment): each test sets the Standard
    /// edition itself, makes each document with New in its list window and runs it through the
    /// window's own steps (lines typed, Approve, Create Purchase Order, Create Receive Item, the
    /// pickers, Apply), every dialog answered as the user answers it.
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

        /// <summary>A supplier that may buy on credit (the cash supplier may not), its prices before 7% VAT.</summary>
        private static int NewSupplier()
        {
            DataTable suppliers = PxBaseMas.Data.GetMetaTable(PxBaseMas.Supplier.TableName).Copy();
            DataRow supplier = suppliers.NewRow();
            PxBaseMas.Supplier.SetDefaultRowColumnValue(supplier);
            supplier["Id"] = PxBaseMas.Supplier.GetNewId(HeadOffice);
            supplier["TSPName"] = "Supplier " + supplier["SPCode"];
            supplier["ESPName"] = supplier["TSPName"];
            supplier["VatType"] = (int)PxBaseMas.VatTypes.Exclusive;
            supplier["VatRate"] = 7m;
            suppliers.Rows.Add(supplier);
            Assert.Null(PxBaseMas.Data.PostDataRow(supplier));
            return PxConvert.ToInt32(supplier["Id"]);
        }

        /// <summary>An applied credit purchase of qty units at 100 from the supplier, as the
        /// purchase window applies it.</summary>
        private static PxBaseDocAP_HP NewCreditPurchase(int sp_id, int mp_id, int bc_id, decimal qty, long ae_docId = 0)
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
            if (ae_docId != 0)
                purchase.AE_DocId = ae_docId;
            purchase.DocStatus = (int)PxBaseDocAP_HP.DocState.NotPaid;
            Assert.True(purchase.SaveDoc());
            PxBaseDoc.UpdateItemNetVal(purchase.DocParam, purchase.DocId);
            PxBaseStock.StockCardPendingProcess(purchase.DocId, purchase.DocParam.DocType);
            return purchase;
        }

        /// <summary>A new database behind the gate (Standard), the supplier windows registered as the
        /// back office registers them; the job runs, then the edition and windows are put back.</summary>
        private void Gated(Action job)
        {
            DocumentTests.NewDatabase(this.server);
            PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.Standard);
            PxBaseMas.Product.Barcode.TypeOfFormGetItems = typeof(Elvotor.Garmenix.Master.frmGetBC);
            PxBaseDocAP.TypeOfFormList = typeof(frmDocPurchase);
            PxBaseDocAP_PR.TypeOfFormItem = typeof(frmDocAP_PR);
            PxBaseDocAP_PO.TypeOfFormItem = typeof(frmDocAP_PO);
            PxBaseDocAP_HP.TypeOfFormItem = typeof(frmDocAP_HP);
            PxBaseDocAP_AE.TypeOfFormItem = typeof(frmDocAP_AE);
            PxBaseDocAP_OE.TypeOfFormItem = typeof(frmDocAP_OE);
            PxBaseDocAP_CP.TypeOfFormItem = typeof(frmDocAP_CP);
            PxBaseDocAP_BR.TypeOfFormItem = typeof(frmDocAP_BR);
            PxBaseDocAP_PS.TypeOfFormItem = typeof(frmDocAP_PS);
            try
            {
                job();
            }
            finally
            {
                PxLicenseInfo.ProductEdition.Set(PxLicenseInfo.Editions.None);
                PxBaseDocAP_HP.Default_IsCredit = false;
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && (f is frmDocListWindow || f.GetType().Namespace == typeof(frmDocAP_PR).Namespace)).ToList())
                    window.Dispose();
                PxBaseDocAP.TypeOfFormList = PxBaseDocAP_PR.TypeOfFormItem = PxBaseDocAP_PO.TypeOfFormItem = PxBaseDocAP_HP.TypeOfFormItem = null;
                PxBaseDocAP_AE.TypeOfFormItem = PxBaseDocAP_OE.TypeOfFormItem = PxBaseDocAP_CP.TypeOfFormItem = PxBaseDocAP_BR.TypeOfFormItem = PxBaseDocAP_PS.TypeOfFormItem = null;
            }
        }

        /// <summary>New in the list window of the document file (DPCode), as the Suppliers menu opens it,
        /// its dialogs answered with OK; returns the window of the new document.</summary>
        private static TWindow NewInList<TWindow>(string dpCode) where TWindow : Form
        {
            PxBaseDocAP.ShowList(null, dpCode);
            frmDocPurchase list = Application.OpenForms.OfType<frmDocPurchase>().Single(f => f.DocParam.DPCode == dpCode);
            GatedCustomerDocumentTests.Answer(() => ((BarItem)BackofficeTests.Field(list, "bbiNew")).PerformClick());
            list.Close();
            return Application.OpenForms.OfType<TWindow>().Single(f => f.Visible);
        }

        /// <summary>Clicks the window's bar button (its field named), the dialogs answered.</summary>
        private static void Press(Form window, string button)
        {
            GatedCustomerDocumentTests.Answer(() => ((BarItem)BackofficeTests.Field(window, button)).PerformClick());
        }

        /// <summary>The supplier chosen in the window's supplier box.</summary>
        private static void ChooseSupplier(Form window, int sp_id)
        {
            ((PxGridLookUpEdit)BackofficeTests.Field(window, "px_SP_Id")).EditValue = sp_id;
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
        public void Request_typed_in_its_window_is_approved_ordered_and_received_into_stock()
        {
            Gated(() =>
            {
                int pen_bc, ink_bc;
                int pen = DocumentTests.NewProduct("8850000000413", out pen_bc);
                int ink = DocumentTests.NewProduct("8850000000420", out ink_bc);
                Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE MAS_MP_BC SET Buying = 1"));

                // Two lines typed into the request's window (each price and quantity ended with Enter), then Approve.
                frmDocAP_PR request = NewInList<frmDocAP_PR>("121000");
                GridControl grid = request.View.GridControl;
                foreach (string[] line in new[] { new[] { "8850000000413", "40", "12" }, new[] { "8850000000420", "30", "5" } })
                {
                    GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", line[0]);
                    int row = request.View.RowCount - 1;
                    GridStandInTests.TypeIntoNewItemRow(grid, "UnitPrice", line[1], row, true);
                    GridStandInTests.TypeIntoNewItemRow(grid, "Qty", line[2], row, true);
                }
                Assert.Equal(2, request.View.RowCount);
                Assert.True(grid.Rows[1].Displayed);
                Press(request, "buttonApprove");
                long requestId = request.Doc.DocId;
                Assert.Equal((int)PxBaseDocAP_PR.DocState.Approved, new PxBaseDocAP_PR(requestId).DocStatus);

                // Create Purchase Order in the request, then Create Receive Item in the order, then Apply in the receipt.
                Press(request, "buttonCreateOrder");
                frmDocAP_PO order = Application.OpenForms.OfType<frmDocAP_PO>().Single(f => f.Visible);
                Press(order, "buttonCreateReceiveItem");
                frmDocAP_HP receipt = Application.OpenForms.OfType<frmDocAP_HP>().Single(f => f.Visible);
                Press(receipt, "buttonApply");

                Assert.Equal(12m, PxBaseStock.GetBalanceQty(MainWarehouse, pen));
                Assert.Equal(5m, PxBaseStock.GetBalanceQty(MainWarehouse, ink));
                Assert.Equal(630m, PxConvert.ToDecimal(new PxBaseDocAP_HP(receipt.Doc.DocId).HRow["Subtotal"]));
                Assert.Equal(17m, PxConvert.ToDecimal(Scalar("SELECT SUM(Qty_Ord) FROM DOC_AP_PR_I WHERE DocId = " + requestId)));
                Assert.Equal(17m, PxConvert.ToDecimal(Scalar("SELECT SUM(Qty_Rev) FROM DOC_AP_PO_I WHERE DocId = " + order.Doc.DocId)));
            });
        }

        /// <summary>Two products bought by their barcodes 8850000000451 and 8850000000468, and a new purchase request.</summary>
        private static frmDocAP_PR NewRequestOfTwoBuyingProducts()
        {
            int bc_id;
            DocumentTests.NewProduct("8850000000451", out bc_id);
            DocumentTests.NewProduct("8850000000468", out bc_id);
            Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE MAS_MP_BC SET Buying = 1"));
            return NewInList<frmDocAP_PR>("121000");
        }

        [Fact]
        public void Request_lines_ended_with_Enter_add_no_line_of_defaults_and_a_line_deleted_or_typed_after_leaves_the_others()
        {
            Gated(() =>
            {
                // Each code typed into the new-item row and ended with Enter, the first line's quantity 6.
                frmDocAP_PR request = NewRequestOfTwoBuyingProducts();
                GridControl grid = request.View.GridControl;
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000451", -1, true);
                GridStandInTests.TypeIntoNewItemRow(grid, "Qty", "6", 0, true);
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000468", -1, true);
                Assert.Equal(2, request.View.RowCount);

                // A quantity typed into the new-item row then begins a third line; its code typed last.
                GridStandInTests.ClickCell(grid, "Qty", grid.NewRowIndex);
                GridStandInTests.TypeIntoNewItemRow(grid, "Qty", "3", grid.CurrentCell.RowIndex, true);
                Assert.Equal(1m, PxConvert.ToDecimal(request.View.GetRowCellValue(1, "Qty")));
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000451", 2, true);

                // That line, deleted where it was begun, is gone once the first line is clicked.
                Press(request, "docItemsButtonDelete");
                Application.DoEvents();
                GridStandInTests.ClickCell(grid, "Qty", 0);
                Assert.Equal(2, request.View.RowCount);
                Assert.True(request.Save());
                Assert.Equal(7m, PxConvert.ToDecimal(Scalar("SELECT SUM(Qty) FROM DOC_AP_PR_I WHERE DocId = " + request.Doc.DocId)));
            });
        }

        [Fact]
        public void Request_line_deleted_from_its_right_click_menu_leaves_the_next_lines_text_as_typed()
        {
            Gated(() =>
            {
                // Two lines, each Description typed and ended with Enter; the first line's Description right-clicked, Delete in its menu.
                frmDocAP_PR request = NewRequestOfTwoBuyingProducts();
                GridControl grid = request.View.GridControl;
                foreach (string[] line in new[] { new[] { "8850000000451", "alpha" }, new[] { "8850000000468", "bravo" } })
                {
                    GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", line[0], -1, true);
                    GridStandInTests.TypeIntoNewItemRow(grid, "Description", line[1], request.View.RowCount - 1, true);
                }
                GridStandInTests.ClickCell(grid, "Description", 0, MouseButtons.Right);
                Assert.False(request.View.IsEditing);
                Press(request, "docItemsButtonDelete");
                Assert.True(request.Save());
                Assert.Equal("bravo", Scalar("SELECT Description FROM DOC_AP_PR_I WHERE DocId = " + request.Doc.DocId));
            });
        }

        [Fact]
        public void Deposit_payment_of_one_line_is_applied_and_a_credit_purchase_naming_it_uses_its_balance()
        {
            Gated(() =>
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000437", out bc_id);
                int sp_id = NewSupplier();

                frmDocAP_AE deposit = NewInList<frmDocAP_AE>("111000");
                ChooseSupplier(deposit, sp_id);
                GridStandInTests.TypeIntoNewItemRow(deposit.View.GridControl, "Description", "Deposit");
                GridStandInTests.TypeIntoNewItemRow(deposit.View.GridControl, "Total", "300", 0, true);
                Press(deposit, "buttonApply");
                long depositId = deposit.Doc.DocId;
                Assert.Equal((int)PxBaseDocAP_AE.DocState.Applied, new PxBaseDocAP_AE(depositId).DocStatus);
                Assert.Equal(300m, PxBaseDocAP_AE.GetBalanceValue(depositId));

                // A purchase of 500 before VAT deducts the whole deposit: 200 and its 7% VAT are left to pay.
                PxBaseDocAP_HP purchase = NewCreditPurchase(sp_id, mp_id, bc_id, 5, depositId);
                Assert.Equal(300m, purchase.AE_Amount);
                Assert.Equal(214m, PxConvert.ToDecimal(new PxBaseDocAP_HP(purchase.DocId).HRow["Net"]));
                Assert.Equal(0m, PxBaseDocAP_AE.GetBalanceValue(depositId));
            });
        }

        [Fact]
        public void Expense_whose_supplier_is_chosen_in_its_window_is_applied_with_the_suppliers_tax_id_and_name()
        {
            Gated(() =>
            {
                int sp_id = NewSupplier();
                Assert.Null(PxBaseDoc.Db.ExecQuery("UPDATE MAS_SP SET TaxId = '0105551234567', TFullName = N'Supplier Co., Ltd.' WHERE Id = " + sp_id));
                Assert.Null(PxBaseDoc.Db.ExecQuery("INSERT MAS_IE (Id, IECode, IEType, TIEName, EIEName, Amount) VALUES (100000001, '00001', 1, N'Transport', N'Transport', 0)"));

                frmDocAP_OE expense = NewInList<frmDocAP_OE>("151000");
                ChooseSupplier(expense, sp_id);
                GridStandInTests.TypeIntoNewItemRow(expense.View.GridControl, "IE_Id", "00001");
                GridStandInTests.TypeIntoNewItemRow(expense.View.GridControl, "UnitPrice", "100", 0, true);
                Press(expense, "buttonApply");
                DataRow stored = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_AP_OE WHERE Id = " + expense.Doc.DocId).Rows[0];
                Assert.Equal((int)PxBaseDocAP_OE.DocState.NotPaid, PxConvert.ToInt32(stored["DocStatus"]));
                Assert.Equal("0105551234567", stored["SP_TaxId"]);
                Assert.Equal("Supplier Co., Ltd.", stored["SP_Company"]);
            });
        }

        [Fact]
        public void Debit_note_applied_in_its_window_is_billed_and_paid_with_its_credit_purchase()
        {
            Gated(() =>
            {
                int bc_id;
                int mp_id = DocumentTests.NewProduct("8850000000444", out bc_id);
                int sp_id = NewSupplier();
                PxBaseDocAP_HP purchase = NewCreditPurchase(sp_id, mp_id, bc_id, 4);
                decimal purchaseNet = purchase.Net;
                Assert.Equal(4m, PxBaseStock.GetBalanceQty(MainWarehouse, mp_id));

                // The debit note names the purchase (its picker), takes its line (Create From) at 50,
                // is kept for the payments and applied.
                frmDocAP_CP debit = NewInList<frmDocAP_CP>("171000");
                ChooseSupplier(debit, sp_id);
                GatedCustomerDocumentTests.Answer(() => GatedCustomerDocumentTests.Call(debit, "AP_SetValue"));
                GatedCustomerDocumentTests.Answer(() => ((Button)BackofficeTests.Field(debit, "sbCreateFromHP")).PerformClick());
                GridStandInTests.TypeIntoNewItemRow(debit.View.GridControl, "UnitPrice", "50", 0, true);
                ((DevExpress.XtraEditors.BaseEdit)BackofficeTests.Field(debit, "icbe_RdebtMethod")).EditValue = (int)PxBaseDocAP_CP.RDebtMethods.KeepAtPayments;
                Press(debit, "buttonApply");
                long debitId = debit.Doc.DocId;
                Assert.Equal((int)PxBaseDocAP_CP.DocState.NotPaid, new PxBaseDocAP_CP(debitId).DocStatus);
                Assert.Equal(50m, PxConvert.ToDecimal(new PxBaseDocAP_CP(debitId).HRow["Subtotal"]));

                // The bill window: picking the supplier lists both, taken with OK.
                frmDocAP_BR bill = NewInList<frmDocAP_BR>("161000");
                Assert.True(PickAll(bill, "Show_Doc_selection", () => ChooseSupplier(bill, sp_id)));
                Assert.True(bill.Save());
                Assert.Equal(2, PxConvert.ToInt32(Scalar("SELECT COUNT(*) FROM DOC_AP_BR_I WHERE DocId = " + bill.Doc.DocId)));

                // The payment window: picking the supplier lists its unpaid documents; both are
                // ticked and taken with OK, then the payment is marked paid.
                frmDocAP_PS payment = NewInList<frmDocAP_PS>("191000");
                Assert.True(PickAll(payment, "Show_Doc_selection", () => ChooseSupplier(payment, sp_id)));
                Assert.Equal(2, payment.View.RowCount);
                payment.Doc.DocStatus = (int)PxBaseDocAP_PS.DocState.Paided;
                Assert.True(payment.Save());

                Assert.Equal(purchaseNet, PxConvert.ToDecimal(Scalar("SELECT PaidAmount FROM DOC_AP_AP WHERE Id = " + purchase.DocId)));
                Assert.Equal((int)PxBaseDocAP_HP.DocState.Paid, new PxBaseDocAP_HP(purchase.DocId).DocStatus);
                Assert.Equal((int)PxBaseDocAP_CP.DocState.Paid, new PxBaseDocAP_CP(debitId).DocStatus);
                Assert.Equal(0m, PxConvert.ToDecimal(Scalar("SELECT SUM(Net - PaidAmount) FROM DOC_AP_AP WHERE SP_Id = " + sp_id)));
            });
        }
    }
}
