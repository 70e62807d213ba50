/*
 * Carries out the status-changing actions of an accounts-receivable document form: apply, void,
 * copy items from a pending sale order, receive payment and toggle credit sale. Most actions first
 * check the current user's right and whether the document may be changed, then ask for
 * confirmation. They then do the serial-number, payment and item work through the shared document
 * helpers, set Doc.DocStatus and call Save. Save commits the grid edit, validates and persists
 * through Doc.SaveDoc. Stock card processing and customer point updates run after the save.
 * Table_RowChanged derives button enablement and editor read-only state from DocStatus and
 * Doc.IsEdit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Garmenix.LicenseServer;
using CustomGrid;
using Elvotor.User;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HX : DevExpress.XtraEditors.XtraForm
    {
        #region Privates - behaviors
        //
        // -- Privates - Behaviors --
        //
        void Apply()
        {
            // Apply moves an unapplied document to status 1 after its checks pass. It walks these
            // steps in order: confirmation, serial-number checks and posting, status change and
            // save, then the post-save updates; any refusal returns before later steps run.
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // The action silently does nothing unless the document is in edit mode or allows
            // modification.
            if (!(Doc.IsEdit || Doc.AllowModify)) return;
            // A true result from AlertNoItems or InvalidCustomerForIsCredit ends the apply before
            // the user is asked anything.
            if (Doc.AlertNoItems()) return;
            if (InvalidCustomerForIsCredit()) return;

            // When UpdateDocStatus returns true, the document is only saved and none of the
            // confirmation, serial or stock steps below run.
            if (Doc.UpdateDocStatus())
            { // -- > Voided
                Save();
            }
            else
            {
                string msg = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"),
                    Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

                // >> S/N
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    // Serial checks run only when the item table holds serial-controlled items.
                    // The serial count must first match the item quantities, or the apply stops
                    // with an error.
                    if (PxBaseDoc.DocItemsSerialNumber.ValidateSNItemQty(Doc.DocId, Doc.DocParam.DocType) == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("SNQtyIsNotMatch"), PxShare.ApplicationName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    DataTable tbl;
                    // Lists serials on this document that have no SN_ACC entry with an AP_DocId
                    // for the same MP_Id and code, that is, serials never received. The empty
                    // Message column gives the error form a column to fill per row.
                    string sqlSelect = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + @" I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id,
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + @" AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            NOT EXISTS(SELECT 1 FROM SN_ACC A WHERE A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode AND A.AP_DocId IS NOT NULL)
                    ";
                    tbl = PxBaseDoc.Data.GetDataTable(sqlSelect, "SN_DOC_I");

                    if (tbl.Rows.Count != 0) // -- Found error S/N
                    {
                        // ContinueOnInvalidSN is handed to the error dialog; a Cancel result ends
                        // the apply before anything is posted.
                        frmDocErrorSN fSN = new frmDocErrorSN(tbl, PxConfigPolicy.ContinueOnInvalidSN);
                        fSN.Caption = "Error S/N";

                        // -- 2015-12-19
                        msg = PxResource.SetText_TH_EN(
                            "หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ ไม่มีการทำรับสินค้าเข้าระบบ (ไม่มีในระบบ) " +
                            "คุณต้องการทำงานต่อหรือไม่?",
                            "Product serial number (S/N) following is out of inventory. Do you want to continue?");
                        fSN.Description = msg;

                        fSN.ShowDialog();

                        if (fSN.DialogResult == DialogResult.Cancel) return;
                    }

                    // The second query finds serials whose SN_ACC entry already carries an
                    // AR_DocId, meaning they are already recorded on a sales document.
                    sqlSelect = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + @" I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id,
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + @" AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            EXISTS(SELECT 1 FROM SN_ACC A WHERE A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode AND A.AR_DocId IS NOT NULL)
                    ";
                    tbl = PxBaseDoc.Data.GetDataTable(sqlSelect, "SN_DOC_I");

                    if (tbl.Rows.Count != 0) // -- Found error SN
                    {
                        // Same dialog handling as the first check: Cancel returns, any other
                        // result goes on to PostAccountSN, whose non-null result also ends the
                        // apply.
                        frmDocErrorSN fSN = new frmDocErrorSN(tbl, PxConfigPolicy.ContinueOnInvalidSN);
                        fSN.Caption = "Error S/N";

                        // -- 2015-12-19
                        msg = PxResource.SetText_TH_EN(
                            "หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ มีการขายออกไปแล้วก่อนหน้านี้ " +
                            "คุณต้องการทำงานต่อหรือไม่?",
                            "Product serial number (S/N) following a sold out earlier. Do you want to continue?");
                        fSN.Description = msg;

                        fSN.ShowDialog();

                        if (fSN.DialogResult == DialogResult.Cancel) return;
                    }

                    // -- Acc.
                    if (PxBaseDoc.DocItemsSerialNumber.PostAccountSN(Doc.DocId, Doc.DocParam.DocType,
                        Doc.DocDate, Doc.BH_Id, Doc.CT_Id) != null) return;
                }
                // << S/N

                if (View.IsEditing) View.UpdateCurrentRow();

                // The old status is kept so a failed save can be rolled back. Item net values,
                // last-purchase info, stock card and customer points below are updated only after
                // a successful save.
                var oldStatus = Doc.DocStatus;
                Doc.DocStatus = 1; // -- Not Paid
                if (!Save())
                {
                    // The setter stored the status at once; serials posted above are released.
                    Doc.DocStatus = oldStatus;
                    // VoidAccountSN is called here whether or not the document has
                    // serial-controlled items.
                    PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType);
                    return;
                }

                // -- Recalc DocNet for Promotion
                PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);

                // -- update Value of Last Purchase
                Doc.UpdateLastPurchaseInfo();

                // -- Stock Card Pending
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);

                // -- Update Last Purchase, Point
                PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
            }
        }

        void Void()
        {
            // Void moves the document to status -1. It reverses serial posting, removes cash
            // payments and the AI detail, then saves and refreshes stock and customer totals.
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!(Doc.IsEdit || Doc.AllowModify)) return;
            string msg;

            // As in Apply, a true UpdateDocStatus result means a plain save with no confirmation
            // or reversal.
            if (Doc.UpdateDocStatus())
            { // -- > Applied
                Save();
            }
            else
            {
                // -- PxPaid
                bool isPaid = !Doc.IsCredit && PxBaseDoc.DocReceivePaymentItems.GetDataTable(
                    Doc.DocParam.DocType, DocId, false
                    ).Rows.Count > 0;

                // -- Check PxPaid and Confirm
                if (isPaid)
                {
                    // isPaid is true only for a cash sale (not credit) that has receive-payment
                    // rows for the form's DocId. Only then does the confirmation add the warning
                    // that all payment items will be removed.
                    msg = PxResource.SetText_TH_EN(
                        "การยกเลิกเอกสารที่มีรายการรับชำระแล้ว ระบบะจะทำการล้างรายการรับชำระออกทั้งหมด",
                        "Voiding a document that has a received payment items.\nSystem must be remove all payment items from the document."
                        ) + "\n\n" + string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"),
                        Doc.DocParam.GetDocDescByCurrentLanguage());
                    if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                }
                else
                {
                    msg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"),
                            Doc.DocParam.GetDocDescByCurrentLanguage());

                    if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                }

                // -- Start: Acc.
                // >> S/N
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    // Serial posting is reversed first; a non-null result stops the void before
                    // payments are removed or the status changes.
                    if (PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType
                        ) != null) return;
                }
                // << S/N

                if (isPaid)
                    PxBaseDoc.DocReceivePaymentItems.RemoveAll(Doc.DocParam.DocType, DocId);

                // -- Remove detail
                AI_RemoveAI();

                // The order is: serials voided, payments removed, AI detail removed, pending edit
                // committed, then status set and saved.
                if (View.IsEditing) View.UpdateCurrentRow();

                Doc.DocStatus = -1; // -- Voided
                // The stock card and customer purchase/point recalculation follow the save, as in
                // Apply.
                Save();

                // -- Stock Card Pending
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);

                // -- Update Last Purchase, Point
                PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
            }
        }

        DataTable GetSaleOrderDataTable()
        {
            // Selects sale orders for the current branch and customer whose DocStatus is not 2 and
            // that have at least one item with Qty_Inv below Qty. The customer name column is
            // picked by PxResource.Prefix. For example, an order whose only line has Qty 10 and
            // Qty_Inv 10 is left out; with Qty_Inv 4 it is listed.
            string sqlSelect = @"
            SELECT  H.*, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    DOC_AR_SO H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   BH_Id = " + Doc.BH_Id + " AND CT_Id = " + Doc.CT_Id + @" AND
                    DocStatus <> 2 AND
                    EXISTS(SELECT TOP 1 * FROM DOC_AR_SO_I I WHERE H.Id = I.DocId AND Qty_Inv < Qty)
            ";
            DataTable table = PxBaseDoc.Data.GetDataTable(sqlSelect);
            // Returns null instead of an empty table, so callers test for null.
            return table.Rows.Count > 0 ? table : null;
        }

        void CreateFromOrder()
        {
            // Shows the pending sale orders in frmDocList for the user to pick one. The actual
            // copying happens in the OK button handler below.
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.CreateFromSaleOrder))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!(Doc.IsEdit || Doc.AllowModify)) return;

            // -- Form Doc List
            fDocList = new frmDocList();
            // fDocList is kept in a form field because both click handlers read the focused row
            // from it. Caption and Description are set only for Thai and US English; other
            // languages leave them unset here.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบสั่งขาย";
                fDocList.Description =
                    @"คุณสามารถสร้างรายการในใบสั่งขาย จากรายการที่ได้บันทึกไว้ในใบสั่งขาย " +
                    @"โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select a Quotation";
                fDocList.Description =
                    @"You can create your Invoice on the information entered in a Quotaion. Select the document from which " +
                    @"you want to create the items in a Invoice, and then click OK";

            }
            fDocList.Title = fDocList.Caption;
            // Handlers are attached to a new frmDocList before the data check, so the list form is
            // built even when no order is found.
            fDocList.ButtonOK.Click += new System.EventHandler(CreateFromOrder_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CreateFromOrder_ButtonOpenSelected_ItemClick);

            DataTable table = GetSaleOrderDataTable();

            // -- NotFound
            if (table == null)
            {
                // For a language other than Thai or US English the message stays empty.
                string msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ไม่มีรายการใบสั่งขายคงค้างสำหรับลูกค้ารายนี้";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    msg = "No available Sale Order that are pending invoice for this Customer";
                }
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The table is bound before the columns are rebuilt; ForceInitialize below makes the
            // grid apply them before the dialog opens.
            fDocList.GridControl.DataSource = table;

            // -- Custom Grid - Columns
            DevExpress.XtraGrid.Views.Base.ColumnView v = (DevExpress.XtraGrid.Views.Base.ColumnView)fDocList.View;

            // Clearing removes any columns created from the data source, so only the columns added
            // below exist. Id stays hidden because the handlers read it by field name.
            v.Columns.Clear();

            GridColumn c;

            c = v.Columns.Add();
            c.FieldName = "Id";
            c.Visible = false;

            c = v.Columns.Add();
            c.FieldName = "DocNo";
            c.Tag = "%DocNo";
            c.Visible = true;
            c.Width = 120;

            c = v.Columns.Add();
            c.FieldName = "DocDate";
            c.Tag = "%DocDate";
            c.Visible = true;
            c.Width = 100;

            c = v.Columns.Add();
            c.FieldName = "CT_Company";
            c.Tag = "%Customer";
            c.Visible = true;
            c.Width = 180;

            // Qty is configured with a numeric format but added hidden; Net is the visible amount
            // column.
            c = v.Columns.Add();
            c.FieldName = "Qty";
            c.Tag = "%Qty";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            c.DisplayFormat.FormatString = "#,##0.#### ";
            c.Visible = false;
            c.Width = 100;

            c = v.Columns.Add();
            c.FieldName = "Net";
            c.Tag = "%Net";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            c.DisplayFormat.FormatString = "#,##0.00 ";
            c.Visible = true;
            c.Width = 120;

            // -- Force init
            fDocList.GridControl.ForceInitialize();

            // -- Show
            fDocList.ShowDialog();
        }

        void CreateFromOrder_ButtonOK_Click(object sender, EventArgs e)
        {
            // Copies the items of the focused sale order into this document through
            // Converter.CreateHX_Items_From_SO. A focused row that is not a data row, such as a
            // group row, is ignored.
            DevExpress.XtraGrid.Views.Base.ColumnView v = fDocList.View;
            int rHandle = v.FocusedRowHandle;
            if (!v.IsDataRow(rHandle)) return;

            long id = PxConvert.ToInt64(v.GetRowCellValue(rHandle, "Id"));

            int rc = PxDocAR_HX.Converter.CreateHX_Items_From_SO(id, DocId);

            // A return code of 0 counts as success. The items grid is then reloaded from storage
            // and the document total recalculated; any other code shows a message box.
            if (rc == 0)
            {
                LoadDocItems();
                Doc.UpdateDocTotal();
            }
            else
            {
                MessageBox.Show("error");
            }
        }

        void CreateFromOrder_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
        {
            // Only opens the focused sale order in its own document window; nothing is copied into
            // this document.
            DevExpress.XtraGrid.Views.Base.ColumnView v = fDocList.View;
            int rHandle = v.FocusedRowHandle;
            if (!v.IsDataRow(rHandle)) return;

            long id = PxConvert.ToInt64(v.GetRowCellValue(rHandle, "Id"));
            PxDocAR_SO so = new PxDocAR_SO(id);
            // OpenDoc is called only when the sale order object reports it was created for that
            // Id.
            if (so.Created) so.OpenDoc();
        }

        void ReceivePayment()
        {
            // A credit sale gets a new receipt document opened for its customer. A cash sale
            // records payment on this document itself.
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.PayBill))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // Unlike the other actions, entry here requires AllowModify; edit mode alone is not
            // enough.
            if (!Doc.AllowModify) return;
            string msg;

            // -- Validate customer for iscredit?
            if (InvalidCustomerForIsCredit()) return;

            // -- Check is credit sales
            if (Doc.IsCredit)
            {
                // The receipt's document parameters come from the DPCode of the first AR_RE
                // document-format row.
                DocParams dp = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AR_RE)[0]["DPCode"].ToString());
                PxDocAR_RE doc = new PxDocAR_RE(Doc.BH_Id, dp);

                if (doc.Created)
                {
                    // The customer is copied before SetCustomerInfo so the receipt fills its
                    // customer details from this document's customer.
                    doc.CT_Id = Doc.CT_Id;
                    doc.SetCustomerInfo();
                    doc.OpenDoc();
                }
            }
            else // -- Pay at once
            {
                if (!(Doc.IsEdit || Doc.AllowModify)) return;

                if (Doc.UpdateDocStatus())
                { // -- > Voided
                    Save();
                    return;
                }

                // By default the receive date is today and the receiving id is the header's
                // current ST_Id_Rev. With the currency feature, the payment dialog supplies both
                // or cancels the action.
                DateTime revDate = DateTime.Today;
                int st_Id_Rev = PxConvert.ToInt32(hRow["ST_Id_Rev"]);

                // -- HasCurrency
                if (PxLicenseInfo.Features.HasCurrency)
                {
                    // The payment dialog receives this document's DOC_AR_AR header row read fresh
                    // from the database.
                    DataTable dtDoc = PxBaseDoc.Data.GetDataTable(@"SELECT * FROM DOC_AR_AR WHERE Id = " +
                        Doc.DocId + @" AND DocType = " + PxSQL.ToValues(Doc.DocParam.DocType));
                    frmDocReceivePayment f = new frmDocReceivePayment(Doc.DocParam, dtDoc.Rows[0]); // Hx
                    f.ShowDialog();
                    if (f.DialogResult != DialogResult.OK) return;

                    revDate = f.RevDate;
                    st_Id_Rev = f.ST_Id_Rev;
                }
                else
                {
                    msg = PxResource.GetStringMessages("ConfirmPaidedDoc");
                    if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                }

                // The header is saved first only when the receive date or ST_Id_Rev differs, so
                // the new values are stored before ReceivePaymentOfCashSale runs. A second Save
                // follows it in every case.
                if (PxConvert.ToDateTime(hRow["RevDate"]) != revDate ||
                    PxConvert.ToInt32(hRow["ST_Id_Rev"]) != st_Id_Rev)
                {
                    hRow["RevDate"] = revDate;
                    hRow["ST_Id_Rev"] = st_Id_Rev;
                    Save();
                }

                Doc.ReceivePaymentOfCashSale();

                Save();
            }
        }

        void ChangeIsCredit()
        {
            // The credit flag can only be toggled in edit mode.
            if (!Doc.IsEdit) return;

            bool isCreditOld = Doc.IsCredit;

            // -- It is credit ? and has receipt ?
            if (isCreditOld)
            {
                // Switching from credit to cash is refused once any DOC_AR_RE_I row references
                // this document as AR_DocId. Switching from cash to credit has no such check.
                string sql = "SELECT * FROM DOC_AR_RE_I WHERE AR_DocId = " + Doc.DocId;
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN(
                        "ไม่สามารถแปลงใบกำกับนี้ เนื่องจากมีการออกใบเสร็จรับเงินสำหรับใบกำกับนี้ไปแล้ว",
                        "Cannot change status of this document. Because this document is already issue a Receipt"),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Doc.IsCredit = !Doc.IsCredit;
            // The form appearance is refreshed after every toggle to match the new IsCredit value.
            SetAppearanceForIsCredit();
        }

        void ExportToExcel()
        {
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        void ExportToPdf()
        {
            if (!new PxBaseDocAR_HX.UserRights().CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

        }


        #endregion

        #region Publics - Behaviors
        //
        // -- Publics - Behaviors --
        //
        public bool Save()
        {
            // Switches to the first tab and focuses the items view so the open cell editor can be
            // closed and the current row posted into the data table. Without this, an edit in
            // progress would be neither validated nor saved.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            // A validation failure returns false without calling SaveDoc; Apply relies on this
            // result to roll its status back.
            if (!ValidateAll()) return false;

            return Doc.SaveDoc();
        }
        #endregion

        #region Properties
        //
        // -- Properties --
        //
        public CustomGrid.PxGridView View
        {
            // The main items grid, used by Apply and Void to commit a pending row edit.
            get { return viewItems; }
        }

        public CustomGrid.PxGridView View_PS // -- Point Spending
        {
            get { return viewItems_PS; }
        }

        private CustomGrid.PxGridView FocusedView
        {
            // Null when the grid's focused view is not a PxGridView.
            get { return gridItems.FocusedView as PxGridView; }
        }

        private DataRow hRow
        {
            // hRow and iTable pass straight through to Doc's header row and item table; setting
            // iTable replaces Doc.ITable.
            get { return Doc.HRow; }
        }

        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        /// <summary>
        /// The form's own document id, separate from Doc.DocId. Void uses it for payment lookup and
        /// removal, and the sale-order copy uses it as the target document.
        /// </summary>
        public long DocId { get; set; }
        #endregion

        #region Events
        //
        // -- Event's Handlers --
        //
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // -- Reserv
            if (Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

            // -- Set button status
            isUnapplied = Doc.DocStatus == 0;
            // While in edit mode the document is re-reserved through ShareObject.Reserv. DocStatus
            // is then mapped to flags: 0 unapplied, 1 not paid, 2 partially paid, 3 paid, 5
            // overdue, -1 voided; any other status, such as 4, sets none of them.
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isOverdue = Doc.DocStatus == 5;
            isVoided = Doc.DocStatus == -1;

            // Edit is offered only for an unapplied document that is not already being edited.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            // Void is enabled for statuses 0, 1 and 5, or for any cash sale, but never once
            // voided. For example, a paid credit document (3) cannot be voided, while a paid cash
            // one can.
            buttonVoid.Enabled = (isUnapplied || isNotPaid || isOverdue || !Doc.IsCredit) && !isVoided;

            buttonCreateFromOrder.Enabled = Doc.IsEdit;
            // Receive Payment is enabled only for statuses 1 and 2.
            buttonReceivePayment.Enabled = isNotPaid || isPartiallyPaid;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;

            // -- Display Docment Description
            DisplayDocDesc();

            // -- Set editable status
            bool isNotEdit = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = isNotEdit;
            // The document number also needs AllowEditDocNo from the document parameters.
            te_DocNo.Properties.ReadOnly = isNotEdit || !Doc.DocParam.AllowEditDocNo;
            be_CTName.Properties.ReadOnly = isNotEdit;
            be_CTName.Properties.Buttons[0].Visible = !isNotEdit;
            px_CT_BranchId.Properties.ReadOnly = isNotEdit;
            cbe_CT_ContactName.Properties.ReadOnly = isNotEdit;
            te_BillNo.Properties.ReadOnly = isNotEdit;
            px_BillDate.Properties.ReadOnly = isNotEdit;
            px_PaymentTerm.Properties.ReadOnly = isNotEdit;
            te_CreditTerm.Properties.ReadOnly = isNotEdit;
            px_DueDate.Properties.ReadOnly = isNotEdit;
            // The receive date and receiving id are always read-only; ReceivePayment is what sets
            // them.
            px_RevDate.Properties.ReadOnly = true;
            px_ST_Id_Rev.Properties.ReadOnly = true;
            px_ST_Id.Properties.ReadOnly = isNotEdit;
            me_Remark.Properties.ReadOnly = isNotEdit;
            te_Reference.Properties.ReadOnly = isNotEdit;
            px_DiscountStr.Properties.ReadOnly = isNotEdit;
            icbe_VatType.Properties.ReadOnly = isNotEdit;
            // The VAT rate stays locked for non-VAT documents even in edit mode.
            te_VatRate.Properties.ReadOnly = isNotEdit || Doc.IsNonVat;
            // The AI document number is never typed. It is chosen through its two buttons, which
            // are visible only in edit mode.
            be_AI_DocNo.Properties.ReadOnly = true;
            be_AI_DocNo.Properties.Buttons[0].Visible = !isNotEdit;
            be_AI_DocNo.Properties.Buttons[1].Visible = !isNotEdit;
            // The AI amount becomes editable only once an AI document is linked, that is, when
            // AI_DocId is not DBNull.
            te_AI_Amount.Properties.ReadOnly = isNotEdit || Doc.AI_DocId == DBNull.Value;
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!isNotEdit);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isNotEdit);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isNotEdit);

            // -- Update toolbar
            SetEditableOfDocItems(!isNotEdit);
        }

        #endregion

    }
}
