/*
 * Event handlers for the sales order form: customer lookup by name, adding a contact name, editing
 * customer info, credit term and due date, product lookup by barcode or product code, unit price
 * choice, and the receive-payment tab. They share the Doc object, the header row hRow and the grid
 * in FocusedView, and most act only while Doc.IsEdit is true. The three product lookups build a
 * filter from whichever grid view has focus, pass it to PxBaseMas.Product.Barcode.GetItems, send
 * the result through GetValidRows, write it with SetRowCellValue and then call Doc.UpdateDocTotal.
 * The receive-payment grid is built on the first visit to its tab and reloaded on later visits.
 */
namespace Elvotor.Garmenix.Document
{
	#region Using

	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.XtraBars;
	using DevExpress.XtraGrid;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraLayout;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Base;
	using Elvotor.Base.Document;
	using Elvotor.Base.Master;

    using PxConvert = Elvotor.Util.PxConvert;
	using PxShare = Elvotor.Util.PxShare;
	using PxResource = Elvotor.Resource.PxResource;
	using PxSQL = Elvotor.Data.PxSQL;
    using DevExpress.XtraEditors;

	#endregion

    public partial class frmDocAR_SO : DevExpress.XtraEditors.XtraForm
    {
        #region Method

        #region Event

        private void be_CTName_Validating(object sender, CancelEventArgs e)
        {
            // Runs only in edit mode and only when the user changed the text, so tabbing through
            // an untouched field triggers no lookup.
            if (Doc.IsEdit && (sender as TextEdit).IsModified)
            {
                TextEdit te = (TextEdit)sender;
                // Single quotes are doubled because the name is joined into quoted filter text;
                // for example O'Neil becomes O''Neil.
                string ctname = te.Text.Trim().Replace("'", "''");

                #region GeneralSale
                // A blank name resets the customer with Doc.SetCustomerInfo() inside one
                // BeginEdit/EndEdit on hRow, then calls GetCustomerInfo, and no lookup is run.
                if (ctname == string.Empty)
                {
                    hRow.BeginEdit();
                    this.Doc.SetCustomerInfo();
                    hRow.EndEdit();
                    GetCustomerInfo();
                    return;
                }
                #endregion

                #region Customer
                bool includeExpiredMan = false;
                PxBaseMas.Customer.MemberCardAppearances cardAppearance = PxBaseMas.Customer.MemberCardAppearances.Columns;
                string cardCondition = "1=1";
                // The exact-match condition covers the four name columns. The contains condition
                // passed after it uses Like with wildcards on both sides over the same columns.
                string nameCondition = "(TCTName = '" + ctname + "' OR ECTName = '" + ctname + "'" +
                                     "              OR      TFullName = '" + ctname + "' OR EFullName = '" + ctname + "')";
                DataRow[] rows = PxBaseMas.Customer.GetItems(includeExpiredMan, cardAppearance, cardCondition, nameCondition,
                                                      "(TCTName Like '%" + ctname + "%' OR ECTName Like '%" + ctname + "%'" +
                                                       "    OR      TFullName Like '%" + ctname + "%' OR EFullName Like '%" + ctname + "%')");
                // With no match, cancelling the validation and refocusing keeps the user in the
                // name field until a known name or a blank is entered.
                if (rows == null || rows.Length == 0)
                {
                    e.Cancel = true;
                    te.Focus();
                    return;
                }

                // Only the first row is used. The column read is PxResource.Prefix plus "CTName",
                // so a prefix of "E" reads ECTName.
                Doc.CTName = rows[0][PxResource.Prefix + "CTName"].ToString();
                SetCT_Id(PxConvert.ToInt32(rows[0]["Id"]));
                cbe_CT_ContactName.Focus();
                #endregion
            }
        }

        private void cbe_CT_ContactName_Validating(object sender, CancelEventArgs e)
        {
            // The default customer is skipped, so no add-contact prompt appears for it.
            if (Doc.IsEdit && Doc.CT_Id != PxBaseMas.Customer.DefaultCustomerId && (sender as TextEdit).IsModified)
            {
                TextEdit te = (TextEdit)sender;
                string contactName = te.Text.Trim();
                // The prompt appears only for a non-blank name that IndexOf cannot find among the
                // combo items (it returns -1).
                if (contactName != string.Empty && cbe_CT_ContactName.Properties.Items.IndexOf(contactName) == -1)
                {
                    string questionMessage = "";
                    // The text is set only for Thai and EnglishUS. For any other language
                    // questionMessage stays empty and the box still shows.
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        questionMessage = "คุณต้องการจะเพิ่มผู้ติดต่อ \"" + contactName + "\" เข้าไปในรายการผู้ติดต่อของ \"" + Doc.CTName + "\" หรือไม่?";
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        questionMessage = "Do you want to add \"" + contactName + "\" into the \"" + Doc.CTName + "\", Contact list?";
                    }
                    if (MessageBox.Show(questionMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        PxBaseMas.Customer.ContactName ctContactName = new Elvotor.Base.Master.PxBaseMas.Customer.ContactName(this.Doc.CT_Id);
                        // The combo items are reloaded from the contact list only when Add returns
                        // true. Otherwise the typed text stays without being added to the items.
                        if (ctContactName.Add(contactName))
                        {
                            cbe_CT_ContactName.Properties.Items.Assign(ctContactName.GetComboBoxItemCollection());
                        }
                    }
                }
            }
        }

