/*
 * Handles the actions of an AP document form: reacting to row changes by setting status flags,
 * command buttons and read-only editors, and the apply, void, pay-bill,
 * create-from-purchase-order, credit-switch and export commands. Each command first checks the
 * current user's right through PxBaseDocAP_HX.UserRights, then Doc's edit or modify state, then
 * asks for confirmation, and most of them finish through Save. Save commits pending grid edits,
 * validates, and then calls Doc.SaveDoc. Doc holds the shared state (header row, item table,
 * DocStatus, IsEdit), and hRow and iTable read and write straight through to it. Apply posts
 * serial numbers before saving and voids them again if the save fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;

using Elvotor.Base.Document;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using Elvotor.Base.DataCollector;
using static Zayko.Finance.CurrencyConverter;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HX : XtraForm
    {
        /// <summary>
        /// Exposes the items grid view, so a cell edit still in progress can be committed, as Apply
        /// does before changing the status.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }
        
        /// <summary>
        /// Header row read straight from Doc, so it reflects whatever row Doc holds at the time.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }

        /// <summary>
        /// Item table shared with Doc; assigning here replaces Doc.ITable, and Apply builds its
        /// serial-number query from this table's TableName.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        /// <summary>
        /// Recomputes the status flags from Doc.DocStatus, then sets every command and editor from
        /// those flags and Doc.IsEdit.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // While the document is being edited, each row change renews the reservation keyed by
            // Doc.BH_Id, Doc.DocParam and DocId.
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Each status code sets one flag: 0 unapplied, 1 not paid, 2 partially paid, 3 paid, 5
            // overdue, -1 voided; code 4 or any other value leaves all six flags false.
            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isOverdue = Doc.DocStatus == 5;
            isVoided = Doc.DocStatus == -1;

            // Edit needs an unapplied document that is not already in edit mode, Apply needs an
            // unapplied one, and Pay Bill needs status 1 or 2.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            // Void is enabled for a non-voided document that is unapplied, not paid or overdue, or
            // for any non-voided cash document; for example a paid (3) credit document can't be
            // voided, but a paid cash document can.
            buttonVoid.Enabled = (isUnapplied || isNotPaid || isOverdue || !Doc.IsCredit) && !isVoided;
            buttonCreateFromOrder.Enabled = Doc.IsEdit;
            buttonChangeIsCredit.Enabled = Doc.IsEdit && isUnapplied;
            buttonPayBill.Enabled = isNotPaid || isPartiallyPaid;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;

            DisplayDocDesc();

            // Every header editor below is locked whenever the document is not in edit mode.
            Boolean isReadOnly = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = isReadOnly;
            // The document number stays locked even in edit mode unless the document parameters
            // allow editing it.
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;
            px_SP_Id.Properties.ReadOnly = isReadOnly;
            be_SP_TaxId.Properties.ReadOnly = isReadOnly;
            px_SP_BranchId.Properties.ReadOnly = isReadOnly;
            te_BillNo.Properties.ReadOnly = isReadOnly;
            px_BillDate.Properties.ReadOnly = isReadOnly;
            px_PaymentTerm.Properties.ReadOnly = isReadOnly;
            te_CreditTerm.Properties.ReadOnly = isReadOnly;
            px_DueDate.Properties.ReadOnly = isReadOnly;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;
            px_DiscountStr.Properties.ReadOnly = isReadOnly;
            icbe_VatType.Properties.ReadOnly = isReadOnly;
            // The VAT rate is also locked for non-VAT documents.
            te_VatRate.Properties.ReadOnly = isReadOnly || Doc.IsNonVat;
            // The AE document number is never typed; it is changed only through its two buttons,
            // which are shown only in edit mode.
            be_AE_DocNo.Properties.ReadOnly = true;
            be_AE_DocNo.Properties.Buttons[0].Visible = !isReadOnly;
            be_AE_DocNo.Properties.Buttons[1].Visible = !isReadOnly;
            // The AE amount opens for editing only in edit mode and only when Doc.AE_DocId is not
            // DBNull.Value.
            te_AE_Amount.Properties.ReadOnly = isReadOnly || (object)Doc.AE_DocId == (object)DBNull.Value;

            // The item remark, delete and insert bar buttons follow the same edit mode as the
            // header.
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);

            SetEditableOfDocItems(!isReadOnly);
        }

        /// <summary>
        /// Checks run in order: right, edit or modify state, at least one item, then supplier
        /// against the credit setting. After the confirmation come the serial-number checks, then
        /// status 1 and Save.
        /// </summary>
        private void Apply()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Stops only when the document is neither being edited nor allowed to be modified.
            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            if (Doc.AlertNoItems())
            {
                return;
            }

            if (InvalidSupplierForIsCredit())
            {
                return;
            }

            // When UpdateDocStatus returns true, the document is saved with the status it set and
            // the method ends, with no confirmation, serial posting or stock processing.
            bool hasFilledItems = Doc.UpdateDocStatus(); 
            if (hasFilledItems)
            {
                Save();
                return;
            }

            string message = string.Format
            (
                Elvotor.Resource.PxResource.GetStringMessages("ConfirmApplyDoc"),
                Doc.DocParam.GetDocDescByCurrentLanguage()
            );

            if (MessageBox.Show(message, PxShare.ApplicationName,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // Serial-number steps run only when the item table holds serial-controlled items; the
            // serial quantities recorded for each item must match before anything is posted.
            if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
            {
                // ตรวจต่อว่า เป็น ItemType ที่เจอ SN
                if (!PxBaseDoc.DocItemsSerialNumber.ValidateSNItemQty(Doc.DocId, Doc.DocParam.DocType))
                {
                    MessageBox.Show(Elvotor.Resource.PxResource.GetStringMessages("SNQtyIsNotMatch"),
                        Elvotor.Util.PxShare.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // เตือนเตรียม Post
                string sql = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + @" I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id,
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + @" AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            EXISTS(SELECT 1 FROM SN_ACC A WHERE (A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode) AND (A.AP_DocId IS NOT NULL OR A.AR_DocId IS NOT NULL))	
                    ";

                // The query returns serials on this document's items that already exist in SN_ACC
                // against an AP or AR document, each with an empty Message column; any hit opens
                // the error form with PxConfigPolicy.ContinueOnInvalidSN, and Cancel there ends
                // the apply before posting.
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql, "SN_DOC_I");
                if (dt.Rows.Count > 0)
                {
                    frmDocErrorSN f = new frmDocErrorSN(dt, PxConfigPolicy.ContinueOnInvalidSN);

                    f.Caption = "Error S/N";

                    message = Elvotor.Resource.PxResource.SetText_TH_EN
                    (
                        "หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ มีอยู่แล้วในระบบ",
                        "Cannot perform this action. Because the below product serial number is found in an inventory."
                    );

                    f.Description = message;
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Any non-null result from PostAccountSN stops the apply before the status is
                // changed or anything is saved.
                if (PxBaseDoc.DocItemsSerialNumber.PostAccountSN(Doc.DocId, Doc.DocParam.DocType, Doc.DocDate, Doc.BH_Id, Doc.SP_Id) != null)
                {
                    return;
                }
            }

            {
                // Commits a row still being edited so the item table is current before DocStatus
                // is changed.
                if (this.View.IsEditing)
                {
                    View.UpdateCurrentRow();
                }

                var oldStatus = Doc.DocStatus;
                Doc.DocStatus = 1; // Always Save Not a Partialy Receive
                if (!Save())
                {
                    Doc.DocStatus = oldStatus;
                    PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType);
                    return;
                }
            }

            // These run only after a successful Save; a failed one puts back the status the
            // setter stored and releases the serials posted above.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);            
            // After a successful save, item net values are updated first, then the last purchase
            // info, then pending stock-card processing for this document.
            Doc.UpdateLastPurchaseInfo();
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        /// <summary>
        /// Same right and state checks as Apply but without the item and supplier checks; after
        /// confirmation it voids serials, removes the AE link, sets status -1, saves and runs
        /// stock-card processing.
        /// </summary>
        private void Void()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            // As in Apply, a true result from UpdateDocStatus means a plain save and no void.
            bool hasFilledItems = Doc.UpdateDocStatus(); 
            if (hasFilledItems)
            {
                Save();
                return;
            }

            string message = string.Format
            (
                Elvotor.Resource.PxResource.GetStringMessages("ConfirmVoidDoc"),
                Doc.DocParam.GetDocDescByCurrentLanguage()
            );

            if (MessageBox.Show(message, PxShare.ApplicationName,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
            {
                // A non-null result from VoidAccountSN stops the void before the AE link is
                // removed or the status is changed.
                if (PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType) != null)
                {
                    return;
                }
            }

            AE_RemoveAE();

            if (this.View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            // The status is set to -1 before Save so that the saved record carries the voided
            // status.
            Doc.DocStatus = -1;

            Save();
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        /// <summary>
        /// Switches to the first tab and focuses the grid, then closes the editor and commits the
        /// current row so pending cell values reach the item table. A false ValidateAll result
        /// returns false without writing; otherwise the result of Doc.SaveDoc is returned.
        /// </summary>
        public Boolean Save()
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;

            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            if (!ValidateAll())
            {
                return false;
            }

            return Doc.SaveDoc();
        }

        // Purchase Order
        private DataTable GetPurchaseOrderDataTable()
        {
            // Lists purchase orders for the same BH_Id and supplier whose status is not 2 and that
            // have at least one line where Qty_Rev is below Qty; the supplier name column is
            // chosen by PxResource.Prefix. An empty result comes back as null rather than as an
            // empty table.
            string sql = @"
            SELECT  H.*, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    DOC_AP_PO H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   BH_Id = " + Doc.BH_Id + @" AND SP_Id = " + Doc.SP_Id + @" AND
                    DocStatus <> " + 2 + @" AND
                    EXISTS(SELECT TOP 1 * FROM DOC_AP_PO_I I WHERE H.Id = I.DocId AND Qty_Rev < Qty)
            ";

            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a document picker held in fDocList for the two handlers below, fills it with
        /// pending purchase orders, or shows a message and returns when there are none.
        /// </summary>
        private void CreateFromOrder()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.CreateFromPurchaseOrder))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            fDocList = new frmDocList();
            // Caption and description are set only for Thai and US English; other languages keep
            // the form's defaults, and the title copies the caption either way.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบสั่งซื้อ";
                fDocList.Description = "คุณสามารถสร้างรายการในใบสั่งซื้อ จากรายการที่ได้บันทึกไว้ในใบสั่งซื้อ โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select a Purchase Request";
                fDocList.Description = "You can create your Received Items on the information entered in a Purchase Order. Select the document from which you want to create the items in a Purchase Order, and then click OK";
            }

            fDocList.Title = fDocList.Caption;

            // Both handlers are attached before the query runs, so the picker is created and wired
            // even when no order is found.
            fDocList.ButtonOK.Click += new EventHandler(CreateFromOrder_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CreateFromOrder_ButtonOpenSelected_ItemClick);

            DataTable dt = GetPurchaseOrderDataTable();
            if (dt == null)
            {
                string message = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ไม่มีรายการใบสั่งซื้อค้างรับสำหรับผู้จำหน่ายรายนี้";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "No available Purchase Order that are pending receive for this supplier";
                }

                MessageBox.Show(message, PxShare.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            fDocList.GridControl.DataSource = dt;
            ColumnView view = fDocList.View;

            // Columns are rebuilt by hand: a hidden Id that the handlers read, then number, date,
            // supplier, a hidden quantity and the net amount; each Tag value starts with '%'.
            view.Columns.Clear();

            GridColumn col = view.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = view.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.Width = 120;

            col = view.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "SP_Company";
            col.Tag = "%Supplier";
            col.Visible = true;
            col.Width = 180;

            col = view.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.#### ";
            col.Visible = false;
            col.Width = 100;

            col = view.Columns.Add();
            col.FieldName = "Net";
            col.Tag = "%Net";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.Width = 120;

            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }

        /// <summary>
        /// Reads the Id of the focused row and does nothing when the focus is not on a data row.
        /// The converter returns 0 on success, and then the items are reloaded and the total
        /// recomputed; any other code only shows a message, and the picker stays open either way.
        /// </summary>
        private void CreateFromOrder_ButtonOK_Click(object sender, EventArgs e)
        {
            ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;

            if (!view.IsDataRow(rowHandle))
            {
                return;
            }

            long poDocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            
            int errorId = PxBaseDocAP.Converter.CreateHX_Items_From_PO(poDocId, this.DocId);
            if (errorId == 0)
            {
                LoadDocItems();
                Doc.UpdateDocTotal();
            }
            else
            {
                MessageBox.Show("error");
            }
        }

        /// <summary>
        /// Opens the focused purchase order in its own document window; the local Doc hides the
        /// form's Doc inside this handler.
        /// </summary>
        private void CreateFromOrder_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            ColumnView view = fDocList.View;
            int rowHandle = view.FocusedRowHandle;

            if (!view.IsDataRow(rowHandle))
            {
                return;
            }

            long poDocId = PxConvert.ToInt64(view.GetRowCellValue(rowHandle, "Id"));
            PxDocAP_PO Doc = new PxDocAP_PO(poDocId);

            if (Doc.Created)
            {
                Doc.OpenDoc();
            }
        }

        // Pay Bill
        private void PayBill()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.PayBill))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Only AllowModify is checked here; the edit-mode alternative applies only in the cash
            // branch.
            if (!Doc.AllowModify)
            {
                return;
            }

            if (InvalidSupplierForIsCredit())
            {
                return;
            }

            if (Doc.IsCredit)
            {
                // The payment document's parameters come from the DPCode of the first row
                // GetDFDataRow returns for AP_PS.
                DocParams p = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AP_PS)[0]["DPCode"].ToString());

                PxDocAP_PS f = new PxDocAP_PS(Doc.BH_Id, p);
                if (f.Created)
                {
                    f.SP_Id = Doc.SP_Id;
                    f.OpenDoc();
                }
            }
            else
            {
                if (!Doc.IsEdit && !Doc.AllowModify)
                {
                    return;
                }

                // As in Apply, a true result from UpdateDocStatus means a plain save and no
                // payment.
                bool hasFilledItems = Doc.UpdateDocStatus(); 
                if (hasFilledItems)
                {
                    Save();
                    return;
                }

                string message = string.Format
                (
                    Elvotor.Resource.PxResource.GetStringMessages("ConfirmPayment"),
                    Doc.DocParam.GetDocDescByCurrentLanguage()
                );

                if (MessageBox.Show(message, PxShare.ApplicationName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Doc.PayBillOfCashPurchase();

                    Save();
                }
            }
        }

        /// <summary>
        /// Works only in edit mode. Cash to credit is allowed at once; credit to cash is refused
        /// when any DOC_AP_PS_I row references this document. After the switch,
        /// SetAppearanceForIsCredit refreshes the form.
        /// </summary>
        private void ChangeIsCredit()
        {
            if (!Doc.IsEdit)
            {
                return;
            }

            // Cash -> Debit OK
            // Debit -> Cash ตรวจก่อนว่า มีใบจ่ายเงินยัง? ถ้ามี Cancel เลย เพราะ ซื้อเงินเชื่อ จ่ายแล้ว ไม่ให้เปลี่ยนเป็น Cash Sales
            if (Doc.IsCredit == true)
            {
                string sql = "SELECT * FROM DOC_AP_PS_I WHERE AP_DocId = " + Doc.DocId;
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show
                    (
                        Elvotor.Resource.PxResource.SetText_TH_EN
                        (
                            "ไม่สามารถแปลงใบรับสินค้านี้ เนื่องจากมีการออกใบจ่ายเงินสำหรับใบกำกับนี้ไปแล้ว",
                            "Cannot change status of this document. Because this document is already issue a Payment"
                        ),
                        PxShare.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning
                    );
                    return;
                }
            }

            Doc.IsCredit = !Doc.IsCredit;

            SetAppearanceForIsCredit();
        }

        /// <summary>
        /// Shows the no-permission alert when the user lacks the Export right.
        /// </summary>
        private void ExportToExcel()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Same Export right check as ExportToExcel.
        /// </summary>
        private void ExportToPdf()
        {
            PxBaseDocAP_HX.UserRights rights = new PxBaseDocAP_HX.UserRights();
            if (!rights.CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Form-level id used for the reservation and for the purchase-order converter; the other
        /// steps read Doc.DocId instead.
        /// </summary>
        public long DocId { get; set; }
    }
}
