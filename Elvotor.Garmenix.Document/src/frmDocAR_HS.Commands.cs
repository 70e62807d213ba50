/*
 * Holds the command handlers behind the toolbar actions of this document form: copy-and-edit,
 * edit, delete, apply, void and create-from-sale-order. Most handlers begin by checking the
 * current user's right for that action. Delete, Apply and Void then call Doc.UpdateDocStatus; when
 * it reports a change they only save and stop. Apply and Void then ask for confirmation and post
 * or void serial numbers. Each sets Doc.DocStatus, calls Save, and refreshes the stock card and
 * the customer's purchase totals. CopyAndEdit duplicates the header in memory and the item rows by
 * SQL, while CreateFromOrder fills a list dialog with this customer's sale orders that are not
 * fully invoiced.
 */
using System.Data;
using System.Windows.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Makes a new document on the same branch and document parameters, copies this document's
        /// header and item lines into it, and opens it.
        /// </summary>
        private void CopyAndEdit()
        {
            // Copying creates a document, so this checks the New right rather than Edit.
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Stops only when the document is neither in edit mode nor modifiable; either
            // condition alone lets the copy go on.
            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            if (Doc.AlertNoItems())
            {
                return;
            }

            // The items are copied by an INSERT ... SELECT against the stored table, not from the
            // grid, so unsaved edits must be saved first or they would be missing from the copy.
            if (Doc.IsEdit)
            {
                var message = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // Commits the focused grid row's pending cell edit into its DataRow so Save writes
                // it too.
                View.UpdateCurrentRow();
                Save();
            }

            // If the new document is not Created, nothing is copied and the method ends without a
            // message.
            PxDocAR_HS newDoc = new PxDocAR_HS(Doc.BH_Id, Doc.DocParam);

            if (newDoc.Created)
            {
                //Copy Header
                DataRow newH = newDoc.HRow;
                // Every header field is copied from the old row to the new one except Id, DocNo,
                // DPCode and DocStatus, which keep the values the new document was given.
                DataRow oldH = Doc.HRow;

                //Copy header to general field
                PxBaseMas.Data.CopyRowData(newH, oldH, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                //Copy Items
                string tableName = iTable.TableName;
                // Each item row of the old document is re-inserted with DocId replaced by the new
                // id; DocType is taken from the source rows because both documents share the same
                // DocParam.
                string sql = @"
                INSERT  " + tableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // Serial-number rows are appended to the same batch only when the item table has
                // lines that control serial numbers, so both copies run in one ExecQuery call.
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    sql += @"
                       INSERT   SN_DOC_I(DocId,DocType,ItemId,SNCode)
                       SELECT   " + newDoc.DocId + @",DocType,ItemId,SNCode
                       FROM     SN_DOC_I WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);
                }

                // On an error the message is shown and the new document is not opened, though its
                // header may already exist.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Opens the copy in its own form; the current form stays open.
                newDoc.OpenDoc();
            }
        }

        /// <summary>
        /// Switches a stored document into editing, provided the user has the Edit right.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Acts only when not already editing and the document allows changes; otherwise it
            // does nothing and shows nothing.
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Marking the header DataRow as modified makes it count as changed for the rest of
                // the form's logic.
                hRow.SetModified();

                // Records an edit action in the document log with the document id and branch.
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);

                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// Returns true after rolling back the open transaction on PxBaseMas.Db and showing the
        /// error when errMsg is not null, and false for null, so callers can write if
        /// (HasErrorResult(x)) return;.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the document after confirmation, unless its status forbids it.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            // When UpdateDocStatus reports a change, that change is saved and the delete is not
            // carried out in this call.
            bool statusChange = Doc.UpdateDocStatus();

            if (statusChange)
            {
                Save();
                return;
            }

            string msg;
            // Status 2 or 3 blocks deletion with a message; every other status goes to the
            // confirmation.
            if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
            {
                msg = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The form closes only after a confirmed delete.
                    Doc.DeleteDoc();
                    Close();
                }
            }
        }

        /// <summary>
        /// Applies the document: checks rights, items, customer and stock, confirms, posts serial
        /// numbers, sets status 1 and saves, then updates item values, purchase info, stock and
        /// customer totals.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            if (Doc.AlertNoItems())
            {
                return;
            }

            // Stops when InvalidCustomerForIsCredit reports true.
            if (InvalidCustomerForIsCredit())
            {
                return;
            }

            bool statusChange = Doc.UpdateDocStatus();

            if (statusChange)
            {
                Save();
                return;
            }

            // Lists item lines that would go short of stock although their items do not allow a
            // negative balance; any row shows the list dialog and stops the apply.
            DataTable dataTable = PxDoc.GetInSufficientStockOnNotAllowMinusItem(DocId, Doc.DocParam.DocType);
            if (dataTable.Rows.Count > 0)
            {
                frmDocErrorInSufficientStock frm = new frmDocErrorInSufficientStock(dataTable);
                frm.ShowDialog();
                return;
            }

            // Confirmation comes before the serial-number checks, so cancelling here leaves the
            // serial accounts untouched.
            string msg = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // The serial block runs only when at least one line controls serial numbers.
            if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
            {
                // The serial count per line must match its quantity before any serial lookup is
                // done.
                if (!PxBaseDoc.DocItemsSerialNumber.ValidateSNItemQty(Doc.DocId, Doc.DocParam.DocType))
                {
                    MessageBox.Show(PxResource.GetStringMessages("SNQtyIsNotMatch"), PxShare.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Not Found Purchase S/N
                string sql = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + @" I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id,
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + @" AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            NOT EXISTS(SELECT 1 FROM SN_ACC A WHERE A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode AND A.AP_DocId IS NOT NULL)
                    ";

                // This query returns serials on this document that have no SN_ACC row for the same
                // product with AP_DocId set, meaning no purchase record; the blank Message column,
                // up to 100 characters, gives the dialog a place for text.
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql, "SN_DOC_I");
                if (dt.Rows.Count != 0)
                {
                    // ContinueOnInvalidSN is passed to the dialog; a Cancel result ends the apply
                    // with nothing posted.
                    frmDocErrorSN frm = new frmDocErrorSN(dt, PxConfigPolicy.ContinueOnInvalidSN);
                    frm.Caption = "Error S/N";
                    msg = PxResource.SetText_TH_EN("หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ ไม่มีการทำรับสินค้าเข้าระบบ (ไม่มีในระบบ) คุณต้องการทำงานต่อหรือไม่?", "Product serial number (S/N) following is out of inventory. Do you want to continue?");
                    frm.Description = msg;
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                //Found Sale S/N
                sql = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + @" I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id,
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + @" AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            EXISTS(SELECT 1 FROM SN_ACC A WHERE A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode AND A.AR_DocId IS NOT NULL)
                    ";

                // The second query returns serials that already have an SN_ACC row with AR_DocId
                // set, meaning they are recorded as sold, and offers the same continue-or-cancel
                // choice.
                dt = PxBaseDoc.Data.GetDataTable(sql, "SN_DOC_I");
                if (dt.Rows.Count != 0)
                {
                    frmDocErrorSN frm = new frmDocErrorSN(dt, PxConfigPolicy.ContinueOnInvalidSN);
                    frm.Caption = "Error S/N";
                    msg = PxResource.SetText_TH_EN("หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ มีการขายออกไปแล้วก่อนหน้านี้ คุณต้องการทำงานต่อหรือไม่?", "Product serial number (S/N) following a sold out earlier. Do you want to continue?");
                    frm.Description = msg;
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Posts the serials against this document using its date, branch and customer; a
                // non-null result stops before the status is changed.
                PxErrorMsg errMsg = PxBaseDoc.DocItemsSerialNumber.PostAccountSN(Doc.DocId, Doc.DocParam.DocType, Doc.DocDate, Doc.BH_Id, Doc.CT_Id);
                if (errMsg != null)
                {
                    return;
                }
            }

            // Commits an open grid cell edit so it is included in the Save below.
            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            // The old status is kept so a failed Save can put it back.
            var oldStatus = Doc.DocStatus;
            Doc.DocStatus = 1; //Applied 

            // When Save fails, the status is restored and the serial postings for this document
            // are voided, leaving it as it was before applying.
            if (!Save())
            {
                Doc.DocStatus = oldStatus;
                PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType);
                return;
            }

            // These four follow-up calls run only after a successful Save; a failed one puts back
            // the status the setter stored and releases the serials posted above.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);

            // Runs after UpdateItemNetVal, so the last-purchase info is written from the
            // recalculated item values.
            Doc.UpdateLastPurchaseInfo();

            //Update Stock Quantity by Doc
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);

            //Update CT Net and Point
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
        }

        /// <summary>
        /// Voids the document: checks rights, confirms, voids serial postings, clears payments and
        /// other linked data, sets status -1, saves, then refreshes stock and customer totals.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            // A status change reported here is saved instead of voiding, as in Delete and Apply.
            bool statusChange = Doc.UpdateDocStatus();

            if (statusChange)
            {
                Save();
                return;
            }

            // Received-payment lines are looked up only for documents that are not credit; credit
            // documents always take the plain confirmation.
            bool hasReceivePaymentItems = !Doc.IsCredit && PxBaseDoc.DocReceivePaymentItems.GetDataTable(Doc.DocParam.DocType, DocId, false).Rows.Count > 0;

            if (hasReceivePaymentItems)
            {
                // The warning that all payment lines will be removed is placed before the usual
                // void confirmation in a single Yes/No box.
                string msg = PxResource.SetText_TH_EN("การยกเลิกเอกสารที่มีรายการรับชำระแล้ว ระบบะจะทำการล้างรายการรับชำระออกทั้งหมด", "Voiding a document that has a received payment items.\nSystem must be remove all payment items from the document.") + "\n\n" +
                              string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
            }
            else
            {
                string msg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
            }

            //Check Control SN Items
            if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
            {
                // A failed serial void stops here, before payments are removed or the status
                // changes.
                if (PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType) != null)
                {
                    return;
                }
            }

            if (hasReceivePaymentItems)
            {
                // Payment lines are removed only after the user has confirmed and the serial void
                // succeeded.
                PxBaseDoc.DocReceivePaymentItems.RemoveAll(Doc.DocParam.DocType, DocId);
            }

            AI_RemoveAI();

            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }

            // The status is set after the grid edit is committed so the Save writes both together.
            Doc.DocStatus = -1; //Void

            // Stock and customer totals are recalculated after Save so they read the voided
            // status.
            Save();

            //Update Stock Quantity by Doc
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);

            //Update CT Net and Point
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
        }

        /// <summary>
        /// Returns sale-order headers for this branch and customer, excluding status 2, that have
        /// at least one line with Qty_Inv below Qty, or null when none match.
        /// </summary>
        private DataTable GetSaleOrderDataTable()
        {
            // PxResource.Prefix picks the language-specific customer name column; a line with Qty
            // 10 and Qty_Inv 4 puts its order in the list, while 10 and 10 does not.
            var sql = @"
            SELECT  H.*, CT." + PxResource.Prefix + @"CTName CT_Company
            FROM    DOC_AR_SO H LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
            WHERE   BH_Id = " + Doc.BH_Id + " AND CT_Id = " + Doc.CT_Id + @" AND
                    DocStatus <> " + 2 + @" AND
                    EXISTS(SELECT TOP 1 * FROM DOC_AR_SO_I I WHERE H.Id = I.DocId AND Qty_Inv < Qty)
            ";

            DataTable dataTable = PxBaseDoc.Data.GetDataTable(sql);

            if (dataTable.Rows.Count > 0)
            {
                return dataTable;
            }

            return null;
        }

        /// <summary>
        /// Shows a dialog listing this customer's pending sale orders, each of which can be opened
        /// from a button in its row.
        /// </summary>
        private void CreateFromOrder()
        {
            if (!new PxBaseDocAR_HS.UserRights().CurrentUserHasRight(PxBaseDocAR_HS.UserRights.ActionValue.CreateFromSaleOrder))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            // fDocList is a field, so each call replaces the dialog the previous call built.
            fDocList = new frmDocList();

            // Caption and description are set only for Thai and US English; other languages keep
            // the dialog's defaults.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                fDocList.Caption = "เลือกใบสั่งขาย";
                fDocList.Description = "คุณสามารถสร้างรายการในใบสั่งขาย จากรายการที่ได้บันทึกไว้ในใบสั่งขาย โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                fDocList.Caption = "Select a Quotation";
                fDocList.Description = "You can create your Invoice on the information entered in a Quotaion. Select the document from which you want to create the items in a Invoice, and then click OK";
            }

            fDocList.Title = fDocList.Caption;

            fDocList.ButtonCancel.Tag = "%Close";

            // With OK hidden, the dialog offers only opening an order or closing.
            fDocList.ButtonOK.Visible = false;

            // Opens the focused sale order in its own form; IsDataRow is false for group rows and
            // for no focused row, so nothing opens then.
            fDocList.ButtonOpenSelected.ItemClick += (sender, e) =>
            {
                var docView = fDocList.View;
                int row = docView.FocusedRowHandle;
                if (docView.IsDataRow(row))
                {
                    // Reads the Id field of the focused row to load the sale order.
                    long docId = PxConvert.ToInt64(docView.GetRowCellValue(row, "Id"));

                    PxDocAR_SO newDoc = new PxDocAR_SO(docId);

                    if (newDoc.Created)
                    {
                        newDoc.OpenDoc();
                    }
                }
            };

            //Bind Header
            DataTable dt = GetSaleOrderDataTable();
            // Null means no pending orders; for languages other than Thai and US English the
            // message text stays empty.
            if (dt == null)
            {
                string s = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    s = "ไม่มีรายการใบสั่งขายคงค้างสำหรับลูกค้ารายนี้";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    s = "No available Sale Order that are pending invoice for this Customer";
                }

                MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            fDocList.GridControl.DataSource = dt;

            // The view must be editable so the button editor in the Open column can take clicks;
            // every data column sets AllowEdit false, so only that column responds.
            fDocList.View.OptionsBehavior.Editable = true;

            var gridView = fDocList.View;
            // Removes any existing columns so only the columns defined below appear.
            gridView.Columns.Clear();

            // Id is hidden but kept, since the open-selected handler reads it.
            var col = gridView.Columns.Add();
            col.FieldName = "Id";
            col.Visible = false;

            col = gridView.Columns.Add();
            col.FieldName = "DocNo";
            col.Tag = "%DocNo";
            col.Visible = true;
            col.OptionsColumn.AllowEdit = false;
            col.Width = 120;

            col = gridView.Columns.Add();
            col.FieldName = "DocDate";
            col.Tag = "%DocDate";
            col.Visible = true;
            col.OptionsColumn.AllowEdit = false;
            col.Width = 100;

            col = gridView.Columns.Add();
            col.FieldName = "CT_Company";
            col.Tag = "%Customer";
            col.Visible = true;
            col.OptionsColumn.AllowEdit = false;
            col.Width = 180;

            col = gridView.Columns.Add();
            col.FieldName = "Qty";
            col.Tag = "%Qty";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Shows up to four decimals with grouping, e.g. 1234.5 as 1,234.5, though this column
            // starts hidden.
            col.DisplayFormat.FormatString = "#,##0.#### ";
            col.Visible = false;
            col.OptionsColumn.AllowEdit = false;
            col.Width = 100;

            col = gridView.Columns.Add();
            col.FieldName = "Net";
            col.Tag = "%Net";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Always shows two decimals, e.g. 1234.5 as 1,234.50.
            col.DisplayFormat.FormatString = "#,##0.00 ";
            col.Visible = true;
            col.OptionsColumn.AllowEdit = false;
            col.Width = 120;

            // This column has no FieldName, so it is unbound and exists only to hold the Open
            // button.
            col = gridView.Columns.Add();
            col.Tag = "Open";
            col.Visible = true;
            col.Width = 64;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit butItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            col.ColumnEdit = butItem;
            butItem.Buttons.Clear();
            butItem.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            butItem.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            butItem.Buttons[0].Caption = PxResource.GetStringControls("Open");
            // Disabling the text editor leaves only the button clickable in that cell.
            butItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            butItem.LookAndFeel.UseDefaultLookAndFeel = false;
            butItem.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // Clicking the button in a row is handled by CreateFromOrder_rOpenItems_ButtonClick.
            butItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(CreateFromOrder_rOpenItems_ButtonClick);

            // Forces the grid to finish building its view from the new columns and data source
            // before the dialog is shown.
            fDocList.GridControl.ForceInitialize();

            fDocList.GridControl.ForceInitialize();

            // Opens the dialog modally; the method returns only after it is closed.
            fDocList.ShowDialog();
        }
    }
}
