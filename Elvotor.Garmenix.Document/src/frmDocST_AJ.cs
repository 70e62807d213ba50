/*
 * Edits one document made of a header row and a grid of product lines, both held by the PxDocST_AJ
 * passed to the constructor. The header editors are bound to Doc.HRow, and the grid shows
 * Doc.ITable, which LoadDocItems reloads from the document's detail table. Lines are added by
 * product-code or barcode lookup, or by bulk import from a file or a data collector. A bulk import
 * runs one T-SQL batch that replaces every detail row of the document. Each change to the header
 * table goes through Table_RowChanged, which recomputes the status flags, button states and
 * read-only state from Doc.DocStatus and Doc.IsEdit. The constructor must build the menu before
 * its first Table_RowChanged call, and closing or disposing the form saves while the document is
 * in edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Drawing;

using Elvotor.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;

using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// Window for a single document instance: every action (Edit, Apply, Void, Delete, Copy and
    /// Edit, imports) checks the current user's right first, then works through Doc and the static
    /// PxBaseDoc/PxBaseStock helpers rather than touching the database directly, except for the
    /// import and copy batches built here.
    /// </summary>
    public class frmDocST_AJ : DevExpress.XtraEditors.XtraForm
    {
        #region "Public Member"

        /// <summary>
        /// Wrapper built in CreateMenuBar that creates the File, View and Action menus on
        /// barManager and the two designer bars.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;

        /// <summary>
        /// Kept as fields so Table_RowChanged can enable or disable them by document status;
        /// CreateMenuBar assigns them, so it must run before the first Table_RowChanged call or
        /// these would still be null.
        /// </summary>
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonImport;
        private BarButtonItem buttonImportFromDataCollector;

        /// <summary>
        /// Both submenus get the same print-document items registered in the constructor;
        /// menuExportToExcel starts hidden and is only revealed by F12.
        /// </summary>
        BarSubItem menuPrint;
        BarSubItem menuExportToExcel;

        /// <summary>
        /// Must be filled before CreateMenuBar runs, because the Apply and Void buttons and the row
        /// Delete item take their glyphs from it.
        /// </summary>
        ImageCollection image16;

        /// <summary>
        /// Status flags recomputed by Table_RowChanged from Doc.DocStatus: 0 sets isUnapplied, 1
        /// sets isApplied, -1 sets isVoided; DisplayDocDesc reads them to build the title suffix.
        /// </summary>
        bool isApplied = false;
        bool isUnapplied = false;
        bool isVoided = false;

        /// <summary>
        /// Shared document model: header row, item table, status, edit mode and persistence all
        /// live here, and this form only drives it.
        /// </summary>
        public PxDocST_AJ Doc;

        /// <summary>
        /// Copied from the document once at construction; used as the key in the item query, in new
        /// item rows and in the import and copy batches.
        /// </summary>
        public long DocId { get; set; }

        #endregion

        #region "Frm Event Handlers"

        /// <summary>
        /// Setup order matters: designer controls first, then the flag banner, images, menu, grid
        /// editors and events, then the initial Table_RowChanged sync, then binding and item
        /// loading.
        /// </summary>
        public frmDocST_AJ(PxDocST_AJ doc)
        {
            InitializeComponent();

            this.Doc = doc;
            this.DocId = doc.DocId;

            // The flag banner shows only when the header's FG_Id is not DBNull; its colour is
            // FG_Color read as a 32-bit ARGB integer.
            bool isFlagged = (Doc.FG_Id != DBNull.Value);
            panel_Flag.Visible = isFlagged;
            if (isFlagged)
            {
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Taken from the collection field, which is initialised before this constructor body
            // runs.
            this.image16 = collection.ImageCollection16;

            this.CreateMenuBar();

            // The same print-document registration is attached to both submenus, so export uses
            // the same items as printing.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuExportToExcel, Doc.DocParam, Doc.DocId);

            // User + Cost Visible
            this.viewItems.Columns["UnitPrice"].Visible = PxUser.CurrentUser.CostVisible;
            // UnitPrice and Total are shown only to users whose CostVisible flag is set; the
            // values are still loaded and calculated either way.
            this.viewItems.Columns["Total"].Visible     = PxUser.CurrentUser.CostVisible;

            // Both code columns get a button editor whose button, also pressed by F4, opens the
            // product picker in BCCode_ButtonClick; typed text goes through a different Validating
            // handler for each column.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(MPCode_Validating);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(BCCode_Validating);
     
            // The unit-measure column gets a lookup that only turns UM_Id into a name; its buttons
            // are cleared and the designer makes the column non-editable.
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // Warehouse editor: null input is refused, the list is filled for Doc.BH_Id, and every
            // change reprices the row at once through rLookupEdit_WH_Id_EditValueChanged.
            var rLookupEdit_WH_Id = new RepositoryItemLookUpEdit();
            rLookupEdit_WH_Id.AllowNullInput = DefaultBoolean.False;
            rLookupEdit_WH_Id.EditValueChanged += new EventHandler(this.rLookupEdit_WH_Id_EditValueChanged);
            this.gridColumn_I_WH_Id.ColumnEdit = rLookupEdit_WH_Id;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(this.gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id);

            // One numeric editor shared by Qty, UnitPrice and Total; its Validating handler writes
            // the value into the row and recalculates the line and document totals.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType   = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.rTextEdit_Validating);
            this.gridColumn_I_Qty.ColumnEdit       = rTextEdit;
            this.gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            this.gridColumn_I_Total.ColumnEdit     = rTextEdit;

            // Grid events: right-click menu, Insert/Delete keys, defaults for the new-item row,
            // saving a committed row, and blocking UnitPrice edits.
            this.View.MouseUp     += new MouseEventHandler(this.view_MouseUp);
            this.View.KeyDown     += new KeyEventHandler(this.view_KeyDown);
            this.View.InitNewRow  += new InitNewRowEventHandler(this.view_InitNewRow);
            this.View.RowUpdated  += new RowObjectEventHandler(this.view_RowUpdated);
            this.View.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.view_ShowingEditor);

            // Row context menu created in code; its Insert and Delete items are also fired by the
            // Insert and Delete keys in view_KeyDown.
            this.docItemsPopupMenu   = new PopupMenu(this.barManager);
            this.docItemsButtonInsert = new BarButtonItem(this.barManager, "Insert");
            this.docItemsButtonInsert.Tag = "%InsertRow";
            this.docItemsButtonInsert.ItemClick += new ItemClickEventHandler(this.docItemsButtonInsert_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonInsert, true));
            this.docItemsButtonDelete = new BarButtonItem(this.barManager, "Delete");
            this.docItemsButtonDelete.Tag = "%DeleteRow";
            this.docItemsButtonDelete.Glyph = image16.Images["Delete"];
            this.docItemsButtonDelete.ItemClick += new ItemClickEventHandler(this.docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonDelete));

            // Header changes re-sync the form through Table_RowChanged; the direct call with
            // DataRowAction.Nothing applies the starting state once before anything is shown.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(this.Table_RowChanged);
            this.Table_RowChanged(null, new DataRowChangeEventArgs(this.hRow, DataRowAction.Nothing));

            // Binding follows the first sync, and the items are loaded last so the grid's edit
            // mode is already set when data arrives.
            SetControlsBinding();
            LoadDocItems();

            // With KeyPreview on, frmDocST_AJ_KeyDown sees keys before the focused editor, so its
            // shortcuts work from any control.
            this.KeyPreview = true;
            this.Load     += new EventHandler(frmDocST_AJ_Load);
            this.Shown    += new EventHandler(frmDocST_AJ_Shown);
            this.Activated += new EventHandler(frmDocST_AJ_Activated);

            // Both the closing and disposal paths save while the document is in edit.
            this.FormClosing += new FormClosingEventHandler(frmDocST_AJ_FormClosing);
            this.Disposed += new EventHandler(frmDocST_AJ_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocST_AJ_KeyDown);
        }

        /// <summary>
        /// Captions are translated on Load, and the window title becomes the branch name.
        /// </summary>
        void frmDocST_AJ_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the grid takes focus on first display so items can be entered at once.
        /// </summary>
        void frmDocST_AJ_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                this.View.GridControl.Focus();
            }
        }

        void frmDocST_AJ_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A failed Save, from an empty document number or a false SaveDoc, cancels the close and
        /// keeps the form open with the user's changes.
        /// </summary>
        void frmDocST_AJ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !this.Save();
            }
        }

        /// <summary>
        /// Runs after the window is gone, so Save's result is not acted on here.
        /// </summary>
        void frmDocST_AJ_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                this.Save();
            }
        }

        #endregion

        #region "Keys Events Handlers"

        /// <summary>
        /// F12 is tested first and only reveals the export-to-Excel submenu; every other shortcut
        /// lives in the else branch.
        /// </summary>
        void frmDocST_AJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else
            {
                // Escape closes the form only outside edit mode, so an edit session is not ended
                // by a stray Escape.
                if (Doc.IsEdit == false && e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    this.Close();
                }

                else if (e.Control && e.KeyCode == Keys.T)
                {
                    px_DocDate.Focus();
                }

                else if (e.KeyCode == Keys.F8)
                {
                    // F8 switches to the items tab and puts focus on the grid.
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                    this.View.Focus();
                }

                else if (e.KeyCode == Keys.F12)
                {
                    me_Remark.Focus();
                }
            }
        }

        #endregion

        #region "View Event Handlers"

        /// <summary>
        /// Shows the row menu on a right-click over a data row or cell; the new-item row is skipped
        /// because it has no DataRow to act on.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle))
                return;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Insert and Delete act only while the document is in edit, no cell editor is open (so the
        /// keys still edit text) and the focused row is a data row.
        /// </summary>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert) docItemsButtonInsert.PerformClick();
                if (e.KeyCode == Keys.Delete) docItemsButtonDelete.PerformClick();
            }
        }

        /// <summary>
        /// Fills the grid's new-item row when the user starts typing in it; the -1 ids are
        /// placeholders that SetRowCellValue overwrites once a product is chosen. ItemId is the
        /// next free id in iTable, and ItemNo is the row's visible index.
        /// </summary>
        void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int focusedRowHandle = e.RowHandle;
            this.View.SetRowCellValue(focusedRowHandle, "DocType", Doc.DocParam.DocType);
            this.View.SetRowCellValue(focusedRowHandle, "DocId", DocId);
            this.View.SetRowCellValue(focusedRowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId")); 
            this.View.SetRowCellValue(focusedRowHandle, "ItemNo", View.GetVisibleIndex(focusedRowHandle));
            this.View.SetRowCellValue(focusedRowHandle, "BC_Id", -1);
            this.View.SetRowCellValue(focusedRowHandle, "MP_Id", -1);
            this.View.SetRowCellValue(focusedRowHandle, "WH_Id", -1);
            this.View.SetRowCellValue(focusedRowHandle, "UM_Id", -1);
            this.View.SetRowCellValue(focusedRowHandle, "UMRatio", -1);
            this.View.SetRowCellValue(focusedRowHandle, "Qty", 1);
            this.View.SetRowCellValue(focusedRowHandle, "Total", 0);
        }

        /// <summary>
        /// After the grid commits a row, the underlying DataRow is handed to Doc.SaveItems with the
        /// document parameters.
        /// </summary>
        void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow dataRow = (e.Row as DataRowView).Row;
            if (dataRow != null)
            {
                Doc.SaveItems(dataRow, Doc.DocParam);
            }
        }

        /// <summary>
        /// UnitPrice can be edited only when the row's Qty is above zero; for Qty &lt;= 0 the price
        /// comes from the issued-cost rule in SetUnitPrice. Example: Qty -3 makes qty &lt;= 0 true,
        /// so the editor is refused.
        /// </summary>
        void view_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.View.FocusedColumn.FieldName == "UnitPrice")
            {
                int rowHandle = this.View.FocusedRowHandle;
                decimal qty = PxConvert.ToDecimal(this.View.GetRowCellValue(rowHandle, "Qty"));
                e.Cancel = qty <= 0;
            }
        }

        #endregion

        #region "Document Items Event Handlers"

        /// <summary>
        /// Builds a row with the same placeholders as view_InitNewRow, plus MPType -1 and ListPrice
        /// 0. It is placed at the focused row's handle, which pushes the focused row down, or
        /// appended when the focus handle is negative. Example: focus on handle 2 of 5 rows inserts
        /// at table index 2, and the old row 2 becomes 3.
        /// </summary>
        void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dataRow = iTable.NewRow();
            dataRow["DocType"] = Doc.DocParam.DocType;
            dataRow["DocId"] = DocId;
            dataRow["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            dataRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            dataRow["BC_Id"] = -1;
            dataRow["MP_Id"] = -1;
            dataRow["WH_Id"] = -1;
            dataRow["UM_Id"] = -1;
            dataRow["UMRatio"] = -1;
            dataRow["MPType"] = -1;
            dataRow["ListPrice"] = 0;
            dataRow["Qty"] = 1;
            dataRow["Total"] = 0;
            iTable.Rows.InsertAt(dataRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        /// <summary>
        /// When nothing is selected, the focused row is selected first, so the key or menu always
        /// has a target. The selected DataRows are then deleted through Doc and the document totals
        /// recomputed.
        /// </summary>
        void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] rowHandleSource = this.View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(rowHandleSource), true);
            Doc.UpdateDocQtyTotal();
        }

        #endregion

        #region "Menu Event Handlers"

        /// <summary>
        /// Import flow: pick CSV or Excel (the sample button writes an example file), fill a
        /// Barcode/Qty table from the chosen file, and report unknown barcodes. One transaction
        /// then replaces all detail rows of the document. Finally the items are reloaded and each
        /// line is repriced.
        /// </summary>
        void Import()
        {
            RadioGroupItem[] itemImportFrom = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv, PxFile.FileTypes.Excel);
            frmImportFrom frmImportFrom = new frmImportFrom(this.Text, itemImportFrom, 0);
            frmImportFrom.sbSample.Click += (sender,e) => 
            {
                // Sample data: up to ten existing barcodes, each with a pseudo-random Qty from 0
                // to 199 (absolute value of a NEWID-derived number modulo 200).
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";

                DataTable sample = PxBaseDoc.Data.GetDataTable(sql);
                // With no barcodes in the database, two fixed example rows are used so the sample
                // file is never empty.
                if (sample.Rows.Count == 0)
                {
                    sample.Rows.Add("8853512481235", 10);
                    sample.Rows.Add("8853512435175", 45);
                }

                // The radio items carry PxFile.FileTypes values, so the selected value casts
                // straight back to the file type.
                PxFile.FileTypes selectedFileType = (PxFile.FileTypes)(int)frmImportFrom.SelectedValue;
                if (selectedFileType == PxFile.FileTypes.Csv)
                {
                    string fileName = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    PxExport.CreateCsvFile(sample, fileName, true);
                    System.Diagnostics.Process.Start("notepad.exe", fileName);
                }
                else if (selectedFileType == PxFile.FileTypes.Excel)
                {
                    string fileName = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    PxExcel xlsx = PxExport.CreateExcelFile(sample, fileName);
                    xlsx.Show();
                }
            };
            frmImportFrom.ShowDialog();
            if (frmImportFrom.DialogResult == DialogResult.OK)
            {
                // This declaration is used twice: first with SELECT * FROM @Table to get an empty
                // DataTable with the Barcode and Qty columns for the file reader, then rewritten
                // with a RowNo column for the insert batch.
                string sql = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6)) ";

                DataTable inTable = PxBaseDoc.Data.GetDataTable(sql + " SELECT * FROM @Table ", "IMPORT", true, false);
                PxFile.FileTypes fileType = (PxFile.FileTypes)(int)frmImportFrom.SelectedValue;
                if (fileType == PxFile.FileTypes.Csv)
                {
                    // A null file name means the file dialog was cancelled, and a false fill
                    // result stops the import; either way nothing has touched the database yet.
                    string fileName = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    if (fileName == null) return;
                    if (PxImport.ImportCsv.FillDataTable(inTable, fileName) == false) return;
                }
                else if (fileType == PxFile.FileTypes.Excel)
                {
                    string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (fileName == null) return;
                    if (PxImport.ImportExcel.FillDataTable(inTable, fileName) == false) return;
                }

                // Every imported line goes to the primary warehouse of Doc.BH_Id, whatever the
                // current line warehouses are.
                int warehouseId = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
                // Batch prefix: the Replace turns TABLE(Barcode … into TABLE(RowNo int, Barcode …,
                // and the document id, document type and warehouse are declared as T-SQL variables
                // for the statements that follow.
                string sql_insertInTable = @"

                    " + sql.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + warehouseId + @"
                    ";

                // RowNo keeps the file order: rows A, B, C get 1, 2, 3, and ROW_NUMBER()
                // OVER(ORDER BY T.RowNo) later turns that order into ItemId and ItemNo.
                int rowNo = 1;
                foreach (DataRow dataRow in inTable.Rows)
                {
                    sql_insertInTable += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, dataRow["Barcode"], dataRow["Qty"]) + ")\n";
                }

                // Either branch returns a result set: the unknown barcodes, or an empty one from
                // SELECT NULL WHERE 1=0, so the caller just checks the row count.
                string sql_checkInvalidBarcode = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

                // The table variable lives only for one batch, so the insert statements are sent
                // again with this check and later with the transaction.
                DataTable invalid = PxBaseDoc.Data.GetDataTable(sql_insertInTable + sql_checkInvalidBarcode);
                if (invalid.Rows.Count > 0)
                {
                    // The unknown barcodes are joined with commas and then split onto separate
                    // lines for the message.
                    string strBarcode = PxConvert.ToStringComma(invalid, "Barcode").Replace(",", Environment.NewLine);
                    string strMsg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(strMsg + Environment.NewLine + strBarcode, PxShare.ApplicationName);
                    // Answering No stops before any change; Yes goes on, and the inner join below
                    // simply drops the unknown barcodes.
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }

                // The transaction deletes all existing lines of this document and type, then
                // inserts one line per matching barcode that passes the inventory-item filter.
                // ListPrice comes from the barcode column named by PxBaseDoc.PriceX, and UnitPrice
                // and Total start at 0. On failure the CATCH block returns the error details,
                // raises them at severity 16 and rolls back.
                string sql_transcation = sql_insertInTable + @"
                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + " WHERE DocId = @DocId AND DocType = @DocType  \r\n                    INSERT\t" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                            " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems) + @"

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

                // A non-null PxErrorMsg is treated as failure and shown; null means the batch went
                // through.
                PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(sql_transcation);
                if (errorMsg != null)
                {
                    errorMsg.ShowError();
                }
                else
                {
                    // The new lines are reloaded from the database and then priced in memory like
                    // SetUnitPrice: Qty <= 0 uses the issued unit price at the document date and
                    // line warehouse, otherwise the standard cost, times UMRatio. Example: cost 25
                    // and UMRatio 12 give UnitPrice 300.
                    this.LoadDocItems();
                    this.Cursor = Cursors.WaitCursor;

                    // Grid repaints are held back while every row is repriced and the document
                    // totals are updated.
                    View.BeginDataUpdate();
                    foreach (DataRow dataRow in iTable.Rows)
                    {
                        decimal qty = PxConvert.ToDecimal(dataRow["Qty"]);                      
                        int MP_Id = PxConvert.ToInt32(dataRow["MP_Id"]);
                        decimal umRatio = PxConvert.ToDecimal(dataRow["UMRatio"]);

                        decimal unitPrice = 0;
                        if (qty <= 0)
                        {
                           warehouseId = PxConvert.ToInt32(dataRow["WH_Id"]);
                           unitPrice = PxBaseStock.GetIssuedUnitPrice(dataRow, Doc.DocDate, warehouseId, MP_Id);
                        }
                        else
                        {
                            unitPrice = PxBaseStock.GetStandardCost(MP_Id);
                        }

                        dataRow["UnitPrice"] = unitPrice * umRatio;
                    }
                    Doc.UpdateDocQtyTotal();
                    View.EndDataUpdate();

                    this.Cursor = Cursors.Default;

                    // A file row count that differs from the reloaded line count means lines were
                    // dropped for unknown barcodes or the item filter. Example: 10 file rows but 8
                    // lines gives the warning instead of the plain count message.
                    string completeMessage = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                    if (inTable.Rows.Count != iTable.Rows.Count)
                    {
                        MessageBox.Show(PxResource.SetText_TH_EN(
                            completeMessage + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้", 
                            "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                             PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(completeMessage, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Same replace-all import as Import, fed from the data-collector dialog's table. The
        /// differences: no RowNo column, lines numbered by product code, and no repricing after the
        /// reload, so UnitPrice stays at the inserted 0.
        /// </summary>
        void ImportFromDataCollector()
        {
            var frmReceiveData = new Elvotor.Base.DataCollector.frmReceiveData(false);
            frmReceiveData.ShowDialog();

            // A null table means the dialog returned nothing, so nothing is changed.
            if (frmReceiveData.TableData == null) return;
            int warehouseId = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
            DataTable table = frmReceiveData.TableData;
            frmReceiveData.Dispose();

            // Built without a RowNo column, because ItemId and ItemNo here follow MP.MPCode order
            // instead of the received order.
            string sql_insertInTable = @"DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            foreach (DataRow dataRow in table.Rows)
            {
                sql_insertInTable += "INSERT @Table VALUES(" + PxSQL.ToValues(dataRow["Barcode"], dataRow["Qty"]) + ")\n";
            }

            string sql_checkInvalidBarcode = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

            // Same unknown-barcode check as in Import; the table variable is rebuilt for this
            // batch.
            DataTable invalid = PxBaseDoc.Data.GetDataTable(sql_insertInTable + sql_checkInvalidBarcode);
            if (invalid.Rows.Count > 0)
            {
                string strBarcode = PxConvert.ToStringComma(invalid, "Barcode").Replace(",", Environment.NewLine);
                string strMsg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                PxForm.ShowMessage(strMsg + Environment.NewLine + strBarcode, PxShare.ApplicationName);
                if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            // The transaction is appended to the same prefix, so the table declaration and insert
            // statements travel with it in one batch.
            sql_insertInTable += @"
                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId   bigint = " + Doc.DocId + @" 
                DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                DECLARE @WH_Id   int = " + warehouseId + @" 
                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                            " + PxSQL.CreateAndCriteria(Elvotor.Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems) + @"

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

            PxErrorMsg errorMsg = Elvotor.Base.Document.PxBaseDoc.Db.ExecQuery(sql_insertInTable);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
            }
            else
            {
                // The items are reloaded, and the count reported is the number of lines now in the
                // document.
                this.LoadDocItems();
                MessageBox.Show(string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Needs the New right, and returns without a message when the document is neither in edit
        /// nor modifiable or has no items. While editing, the user must confirm, and the pending
        /// row edit is committed and saved first. A new document is then created, the header row is
        /// copied into it and every line is copied into it in the database before it is opened.
        /// </summary>
        void CopyAndEdit()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.New) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            
            if (Doc.IsEdit == false && Doc.AllowModify == false) return;
            if (Doc.AlertNoItems()) return;

            if (Doc.IsEdit)
            {
                string strMessage = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(strMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                View.UpdateCurrentRow();
                if (!Save()) return;
            }

            PxDocST_AJ doc = new PxDocST_AJ(Doc.BH_Id, Doc.DocParam);
            if (doc.Created)
            {
                // Copies the header values into the new document's row; Id, DocNo, DPCode and
                // DocStatus are passed to CopyRowData by name.
                Elvotor.Base.Master.PxBaseMas.Data.CopyRowData(doc.HRow, this.hRow, "Id", "DocNo", "DPCode", "DocStatus");
                string tableName = this.iTable.TableName;
                // Copies every line of this document into the same detail table under the new
                // DocId, keeping ItemId, ItemNo, prices and totals.
                string sql = @"
                INSERT  " + tableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + doc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }
                doc.OpenDoc();
            }
        }

        /// <summary>
        /// Needs the Edit right, and acts only when the document is not already in edit and
        /// Doc.AllowModify is true. It marks the header row modified, writes an edit entry to the
        /// document log and focuses the grid.
        /// </summary>
        void Edit()
        {
            if (new PxBaseDocST_AJ.UserRights().CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Edit) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            
            if (Doc.IsEdit == false && Doc.AllowModify)
            {
                this.hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, this.DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                View.Focus();
            }
        }

        /// <summary>
        /// On an error, rolls back the current PxBaseMas.Db transaction, shows the message and
        /// returns true; with a null error it returns false and does nothing.
        /// </summary>
        bool HasErrorResult(PxErrorMsg errMsg)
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
        /// Needs the Delete right. When Doc.UpdateDocStatus() returns true, the form only saves.
        /// Otherwise an applied document (status 1) is refused with a message, and any other status
        /// asks for confirmation before Doc.DeleteDoc and closing.
        /// </summary>
        void Delete()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Delete) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            
            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            bool updateStatus = Doc.UpdateDocStatus();
            if (updateStatus)
            {
                Save();
            }
            else
            {
                string strMessage = "";
                if (Doc.DocStatus == 1)
                {
                    strMessage = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(strMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                strMessage = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(strMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Doc.DeleteDoc();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Needs the Apply right and at least one item. Unless UpdateDocStatus takes over, it asks
        /// for confirmation and commits the open cell edit. It then saves with status 1, updates
        /// line net values, runs stock-card processing and reloads the lines.
        /// </summary>
        void Apply()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Apply) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;
            if (Doc.AlertNoItems()) return;

            bool updateStatus = Doc.UpdateDocStatus();
            if (updateStatus)
            {
                this.Save();
            }
            else
            {
                string strMessage = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(strMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                if (View.IsEditing) View.UpdateCurrentRow();
                // The status is set before Save so the saved header carries it; if Save fails it
                // goes back. Example: 0 becomes 1, then Save returns false, and it is restored to
                // 0.
                var prevStatus = Doc.DocStatus;
                Doc.DocStatus = 1;
                if (!Save())
                {
                    Doc.DocStatus = prevStatus;
                    return;
                }
                PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);

                // Stock
                PxBaseStock.StockCardProcess(Doc.DocId, Doc.DocParam.DocType);
                LoadDocItems();
            }
        }

        /// <summary>
        /// Like Apply, but sets status -1 and runs the pending stock-card process; the Save result
        /// is not checked before the stock step.
        /// </summary>
        void Void()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Void) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify == false) return;

            bool updateStatus = Doc.UpdateDocStatus();
            if (updateStatus)
            {
                this.Save();
            }
            else
            {
                string strMessage = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(strMessage, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                if (View.IsEditing) View.UpdateCurrentRow();
                Doc.DocStatus = -1;
                Save();

                // Stock
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            }
        }

        /// <summary>
        /// Only checks the Print right and warns when it is missing; the export items themselves
        /// come from the print-document registration in the constructor.
        /// </summary>
        void ExportToExcel()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Print) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        void ExportToPdf()
        {
            PxBaseDocST_AJ.UserRights userRights = new PxBaseDocST_AJ.UserRights();
            if (userRights.CurrentUserHasRight(PxBaseDocST_AJ.UserRights.ActionValue.Print) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// Validation runs first, and outside edit mode it always passes; only then is the document
        /// written through Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            if (!ValidateAll()) return false;
            return Doc.SaveDoc();
        }

        #endregion

        #region "Document Item"

        /// <summary>
        /// Switches the grid between entry mode (row focus, new-item row at the bottom, white rows)
        /// and read-only mode (cell focus, no new-item row, the style controller's read-only
        /// colour), and sets editing and focus appearance to match.
        /// </summary>
        void SetEditableOfDocItems(bool editable)
        {
            System.Drawing.Color c;
            if (editable)
            {
                // RowFocus
                this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                c = System.Drawing.Color.White;
            }
            else
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                c = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            // Cell Context 
            this.View.Appearance.Row.BackColor   = c;
            this.View.Appearance.Empty.BackColor = c;
            // Control
            this.View.OptionsBehavior.Editable = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Fills one grid row per picked product. The first goes into the focused row; a new row is
        /// added first only when focus is on an empty new-item row. Each later product adds its own
        /// row. Example: three products picked while on existing row 4 overwrite row 4 and add two
        /// rows.
        /// </summary>
        void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0) this.View.AddNewRow();
                else
                {
                    if (this.View.IsNewItemRow(this.View.FocusedRowHandle) && this.View.GetRow(this.View.FocusedRowHandle) == null)
                    {
                        this.View.AddNewRow();
                    }
                }

                SetRowCellValue(this.View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies product fields from a picker row into a grid row. Description uses the MPName
        /// column for the current language prefix, and ListPrice uses the price column named by
        /// PxBaseDoc.PriceX. Qty resets to 1 and the default warehouse is applied before repricing.
        /// SetUnitPrice reads the focused row, so rowHandle must be the focused handle, as both
        /// callers pass.
        /// </summary>
        void SetRowCellValue(int rowHandle, DataRow source)
        {
            int focusedRowHandle = rowHandle;
            PxDoc.ProductAlertMessage(source);
            // Code
            this.View.SetRowCellValue(focusedRowHandle, "BCCode", source["BCCode"]);
            this.View.SetRowCellValue(focusedRowHandle, "MPCode", source["MPCode"]);
            this.View.SetRowCellValue(focusedRowHandle, "BC_Id", source["BC_Id"]);
            this.View.SetRowCellValue(focusedRowHandle, "MP_Id", source["MP_Id"]);
            this.View.SetRowCellValue(focusedRowHandle, "Description", source[PxResource.Prefix + "MPName"]);
            this.View.SetRowCellValue(focusedRowHandle, "MPType", source["MPType"]);
            this.View.SetRowCellValue(focusedRowHandle, "ListPrice", source[PxBaseDoc.PriceX]);
            this.View.SetRowCellValue(focusedRowHandle, "UM_Id", source["UM_Id"]);
            this.View.SetRowCellValue(focusedRowHandle, "UMRatio", source["UMRatio"]);
            this.View.SetRowCellValue(focusedRowHandle, "Qty", 1);
            this.View.SetRowCellValue(focusedRowHandle, "Total", 0);
            this.View.SetRowCellValue(focusedRowHandle, "WH_Id", Doc.GetDefaultWH_Id(focusedRowHandle));
            this.SetUnitPrice();
            Doc.UpdateItemTotal(View);
            // Committing the row lets view_RowUpdated hand it to Doc.SaveItems.
            View.UpdateCurrentRow();
        }

        /// <summary>
        /// Commits the row first so Qty, MP_Id, UMRatio and WH_Id are current. Qty &lt;= 0 prices
        /// from PxBaseStock.GetIssuedUnitPrice at the document date and line warehouse; otherwise
        /// the standard cost is used; the result is multiplied by UMRatio. Example: Qty 5, cost 40,
        /// UMRatio 6 give UnitPrice 240.
        /// </summary>
        void SetUnitPrice()
        {
            this.View.UpdateCurrentRow();
            int rowHandle = this.View.FocusedRowHandle;
            decimal qty = PxConvert.ToDecimal(this.View.GetRowCellValue(rowHandle, "Qty"));

            int MP_Id = PxConvert.ToInt32(this.View.GetRowCellValue(rowHandle, "MP_Id"));
            decimal umRatio     = PxConvert.ToDecimal(this.View.GetRowCellValue(rowHandle, "UMRatio"));

            // Set UnitPrice
            decimal unitPrice = 0;
            if (qty <= 0)
            {
                int warehouseId = PxConvert.ToInt32(this.View.GetRowCellValue(rowHandle, "WH_Id"));
                unitPrice = PxBaseStock.GetIssuedUnitPrice(this.View.GetDataRow(rowHandle), Doc.DocDate, warehouseId, MP_Id);
            }else{
                unitPrice = PxBaseStock.GetStandardCost(MP_Id);
            }
            this.View.SetRowCellValue(rowHandle, "UnitPrice", unitPrice * umRatio);
        }

        /// <summary>
        /// The editor value is written into the cell before the grid posts it, so the total
        /// calculations see the new number.
        /// </summary>
        void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            object editValue = (sender as BaseEdit).EditValue;
            this.View.SetRowCellValue(this.View.FocusedRowHandle, this.View.FocusedColumn, editValue);

            bool isQty = this.View.FocusedColumn == this.View.Columns["Qty"];
            // A Qty change can flip the sign and with it the price source, so the row is repriced
            // before the totals.
            if (isQty)
            {
                SetUnitPrice();
            }

            Doc.UpdateItemTotal(View);
            Doc.UpdateDocQtyTotal();

            // After a Qty of zero or less, focus moves to the first column of the next row,
            // because view_ShowingEditor refuses UnitPrice on such rows.
            if (isQty)
            {
                int rowHandle = this.View.FocusedRowHandle;
                decimal qty = PxConvert.ToDecimal(this.View.GetRowCellValue(rowHandle, "Qty"));
                if (qty <= 0)
                {
                    this.View.MoveNext();
                    View.FocusedColumn = View.Columns[0];
                }
            }
        }

        /// <summary>
        /// The warehouse matters to the issued-cost price used when Qty &lt;= 0, so every change
        /// reprices the row.
        /// </summary>
        void rLookupEdit_WH_Id_EditValueChanged(object sender, EventArgs e)
        {
            object editValue = (sender as BaseEdit).EditValue;
            this.View.SetRowCellValue(this.View.FocusedRowHandle, this.View.FocusedColumn, editValue);
            SetUnitPrice();
        }

        /// <summary>
        /// In edit mode, rejects a document number already used by another document of the same
        /// type and BH_Id. The editor is reset to Doc.DocNo, and cancelling keeps focus in the box.
        /// </summary>
        void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;
                bool exist = PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId);
                if (exist)
                {
                    string msg = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);

                    // Undo Editvalue
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region "Helper Code"

        /// <summary>
        /// Shared accessor for the items grid view used by every grid handler.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return this.viewItems; }
        }

        /// <summary>
        /// Read through Doc each time so the form never holds a separate copy of the header row.
        /// </summary>
        DataRow hRow
        {
            get { return Doc.HRow; }
        }

        /// <summary>
        /// Setting this replaces Doc.ITable, which is how LoadDocItems hands freshly loaded lines
        /// to the document.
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
        /// <summary>
        /// Runs on every header-row change and once from the constructor. While editing, it
        /// re-reserves the document through PxBaseDoc.ShareObject; it then refreshes the flags,
        /// buttons, title and read-only state. Example: an applied document outside edit leaves
        /// only Void enabled and the grid read-only.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isVoided = Doc.DocStatus == -1;

            this.buttonEdit.Enabled     = !Doc.IsEdit && isUnapplied;
            this.buttonApply.Enabled    = isUnapplied;
            this.buttonVoid.Enabled     = !isVoided;
            this.buttonDelete.Enabled   = isUnapplied;
            this.buttonImport.Enabled   = Doc.IsEdit && isUnapplied;
            this.buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;

            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;
            this.px_DocDate.Properties.ReadOnly = readOnly;
            // The document number also stays read-only when the document type does not allow
            // editing numbers.
            this.te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            this.me_Remark.Properties.ReadOnly = readOnly;
            this.te_Reference.Properties.ReadOnly = readOnly;
            this.docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            this.docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            this.SetEditableOfDocItems(!readOnly);
        }

        /// <summary>
        /// Translates menu captions, control texts, layout items and grid headers, then sets the
        /// window title to the branch name in the current language.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);

            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            DisplayDocDesc();
        }

        /// <summary>
        /// Builds the title from the document description plus a bracketed status word; applied
        /// documents get no suffix, and unapplied and voided ones get their resource text.
        /// </summary>
        public void DisplayDocDesc()
        {
            string s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied) s += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            else if (isApplied) s += "";
            else if (isVoided) s += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            this.label_DocDesc.Text = s;
        }
        
        /// <summary>
        /// Builds the menus and toolbar and stores the buttons Table_RowChanged needs. The File
        /// menu gets New, Import, Import From Data Collector, Copy and Edit, Delete (in one edition
        /// only), Print and Close. The Action menu gets Edit, Apply, Void, StockReprocess and the
        /// hidden export submenu.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new Elvotor.Forms.PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            menu.CreateMenuFileEditViewAction();

            BarSubItem subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));

            // Button Import
            BarButtonItem button = menu.CreateButtonImport();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                Import();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonImport = button;

            // Button Import From Data Collector
            button = menu.CreateButtonImportFromDataCollector();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                ImportFromDataCollector();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button));
            buttonImportFromDataCollector = button;

            // Button CopyAndEdit
            button = new BarButtonItem(menu.Manager, "Copy and Edit");
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                CopyAndEdit();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Delete exists only in the IsExpressStandard edition; otherwise buttonDelete stays
            // the unattached placeholder from its field initialiser, so Table_RowChanged can still
            // set Enabled.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                // Button Delete
                button = menu.CreateButtonDelete();
                button.ItemClick += delegate(object sender, ItemClickEventArgs e)
                {
                    Delete();
                };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

                buttonDelete = button;
            }
            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            menuPrint = subItem;

            button = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            // Action Edit
            button = menu.CreateButtonEdit();
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                Edit();
            };
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonEdit = button;

            // Action Apply
            button = new BarButtonItem(menu.Manager, "Apply");
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                // Moving focus off the current editor first lets its Validating run, for example
                // the document-number check, before Apply reads the data.
                this.xtraTabControl1.Focus();
                Apply();
            };
            button.Tag = "%ApplyDoc";
            button.Glyph = image16.Images["Apply"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemShortcut = new BarShortcut((Keys.Control | Keys.Enter));
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonApply = button;

            // Action Void
            button = new BarButtonItem(menu.Manager, "Void");
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                Void();
            };
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonVoid = button;

            // Action Stock Reprocess
            button = new BarButtonItem(menu.Manager, "StockReprocess");
            // Re-runs the pending stock-card process for this document and confirms with a
            // message.
            button.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            button.Tag = "%StockReprocess";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));

            // Action Preview
            subItem = menu.CreateSubItemExportToExcel();
            subItem.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                this.ExportToExcel();
            };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            // Hidden until F12 is pressed in frmDocST_AJ_KeyDown.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply,   true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid,    true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit,    true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));

            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            }
        }

        #endregion

        #region "Property Event Handlers"

        /// <summary>
        /// Only the exactly empty string fails, so whitespace passes. A failure sets the shared
        /// hasError flag without resetting it; ValidateAll clears it before each run.
        /// </summary>
        void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else
            {
                // Clear the error, allowing the user to move to the next control.
                edit.ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Collects failures across the ValidateNonEmptyEdit calls of one ValidateAll run.
        /// </summary>
        bool hasError = false;
        bool ValidateAll()
        {
            // Outside edit mode nothing can have changed, so validation passes.
            if (Doc.IsEdit == false) return true;
            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);
            return !hasError;
        }

        #endregion

        #region "Data Base Code"

        /// <summary>
        /// Binds the date, number, remark and reference editors to the matching columns of the
        /// header row's table.
        /// </summary>
        void SetControlsBinding()
        {
            var dataTable = this.hRow.Table;
            PxDataBinding.Binding(this.px_DocDate, dataTable, "DocDate");
            PxDataBinding.Binding(this.te_DocNo, dataTable, "DocNo");
            PxDataBinding.Binding(this.me_Remark, dataTable, "Remark");
            PxDataBinding.Binding(this.te_Reference, dataTable, "Reference");
        }
        
        /// <summary>
        /// Reloads the lines for this document, ordered by ItemNo. Left joins to the product table
        /// and the branch's barcode source add MPCode and BCCode without dropping lines whose
        /// product is gone. The result replaces Doc.ITable and is rebound to the grid.
        /// </summary>
        void LoadDocItems()
        {
            string detailTableName = Doc.DocParam.DetailTableName;
            string columns = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.MPType,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty, 
                    I.Total ";

            // Query
            string Items_Query =
            @"
                SELECT  " + columns + @", MP.MPCode, BC.BCCode
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + this.DocId + ") AND (I.DocType = '" + DocTypes.ST_AJ + @"')
                ORDER BY I.ItemNo 
            ";
            // Get DataTable
            iTable = PxBaseDoc.Data.GetDataTable(Items_Query, detailTableName);
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }

        /// <summary>
        /// Opens the product picker for inventory items; an empty or cancelled pick changes
        /// nothing, otherwise the rows are filled and the document totals recomputed.
        /// </summary>
        void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string sqlCriteria = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, sqlCriteria);
            if (source == null || source.Length == 0) return;
            SetRowCellValue(source);
            this.Doc.UpdateDocQtyTotal();
        }

        /// <summary>
        /// Single quotes are doubled for the SQL literal, so O'Neil becomes O''Neil. An exact
        /// product-code filter and a broader LIKE filter on code and both names are passed. No
        /// match cancels validation and keeps the editor open; a match fills rows and jumps to the
        /// warehouse column.
        /// </summary>
        void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string MPCode = ((TextEdit)sender).Text.Trim().Replace("'", "''");
            bool InBC_Id = true;
            string sqlCriteria = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(InBC_Id, sqlCriteria, "MPCode = '" + MPCode + "'", "(MPCode Like '%" + MPCode + "%' OR TMPName Like '%" + MPCode + "%' OR EMPName Like '%" + MPCode + "%')");
            if (source == null || source.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(source);
            this.Doc.UpdateDocQtyTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        /// <summary>
        /// Same flow as MPCode_Validating, with an exact barcode filter and a LIKE barcode filter.
        /// </summary>
        void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string barcode = ((TextEdit)sender).Text.Trim().Replace("'", "''");
            string sqlCriteria = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, sqlCriteria, "BCCode = '" + barcode + "'", "BCCode Like '%" + barcode + "%'");
            if (source == null || source.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            SetRowCellValue(source);
            this.Doc.UpdateDocQtyTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }

        #endregion

        #region "private member"

        /// <summary>
        /// Starts as a detached item so the Enabled updates in Table_RowChanged work even when
        /// CreateMenuBar creates no Delete button.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
        /// <summary>
        /// Created by its field initialiser before the constructor body, so the image collection is
        /// ready when the constructor reads it.
        /// </summary>
        Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();

        #endregion

        #region "Designer"

        /// <summary>
        /// Container for the designer components, disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when the form is disposed, then lets the base form
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. On the grid, AllowAddRows and AllowDeleteRows are off, so lines are
        /// added only by the new-item row and the popup menu; multi-select feeds the row Delete
        /// item. ListPrice, UM_Id, UMRatio and Total are not editable, Qty and Total show sum
        /// footers, and UMRatio is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocST_AJ));
            this.barManager = new BarManager(this.components);
            this.tools = new Bar();
            this.mainMenu = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.panel_Title = new PanelControl();
            this.label_DocNo = new LabelControl();
            this.te_DocNo = new TextEdit();
            this.px_DocDate = new PxDateEdit();
            this.label_DocDesc = new LabelControl();
            this.panel_Items = new PanelControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new GridColumn();
            this.gridColumn_I_ItemId = new GridColumn();
            this.gridColumn_I_ItemNo = new GridColumn();
            this.gridColumn_I_BC_Id = new GridColumn();
            this.gridColumn_I_MP_Id = new GridColumn();
            this.gridColumn_I_MPCode = new GridColumn();
            this.gridColumn_I_BCCode = new GridColumn();
            this.gridColumn_I_Description = new GridColumn();
            this.gridColumn_I_WH_Id = new GridColumn();
            this.gridColumn_I_ListPrice = new GridColumn();
            this.gridColumn_I_UnitPrice = new GridColumn();
            this.gridColumn_I_Qty = new GridColumn();
            this.gridColumn_I_UM_Id = new GridColumn();
            this.gridColumn_I_UMRaio = new GridColumn();
            this.gridColumn_I_Total = new GridColumn();
            this.gridColumn_I_MPType = new GridColumn();
            this.gridColumn_X_DocType = new GridColumn();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.panel_Footer = new PanelControl();
            this.panel_Remark = new PanelControl();
            this.layoutControl3 = new LayoutControl();
            this.te_Reference = new TextEdit();
            this.me_Remark = new MemoEdit();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.lci_Remark = new LayoutControlItem();
            this.lci_Reference = new LayoutControlItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.panel_Flag = new PanelControl();
            this.label_Flag = new LabelControl();
            ((ISupportInitialize)(this.barManager)).BeginInit();
            ((ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.gridItems)).BeginInit();
            ((ISupportInitialize)(this.viewItems)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new Bar[] { this.tools, this.mainMenu });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 23;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = BarDockStyle.Top;
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(924, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 677);
            this.barDockControlBottom.Size = new Size(924, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 51);
            this.barDockControlLeft.Size = new Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(924, 51);
            this.barDockControlRight.Size = new Size(0, 626);
            // 
            // panel_Title
            // 
            this.panel_Title.BorderStyle = BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = DockStyle.Top;
            this.panel_Title.Location = new Point(0, 75);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new Size(924, 42);
            this.panel_Title.TabIndex = 5;
            // 
            // label_DocNo
            // 
            this.label_DocNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_DocNo.Location = new Point(728, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new Size(30, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            // 
            // te_DocNo
            // 
            this.te_DocNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new Point(764, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Properties.Validating += new CancelEventHandler(this.te_DocNo_Validating);
            this.te_DocNo.Size = new Size(148, 22);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            // 
            // px_DocDate
            // 
            this.px_DocDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.px_DocDate.EditValue = null;
            this.px_DocDate.EnterMoveNextControl = true;
            this.px_DocDate.Location = new Point(618, 12);
            this.px_DocDate.MenuManager = this.barManager;
            this.px_DocDate.Name = "px_DocDate";
            this.px_DocDate.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.px_DocDate.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.label_DocDesc.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new Size(235, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบปรับยอดสินค้า (...)";
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = DockStyle.Fill;
            this.panel_Items.Location = new Point(0, 117);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new Padding(10);
            this.panel_Items.Size = new Size(924, 560);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DefaultBoolean.True;
            this.xtraTabControl1.Size = new Size(904, 440);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(898, 409);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // gridItems
            // 
            this.gridItems.Dock = DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridItems.Font = new Font("Tahoma", 10F);
            this.gridItems.Location = new Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit2 });
            this.gridItems.Size = new Size(898, 409);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new BaseView[] { this.viewItems });
            // 
            // viewItems
            // 
            this.viewItems.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.viewItems.Appearance.FooterPanel.Options.UseFont = true;
            this.viewItems.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = Color.Gray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new GridColumn[] {
                this.gridColumn_I_DocId,
                this.gridColumn_I_ItemId,
                this.gridColumn_I_ItemNo,
                this.gridColumn_I_BC_Id,
                this.gridColumn_I_MP_Id,
                this.gridColumn_I_MPCode,
                this.gridColumn_I_BCCode,
                this.gridColumn_I_Description,
                this.gridColumn_I_WH_Id,
                this.gridColumn_I_ListPrice,
                this.gridColumn_I_UnitPrice,
                this.gridColumn_I_Qty,
                this.gridColumn_I_UM_Id,
                this.gridColumn_I_UMRaio,
                this.gridColumn_I_Total,
                this.gridColumn_I_MPType,
                this.gridColumn_X_DocType});
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems.OptionsSelection.InvertSelection = true;
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.ShowFooter = true;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.PreviewFieldName = "Remark";
            // 
            // gridColumn_I_DocId
            // 
            this.gridColumn_I_DocId.Caption = "DocId";
            this.gridColumn_I_DocId.FieldName = "DocId";
            this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
            // 
            // gridColumn_I_ItemId
            // 
            this.gridColumn_I_ItemId.Caption = "ItemId";
            this.gridColumn_I_ItemId.FieldName = "ItemId";
            this.gridColumn_I_ItemId.Name = "gridColumn_I_ItemId";
            // 
            // gridColumn_I_ItemNo
            // 
            this.gridColumn_I_ItemNo.Caption = "ItemNo";
            this.gridColumn_I_ItemNo.FieldName = "ItemNo";
            this.gridColumn_I_ItemNo.Name = "gridColumn_I_ItemNo";
            // 
            // gridColumn_I_BC_Id
            // 
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MP_Id
            // 
            this.gridColumn_I_MP_Id.Caption = "MP_Id";
            this.gridColumn_I_MP_Id.FieldName = "MP_Id";
            this.gridColumn_I_MP_Id.Name = "gridColumn_I_MP_Id";
            this.gridColumn_I_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MPCode
            // 
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Visible = true;
            this.gridColumn_I_MPCode.VisibleIndex = 0;
            this.gridColumn_I_MPCode.Width = 120;
            // 
            // gridColumn_I_BCCode
            // 
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Visible = true;
            this.gridColumn_I_BCCode.VisibleIndex = 1;
            this.gridColumn_I_BCCode.Width = 120;
            // 
            // gridColumn_I_Description
            // 
            this.gridColumn_I_Description.Caption = "รายละเอียด";
            this.gridColumn_I_Description.FieldName = "Description";
            this.gridColumn_I_Description.Name = "gridColumn_I_Description";
            this.gridColumn_I_Description.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Description.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Description.Tag = "%Description";
            this.gridColumn_I_Description.Visible = true;
            this.gridColumn_I_Description.VisibleIndex = 2;
            this.gridColumn_I_Description.Width = 179;
            // 
            // gridColumn_I_WH_Id
            // 
            this.gridColumn_I_WH_Id.Caption = "คลัง";
            this.gridColumn_I_WH_Id.FieldName = "WH_Id";
            this.gridColumn_I_WH_Id.Name = "gridColumn_I_WH_Id";
            this.gridColumn_I_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id.Tag = "%Warehouse1";
            this.gridColumn_I_WH_Id.Visible = true;
            this.gridColumn_I_WH_Id.VisibleIndex = 5;
            this.gridColumn_I_WH_Id.Width = 54;
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ListPrice.Tag = "%ListPrice";
            this.gridColumn_I_ListPrice.Visible = true;
            this.gridColumn_I_ListPrice.VisibleIndex = 3;
            this.gridColumn_I_ListPrice.Width = 84;
            // 
            // gridColumn_I_UnitPrice
            // 
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 7;
            this.gridColumn_I_UnitPrice.Width = 84;
            // 
            // gridColumn_I_Qty
            // 
            this.gridColumn_I_Qty.Caption = "จำนวน";
            this.gridColumn_I_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Sum, "Qty", "{0:#,##0.#### }")});
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 6;
            this.gridColumn_I_Qty.Width = 64;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 54;
            // 
            // gridColumn_I_UMRaio
            // 
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 41;
            // 
            // gridColumn_I_Total
            // 
            this.gridColumn_I_Total.Caption = "จำนวนเงิน";
            this.gridColumn_I_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Total.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_Total.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Sum, "Total", "{0:#,##0.00## }")});
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 8;
            this.gridColumn_I_Total.Width = 94;
            // 
            // gridColumn_I_MPType
            // 
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
            // 
            // gridColumn_X_DocType
            // 
            this.gridColumn_X_DocType.Caption = "DocType";
            this.gridColumn_X_DocType.FieldName = "DocType";
            this.gridColumn_X_DocType.Name = "gridColumn_X_DocType";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Dock = DockStyle.Bottom;
            this.panel_Footer.Location = new Point(10, 450);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new Size(904, 100);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = DockStyle.Fill;
            this.panel_Remark.Location = new Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new Size(904, 100);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new Size(904, 100);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new Point(65, 66);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new Size(827, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new Point(65, 12);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new Size(827, 50);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.lci_Remark, this.lci_Reference });
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(904, 100);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new Point(0, 0);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new Size(884, 54);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new Point(0, 54);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new Size(884, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new Size(50, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new Point(0, 134);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(418, 22);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // panel_Flag
            // 
            this.panel_Flag.BorderStyle = BorderStyles.NoBorder;
            this.panel_Flag.Controls.Add(this.label_Flag);
            this.panel_Flag.Dock = DockStyle.Top;
            this.panel_Flag.Location = new Point(0, 51);
            this.panel_Flag.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Flag.Name = "panel_Flag";
            this.panel_Flag.Padding = new Padding(12, 4, 12, 1);
            this.panel_Flag.Size = new Size(924, 24);
            this.panel_Flag.TabIndex = 16;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = Color.FromArgb(255, 128, 128);
            this.label_Flag.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Flag.BorderStyle = BorderStyles.Simple;
            this.label_Flag.Dock = DockStyle.Fill;
            this.label_Flag.Location = new Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // frmDocST_AJ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(924, 677);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocST_AJ";
            this.Tag = "%Products";
            this.Text = "ใบปรับยอดสินค้า";
            ((ISupportInitialize)(this.barManager)).EndInit();
            ((ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridItems)).EndInit();
            ((ISupportInitialize)(this.viewItems)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.lci_Remark)).EndInit();
            ((ISupportInitialize)(this.lci_Reference)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts both bars, the row popup menu and the menu items created in code.
        /// </summary>
        private BarManager barManager;
        private Bar tools;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panel_Title;
        private PanelControl panel_Items;
        private LabelControl label_DocDesc;
        /// <summary>
        /// Bound to the header's DocDate and focused by Ctrl+T.
        /// </summary>
        private PxDateEdit px_DocDate;
        /// <summary>
        /// Bound to DocNo and checked for duplicates in te_DocNo_Validating.
        /// </summary>
        private TextEdit te_DocNo;
        private LabelControl label_DocNo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        /// <summary>
        /// The grid view exposed through the View property and wired in the constructor.
        /// </summary>
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private PanelControl panel_Remark;
        private LayoutControl layoutControl3;
        /// <summary>
        /// Bound to Remark; its F12 tooltip is only a hint, since F12 is handled in
        /// frmDocST_AJ_KeyDown.
        /// </summary>
        private MemoEdit me_Remark;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private LayoutControlItem lci_Reference;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private EmptySpaceItem emptySpaceItem7;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private GridColumn gridColumn_I_ListPrice;
        private GridColumn gridColumn_X_DocType;
        private GridColumn gridColumn_I_MPType;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;

        #endregion
    }
}
