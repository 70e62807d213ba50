/*
 * Runs the toolbar commands of this receipt form: copy-and-edit, edit, delete, apply, void and
 * create-from-order. Each command first builds a fresh UserRights object and checks one right.
 * Most then stop unless the document is being edited or AllowModify is true. Delete, Apply and
 * Void first try Doc.UpdateDocStatus and only save when it returns true; otherwise they confirm
 * with the user, change DocStatus and call Save. Serial-controlled items add SN_DOC_I and SN_ACC
 * work around these steps. Create-from-order lists the supplier's purchase orders that still have
 * unreceived quantity in a frmDocList dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : XtraForm
    {
        /// <summary>
        /// Makes a new document with the same BH_Id and DocParam, copies the header and every item
        /// row into it, then opens it. An open edit is saved first.
        /// </summary>
        private void CopyAndEdit()
        {
            // The New right is checked, not Edit, because the result is another document.
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.New) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Stops when the document is neither being edited nor allowed to be modified. Delete,
            // Apply, Void and CreateFromOrder use the same guard.
            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // When AlertNoItems returns true, the copy is dropped before any prompt or save.
            if (Doc.AlertNoItems()) return;

            string msg;
            if (Doc.IsEdit)
            {
                // The item copy below reads rows from the database, so pending edits must be saved
                // first. Answering No, or a failed Save, leaves no copy behind.
                msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // Pushes the grid's in-progress cell edit into its row, so Save stores it.
                View.UpdateCurrentRow();
                if (!Save())
                {
                    return;
                }
            }

            // Nothing is copied unless Created is true on the new document.
            var iDoc = new PxDocAP_HP(Doc.BH_Id, Doc.DocParam);
            if (iDoc.Created)
            {
                //Copy Headers

                DataRow dr = iDoc.HRow;
                DataRow s = (DataRow)Doc.HRow;

                // Header values go from the current row s into the new row dr. The array passed
                // with them names the Id, DocNo, DPCode and DocStatus columns.
                PxBaseMas.Data.CopyRowData(dr, s, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                //Copy Items

                string t = iTable.TableName;
                // Inserts each item row of the current document into the same table under the new
                // DocId, keeping DocType and ItemId. For example, items 1, 2 and 3 of DocId 15
                // become items 1, 2 and 3 of DocId 42. Serial rows copied below then still line up
                // by DocId, DocType and ItemId.
                string sql =    @"
                INSERT  " + t + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + iDoc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + t + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // The serial rows are added to the same SQL text only when the item table has
                // serial-controlled items. Both inserts then run in the one ExecQuery call.
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    sql += @"
                       INSERT   SN_DOC_I(DocId,DocType,ItemId,SNCode)
                       SELECT   " + iDoc.DocId + @",DocType,ItemId,SNCode
                       FROM     SN_DOC_I WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);
                }

                // A non-null PxErrorMsg means the batch failed. The error is shown and the new
                // document is not opened.
                PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sql);
                if (err != null)
                {
                    err.ShowError();
                    return;
                }

                iDoc.OpenDoc();
            }
        }
        /// <summary>
        /// Only acts on a stored document that is not being edited and has AllowModify true. It
        /// marks the header row as modified, logs the edit action against DocId and BH_Id, then
        /// calls AlertOnRequestExists.
        /// </summary>
        private void Edit()
        {
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Edit) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == true)
            {
                // DataRow.SetModified is allowed only while the row is Unchanged.
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);

                AlertOnRequestExists();
            }
         }
        /// <summary>
        /// Returns false for a null errMsg. Otherwise it rolls back the transaction on PxBaseMas.Db
        /// before showing the error and returns true, so it is meant for checks made inside a
        /// transaction.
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
        private void Delete()
        {
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Delete) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // When UpdateDocStatus returns true, only Save runs. The status and confirm path below
            // is skipped.
            bool ok = Doc.UpdateDocStatus();
            if (ok)
            {
                Save();
            }
            else
            {
                string msg = "";

                // A document whose DocStatus is 2 or 3 is refused with a message, before any
                // confirmation.
                if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
                {
                    msg = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The form closes after DeleteDoc, so it no longer shows the removed document.
                    Doc.DeleteDoc();
                    this.Close();
                }
            }
        }
        private void Apply()
        {
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Apply) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // A document with no items, or an invalid supplier for IsCredit, stops here before any
            // status or serial work.
            if (Doc.AlertNoItems()) return;
            if (InvalidSupplierForIsCredit()) return;

            bool ok = Doc.UpdateDocStatus();
            if (ok)
            {
                Save();
            }
            else
            {
                string msg = "";
                msg = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // All serial checks and postings happen before the status changes. An early return
                // here leaves the document unapplied.
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    // Stops when ValidateSNItemQty returns false, showing the SNQtyIsNotMatch
                    // message.
                    if (PxBaseDoc.DocItemsSerialNumber.ValidateSNItemQty(Doc.DocId, Doc.DocParam.DocType) == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("SNQtyIsNotMatch"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Handle S/N

                    string sql = @"
                    SELECT  S.*, MP.MPCode, I.Description, CAST('' AS VARCHAR(100)) [Message]
                    FROM    " + iTable.TableName + " I LEFT OUTER JOIN MAS_MP MP ON MP.Id = I.MP_Id," + @"
                            SN_DOC_I S 
                    WHERE   I.DocId = " + Doc.DocId + " AND I.DocType = '" + Doc.DocParam.DocType + @"' AND
                            I.DocId = S.DocId AND I.DocType = S.DocType AND I.ItemId = S.ItemId AND 
                            EXISTS(SELECT 1 FROM SN_ACC A WHERE (A.MP_Id = I.MP_Id AND A.SNCode = S.SNCode) AND (A.AP_DocId IS NOT NULL OR A.AR_DocId IS NOT NULL))	
                    ";

                    // Lists each serial of this document whose MP_Id and SNCode already have an
                    // SN_ACC row with AP_DocId or AR_DocId set. The empty Message column is there
                    // for frmDocErrorSN to fill.
                    DataTable eTable = PxBaseDoc.Data.GetDataTable(sql, "SN_DOC_I");

                    if (eTable.Rows.Count > 0)
                    {
                        // The dialog gets the ContinueOnInvalidSN policy. Only a Cancel result
                        // stops Apply; any other result goes on to posting.
                        var f = new frmDocErrorSN(eTable, PxConfigPolicy.ContinueOnInvalidSN);
                        f.Caption = "Error S/N";
                        msg = PxResource.SetText_TH_EN("หมายเลขทะเบียนสินค้า(S/N) ต่อไปนี้ มีอยู่แล้วในระบบ", "Cannot perform this action. Because the below product serial number is found in an inventory.");
                        f.Description = msg;
                        f.ShowDialog();

                        if (f.DialogResult == DialogResult.Cancel) return;
                    }

                    // A non-null result from PostAccountSN stops Apply before DocStatus changes.
                    var rError = PxBaseDoc.DocItemsSerialNumber.PostAccountSN(Doc.DocId, Doc.DocParam.DocType, Doc.DocDate, Doc.BH_Id, Doc.SP_Id);
                    if (rError != null) return;
                }

                if (View.IsEditing) View.UpdateCurrentRow();

                // Status is set to 1 and saved before the item net values, last purchase info and
                // stock card are updated, so those steps run against a receipt already stored as
                // posted. A failed save puts back the status the setter stored and releases the
                // serials posted above.
                var oldStatus = Doc.DocStatus;
                Doc.DocStatus = 1;
                if (!Save())
                {
                    Doc.DocStatus = oldStatus;
                    PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType);
                    return;
                }
                // These three updates run only after Save has succeeded, in this order, and each
                // is keyed by the document id and type.
                PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
                Doc.UpdateLastPurchaseInfo();
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            }
        }
        private void Void()
        {
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.Void) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // As in Apply and Delete, a true result from UpdateDocStatus means only Save runs.
            bool ok = Doc.UpdateDocStatus();
            if (ok)
            {
                Save();
            }
            else
            {
                string msg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    // The serials are released before anything else changes. A non-null error
                    // stops Void with the status untouched.
                    var rError = PxBaseDoc.DocItemsSerialNumber.VoidAccountSN(Doc.DocId, Doc.DocParam.DocType);
                    if (rError != null) return;
                }

                // AE_RemoveAE runs after the serial release and before DocStatus becomes -1.
                AE_RemoveAE();

                if (View.IsEditing) View.UpdateCurrentRow();

                // After DocStatus -1 is saved, the stock card pending process runs for this
                // document.
                Doc.DocStatus = -1; Save();
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            }
        }
        /// <summary>
        /// Returns the DOC_AP_PO headers for the current BH_Id and SP_Id whose DocStatus is not 2.
        /// Each must have at least one DOC_AP_PO_I row with Qty_Rev below Qty. For example, an
        /// order with items 10/10 and 5/3 (Qty/Qty_Rev) is listed because 3 &lt; 5. The method
        /// returns null rather than an empty table, so the caller tests for null.
        /// </summary>
        private DataTable GetPurchaseOrderDataTable()
        {
            // PxResource.Prefix is put in front of SPName to pick the supplier-name column, which
            // is returned as SP_Company.
            string sql = @"
            SELECT  H.*, SP." + PxResource.Prefix + @"SPName SP_Company
            FROM    DOC_AP_PO H LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
            WHERE   BH_Id = " + Doc.BH_Id + " AND SP_Id = " + Doc.SP_Id + @" AND
                    DocStatus <> " + 2 + @" AND
                    EXISTS(SELECT TOP 1 * FROM DOC_AP_PO_I I WHERE H.Id = I.DocId AND Qty_Rev < Qty)
            ";

            DataTable dt = PxBaseDoc.Data.GetDataTable(sql);
            if (dt.Rows.Count > 0)
                return dt;

            return null;
        }
        private void CreateFromOrder()
        {
            var oUserRights = new PxBaseDocAP_HP.UserRights();
            if (oUserRights.CurrentUserHasRight(PxBaseDocAP_HP.UserRights.ActionValue.CreateFromPurchaseOrder) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            // The OK button is hidden. Orders are opened through ButtonOpenSelected or the per-row
            // Open button column.
            fDocList = new frmDocList();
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
            fDocList.ButtonCancel.Tag = "%Close";
            fDocList.ButtonOK.Visible = false;
            // IsDataRow rejects group rows and invalid handles before the Id cell is read. A
            // PxDocAP_PO is opened only when its Created is true.
            fDocList.ButtonOpenSelected.ItemClick += (sender, e) =>
            {
                var view = fDocList.View;
                int f = view.FocusedRowHandle;
                if (view.IsDataRow(f) == false) return;

                Int64 docId = PxConvert.ToInt64(view.GetRowCellValue(f, "Id"));
                PxDocAP_PO doc = new PxDocAP_PO(docId);
                if (doc.Created) doc.OpenDoc();
            };

            // The dialog is built before the data is checked. When no order qualifies, the message
            // is shown and the dialog never opens.
            DataTable dt = GetPurchaseOrderDataTable();
            if (dt == null)
            {
                string msg = "";
                // The message text is set only for Thai and EnglishUS, so other languages show an
                // empty message box.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    msg = "ไม่มีรายการใบสั่งซื้อค้างรับสำหรับผู้จำหน่ายรายนี้";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    msg = "No available Purchase Order that are pending receive for this supplier";
                }
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region Set View

            // The grid's columns are cleared and rebuilt by hand. Editable is on only so the
            // button column can be clicked; every data column sets AllowEdit false.
            fDocList.GridControl.DataSource = dt;
            fDocList.View.OptionsBehavior.Editable = true;
            var v = fDocList.View;
            v.Columns.Clear();

            GridColumn cd = null;

            cd = v.Columns.Add();
            // Id stays in the view as a hidden column, and the open-selected handler reads it from
            // the focused row.
            cd.FieldName = "Id"; cd.Visible = false;


            cd = v.Columns.Add();
            cd.FieldName = "DocNo"; cd.Tag = "%DocNo";
            cd.Visible = true; cd.OptionsColumn.AllowEdit = false;
            cd.Width = 120;

            cd = v.Columns.Add();
            cd.FieldName = "DocDate"; cd.Tag = "%DocDate";
            cd.Visible = true; cd.OptionsColumn.AllowEdit = false;
            cd.Width = 100;

            cd = v.Columns.Add();
            cd.FieldName = "SP_Company"; cd.Tag = "%Supplier";
            cd.Visible = true; cd.OptionsColumn.AllowEdit = false;
            cd.Width = 180;

            cd = v.Columns.Add();
            cd.FieldName = "Qty"; cd.Tag = "%Qty";
            // Qty is formatted with up to four decimals but hidden. Net, below, shows two
            // decimals.
            cd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; cd.DisplayFormat.FormatString = "#,##0.#### ";
            cd.Visible = false; cd.OptionsColumn.AllowEdit = false;
            cd.Width = 100;

            cd = v.Columns.Add();
            cd.FieldName = "Net"; cd.Tag = "%Net";
            cd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; cd.DisplayFormat.FormatString = "#,##0.00 ";
            cd.Visible = true; cd.OptionsColumn.AllowEdit = false;
            cd.Width = 120;

            cd = v.Columns.Add();
            // An unbound column with no FieldName; it only hosts the Open button editor.
            cd.Tag = "Open";
            cd.Visible = true;
            cd.Width = 64;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            cd.ColumnEdit = re;
            re.Buttons.Clear();
            re.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            re.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            re.Buttons[0].Caption = PxResource.GetStringControls("Open");
            // HideTextEditor leaves only the button visible in the cell.
            re.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            re.LookAndFeel.UseDefaultLookAndFeel = false;
            re.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            re.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CreateFromOrder_rOpenItems_ButtonClick);

            #endregion

            // ForceInitialize sets up the grid before ShowDialog blocks until the list closes.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
    }
}
