/*
 * Drives one stock document: it binds the header row of a PxDocST_RO to the date, number, remark
 * and reference editors, loads the document's detail rows into the items grid, and wires menus,
 * toolbar and a row popup menu to import, copy, edit, delete, apply, void and print actions. Every
 * change on the header table runs Table_RowChanged, which derives status flags from DocStatus (0
 * unapplied, 1 applied, -1 voided) and IsEdit and then sets buttons, read-only editors and grid
 * editability to match. Items enter the grid through the barcode and product-code editors and
 * SetRowCellValue, each committed row is saved at once through Doc.SaveItems, and header totals
 * are refreshed by Doc.UpdateDocQtyTotal. Both import paths delete and rebuild all detail rows of
 * the document in one SQL batch and then reload the grid. Closing while in edit mode saves, and a
 * failed validation or save keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Elvotor.Garmenix.LicenseServer;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocST_RO : XtraForm
    {
        #region " Document fields and properties "

        /// <summary>
        /// Menu builder created in CreateMenuBar; it owns the File, View and Action menus that are
        /// linked into the main menu bar.
        /// </summary>
        private PxForm.MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonImport;
        private BarButtonItem buttonImportFromDataCollector;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private ImageCollection image16;
        /// <summary>
        /// Status flags recomputed from Doc.DocStatus in Table_RowChanged; DisplayDocDesc reads
        /// them, so they must be set before it runs. All three stay false until the constructor
        /// makes its first direct Table_RowChanged call.
        /// </summary>
        private bool isApplied;
        private bool isUnapplied;
        private bool isVoided;
        public PxDocST_RO Doc;
        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;

        /// <summary>
        /// Starts as a detached item so Table_RowChanged can set Enabled without a null check;
        /// CreateMenuBar replaces it with the real delete button only when the edition is
        /// IsExpressStandard.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();

        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image set that supplies the glyphs for the Apply, Void and row
        /// Delete buttons.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Exposes the items grid view; the form's own handlers reach the grid through this
        /// property.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }

        /// <summary>
        /// Header row of the document; the header editors bind to its table, and that table's
        /// RowChanged event drives button and editor state.
        /// </summary>
        private DataRow hRow
        {
            get
            {
                return Doc.HRow;
            }
        }

        /// <summary>
        /// Reads and writes Doc.ITable, so when LoadDocItems assigns a freshly queried table here,
        /// the document object's detail table changes with it.
        /// </summary>
        private DataTable iTable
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
        /// Copied from the document in the constructor; used as the DocId of new item rows, as the
        /// key for the reservation call, the items query and the duplicate-number check.
        /// </summary>
        public long DocId { get; set; }

        #endregion

        #region " Document Data Event "

        /// <summary>
        /// Runs on every change to the header table and once directly from the constructor with
        /// DataRowAction.Nothing to set the starting state. While editing, the document is reserved
        /// again through ShareObject before the flags and UI are refreshed.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, this.DocId);
            }

            // For statuses 0, 1 and -1 exactly one flag is true; any other value leaves all three
            // false, which disables Edit, Apply, Delete and both imports while Void stays enabled.
            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isVoided = Doc.DocStatus == -1;

            // Edit is offered only for an unapplied document that is not already being edited;
            // Void stays enabled for both unapplied and applied documents.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;

            buttonApply.Enabled = isUnapplied;

            buttonVoid.Enabled = !isVoided;

            buttonDelete.Enabled = isUnapplied;

            // Imports delete and rewrite the whole detail table, so they are enabled only while an
            // unapplied document is being edited.
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;

            buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;

            // Called after the flags above are set, because the description text depends on them.
            DisplayDocDesc();

            // Header editors follow edit mode; the document number also needs AllowEditDocNo, so
            // with that parameter false the number stays read-only even during editing.
            bool isReadOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = isReadOnly;
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;

            // The row popup items are hidden rather than disabled when the document is read-only,
            // so the right-click menu shows nothing actionable.
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);

            // Grid editability, new-item row and row colours follow the same read-only decision as
            // the header editors.
            SetEditableOfDocItems(!isReadOnly);
        }
        #endregion

        #region " Document GUI "

        /// <summary>Initialize document.
        /// </summary>
        public frmDocST_RO(PxDocST_RO doc) : base()
        {
            // Must run first: every step below touches controls that InitializeComponent creates.
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;

            // Label Face Name --
            bool isFlag = Doc.FG_Id != DBNull.Value;
            // The flag strip is visible only when the document carries an FG_Id; its background is
            // built from FG_Color read as an ARGB integer.
            panel_Flag.Visible = isFlag;
            if (isFlag)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // image16 has to be assigned before CreateMenuBar and the popup items, both of which
            // read glyphs from it.
            image16 = collection.ImageCollection16;
            CreateMenuBar();

            // Both sub-menus are registered with the same print-document helper; this relies on
            // CreateMenuBar having assigned menuPrint and menuExportToExcel just above.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // Dock Items
            viewItems.Columns["UnitPrice"].Visible = false;
            // UnitPrice and Total stay bound to the data but hidden; SetUnitPrice still fills
            // UnitPrice for each picked product.
            viewItems.Columns["Total"].Visible = false;

            // The code columns get button editors here; the button or F4 opens the barcode picker
            // through BCCode_ButtonClick, while typing a code and leaving the cell runs the
            // matching Validating lookup.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut((Keys.F4));

            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // The unit column shows abbreviated unit names through a lookup whose drop-down
            // buttons are removed; units therefore arrive only from the chosen barcode row.
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit((this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit), PxBaseMas.NameTypes.AbbName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();
            // Quantity editor that refuses null input and edits in the shared number format; its
            // Validating handler writes the value into the row and recalculates item and header
            // totals.
            RepositoryItemTextEdit r = new RepositoryItemTextEdit();
            r.AllowNullInput = DefaultBoolean.False;
            r.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            r.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            r.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_Qty.ColumnEdit = r;


            // Grid events: right-click popup, Insert/Delete keys, defaults for new rows, per-row
            // saving on update.
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += view_RowUpdated;
            View.ShowingEditor += new System.ComponentModel.CancelEventHandler(view_ShowingEditor);


            // Document Items Pop Up Menu
            docItemsPopupMenu = new PopupMenu(barManager);
            // Popup items are created here because Table_RowChanged sets their visibility, so they
            // must exist before its first call below.
            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonDelete));


            // Subscribing before the direct call keeps the buttons and editors in step with every
            // later header change.
            hRow.Table.RowChanged += Table_RowChanged;

            // No row change has happened yet, so the state refresh is run once by hand; the button
            // fields it touches were assigned by CreateMenuBar.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            // Binding follows the state refresh, and items load last because LoadDocItems replaces
            // iTable and resets the grid's data source.
            SetControlsBinding();
            LoadDocItems();

            // KeyPreview lets frmDocST_RO_KeyDown see keys before the focused control, so
            // shortcuts work from inside the grid and editors.
            this.KeyPreview = true;

            this.Load += new EventHandler(frmDocST_RO_Load);
            this.Shown += new EventHandler(frmDocST_RO_Shown);
            this.Activated += new EventHandler(frmDocST_RO_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocST_RO_FormClosing);
            this.Disposed += new EventHandler(frmDocST_RO_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocST_RO_KeyDown);
        }

        /// <summary>
        /// Localises captions when the form loads; this also replaces the window title with the
        /// branch name.
        /// </summary>
        private void frmDocST_RO_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode focus starts on the items grid so item entry can begin at once.
        /// </summary>
        private void frmDocST_RO_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                View.GridControl.Focus();
            }
        }

        private void frmDocST_RO_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While editing, a failed validation or save cancels the close and keeps the user's
        /// changes on screen.
        /// </summary>
        private void frmDocST_RO_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// If the document is still in edit mode when the form is disposed, one more save is
        /// attempted; its result is not used here.
        /// </summary>
        private void frmDocST_RO_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();
            }
        }


        /// <summary>
        /// Translates bar captions, control texts, layout captions and grid column captions, then
        /// sets the window title and rebuilds the description label.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);

            // The branch name column is PxResource.Prefix followed by BHName, so the title follows
            // the current resource language.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            DisplayDocDesc();
        }

        /// <summary>
        /// Builds the title as the localised document description plus a space and a bracketed
        /// status tag: unapplied gets the UnappliedDoc text, voided gets the Voided text, applied
        /// adds nothing. If no flag is set the description ends with just the space.
        /// </summary>
        public void DisplayDocDesc()
        {
            string s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else
                if (isApplied)
                {
                    s += string.Empty;
                }
                else
                    if (isVoided)
                    {
                        s += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
                    }

            label_DocDesc.Text = s;
        }

        #endregion

        #region " Document Functions "

        /// <summary>Create Form Menu Bar.
        /// </summary>
        public void CreateMenuBar()
        {
            // Creates the standard menus, then adds this document's items; the button fields
            // assigned here are used by Table_RowChanged, so this must run before the first state
            // refresh.
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            //MenuFile
            BarSubItem subNew = new BarSubItem(menu.Manager, "New");
            subNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subNew));

            // Both import buttons are kept in fields so Table_RowChanged can enable them only
            // during editing of an unapplied document.
            BarButtonItem b = menu.CreateButtonImport();
            b.ItemClick += delegate { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(b));
            this.buttonImport = b;

            b = menu.CreateButtonImportFromDataCollector();
            b.ItemClick += delegate { ImportFromDataCollector(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(b));
            this.buttonImportFromDataCollector = b;

            b = new BarButtonItem(menu.Manager, "Copy and Edit");
            b.Tag = "%CopyAndEdit";
            b.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            b.ItemClick += delegate { CopyAndEdit(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(b, true));

            // Maintenance Doc
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                b = menu.CreateButtonDelete();
                b.ItemClick += delegate { this.Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(b, true));
                this.buttonDelete = b;
            }

            // Report
            BarSubItem subPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subPrint));
            this.menuPrint = subPrint;

            b = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(b, true));


            // MenuAction
            b = menu.CreateButtonEdit();
            b.ItemClick += delegate { this.Edit(); };
            b.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, b, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = b;

            b = new BarButtonItem(menu.Manager, "Apply");
            // Focus moves to the tab control first so an open grid cell editor loses focus before
            // Apply runs.
            b.ItemClick += delegate { xtraTabControl1.Focus(); this.Apply(); };
            b.Tag = "%ApplyDoc";
            b.Glyph = image16.Images["Apply"];
            b.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            b.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, b, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = b;

            b = new BarButtonItem(menu.Manager, "Void");
            b.ItemClick += delegate { this.Void(); };
            b.Tag = "%VoidDoc";
            b.Glyph = image16.Images["Void"];
            b.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, b, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = b;

            // The export sub-menu is created hidden; pressing F12 on the form makes it visible.
            subPrint = menu.CreateSubItemExportToExcel();
            subPrint.ItemClick += delegate { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subPrint, true));
            this.menuExportToExcel = subPrint;
            menuExportToExcel.Visibility = BarItemVisibility.Never;


            // MainMenu
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);


            // ToolBars - Main Menu
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            }
        }

        /// <summary>Import Doc Items
        /// </summary>
        private void Import()
        {
            // Create Radio Group
            PxFile.FileTypes[] fileTypes = { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel };
            RadioGroupItem[] ImportFroms = PxImport.CreateRadioGroupItemImportFroms(fileTypes);

            // Create Import Form  ..
            frmImportFrom f = new frmImportFrom(this.Text, ImportFroms, 0);
            // The sample button writes up to ten existing barcodes, each with a random quantity
            // from 0 to 199, to the personal folder and opens the file; with no barcodes in the
            // master it falls back to two fixed rows.
            f.sbSample.Click += delegate
            {
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";

                DataTable dt = PxBaseDoc.Data.GetDataTable(sql);

                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(new object[] { "8853512481235", 10 });
                    dt.Rows.Add(new object[] { "8853512435175", 45 });
                }

                // The selected radio value is cast through int to the file type; CSV samples open
                // in Notepad and Excel samples through PxExcel.Show.
                PxFile.FileTypes selectedType = (PxFile.FileTypes)(int)f.SelectedValue;

                if (selectedType == PxFile.FileTypes.Csv)
                {
                    string outputFile = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    PxExport.CreateCsvFile(dt, outputFile, true);
                    System.Diagnostics.Process.Start("notepad.exe", outputFile);
                }
                else if (selectedType == PxFile.FileTypes.Excel)
                {
                    string outputFile = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    PxExcel x = PxExport.CreateExcelFile(dt, outputFile);
                    x.Show();
                }
            };
            f.ShowDialog();

            // Only an OK result continues; closing the dialog any other way imports nothing.
            if (f.DialogResult == DialogResult.OK)
            {
                // The table-variable declaration is used twice: run with a SELECT it yields an
                // empty DataTable whose Barcode and Qty columns give the shape for the file
                // readers, and later it is rewritten with a RowNo column for the batch.
                string cmd = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6)) ";
                DataTable t = PxBaseDoc.Data.GetDataTable(cmd + " SELECT * FROM @Table ", "IMPORT", true, false);
                PxFile.FileTypes selectedType = (PxFile.FileTypes)(int)f.SelectedValue;

                if (selectedType == PxFile.FileTypes.Csv)
                {
                    string sFilePath = PxFile.OpenCsvFile(PxFile.Directories.Desktop);

                    // A null path from a cancelled file dialog, or a failed fill, ends the import
                    // with no change to the document.
                    if (sFilePath == null)
                    {
                        return;
                    }

                    if (!PxImport.ImportCsv.FillDataTable(t, sFilePath, true))
                    {
                        return;
                    }
                }
                else if (selectedType == PxFile.FileTypes.Excel)
                {
                    string sFilePath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (sFilePath == null)
                        return;
                    if (!PxImport.ImportExcel.FillDataTable(t, sFilePath))
                    {
                        return;
                    }
                }


                // Create Query
                string query = @"
                    " + cmd.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    ";

                int RowNo = 1;
                foreach (DataRow rows in t.Rows)
                {
                    query += "INSERT @Table VALUES(" + PxSQL.ToValues(RowNo++, rows["Barcode"], rows["Qty"]) + ")\n";
                }

                // Returns the barcodes missing from MAS_MP_BC and stops the batch there; when all
                // are known it returns an empty result, so the check table has zero rows.
                string cmdCheck = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

                DataTable x = PxBaseDoc.Data.GetDataTable(query + cmdCheck);
                // Unknown barcodes are listed one per line; answering No stops before anything is
                // written, while Yes continues and the join below leaves those lines out.
                if (x.Rows.Count > 0)
                {
                    string sBarcode = PxConvert.ToStringComma(x, "Barcode").Replace(",", Environment.NewLine);
                    string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ",
                                    "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(msg + Environment.NewLine + sBarcode, PxShare.ApplicationName);
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"),
                        PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }



                // Full Query
                query += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId 
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,BC.UM_Id,BC.UMRatio,T.Qty,MP.StandardCost*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                            " + PxSQL.CreateAndCriteria(new[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }) + @"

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
		                    Affected Line Number: %d', 16, 1, 
		                        @ErrorNumber, @ErrorMessage, @ErrorProcedure,@ErrorLine) 

		                IF  @@TRANCOUNT > 0 
		                    ROLLBACK TRANSACTION 

	                END CATCH ";

                // A non-null message means the batch failed; it is shown and the grid keeps its
                // old rows.
                PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(query);
                if (errorMsg != null)
                {
                    errorMsg.ShowError();
                    return;
                }
                else
                {

                    // Reloading first makes iTable hold the inserted rows, so the header totals
                    // and the count in the message both come from what was actually written.
                    LoadDocItems();
                    Doc.UpdateDocQtyTotal();

                    string messageTotal = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                    // Comparing file rows with loaded rows reveals lines dropped by the join; for
                    // example 10 file rows and 8 loaded items produce the warning instead of the
                    // plain success message.
                    if (t.Rows.Count != iTable.Rows.Count)
                    {
                        MessageBox.Show(PxResource.SetText_TH_EN(messageTotal + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                            "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                            PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(messageTotal, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }


        /// <summary>
        /// Same replace-all import as Import, but the rows come from the data collector dialog:
        /// items are numbered by product code instead of input order, Total is written as 0, and no
        /// row-count mismatch warning follows.
        /// </summary>
        private void ImportFromDataCollector()
        {
            // Create Import Form  ..
            Elvotor.Base.DataCollector.frmReceiveData f = new Elvotor.Base.DataCollector.frmReceiveData(false);
            f.ShowDialog();

            // A null TableData means nothing was received, and the method ends with the document
            // unchanged.
            if (f.TableData == null)
            {
                return;
            }

            DataTable t = f.TableData;
            f.Dispose();

            // This table has no RowNo column, so the input order of the received rows is not
            // carried into the items.
            string cmd = @"
                DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            foreach (DataRow rows in t.Rows)
            {
                cmd += "INSERT @Table VALUES(" + PxSQL.ToValues(rows["Barcode"], rows["Qty"]) + ")\n";
            }

            string cmdCheck = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

            // Same unknown-barcode check as in Import; answering No stops before the delete and
            // insert run.
            DataTable x = PxBaseDoc.Data.GetDataTable(cmd + cmdCheck);
            if (x.Rows.Count > 0)
            {
                string sBarcode = PxConvert.ToStringComma(x, "Barcode").Replace(",", Environment.NewLine);
                string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ",
                                "List of Barcode that not exists in the database");
                PxForm.ShowMessage(msg + Environment.NewLine + sBarcode, PxShare.ApplicationName);

                if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"),
                    PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }


            // Ordering ROW_NUMBER by MP.MPCode numbers items by product code, so products with
            // codes B then A in the input become item 1 for A and item 2 for B.
            cmd += @"

                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId 
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                            " + PxSQL.CreateAndCriteria(new[] { PxBaseMas.Product.Barcode.FilterString.InventoryItems }) + @"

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
	                    Affected Line Number: %d', 16, 1, 
		                    @ErrorNumber, @ErrorMessage, @ErrorProcedure,@ErrorLine) 

	                IF  @@TRANCOUNT > 0 
	                    ROLLBACK TRANSACTION 

                END CATCH ";

            // On failure the error is shown and the old grid rows stay; on success the grid is
            // reloaded and totals updated.
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(cmd);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }
            else
            {
                LoadDocItems();
                Doc.UpdateDocQtyTotal();

                MessageBox.Show(string.Format(PxResource.GetStringMessages("TotalImport"),
                    iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>Copy and edit as a new document.
        /// </summary>
        private void CopyAndEdit()
        {
            // Requires the New right. When this document is being edited, the user must agree to
            // end editing; the current grid row is committed and the document saved before the
            // copy is made, so the server-side item copy reads the saved rows.
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unapplied Document can be Edit !!
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // Alert No Items
            if (Doc.AlertNoItems()) return;

            if (Doc.IsEdit)
            {
                string s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"),
                                                Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    View.UpdateCurrentRow();
                    Save();
                }
            }

            // Creates a new document for the same branch and document parameters; copying goes on
            // only when Created reports success.
            PxDocST_RO copyDoc = new PxDocST_RO(Doc.BH_Id, Doc.DocParam);

            if (copyDoc.Created)
            {
                DataRow cHrow = copyDoc.HRow;
                DataRow mHrow = Doc.HRow;

                // Header values are copied between the two rows excluding Id, DocNo, DPCode and
                // DocStatus, so the new document keeps its own identity, number and status.
                PxBaseMas.Data.CopyRowData(cHrow, mHrow, "Id", "DocNo", "DPCode", "DocStatus");

                string iTableName = iTable.TableName;

                // Items are copied on the server from this document's rows to the new DocId,
                // keeping ItemId, ItemNo, ids, prices, unit, ratio and quantity; Description,
                // MPType and Total are not in the column list.
                string cmd = @"
                INSERT  " + iTableName + @"
                (
                        DocId,
                        ItemId,ItemNo,BC_Id,MP_Id,ListPrice,UnitPrice,UM_Id,UMRatio,Qty
                ) 
                SELECT 
                        " + copyDoc.DocId + @",
                        ItemId,ItemNo,BC_Id,MP_Id,ListPrice,UnitPrice,UM_Id,UMRatio,Qty
                FROM " + iTableName + @" WHERE DocId = " + Doc.DocId;

                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(cmd);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // The copy opens in its own form; this form stays as it was.
                copyDoc.OpenDoc();
            }

        }

        /// <summary>Edit Document.
        /// </summary>
        private void Edit()
        {
            // Requires the Edit right and acts only on a document that is not being edited and
            // allows modification: the header row is marked modified, an edit-status log entry is
            // written, and focus moves to the grid.
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unapplied Document can be Edit !!
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                hRow.SetModified();

                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);

                View.Focus();
            }
        }


        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Delete Document.
        /// </summary>
        private void Delete()
        {
            // Requires the Delete right. When UpdateDocStatus reports a change only Save runs;
            // otherwise an applied document (status 1) is refused with a message, and any other
            // status asks for confirmation before DeleteDoc runs and the form closes.
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unapplied Document can be Edit !!
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // Update Doc Status
            bool isChanged = Doc.UpdateDocStatus();

            // The document is editing
            if (isChanged)
            {
                Save();
            }
            else
            {
                string msg = "";
                if (Doc.DocStatus == 1)
                {
                    msg = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    msg = String.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"),
                                        Doc.DocParam.GetDocDescByCurrentLanguage());
                }

                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Doc.DeleteDoc();
                    this.Close();
                }
            }
        }


        /// <summary>Update Document Status: Apply Document.
        /// </summary>
        private void Apply()
        {
            // Requires the Apply right; AlertNoItems returning true ends the apply before any
            // status change.
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Check: Document is Editing OR Document is Unapplied
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // Alert No Items
            if (Doc.AlertNoItems()) return;

            // When UpdateDocStatus reports a change only Save runs and no confirmation is asked;
            // otherwise the user confirms, the open grid row is committed, status is set to 1 and
            // the document is saved.
            bool isChanged = Doc.UpdateDocStatus();
            // Case this.Doc.IsEdit
            if (isChanged)
            {
                Save();
            }
            else
            {
                // Message Apply Document
                string message = String.Format(PxResource.GetStringMessages("ConfirmApplyDoc"),
                                            Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // Committing the open row before the status change makes the last edited cell part
                // of the save.
                if (View.IsEditing) { View.UpdateCurrentRow(); }
                Doc.DocStatus = 1;

                Save();
            }
        }

        /// <summary>Update Document Status: Void Document.
        /// </summary>
        private void Void()
        {
            // Requires the Void right; follows the same flow as Apply but sets status -1 and does
            // not check for items.
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Unapplied Document can be Edit !!
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // Update Doc Status
            bool isChanged = Doc.UpdateDocStatus();

            // The document is editing
            if (isChanged)
            {
                Save();
            }
            else
            {
                // Message Void Document
                string message = String.Format(PxResource.GetStringMessages("ConfirmVoidDoc"),
                                            Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // Committing the open row before the status change makes the last edited cell part
                // of the save.
                if (View.IsEditing) { View.UpdateCurrentRow(); }
                this.Doc.DocStatus = -1;

                Save();
            }
        }

        /// <summary>Document Export To Excel
        /// </summary>
        private void ExportToExcel()
        {
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocST_RO.UserRights().CurrentUserHasRight(PxBaseDocST_RO.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>Save();
        /// </summary>
        public bool Save()
        {
            // Outside edit mode ValidateAll returns true, so the result is whatever SaveDoc
            // returns; a false result cancels a close in progress.
            if (!ValidateAll()) return false;
            return Doc.SaveDoc();
        }
        #endregion

        #region " View Functions "

        /// <summary>
        /// Form-level shortcuts: F12 reveals the export sub-menu, Escape closes the form only when
        /// not editing, Ctrl+T focuses the document date, and F8 selects the items tab and focuses
        /// the grid.
        /// </summary>
        private void frmDocST_RO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
            }
        }


        /// <summary>Document Items Context Menu
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click on a data row or cell opens the insert/delete popup at the cursor; the
            // new-item row and clicks outside rows show nothing.
            GridHitInfo info = View.CalcHitInfo(e.Location);
            if (View.IsNewItemRow(info.RowHandle)) return;

            if (info.InRow || info.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete act like the popup items only in edit mode, with no cell editor
            // open and a data row focused, so Delete typed inside a cell still edits the text.
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete)
                {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Defaults for a row started in the grid's new-item row: DocId of this document, the
            // next ItemId from iTable, ItemNo from the visible index, -1 for the unresolved ids
            // and ratio, Qty 1 and Total 0; the ids are filled once a product is chosen.
            int r = e.RowHandle;

            View.SetRowCellValue(r, "DocId", DocId);
            View.SetRowCellValue(r, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(r, "ItemNo", View.GetVisibleIndex(r));
            View.SetRowCellValue(r, "BC_Id", -1);
            View.SetRowCellValue(r, "MP_Id", -1);
            View.SetRowCellValue(r, "UM_Id", -1);
            View.SetRowCellValue(r, "UMRatio", -1);
            View.SetRowCellValue(r, "Qty", 1);
            View.SetRowCellValue(r, "Total", 0);
        }

        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Each committed row is saved at once through Doc.SaveItems, independent of the
            // whole-document save.
            DataRow row = ((DataRowView)e.Row).Row;
            if (row != null)
            {
                Doc.SaveItems(row, Doc.DocParam);
            }
        }

        private void view_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>Insert new doc item
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a blank item directly in iTable; unlike the new-item row it also sets MPType
            // to -1 and ListPrice to 0, and it does not go through view_InitNewRow.
            DataRow row = iTable.NewRow();
            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Qty"] = 1;
            row["Total"] = 0;
            // With focus on handle 2 the row goes in at table position 2 and the focused row moves
            // down; a negative handle, meaning nothing is focused, appends it at the end.
            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        /// <summary>Delete doc item()
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected the focused row is selected first, so Delete acts on the
            // current row; the selected rows are removed through Doc.DeleteItems and header totals
            // recalculated.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }
            int[] selectedRows = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedRows), true);
            Doc.UpdateDocQtyTotal();
        }


        private void SetEditableOfDocItems(bool editable)
        {
            Color color;
            // Editable mode shows a new-item row at the bottom, row focus and a white background;
            // read-only mode hides the new-item row, uses cell focus and takes the style
            // controller's read-only colour for rows and the empty area.
            if (editable)
            {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = color;
            View.Appearance.Empty.BackColor = color;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Writes picked barcode rows into the grid: the first fills the focused row, adding a new
        /// row only when the focused new-item row has no row object yet, and each later pick adds a
        /// new row. Three picks made on an existing item overwrite that item and append two more.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                {
                    View.AddNewRow();
                }
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies one barcode row into a grid row: codes, ids, the prefixed product name, type, the
        /// PriceX price column, unit and ratio. Qty resets to 1 and Total to 0, then unit price and
        /// item total are recalculated and the row is committed.
        /// </summary>
        private void SetRowCellValue(int rowHandle, System.Data.DataRow source)
        {
            int rowID = rowHandle;
            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(rowID, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rowID, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rowID, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rowID, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(rowID, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rowID, "MPType", source["MPType"]);
            View.SetRowCellValue(rowID, "ListPrice", source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(rowID, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rowID, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(rowID, "Qty", 1);
            View.SetRowCellValue(rowID, "Total", 0);

            SetUnitPrice();

            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }
        /// <summary>
        /// Commits and then works on the focused row: UnitPrice is the standard cost of MP_Id times
        /// UMRatio, so cost 15 with ratio 12 gives 180.
        /// </summary>
        private void SetUnitPrice()
        {
            View.UpdateCurrentRow();
            int rowHandle = View.FocusedRowHandle;
            int mp_Id = PxConvert.ToInt32(View.GetRowCellValue(rowHandle, "MP_Id"));
            decimal stdCost = PxConvert.ToDecimal(PxBaseStock.GetStandardCost(mp_Id));
            decimal umRatio = PxConvert.ToDecimal(View.GetRowCellValue(rowHandle, "UMRatio"));
            View.SetRowCellValue(rowHandle, "UnitPrice", stdCost * umRatio);
        }

        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            // The editor value is written into the focused cell at once, so item and header totals
            // reflect it before the grid commits the row.
            object value = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, value);

            Doc.UpdateItemTotal(View);
            Doc.UpdateDocQtyTotal();

            // A quantity of zero or less moves focus to the first column of the next row.
            if (View.FocusedColumn == View.Columns["Qty"])
            {
                int rowHandle = View.FocusedRowHandle;
                decimal qty = PxConvert.ToDecimal(View.GetRowCellValue(rowHandle, "Qty"));
                if (qty <= 0)
                {
                    View.MoveNext();
                    View.FocusedColumn = View.Columns[0];
                }
            }
        }

        #endregion

        #region " Text Check Change "
        /// <summary>
        /// While editing, a number already used by another document of this branch and parameter
        /// set (this DocId excluded) shows a message, restores Doc.DocNo in the editor and keeps
        /// focus there.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string msg;
                string docNo = (sender as TextEdit).Text;
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    msg = string.Format(PxResource.GetStringControls("DocNo") +
                        PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region " ValidateAll "
        /// <summary>
        /// Error accumulator: ValidateAll resets it and each failing ValidateNonEmptyEdit call sets
        /// it.
        /// </summary>
        bool hasError;
        /// <summary>Validate NonEmpty Edit
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
            // An empty text sets the localised NotEmpty error on the editor; a filled one clears
            // it, so the error mark disappears once corrected.
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else
            {
                edit.ErrorText = string.Empty;
            }
        }

        private bool ValidateAll()
        {
            // Only the document number is checked, and only in edit mode.
            if (!Doc.IsEdit) return true;

            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);

            return !hasError;
        }
        #endregion

        #region " Control Data Binding "

        /// <summary>Data Bining Text Controls With Data
        /// </summary>
        private void SetControlsBinding()
        {
            // Binds the four header editors to columns of the header table, which holds Doc.HRow,
            // so editor values go to and come from that row.
            DataTable t = hRow.Table;

            PxDataBinding.Binding(px_DocDate, t, "DocDate");
            PxDataBinding.Binding(te_DocNo, t, "DocNo");
            PxDataBinding.Binding(me_Remark, t, "Remark");
            PxDataBinding.Binding(te_Reference, t, "Reference");
        }
        #endregion

        #region " LoadData "
        private void LoadDocItems()
        {
            // Queries this document's detail rows ordered by ItemNo, adding the product code and
            // prefixed name from MAS_MP and the barcode code from the branch barcode source. Left
            // joins keep rows whose product or barcode no longer resolve, showing them with empty
            // codes.
            string t = Doc.DocParam.DetailTableName;
            string icol =
                @"
                    I.DocId,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.MPType,
                    I.UM_Id,
                    I.UMRatio,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.Total ";

            string query =
                @"
                SELECT  " + icol + @", MP.MPCode, BC.BCCode, MP." + PxResource.Prefix + @"MPName Description
                FROM    " + t + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") 
                ORDER BY I.ItemNo 
            ";

            // CopyAndEdit later uses iTable.TableName as the detail table in its INSERT, so the
            // name passed here matters.
            this.iTable = PxBaseDoc.Data.GetDataTable(query, t);

            // Rebinding to the new table and forcing initialisation makes the grid show the
            // reloaded rows right away.
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }
        #endregion

        #region " Repository "
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the barcode picker limited to inventory items; a null or empty result changes
            // nothing, otherwise the picks fill the grid from the focused row and header totals
            // are recomputed.
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems));
            if (items == null || items.Length == 0)
            {
                return;
            }

            SetRowCellValue(items);
            Doc.UpdateDocQtyTotal();
        }

        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit t = (TextEdit)sender;
            // Apostrophes are doubled so the typed text fits inside the quoted filters: an exact
            // MPCode match, and a wider LIKE match over MPCode, TMPName and EMPName.
            string text = t.Text.Trim().Replace("'", "''");
            bool isInclude = true;
            string criteria = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(isInclude, criteria,
                                            "MPCode = '" + text + "'",
                                            "(MPCode Like '%" + text + "%' OR TMPName Like '%" + text + "%' OR EMPName Like '%" + text + "%')");

            // No match cancels validation, keeping the cell editor open with the typed text.
            if (items == null || items.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(items);
            Doc.UpdateDocQtyTotal();

            // After a match, focus jumps to the unit column.
            View.FocusedColumn = View.Columns["UM_Id"];
        }

        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit t = (TextEdit)sender;
            // Same lookup as MPCode_Validating but on BCCode: an exact barcode match and a LIKE
            // match on the barcode alone.
            string text = t.Text.Trim().Replace("'", "''");
            bool isInclude = true;
            string criteria = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] items = PxBaseMas.Product.Barcode.GetItems(isInclude, criteria,
                                            "BCCode = '" + text + "'",
                                            "BCCode Like '%" + text + "%'");
            // No match cancels validation, keeping the cell editor open with the typed text.
            if (items == null || items.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(items);
            Doc.UpdateDocQtyTotal();

            // After a match, focus jumps to the unit column.
            View.FocusedColumn = View.Columns["UM_Id"];
        }
        #endregion
    }
}
