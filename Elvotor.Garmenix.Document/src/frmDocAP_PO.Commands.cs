/*
 * Implements the purchase order form's command actions: importing items from CSV or Excel, copying
 * the order, starting edit mode, deleting, filling items from a purchase request, creating a
 * receipt, saving, and refreshing the UI when the document table changes. Most actions follow the
 * same order: check the user's right for that action, then return unless the document is being
 * edited or may be modified. Actions that create a new document from this one first ask the user
 * to end editing and save. Item changes are written with SQL built from the document's ids, then
 * reloaded through LoadDocItems and Doc.UpdateDocTotal.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;
using Elvotor.Controls;
using Elvotor.Util;
using System.Diagnostics;
using DevExpress.XtraLayout;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Forms;

#endregion

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAP_PO : XtraForm {

        #region Document Button Actions
        /// <summary>
        /// Lets the user pick CSV or Excel, reads Barcode/Price/Qty rows from a file, reports
        /// barcodes the database lacks, and then replaces every detail line of this document with
        /// the matched rows in one SQL transaction.
        /// </summary>
        private void Import() {
            var importDataSource = Util.PxImport.CreateRadioGroupItemImportFroms(Util.PxFile.FileTypes.Csv, Util.PxFile.FileTypes.Excel);
            frmImportFrom f = new frmImportFrom(this.Text, importDataSource, 0);

            ((Control)f.sbSample).Click += delegate(object sender, EventArgs e) {
                // Takes up to ten barcodes with their price column, and gives each a random
                // quantity from 0 to 199, since NEWID cast to binary modulo 200 and then ABS stays
                // in that range.
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + Base.Document.PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";
                DataTable dtSample = Base.Document.PxBaseDoc.Data.GetDataTable(sql);
                // With no barcodes in the database, two fixed rows are added so the sample file
                // still has content.
                if (dtSample.Rows.Count == 0) {
                    dtSample.Rows.Add("8853512481235", 125d, 10);
                    dtSample.Rows.Add("8853512435175", 300d, 45);
                }

                // SelectedValue holds the index of the chosen file type, which is cast back to
                // PxFile.FileTypes.
                PxFile.FileTypes fileType = (PxFile.FileTypes)(int)f.SelectedValue;
                if (fileType == PxFile.FileTypes.Csv) {
                    string path = Util.PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    PxExport.CreateCsvFile(dtSample, path, true);
                    Process.Start("notepad.exe", path);
                } else if (fileType == PxFile.FileTypes.Excel) {
                    string path = Util.PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    PxExcel x = Util.PxExport.CreateExcelFile(dtSample, path);
                    x.Show();
                }
            };
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK) {
                // The table variable is declared only so the query returns an empty DataTable with
                // the Barcode, Price and Qty columns, which the CSV or Excel reader then fills.
                string declareTable = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";
                DataTable dtImport = Base.Document.PxBaseDoc.Data.GetDataTable(declareTable + " SELECT * FROM @Table ", "IMPORT", true, false);

                // A cancelled file dialog or a failed read returns without touching the document.
                PxFile.FileTypes fileType = (PxFile.FileTypes)(int)f.SelectedValue;
                if (fileType == PxFile.FileTypes.Csv) {
                    string path = Util.PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    if (path == null) return;
                    if (!PxImport.ImportCsv.FillDataTable(dtImport, path, true)) return;
                } else if (fileType == PxFile.FileTypes.Excel) {
                    string path = Util.PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (path == null) return;
                    if (!PxImport.ImportExcel.FillDataTable(dtImport, path)) return;
                }

                // Every imported line goes to the primary warehouse of the document's branch.
                int primaryWarehouseId = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
                // Rebuilds the same table variable with an extra RowNo column, so the file's row
                // order survives into the SQL batch.
                string sql = @"

                    " + declareTable.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @WH_Id   int = " + primaryWarehouseId + @"
                    ";
                // RowNo starts at 1 and rises by one per file row, e.g. three rows get 1, 2 and 3.
                int i = 1;
                foreach (DataRow row in dtImport.Rows) {
                    sql += "INSERT @Table VALUES(" + Elvotor.Data.PxSQL.ToValues(i++, row["Barcode"], row["Price"], row["Qty"]) + ")\n";
                }
                // Appended only for the check query, not to sql, so the later batch repeats the
                // declarations and inserts without the check. It returns the unknown barcodes, or
                // an empty result when all are found.
                string sqlCheck = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
                // Runs the declarations, inserts and check as one batch; dtInvalid lists each file
                // barcode with no match in MAS_MP_BC.
                DataTable dtInvalid = Base.Document.PxBaseDoc.Data.GetDataTable(sql + sqlCheck);
                if (dtInvalid.Rows.Count > 0) {
                    // The comma-joined barcode list is turned into one barcode per line for the
                    // message.
                    string list = PxConvert.ToStringComma(dtInvalid, "Barcode").Replace(",", Environment.NewLine);
                    string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(msg + Environment.NewLine + list, Util.PxShare.ApplicationName);

                    // Answering Yes goes on with the import; unknown barcodes then drop out
                    // through the join below.
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        return;
                    }
                }

                // Deletes all existing detail lines of the document before inserting, so the
                // import replaces items rather than adding to them. ItemId and ItemNo come from
                // ROW_NUMBER over RowNo, so the numbers stay consecutive when rows are skipped:
                // with file rows 1, 2, 3 and row 2 unknown, the lines get 1 and 2.
                sql += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId 
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + Elvotor.Base.Document.PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                    " + Elvotor.Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.NonServiceItems, Base.Master.PxBaseMas.Product.Barcode.FilterString.NonSetItems, Base.Master.PxBaseMas.Product.Barcode.FilterString.BuyingItems) + @"

                    COMMIT TRANSACTION 
	                
                    END TRY BEGIN CATCH 

		                SELECT  ERROR_NUMBER() AS ErrorNumber, ERROR_SEVERITY() AS ErrorSeverity,
			                    ERROR_STATE() AS ErrorState, ERROR_PROCEDURE() AS ErrorProcedure, 
			                    ERROR_LINE() AS ErrorLine, ERROR_MESSAGE() AS ErrorMessage; 

		                DECLARE @ErrorNumber    INT            = ERROR_NUMBER() 
		                DECLARE @ErrorMessage   NVARCHAR(4000) = ERROR_MESSAGE()
		                DECLARE @ErrorProcedure NVARCHAR(4000) = ERROR_PROCEDURE() 
		                DECLARE @ErrorLine      INT            = ERROR_LINE() 
		                RAISERROR ('An error occurred within a user transaction.  
		                    Error Number        : %d                 
		                    Error Message       : %s 
		                    Affected Procedure  : %s 
		                    Affected Line Number: %d', 16, 1, @ErrorNumber, @ErrorMessage, @ErrorProcedure,@ErrorLine) 

		                IF  @@TRANCOUNT > 0 
		                    ROLLBACK TRANSACTION 

	                END CATCH ";

                // ExecQuery returns null on success; a non-null PxErrorMsg is shown and the form
                // is not reloaded.
                PxErrorMsg errMsg = Base.Document.PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null) {
                    errMsg.ShowError();
                    return;
                }

                // Items are reloaded before the totals are recalculated, so the totals use the
                // imported lines.
                LoadDocItems();
                Doc.UpdateDocTotal();

                string msgComplete = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                // A lower line count than file rows means some rows failed the barcode join or the
                // service, set or buying filters.
                if (dtImport.Rows.Count != iTable.Rows.Count) {
                    MessageBox.Show(PxResource.SetText_TH_EN(msgComplete + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."), Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
                    MessageBox.Show(msgComplete, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Creates a new purchase order in the same branch with a copy of this order's header and
        /// item lines, then opens it. When the order is being edited, it must be saved first.
        /// </summary>
        private void CopyAndEdit() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.New)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

            // Goes on only when the document is being edited or may still be modified.
            if (!Doc.IsEdit && !Doc.AllowModify) { return; }
            if (Doc.AlertNoItems()) { return; }

            string msg;
            if (Doc.IsEdit) {
                msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(msg, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
                // Commits the grid's current row before Save, so a pending edit is not lost.
                View.UpdateCurrentRow();
                if (!Save()) { return; }
            }

            PxDocAP_PO newDoc = new PxDocAP_PO(Doc.BH_Id, Doc.DocParam);
            if (!newDoc.Created) { return; }

            // Id, DocNo and DocStatus are excluded, so the copy keeps its own identity, number and
            // status.
            PxBaseMas.Data.CopyRowData(newDoc.HRow, Doc.HRow, "Id", "DocNo", "DocStatus");

            // Copies the item lines at database level, changing only DocId to the new document's
            // id; line numbers and prices are kept as they are.
            string sql = @"
                INSERT  " + iTable.TableName + @"
                (
                        DocId,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + iTable.TableName + " WHERE DocId = " + Doc.DocId;

            PxErrorMsg errMsg = Base.Document.PxBaseDoc.Db.ExecQuery(sql);
            if (errMsg != null) {
                errMsg.ShowError();
                return;
            }

            // The new document is opened only after its items exist, so it opens showing them.
            newDoc.OpenDoc();
        }
        /// <summary>
        /// Starts editing only when the document is not already in edit mode and may be modified.
        /// Marking the header row modified is the step that changes its state; the edit is then
        /// written to the action log.
        /// </summary>
        private void Edit() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Edit)) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission); 
                return; 
            }

            if (!Doc.IsEdit && Doc.AllowModify) {
                hRow.SetModified();
                Base.Document.PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, Base.Document.PxBaseDoc.ActionLogEditStatusCodeValue);

                AlertOnRequestExists();
            }
        }
        /// <summary>
        /// Rolls back the transaction on the master database connection and shows the error when
        /// errMsg is set. It returns true to tell the caller to stop.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg) {
            if (errMsg != null) {
                Base.Master.PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Either moves the document to a status decided by Doc.UpdateDocStatus and saves it, or,
        /// if no status change applies, deletes the document after confirmation and closes the
        /// form.
        /// </summary>
        private void Delete() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Delete)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

            if (!Doc.IsEdit && !Doc.AllowModify) { return; }
            // When UpdateDocStatus reports a change, the document is saved with that status and
            // nothing is deleted.
            bool isUpdated = Doc.UpdateDocStatus();
            if (isUpdated) {
                Save();
                return;
            }

            string msg = "";
            // A document with DocStatus 2 is refused with a message.
            if (Doc.DocStatus == 2) {
                msg = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(msg, Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(msg, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                Doc.DeleteDoc();
                // The form closes after deletion, since its document no longer exists.
                base.Close();
            }
        }

        /// <summary>
        /// Returns purchase requests of the same branch and supplier that are not in status 2 or 4
        /// and still have at least one line with Qty_Ord below Qty. Returns null instead of an
        /// empty table when none match.
        /// </summary>
        private DataTable GetPurchaseRequestDataTable() {
            string sql = @"
            SELECT  * FROM DOC_AP_PR H 
            WHERE   BH_Id = " + Doc.BH_Id + " AND SP_Id = " + Doc.SP_Id + @" AND
                    DocStatus <> 2 AND 
                    DocStatus <> 4 AND 
                    EXISTS(SELECT TOP 1 * FROM DOC_AP_PR_I I WHERE H.Id = I.DocId AND Qty_Ord < Qty)
            ";
            DataTable dt = Elvotor.Base.Document.PxBaseDoc.Data.GetDataTable(sql);
            if (dt.Rows.Count > 0) {
                return dt;
            }
            return null;
        }
        /// <summary>
        /// Shows a modal list of open purchase requests; the OK and Open Selected buttons of that
        /// list act on its focused row through the handlers below.
        /// </summary>
        private void CreateFromRequest() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.CreateFromPurchaseRequest)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

            if (!Doc.IsEdit && !Doc.AllowModify) { return; }

            // Each call creates a new list form and stores it in fDocList; the handlers read the
            // grid view from this field, so it must be set before they are attached.
            fDocList = new frmDocList();

            if (Resource.PxResource.Language == Resource.PxResource.Languages.Thai) {
                fDocList.Caption = "เลือกใบเสนอซื้อ";
                fDocList.Description = "คุณสามารถสร้างรายการในใบสั่งซื้อ จากรายการที่ได้บันทึกไว้ในใบเสนอซื้อ โดยเลือกเอกสารที่ต้องการ จากนั้นคลิกปุ่มตกลง";
            } else if (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS) {
                fDocList.Caption = "Select a Purchase Request";
                fDocList.Description = "You can create your Purchase Order Items on the information entered in a Purchase Request. Select the document from which you want to create the items in a Purchase Order, and then click OK";
            }
            fDocList.Title = fDocList.Caption;
            fDocList.ButtonOK.Click += new EventHandler(CreateFromRequest_ButtonOK_Click);
            fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(CreateFromRequest_ButtonOpenSelected_ItemClick);

            DataTable dt = GetPurchaseRequestDataTable();
            if (dt == null) {
                string msg = "";
                if (Elvotor.Resource.PxResource.Language == Resource.PxResource.Languages.Thai) {
                    msg = "ไม่มีรายการใบเสนอซื้อซื้อค้างสั่ง";
                } else if (Resource.PxResource.Language == Resource.PxResource.Languages.EnglishUS) {
                    msg = "No available Purchase Request that are pending receive";
                }
                MessageBox.Show(msg, Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The grid's columns are replaced by a fixed set: a hidden Id used by the handlers,
            // followed by the columns shown to the user.
            fDocList.GridControl.DataSource = dt;
            ColumnView v = fDocList.View;
            v.Columns.Clear();
            GridColumn gc;

            gc = v.Columns.Add();
            gc.FieldName = "Id";
            gc.Visible = false;

            gc = v.Columns.Add();
            gc.FieldName = "DocNo";
            // Tags starting with % are passed on with the column; their handling lies outside this
            // form.
            gc.Tag = "%DocNo";
            gc.Visible = true;
            gc.Width = 120;

            gc = v.Columns.Add();
            gc.FieldName = "DocDate";
            gc.Tag = "%DocDate";
            gc.Visible = true;
            gc.Width = 100;

            gc = v.Columns.Add();
            gc.FieldName = "SP_Company";
            gc.Tag = "%Supplier";
            gc.Visible = true;
            gc.Width = 180;

            // Qty is added but hidden, with a format that shows up to four decimals.
            gc = v.Columns.Add();
            gc.FieldName = "Qty";
            gc.Tag = "%Qty";
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = "#,##0.#### ";
            gc.Visible = false;
            gc.Width = 100;

            gc = v.Columns.Add();
            gc.FieldName = "Net";
            gc.Tag = "%Net";
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = "#,##0.00 ";
            gc.Visible = true;
            gc.Width = 120;
            // Forces the grid to build its columns before the dialog opens.
            fDocList.GridControl.ForceInitialize();
            fDocList.ShowDialog();
        }
        /// <summary>
        /// Adds the items of the focused purchase request to this order through the converter; a
        /// result of 0 means success, after which items and totals are reloaded.
        /// </summary>
        private void CreateFromRequest_ButtonOK_Click(object sender, EventArgs e) {
            ColumnView v = fDocList.View;
            int rowHandle = v.FocusedRowHandle;
            // A focused group or empty row does nothing.
            if (!v.IsDataRow(rowHandle)) return;

            long docId = PxConvert.ToInt64(v.GetRowCellValue(rowHandle, "Id"));
            int result = PxBaseDocAP.Converter.CreatePO_Items_From_PR(docId, DocId);

            if (result == 0) {
                LoadDocItems();
                Doc.UpdateDocTotal();
            } else {
                MessageBox.Show("error");
            }
        }
        /// <summary>
        /// Opens the focused purchase request in its own document window, only if loading it
        /// succeeded.
        /// </summary>
        private void CreateFromRequest_ButtonOpenSelected_ItemClick(object sender, EventArgs e) {
            ColumnView v = fDocList.View;
            int rowHandle = v.FocusedRowHandle;
            if (!v.IsDataRow(rowHandle)) return;

            long docId = PxConvert.ToInt64(v.GetRowCellValue(rowHandle, "Id"));
            PxDocAP_PR f = new PxDocAP_PR(docId);
            if (f.Created) {
                f.OpenDoc();
            }
        }

        /// <summary>
        /// Creates a receipt document from this order: it copies the header, converts the order's
        /// lines into receipt lines, opens the receipt, updates this order's status and closes this
        /// form.
        /// </summary>
        private void CreateReceiveItem() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.CreateReceiveItem)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }

            if (!Doc.IsEdit && !Doc.AllowModify) { return; }
            if (Doc.AlertNoItems()) { return; }

            string msg;
            if (Doc.IsEdit) {
                msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CreatePurchaseOrder"));
                if (MessageBox.Show(msg, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) { return; }
                View.UpdateCurrentRow();
                if (!Save()) { return; }
            }

            // The receipt uses the DPCode of the first document-format row defined for the AP_HP
            // type.
            DocParams docParams = new DocParams(PxBaseDoc.Helpers.GetDFDataRow(DocTypes.AP_HP)[0]["DPCode"].ToString());
            PxDocAP_HP newDoc = new PxDocAP_HP(Doc.BH_Id, docParams);

            if (!newDoc.Created) { return; }

            // DocDate, DPCode and DocType are excluded along with the identity fields, so the receipt
            // keeps its own date, format and type in the shared DOC_AP_AP.
            PxBaseMas.Data.CopyRowData(newDoc.HRow, Doc.HRow, "Id", "DocNo", "DocDate", "DPCode", "DocStatus", "DocType");

            long newDocId = newDoc.DocId;
            long poDocId = Doc.DocId;

            // An empty string is passed as the second argument; a result of 0 means the conversion
            // succeeded.
            int result = PxBaseDocAP.Converter.CreateHP_Items_From_PO(poDocId, "", newDocId);
            if (result == 0) {
                newDoc.OpenDoc();
                newDoc.UpdateDocTotal();
                // The order's status is updated after the receipt exists, so the receipt lines can
                // count toward the received state.
                Doc.UpdateDocStatus();
                base.Close();
            } else {
                MessageBox.Show("error");
            }
        }
        private void ExportToExcel() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Print)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
        }
        private void ExportToPdf() {
            PxBaseDocAP_PO.UserRights ur = new PxBaseDocAP_PO.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAP_PO.UserRights.ActionValue.Print)) { PxUser.Alert(PxUser.AlertMessage.NoPermission); return; }
        }
        #endregion

        #region Save
        /// <summary>
        /// Switches to the items tab and commits the grid's open editor and current row, so pending
        /// cell edits reach the item table before validation. Returns false when validation fails;
        /// otherwise it returns the result of Doc.SaveDoc.
        /// </summary>
        public bool Save() {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            if (!ValidateAll()) return false;

            return Doc.SaveDoc();
        }
        #endregion

        #region Public Declaration
        public CustomGrid.PxGridView View { get { return viewItems; } }
        /// <summary>
        /// A separate auto-property, not derived from Doc.DocId; Edit, Table_RowChanged and the
        /// request handler use this value, while other actions use Doc.DocId.
        /// </summary>
        public long DocId { get; set; }
        #endregion

        #region Private Declaration
        /// <summary>
        /// Both properties forward to Doc, so the form keeps no separate copy of the header row or
        /// item table.
        /// </summary>
        private DataRow hRow { get { return Doc.HRow; } }
        private DataTable iTable {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }
        #endregion

        #region Events of Document DataTable
        /// <summary>
        /// Runs on document table row changes. While editing, it reserves the document in the
        /// shared object. In every case it refreshes the status flags, button states, header field
        /// read-only flags and item toolbar from Doc.IsEdit and Doc.DocStatus.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            if (Doc.IsEdit) {
                Base.Document.PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Change the state of buttons and display the Document Descriptions. 

            isNotReceived = Doc.DocStatus == (int)Base.Document.PxBaseDocAP_PO.DocState.NotReceived;
            isPartiallyReceived = Doc.DocStatus == (int)Base.Document.PxBaseDocAP_PO.DocState.PartiallyReceived;
            isReceived = Doc.DocStatus == (int)Base.Document.PxBaseDocAP_PO.DocState.Received;

            // Edit is available only outside edit mode. Create from request and Import are
            // available only inside it. Create receipt stays available until the order is fully
            // received, and Delete stays available only while nothing has been received.
            buttonEdit.Enabled = !Doc.IsEdit;
            buttonCreateFromRequest.Enabled = Doc.IsEdit;
            buttonCreateReceiveItem.Enabled = !isReceived;
            buttonDelete.Enabled = !isPartiallyReceived && !isReceived;
            buttonImport.Enabled = Doc.IsEdit;
            DisplayDocDesc();


            #region Fields
            bool ReadOnly = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = ReadOnly;
            // DocNo stays read-only in edit mode too, unless the document parameters allow editing
            // it.
            te_DocNo.Properties.ReadOnly = ReadOnly || !Doc.DocParam.AllowEditDocNo;

            px_SP_Id.Properties.ReadOnly = ReadOnly;

            px_PaymentTerm.Properties.ReadOnly = ReadOnly;
            te_CreditTerm.Properties.ReadOnly = ReadOnly;

            px_DueDate.Properties.ReadOnly = ReadOnly;

            te_ShipTo.Properties.ReadOnly = ReadOnly;
            px_ShipDate.Properties.ReadOnly = ReadOnly;

            me_Remark.Properties.ReadOnly = ReadOnly;
            te_Reference.Properties.ReadOnly = ReadOnly;

            px_DiscountStr.Properties.ReadOnly = ReadOnly;

            icbe_VatType.Properties.ReadOnly = ReadOnly;
            // The VAT rate stays locked for non-VAT documents even while editing.
            te_VatRate.Properties.ReadOnly = ReadOnly || Doc.IsNonVat;
            #endregion

            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!ReadOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!ReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!ReadOnly);
            // Item editing and the insert, delete and remark buttons follow the same edit flag as
            // the header fields.
            SetEditableOfDocItems(!ReadOnly);
        }
        #endregion
    }
}