        private void CustomerInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // CalcHitInfo finds the layout item under the pointer, and the hand cursor is
                // shown only over lci_CustomerInfo. Outside edit mode the cursor is left as it
                // was.
                LayoutControlItem lci = (sender as DevExpress.XtraLayout.LayoutControl).CalcHitInfo(e.Location).Item as LayoutControlItem;
                if (lci == lci_CustomerInfo)
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Hand;
                }
                else
                {
                    (sender as DevExpress.XtraLayout.LayoutControl).Cursor = Cursors.Default;
                }
            }
        }

        private void lci_CustomerInfo_Click(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                // BeginInvoke queues the edit to run after the click handler returns. Once
                // Doc.EditCustomerInfo finishes, the memo lines are refreshed from
                // Doc.GetCustomerInfoText.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    Doc.EditCustomerInfo();
                    me_CustomerInfo.Lines = Doc.GetCustomerInfoText();
                });
            }
        }

        private void te_CreditTerm_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit && te_CreditTerm.IsModified)
            {
                // Blank text is stored as DBNull rather than an empty string.
                if (te_CreditTerm.Text.Trim() == string.Empty)
                {
                    te_CreditTerm.EditValue = DBNull.Value;
                }
                hRow.BeginEdit();
                // DueDate is DocDate plus the term in days, so a term of 30 gives a DueDate 30
                // days after DocDate. Both fields change inside one BeginEdit/EndEdit.
                hRow["DueDate"] = Doc.DocDate.AddDays(PxConvert.ToInt32(te_CreditTerm.EditValue));
                hRow["CreditTerm"] = te_CreditTerm.EditValue;
                hRow.EndEdit();
            }
        }

        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string filterString = string.Empty;
            // Views are matched by Name. View gets selling and non-treatment items, and View_PS
            // also excludes set items. Any other view leaves filterString empty.
            if (FocusedView.Name == View.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.SellingItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems});
                
            }
            else if (FocusedView.Name == View_PS.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.SellingItems});
            }
            // This lookup passes only the filter and no search text.
            DataRow[] rows = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, filterString));
            // With no rows the handler returns and leaves the grid and totals unchanged.
            if (rows == null || rows.Length == 0)
            {
                return;
            }
            // The totals are recalculated only after the rows are written.
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (sender as TextEdit);
            // Quotes are doubled as in the customer lookup, because mpcode is joined into quoted
            // filter text.
            string mpcode = te.Text.Trim().Replace("'", "''");

            string filterString = string.Empty;
            if (FocusedView.Name == View.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.SellingItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems});

            }
            else if (FocusedView.Name == View_PS.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.SellingItems});
            }

            // The exact condition matches MPCode. The contains condition searches MPCode, TMPName
            // and EMPName.
            DataRow[] rows = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, filterString,
                                            "MPCode = '" + mpcode + "'",
                                            "(MPCode Like '%" + mpcode + "%' OR TMPName Like '%" + mpcode + "%' OR EMPName Like '%" + mpcode + "%')"));
            if (rows == null || rows.Length == 0)
            {
                // Cancelling keeps focus in the cell until a code that matches is entered.
                e.Cancel = true;
                return;
            }
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();

            // After a match, focus moves to the WH_Id column so the next entry is the warehouse.
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit te = (sender as TextEdit);
            // Same escaping as mpcode, for the barcode text.
            string bcode = te.Text.Trim().Replace("'", "''");

            string filterString = string.Empty;
            if (FocusedView.Name == View.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.SellingItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems});

            }
            else if (FocusedView.Name == View_PS.Name)
            {
                filterString = PxSQL.CreateAndCriteria(new string[]{PxBaseMas.Product.Barcode.FilterString.NonSetItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.NonTreatmentItems,
                                                                    PxBaseMas.Product.Barcode.FilterString.SellingItems});
            }

            // The exact condition matches BCCode, and the contains condition matches any barcode
            // holding the text.
            DataRow[] rows = GetValidRows(PxBaseMas.Product.Barcode.GetItems(true, filterString,
                                            "BCCode = '" + bcode + "'",
                                            "BCCode Like '%" + bcode + "%'"));
            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(rows);
            Doc.UpdateDocTotal();

            // Focus goes to WH_Id here too, as with the product-code lookup.
            FocusedView.FocusedColumn = FocusedView.Columns["WH_Id"];
        }

        private void UnitPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int focusedRowHandle = FocusedView.FocusedRowHandle;
            // The price dialog opens only when the focused row already has a barcode, because it
            // needs that row's BC_Id.
            if (FocusedView.GetRowCellValue(focusedRowHandle, "BCCode") != DBNull.Value)
            {
                int bcID = PxConvert.ToInt32(FocusedView.GetRowCellValue(focusedRowHandle, "BC_Id"));
                frmDocPriceNo frm = new frmDocPriceNo(bcID);
                frm.ShowDialog();
                // On OK the price goes into the editor, and DoValidate runs the editor's
                // validation as if the value had been typed.
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    (sender as ButtonEdit).EditValue = frm.Price;
                    (sender as ButtonEdit).DoValidate();
                }
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage_ReceivePayment)
            {
                // The first visit creates the items object, adds its Grid to the panel and docks
                // it to fill. Later visits only call LoadData on the same object.
                if (docReceivePaymentItems == null)
                {
                    docReceivePaymentItems = new PxBaseDoc.DocReceivePaymentItems(Doc.DocParam, DocId);
                    panel_ReceivePaymentItems.Controls.Add(docReceivePaymentItems.Grid);
                    docReceivePaymentItems.Grid.Dock = DockStyle.Fill;
                }
                else
                {
                    docReceivePaymentItems.LoadData();
                }
            }
        }

        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
