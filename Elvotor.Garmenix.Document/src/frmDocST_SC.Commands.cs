/*
 * Implements the menu commands of the stock document form (copy, edit, delete, apply, void,
 * complete, find and item creation), along with saving, the constructor's grid and menu setup, and
 * the UI refresh that runs when the header row changes. Each command first checks the current
 * user's right for that action, then gates on Doc.IsEdit and Doc.AllowModify before acting.
 * Status-changing commands go through Save, which validates, writes the warehouse to the database
 * and then calls Doc.SaveDoc. Table_RowChanged is the single place that sets button enablement,
 * the MPCode caption and read-only state from DocStatus, IsEdit and Completed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Elvotor.Base.Document;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;

using Elvotor.Forms;
using Elvotor.User;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using Control = System.Windows.Forms.Control;
using Keys = System.Windows.Forms.Keys;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Elvotor.Controls;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocST_SC : XtraForm
    {
        /// <summary>
        /// Delete toolbar button; Table_RowChanged enables it only while DocStatus is 0.
        /// </summary>
        BarButtonItem buttonDelete = new BarButtonItem();
        #region Actions

        /// <summary>
        /// Creates a new document in the same branch and document type, copies header values and
        /// every item row of this document into it, then opens it; needs the New right.
        /// </summary>
        private void CopyAndEdit()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // Proceeds only when the document is being edited or may still be modified; otherwise
            // the command does nothing.
            if (Doc.IsEdit || Doc.AllowModify)
            {
                if (Doc.AlertNoItems())
                    return;
                // An open edit must be saved first so the item rows copied by SQL below match what
                // the user sees; declining the prompt or a failed save cancels the copy.
                if (Doc.IsEdit)
                {
                    string strMsg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                    if (MessageBox.Show(strMsg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        return;
                    // Commits the grid's pending cell edit into iTable before saving.
                    View.UpdateCurrentRow();
                    if (!Save())
                        return;
                }
                // The new document object is built from the current branch and DocParam; only when
                // it reports Created is anything copied.
                PxDocST_SC docST_SC = new PxDocST_SC(Doc.BH_Id, Doc.DocParam);
                if (docST_SC.Created)
                {
                    DataRow sourceRow = docST_SC.HRow;
                    DataRow destRow = Doc.HRow;
                    // Header values are copied between the two header rows, excluding Id, DocNo,
                    // DPCode and DocStatus so the new document keeps its own identity, number and
                    // status.
                    PxBaseMas.Data.CopyRowData(sourceRow, destRow, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                    string l_Temp;
                    l_Temp = iTable.TableName;
                    // Copies all item rows of this document (matched by DocId and DocType) into
                    // the same item table under the new DocId, keeping ItemId, warehouse, units,
                    // ratios and quantities unchanged.
                    string sql = @"
                INSERT  " + l_Temp + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,ListPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,UM_Id,UMRatio,Qty_Big,Qty_Sml,Qty
                        
                ) 
                SELECT 
                        " + docST_SC.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,ListPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,UM_Id,UMRatio,Qty_Big,Qty_Sml,Qty
                FROM " + l_Temp + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                    // On a database error the message is shown and the new document is not opened.
                    PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                    if (errMsg != null)
                    {
                        errMsg.ShowError();
                        return;
                    }
                    docST_SC.OpenDoc();
                }
            }
        }

        /// <summary>
        /// Switches a stored, modifiable document into edit mode; requires the Edit right and does
        /// nothing if the document is already being edited.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Marks the header row as modified, writes an edit entry to the document log,
                // clears Completed and moves focus to the item grid.
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                this.Doc.Completed = false;
                this.View.Focus();
            }
        }
        /// <summary>
        /// After the user confirms, fills the document's items with every product that appears in
        /// DOC_SX_I with MPType below 100 or in STK_BAL, skipping products already on this
        /// document.
        /// </summary>
        private void CreateItems()
        {
            string s = PxResource.SetText_TH_EN("ระบบจะดึงรายการสินค้าที่มีความเคลื่อนไหวทั้งหมดให้อัตโนมัติ", "The system will retrieve a list of all active items automatically.");
            if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // New rows get negative ItemId and ItemNo from ROW_NUMBER ordered by MPCode, zero
                // quantities and total, the document's warehouse, the product's units and the
                // price column named by PxBaseDoc.PriceX; the UPDATE then renumbers all of this
                // document's items 1..n by MPCode, e.g. existing item code B002 plus new A001 and
                // C003 become 1 = A001, 2 = B002, 3 = C003.
                string sql = @"
                DECLARE @DocNo   varchar(20) = " + PxSQL.ToValues(Doc.DocNo) + @"
                DECLARE @DocId   bigint = " + Doc.DocId + @"
                DECLARE @DocType varchar(10) = " + PxSQL.ToValues(Doc.DocParam.DocType) + @"
                DECLARE @WH_Id   int = " + Doc.WH_Id + @"
    
                INSERT	DOC_SX_I(DocNo,DocType,DocId,ItemId,ItemNo,MP_Id,BC_Id,Description,MPType,ListPrice,WH_Id,
		                Qty_Big,UM_Id_BU,UM_Id_BU_UMRatio,	Qty_Sml,UM_Id,UMRatio,Qty,Total)

                SELECT	@DocNo,@DocType,@DocId, -ROW_NUMBER() OVER(ORDER BY MP.MPCode), -ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                        MP.Id MP_Id, ISNULL(ISNULL(MP.BC_Id_DF,(SELECT TOP 1 Id FROM MAS_MP_BC BC WHERE BC.MP_Id = MP.Id)),-1),
                        MP.TMPName, MP.MPType, BC." + PxBaseDoc.PriceX + @", @WH_Id WH_Id,
		                0 Qty_Big, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, 0 Qty_Sml, MP.UM_Id_SU, 1 UMRatio, 0 Qty, 0 Total
                FROM	MAS_MP MP, MAS_MP_BC BC, (SELECT DISTINCT MP_Id FROM DOC_SX_I WHERE MPType < 100 UNION SELECT DISTINCT MP_Id FROM STK_BAL) S                        
                WHERE	MP.Id = S.MP_Id AND MP.BC_Id_DF = BC.Id AND
                        NOT Exists(SELECT 1 FROM DOC_SX_I I WHERE I.MP_Id = MP.Id AND I.DocId = @DocId AND I.DocType = @DocType)

                UPDATE  I SET I.ItemId = R.RowNo, I.ItemNo = R.RowNo  
                FROM    DOC_SX_I I, (SELECT R.MP_Id, ROW_NUMBER() OVER(ORDER BY MP.MPCode) RowNo FROM DOC_SX_I R LEFT OUTER JOIN MAS_MP MP ON MP.Id = R.MP_Id WHERE R.DocId = @DocId AND R.DocType = @DocType) R
                WHERE   I.MP_Id = R.MP_Id AND I.DocId = @DocId AND I.DocType = @DocType

                ";
                // The grid is reloaded even when the SQL reports an error, so it shows whatever
                // the database now holds.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                }
                LoadDocItems();
            }
        }

        /// <summary>
        /// Returns true and shows the error after rolling back the open transaction on PxBaseMas.Db
        /// when errMsg is not null; returns false otherwise.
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
        /// Deletes the document after confirmation and closes the form; requires the Delete right
        /// and a document that is being edited or may be modified.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;


            // When UpdateDocStatus returns true, only Save runs and the delete is not attempted.
            bool noUpdateDocStatus = Doc.UpdateDocStatus();
            if (noUpdateDocStatus)
            {
                Save();
            }
            else
            {
                // An applied document (DocStatus 1) cannot be deleted; the user gets a message
                // instead.
                if (Doc.DocStatus == 1)
                {
                    string Msg = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(Msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strMsg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(strMsg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Doc.DeleteDoc();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Applies the document: sets Completed and DocStatus 1, saves, then queues stock card
        /// processing; needs the Apply right and at least one item.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            if (Doc.AlertNoItems())
                return;

            bool noUpdateDocStatus = Doc.UpdateDocStatus();
            if (noUpdateDocStatus)
            {
                Save();
                return;
            }
            else
            {
                if (MessageBox.Show(string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage()), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                // Pushes an active cell edit into the data before the status change is saved.
                if (View.IsEditing)
                    View.UpdateCurrentRow();

                // The previous Completed flag and status are kept so a failed Save leaves the
                // in-memory document as it was, e.g. status 0 set to 1 goes back to 0.
                bool oldCompleted = this.Doc.Completed;
                var oldStatus = this.Doc.DocStatus;
                this.Doc.Completed = true;
                this.Doc.DocStatus = 1;
                if (!this.Save())
                {
                    this.Doc.Completed = oldCompleted;
                    this.Doc.DocStatus = oldStatus;
                    return;
                }

                // Stock card processing is requested only after a successful save, for this DocId
                // and DocType.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            }
        }

        /// <summary>
        /// Voids the document the same way Apply does, but with DocStatus -1 and without the check
        /// for items; needs the Void right.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            bool noUpdateDocStatus = Doc.UpdateDocStatus();
            if (noUpdateDocStatus)
            {
                Save();
                return;
            }
            else
            {
                if (MessageBox.Show(string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage()), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                if (View.IsEditing)
                    View.UpdateCurrentRow();

                bool oldCompleted = Doc.Completed;
                var oldStatus = Doc.DocStatus;
                Doc.Completed = true;
                // Status -1 is what Table_RowChanged reads as voided, which then disables the Void
                // button.
                Doc.DocStatus = -1;
                if (!Save())
                {
                    Doc.Completed = oldCompleted;
                    Doc.DocStatus = oldStatus;
                    return;
                }

                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            }
        }


        /// <summary>
        /// Marks the document as completed and saves; guarded by the Edit right rather than a
        /// separate one.
        /// </summary>
        private void Completed()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            bool noUpdateDocStatus = Doc.UpdateDocStatus();
            if (noUpdateDocStatus)
            {
                Save();
                return;
            }
            else
            {
                if (View.IsEditing)
                    View.UpdateCurrentRow();

                // Only Completed changes here; DocStatus is left as it was.
                Doc.Completed = true;
                Save();
            }
        }

        /// <summary>
        /// Asks for a product code, looks it up, and focuses and selects the first item row for
        /// that product.
        /// </summary>
        private void Find()
        {
            string s = "";
            if (PxForm.InputBox(PxResource.GetStringControls("Find"), PxResource.GetStringControls("MPCode"), ref s) == DialogResult.OK)
            {
                string mpCode = s.Trim();
                // A result of -1 means no product matches the trimmed code, and the not-found
                // message is shown.
                int mp_Id = PxBaseMas.Product.GetId(mpCode);
                if (mp_Id != -1)
                {
                    DataRow[] rows = iTable.Select("MP_Id = " + mp_Id);
                    // Stays -1 when no item row has this MP_Id; IsDataRow is false for -1, so the
                    // message below is shown.
                    int rowsHandle = -1;
                    if (rows.Length > 0)
                    {
                        rowsHandle = View.GetRowHandleByDataRow(rows[0]);
                    }
                    // A row that exists in iTable but has no data-row handle in the view also ends
                    // at the not-found message.
                    if (View.IsDataRow(rowsHandle))
                    {
                        View.ClearSelection();
                        View.SelectRow(rowsHandle);
                        View.FocusedRowHandle = rowsHandle;
                        View.Focus();
                        return;
                    }
                }
                MessageBox.Show(PxResource.SetText_TH_EN("รหัสสินค้า '" + mpCode + "' ไม่พบในเอกสาร!", "Items code: '" + mpCode + "' is not found in the document."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Only checks the Export right and alerts when it is missing.
        /// </summary>
        private void ExportToExcel()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>
        /// Only checks the Export right and alerts when it is missing.
        /// </summary>
        private void ExportToPdf()
        {
            if (!new PxBaseDocST_SC.UserRights().CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }



        #endregion

        /// <summary>
        /// Returns false without writing anything when validation fails; otherwise updates the
        /// warehouse in the database and returns the result of Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            if (!ValidateAll())
                return false;
            // The warehouse SQL runs directly before SaveDoc, so its changes are not undone if
            // SaveDoc then fails.
            UpdateItemsWH_Id();
            return Doc.SaveDoc();
        }

        #region Properties

        /// <summary>
        /// The banded grid view that shows the document items.
        /// </summary>
        public CustomGrid.PxBandedGridView View
        {
            get { return viewItems; }
        }


        /// <summary>
        /// Shortcut to the document's header row, whose table raises the RowChanged events handled
        /// below.
        /// </summary>
        DataRow hRow
        {
            get
            {
                return Doc.HRow;
            }
        }

        /// <summary>
        /// Set once in the constructor from the document passed in; UpdateItemsWH_Id uses it to
        /// pick the item rows.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// The item table lives on Doc; assigning here replaces Doc.ITable.
        /// </summary>
        DataTable iTable
        {
            get
            {
                return Doc.ITable;
            }
            set
            {
                Doc.ITable = value;
            }
        }

        #endregion

        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies the 16-pixel image collection used for the popup menu glyphs.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Builds the form around an existing document: flag panel, menus, grid editors and event
        /// handlers, then runs one UI refresh and loads the items.
        /// </summary>
        public frmDocST_SC(PxDocST_SC doc)
        {
            InitializeComponent();
            Doc = doc;
            DocId = doc.DocId;
            // The flag panel is shown only when FG_Id is not DBNull; its colour comes from
            // FG_Color read as an ARGB integer.
            bool hasFlag = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }
            image16 = collection.ImageCollection16;
            CreateMenuBar();
            // The same print menu registration is applied to both the Print and the Export to
            // Excel menus.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);


            #region Setting GridColumn
            // MPCode cells use a button editor whose button also opens on F4, with its own click
            // and validation handlers.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit() as RepositoryItem;
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += MPCode_ButtonClick;
            gridColumn_I_MPCode.ColumnEdit.Validating += MPCode_Validating;

            // One unit-of-measure lookup serves both unit columns; clearing its buttons removes
            // the drop-down button from the cell.
            RepositoryItemPxGridLookUpEdit rUnitMeasure = new RepositoryItemPxGridLookUpEdit();
            gridColumn_I_UM_Id_BU.ColumnEdit = rUnitMeasure;
            gridColumn_I_UM_Id.ColumnEdit = rUnitMeasure;
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(rUnitMeasure, PxBaseMas.NameTypes.AbbName);
            rUnitMeasure.Buttons.Clear();

            // The warehouse lookup is filled for this document's branch and does not allow an
            // empty value.
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;


            rLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id);

            // A single numeric text editor shared by the two quantity columns, formatted with
            // PxFormat.NumberFormat and checked by rTextEdit_Validating.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;

            rTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += rTextEdit_Validating;

            gridColumn_I_Qty_Big.ColumnEdit = rTextEdit;
            gridColumn_I_Qty_Sml.ColumnEdit = rTextEdit;

            View.MouseUp += view_MouseUp;
            View.KeyDown += view_KeyDown;
            View.InitNewRow += view_InitNewRow;
            View.RowUpdated += view_RowUpdated;
            View.ShowingEditor += view_ShowingEditor;


            // Right-click menu for the item grid; Insert begins a link group, and both items are
            // shown only while the document is editable.
            docItemsPopupMenu = new PopupMenu(barManager);

            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += docItemsButtonInsert_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += docItemsButtonDelete_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonDelete));

            #endregion

            // Any change to a row of the header table refreshes buttons, captions and read-only
            // state.
            hRow.Table.RowChanged += Table_RowChanged;


            // Runs the refresh once by hand with DataRowAction.Nothing so the controls start in
            // the correct state before any row changes.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            // Attached after the initial refresh, so that refresh does not raise the warehouse
            // change handler.
            px_WH_Id.EditValueChanged += px_WH_Id_EditValueChanged;
            SetControlsBinding();
            LoadDocItems();
            // Lets the form's KeyDown handler see keys before the focused control does.
            KeyPreview = true;

            #region Event
            this.Load += frmDocST_SC_Load;
            this.Shown += frmDocST_SC_Shown;
            this.Activated += frmDocST_SC_Activated;
            this.FormClosing += frmDocST_SC_FormClosing;
            this.Disposed += frmDocST_SC_Disposed;
            this.KeyDown += frmDocST_SC_KeyDown;
            #endregion
        }

        /// <summary>
        /// Recomputes the form's UI state from the header row; called by the constructor and on
        /// every RowChanged of the header table.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // While editing, the document is reserved through ShareObject for this branch,
                // DocParam and DocId.
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

                if (this.gridItems.DataSource != null)
                {
                    // In edit mode the MPCode caption becomes SKU/Barcode; otherwise it is read
                    // from control resources using the column Tag with its % signs removed.
                    viewItems.Columns["MPCode"].Caption = PxResource.SetText_TH_EN("รหัสสินค้า/บาร์โค้ด", "SKU/Barcode");
                }
            }
            else
            {
                if (this.gridItems.DataSource != null)
                {
                    viewItems.Columns["MPCode"].Caption = PxResource.GetStringControls(viewItems.Columns["MPCode"].Tag.ToString().Replace("%", ""));
                }
            }

            #region Enabled BarItem

            // DocStatus 0, 1 and -1 map to unapplied, applied and voided; e.g. status 1 outside
            // edit mode disables Edit, Apply and Delete but leaves Void enabled.
            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isVoided = Doc.DocStatus == -1;

            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = !isVoided;
            buttonDelete.Enabled = isUnapplied;
            buttonCompleted.Enabled = !Doc.Completed;

            // The import and create-items buttons need both edit mode and an unapplied document.
            buttonImportBySKU.Enabled = Doc.IsEdit && isUnapplied;
            buttonImportByBarcode.Enabled = Doc.IsEdit && isUnapplied;
            buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;
            buttonCreateItems.Enabled = Doc.IsEdit && isUnapplied;

            #endregion


            DisplayDocDesc();

            bool l_ReadOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = l_ReadOnly;
            // DocNo stays read-only even in edit mode unless DocParam allows editing the number.
            te_DocNo.Properties.ReadOnly = l_ReadOnly || !Doc.DocParam.AllowEditDocNo;
            px_WH_Id.Properties.ReadOnly = l_ReadOnly;
            me_Remark.Properties.ReadOnly = l_ReadOnly;
            te_Reference.Properties.ReadOnly = l_ReadOnly;

            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!l_ReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!l_ReadOnly);

            // Item rows, together with the Insert and Delete popup items, become editable only in
            // edit mode.
            SetEditableOfDocItems(!l_ReadOnly);

        }

        /// <summary>
        /// Writes the header's WH_Id into the header row in DOC_ST_ST and into every item row of
        /// this document in the detail table.
        /// </summary>
        void UpdateItemsWH_Id()
        {
            string tableName = Doc.DocParam.DetailTableName;
            // The header row is matched by Doc.DocId and the item rows by the form's DocId; the
            // constructor sets both from the same document.
            string sql = @"
                            UPDATE  DOC_ST_ST SET WH_Id = " + Doc.WH_Id + " WHERE Id = " + Doc.DocId + " AND DocType = '" + DocTypes.ST_SC + @"'

                            UPDATE   " + tableName + @" SET WH_Id =" + Doc.WH_Id + @" 
                            WHERE   (DocId = " + DocId + @") AND (DocType = '" + DocTypes.ST_SC + @"')
                            ";
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
            // An error is shown but not returned, so Save still goes on to SaveDoc.
            if (errMsg != null)
            {
                errMsg.ShowError();
            }
        }
    }
}
