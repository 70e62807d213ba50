/*
 * Hosts the editing window for one PxDocST_SW document, whose item rows carry a source warehouse
 * (WH_Id) and a target warehouse (WH_Id_TR). The constructor binds the header editors to Doc.HRow
 * and loads the item rows into the grid. It also hooks the header table's RowChanged so that
 * Table_RowChanged recomputes button states and read-only mode after every header change. Menu
 * actions (Edit, Apply, Void, Delete, CopyAndEdit, the two imports) check UserRights first and
 * then call into Doc, which owns the header row, the item table and persistence. Grid edits run
 * through repository-item validators: these look up products, derive UnitPrice from
 * GetIssuedUnitPrice and refresh totals through Doc.UpdateItemTotal and Doc.UpdateDocQtyTotal.
 * Save validates the required editors, writes both warehouse ids onto the stored items and then
 * calls Doc.SaveDoc; closing the form while Doc.IsEdit runs it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocST_SW : DevExpress.XtraEditors.XtraForm
    {
        #region Delcaration

        /// <summary>
        /// Wrapper built in CreateMenuBar around barManager, mainMenu and tools; it supplies the
        /// MenuFile, MenuView and MenuAction sub-items that the buttons below are linked into.
        /// </summary>
        private Forms.PxForm.MenuBar menu;  
        /// <summary>
        /// Created inline because CreateMenuBar replaces it only when the edition is
        /// IsExpressStandard, while Table_RowChanged sets its Enabled in every edition; the inline
        /// instance keeps that line working when no Delete button is linked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
        /// <summary>
        /// These buttons are assigned in CreateMenuBar and kept as fields so Table_RowChanged can
        /// enable or disable them from the document status.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarButtonItem buttonImport;
        private DevExpress.XtraBars.BarButtonItem buttonImportFromDataCollector;
        /// <summary>
        /// Both sub-items are created in CreateMenuBar and must exist before the constructor
        /// registers the print entries on them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        /// <summary>
        /// Assigned from collection before CreateMenuBar runs, because the Apply, Void and Delete
        /// glyphs are looked up in it by key.
        /// </summary>
        private DevExpress.Utils.ImageCollection image16;   

        private Base.Master.PxBaseMas.RepositoryItem rxItem = new Base.Master.PxBaseMas.RepositoryItem();
        private Resource.PxCollection collection = new Resource.PxCollection();

        /// <summary>
        /// Derived from Doc.DocStatus in Table_RowChanged (0 unapplied, 1 applied, -1 voided) and
        /// read by DisplayDocDesc, so they are only current after Table_RowChanged has run.
        /// </summary>
        private bool isApplied;
        private bool isUnapplied;
        private bool isVoided;
        public PxDocST_SW Doc;

        /// <summary>
        /// Context menu for item rows. view_MouseUp shows it on a right-click, and view_KeyDown
        /// fires its two buttons from the Insert and Delete keys.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;

        #endregion

        #region Initial + Load Data

        /// <summary>
        /// The order of steps matters: Doc and DocId are set before anything reads them, and
        /// CreateMenuBar runs before RegisterMenu and Table_RowChanged because both touch its
        /// buttons. The grid's column editors are attached before the items are loaded.
        /// </summary>
        public frmDocST_SW(PxDocST_SW doc)
        {
            InitializeComponent();

            Doc = doc;
            // LoadDocItems, view_InitNewRow and UpdateItemsWH_Id use this property rather than
            // Doc.DocId, so the two must stay equal.
            DocId = Doc.DocId;

            // Flag //
            bool haveFlag = (Doc.FG_Id != DBNull.Value);
            // The flag strip is shown only when the document has an FG_Id; a DBNull FG_Id hides
            // the whole panel.
            panel_Flag.Visible = haveFlag;
            if (haveFlag)
            {
                // FG_Color holds a packed ARGB int that FromArgb splits into alpha, red, green and
                // blue bytes; for example, the int -32640 is 0xFFFF8080 and gives alpha 255, red
                // 255, green 128, blue 128.
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(Util.PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = Util.PxConvert.ToString(Doc.FG_Name);
            }

            // Must precede CreateMenuBar, which reads the Apply, Void and Delete glyphs from
            // image16.
            image16 = collection.ImageCollection16;
            // Builds every menu and toolbar item, including menuPrint and menuExportToExcel, which
            // the next two calls populate.
            CreateMenuBar();

            // The same print registration is applied to both sub-items; the export copy stays
            // hidden until F12 reveals menuExportToExcel.
            new Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // Cost columns are shown only to users with CostVisible; the shared numeric editor is
            // still attached to them further down.
            View.Columns["UnitPrice"].Visible = User.PxUser.CurrentUser.CostVisible;
            View.Columns["Total"].Visible = User.PxUser.CurrentUser.CostVisible;

            #region Set RepositoryItemLookupEdit
            // MPCode and BCCode cells get button editors whose first button answers F4. Both
            // buttons open the product picker in BCCode_ButtonClick, but typed text is validated
            // differently: MPCode_Validating searches codes and names, and BCCode_Validating
            // searches barcodes.
            gridColumn_I_MPCode.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            (gridColumn_I_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);

            (gridColumn_I_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += BCCode_ButtonClick;
            (gridColumn_I_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += BCCode_ButtonClick;

            (gridColumn_I_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Validating += MPCode_Validating;
            (gridColumn_I_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Validating += BCCode_Validating;


            // The UM_Id cell is a lookup filled by UnitMeasure so that the id shows as a full
            // name. Its buttons are cleared so it cannot be dropped down; the designer also marks
            // the column read-only.
            gridColumn_I_UM_Id.ColumnEdit = new Elvotor.Controls.RepositoryItemPxGridLookUpEdit();
            Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as Elvotor.Controls.RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            (gridColumn_I_UM_Id.ColumnEdit as Elvotor.Controls.RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // TextEdit for Qty, UnitPrice, Total //
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // A single editor instance is shared by Qty, UnitPrice and Total. It rejects null
            // input and edits with the trimmed application number format.
            rTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = Util.PxFormat.NumberFormat.Trim();
            // rTextEdit_Validating writes the typed value into the focused cell and recalculates
            // the price and totals.
            rTextEdit.Validating += rTextEdit_Validating;

            // The designer sets AllowEdit false on UnitPrice and Total, so Qty is the column
            // through which this editor's validator is reached by typing.
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;
            #endregion

            #region Register Event

            View.MouseUp += view_MouseUp;
            View.KeyDown += view_KeyDown;

            // InitNewRow seeds defaults for rows started in the grid's new-item row. RowUpdated
            // saves each committed row at once through Doc.SaveItems, separately from Save.
            View.InitNewRow += view_InitNewRow;
            View.RowUpdated += view_RowUpdated;
            #endregion

            #region Context-Menu
            // Created on barManager so its items belong to the same bar manager as the form's
            // menus.
            docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            docItemsButtonInsert = new DevExpress.XtraBars.BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += docItemsButtonInsert_ItemClick;
            // The true argument starts a new link group before Insert.
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += docItemsButtonDelete_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonDelete));
            #endregion

            // After subscribing to the header table's RowChanged, the handler is called once by
            // hand so that button states, read-only mode and the title are set before the form
            // shows. A null sender is acceptable because the handler ignores both arguments.
            hRow.Table.RowChanged += Table_RowChanged;
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            // Binding happens after the read-only state is set. LoadDocItems then replaces
            // Doc.ITable with the rows read from the database and binds the grid to it.
            SetControlsBinding();
            LoadDocItems();

            // KeyPreview lets frmDocST_SW_KeyDown see the shortcut keys before the focused control
            // does.
            KeyPreview = true;
            Load += frmDocST_SW_Load;
            Shown += frmDocST_SW_Shown;
            Activated += frmDocST_SW_Activated;
            FormClosing += frmDocST_SW_FormClosing;
            Disposed += frmDocST_SW_Disposed;
            KeyDown += frmDocST_SW_KeyDown;
        }

        /// <summary>
        /// Captions are translated here, and the warehouse lookups are filled for the branch, so
        /// the title set by the constructor's DisplayDocDesc call is refreshed in the current
        /// language.
        /// </summary>
        private void frmDocST_SW_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }


        /// <summary>
        /// In edit mode the first focus goes to px_WH_Id while it has no value, and otherwise to
        /// the item grid.
        /// </summary>
        private void frmDocST_SW_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                if (px_WH_Id.EditValue == DBNull.Value) { px_WH_Id.Focus(); }
                else { View.GridControl.Focus(); }
            }
        }

        private void frmDocST_SW_Activated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// While editing, a failed Save (empty required editor, or SaveDoc returning false) cancels
        /// the close and keeps the user in the form.
        /// </summary>
        private void frmDocST_SW_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }
    
        /// <summary>
        /// Disposal still saves a document left in edit mode; the result is ignored because the
        /// form can no longer show feedback.
        /// </summary>
        private void frmDocST_SW_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit) { Save(); }
        }
 
        /// <summary>
        /// Form shortcuts: F12 reveals the hidden export menu, Escape closes the form only when not
        /// editing, Ctrl+T focuses the date, and F8 selects the first tab and focuses the grid.
        /// </summary>
        private void frmDocST_SW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // Once shown, the export menu stays visible; nothing in this form sets it back to
                // Never.
                menuExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                // Marking the key handled stops Escape from reaching the focused control before
                // the form closes.
                e.Handled = true;
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
            }
        }
        #endregion

        #region CreateMenueBar
        public void CreateMenuBar()
        {
            DevExpress.XtraBars.BarButtonItem button;
            DevExpress.XtraBars.BarSubItem menuNew;

            // CreateMenuFileEditViewAction must run first because it creates the MenuFile,
            // MenuView and MenuAction sub-items used below.
            menu = new Forms.PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            #region MenuFile

            // The New sub-item is added here with no child links.
            menuNew = new DevExpress.XtraBars.BarSubItem(menu.Manager, "New");
            menuNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuNew));

            // Import //
            button = menu.CreateButtonImport();
            // Both import buttons are stored so that Table_RowChanged can enable them only while
            // an unapplied document is being edited.
            button.ItemClick += (sender, e) => { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            buttonImport = button;

            // ImportFromDataCollector //
            button = menu.CreateButtonImportFromDataCollector();
            button.ItemClick += (sender, e) => { ImportFromDataCollector(); };
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            buttonImportFromDataCollector = button;

            // CopyAndEdit //
            button = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Copy and Edit");
            // Passing true to LinkPersistInfo starts a new group before Copy and Edit in the File
            // menu.
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += (sender, e) => { CopyAndEdit(); };
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));


            // The Delete entry exists only in the IsExpressStandard edition; the toolbar applies
            // the same test further down.
            if (LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                // Delete //
                button = menu.CreateButtonDelete();
                button.ItemClick += (sender, e) => { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
                buttonDelete = button;
            }

            // Print //
            menuPrint = menu.CreateSubItemPrint();
            // The print sub-item is created empty; the constructor registers the document's print
            // entries on it afterward.
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuPrint));

            // Close //
            button = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            #endregion

            #region MenuAction

            // Edit //
            button = menu.CreateButtonEdit();
            // The link uses the CaptionInMenu paint style in the Action menu, while the toolbar
            // link added at the end shows caption and glyph.
            button.ItemClick += (sender, e) => { Edit(); };
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonEdit = button;

            // Apply //
            button = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Apply");
            // Focus moves to the tab control first so that an open grid cell editor loses focus
            // and its value is validated before Apply reads the items.
            button.ItemClick += (sender, e) => { xtraTabControl1.Focus(); Apply(); };
            button.Tag = "%ApplyDoc";
            button.Glyph = image16.Images["Apply"];
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            button.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.LButton | Keys.MButton | Keys.Back | Keys.Control));
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonApply = button;

            // Void //
            button = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "Void");
            button.ItemClick += (sender, e) => { Void(); };
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            buttonVoid = button;

            // StockReprocess //
            button = new DevExpress.XtraBars.BarButtonItem(menu.Manager, "StockReprocess");
            // Runs StockCardPendingProcess for this document id and type and then reports
            // completion in Thai or English, depending on the current language.
            button.ItemClick += (sender, e) =>
            {
                Base.Stock.PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(Resource.PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            button.Tag = "%StockReprocess";
            button.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu));
            #endregion

            #region MenuView

            //  menuExportToExcel //  
            menuExportToExcel = menu.CreateSubItemExportToExcel();
            // The export sub-item sits in the Action menu and starts hidden. Its own click only
            // runs the rights check in ExportToExcel; the entries registered by the constructor
            // hang under it.
            menuExportToExcel.ItemClick += (sender, e) => { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuExportToExcel, true));
            // Hidden by default; frmDocST_SW_KeyDown sets it to Always on F12.
            menuExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            #endregion

            // The top-level menu order is File, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // Toolbar order: Apply, Void, Edit, Print, Export, and Delete only in the
            // IsExpressStandard edition, matching the File menu.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuExportToExcel, true));
            if (LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDelete, true));
            }
        }
        #endregion

        #region Barcode Import

        /// <summary>
        /// Replaces every item of the document with rows read from a CSV or Excel file of Barcode
        /// and Qty. The file rows are sent as INSERT statements into a table variable, and unknown
        /// barcodes are reported, with the user choosing whether to continue. Then, inside one
        /// transaction, the stored items are deleted and rebuilt from the matching product rows.
        /// Finally the items are reloaded, and UnitPrice is derived for each row.
        /// </summary>
        void Import()
        {
            // This declaration is used twice: run alone with an empty SELECT, it gives an empty
            // DataTable with Barcode and Qty columns for the file loader; with RowNo added, it
            // prefixes the import batch.
            string barcode_temp = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6)) ";


            // Only CSV and Excel are offered as import formats.
            var selectFormatTypes = new Util.PxFile.FileTypes[] { Util.PxFile.FileTypes.Csv, Util.PxFile.FileTypes.Excel };
            var importFromItems = Util.PxImport.CreateRadioGroupItemImportFroms(selectFormatTypes);

            // Choice Format File --> Csv or Excel //
            Util.frmImportFrom frmImport = new Util.frmImportFrom(this.Text, importFromItems, 0);
            // The Sample button writes up to ten existing BCCode values, each with a random Qty,
            // to the personal folder in the chosen format. ABS(CONVERT(binary(4),NEWID()) % 200)
            // gives a whole number from 0 to 199.
            frmImport.sbSample.Click += (sender, e) =>
            {
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";
                DataTable iTbl = PxDoc.Data.GetDataTable(sql);
                if (iTbl.Rows.Count == 0)
                {
                    // With no barcodes in MAS_MP_BC, two fixed rows give the sample file content.
                    iTbl.Rows.Add("8853512481235", 10);
                    iTbl.Rows.Add("8853512435175", 45);
                } //if
                // The radio group's selected value is cast back to FileTypes to pick the writer.
                Util.PxFile.FileTypes formatType = (Util.PxFile.FileTypes)(int)frmImport.SelectedValue;
                if (formatType == Util.PxFile.FileTypes.Csv)
                {
                    string sampleFile = Util.PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";
                    Util.PxExport.CreateCsvFile(iTbl, sampleFile, true);
                    Process.Start("notepad.exe", sampleFile);
                }
                else if (formatType == Util.PxFile.FileTypes.Excel)
                {
                    string sampleFile = Util.PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";
                    Util.PxExcel pxExcel = Util.PxExport.CreateExcelFile(iTbl, sampleFile);
                    pxExcel.Show();
                } //if
            };
            // The rest of the import runs only when the dialog closes with OK.
            frmImport.ShowDialog();
            if (frmImport.DialogResult == DialogResult.OK)
            {
                // The SELECT returns no rows, so tmpTable arrives empty with the @Table column
                // layout, ready for FillDataTable.
                DataTable tmpTable = PxDoc.Data.GetDataTable(barcode_temp + " SELECT * FROM @Table ", "IMPORT", true, false);
                Util.PxFile.FileTypes formatType = (Util.PxFile.FileTypes)(int)frmImport.SelectedValue;
                // Choice File --> Csv or Excel //
                if (formatType == Util.PxFile.FileTypes.Csv)
                {
                    string fileName = Util.PxFile.OpenCsvFile(Util.PxFile.Directories.Desktop);
                    // A cancelled file dialog returns null; either that or a failed parse ends the
                    // import with nothing written.
                    if (fileName == null) return;
                    if (!Util.PxImport.ImportCsv.FillDataTable(tmpTable, fileName, true)) return;
                }
                else if (formatType == Util.PxFile.FileTypes.Excel)
                {
                    string fileName = Util.PxFile.OpenExcelFile(Util.PxFile.Directories.Desktop);
                    if (fileName == null) return;
                    if (!Util.PxImport.ImportExcel.FillDataTable(tmpTable, fileName)) return;
                } //if

                // Both warehouse ids come from Doc at this moment, and the INSERT below stamps
                // them on every imported item.
                int whSourceId = Doc.WH_Id;
                int whTargetId = Doc.WH_Id_TR;
                // The Replace call inserts a RowNo column at the start of the column list:
                // "TABLE(Barcode ..." becomes "TABLE(RowNo int, Barcode ...". ROW_NUMBER can then
                // keep the file order.
                string temp_SQL = @"
                    " + barcode_temp.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId      bigint = " + Doc.DocId + @" 
                    DECLARE @DocType    varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id      int = " + whSourceId + @" 
                    DECLARE @WH_Id_TR   int = " + whTargetId + @" 
                    ";

                // RowNo starts at 1 and rises by one for each file row, so a three-row file is
                // numbered 1, 2, 3, and ItemId and ItemNo later follow that order.
                int no = 1;
                foreach (DataRow row in tmpTable.Rows)
                {
                    temp_SQL += "INSERT @Table VALUES(" + Data.PxSQL.ToValues(new object[] { no++, row["Barcode"], row["Qty"] }) + ")\n";
                }

                // When any barcode is missing from MAS_MP_BC, the batch selects those barcodes and
                // returns. Otherwise SELECT NULL WHERE 1=0 yields an empty result. Either way the
                // caller gets a table whose row count tells the outcome.
                string sqlCheckInvalidBarcode = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

                // The declarations and inserts are sent again together with the check, because a
                // table variable lasts only for the batch that declares it.
                DataTable errTable = PxDoc.Data.GetDataTable(temp_SQL + sqlCheckInvalidBarcode);
                if (errTable.Rows.Count > 0)
                {
                    // ToStringComma joins the Barcode column with commas; replacing each comma
                    // with a newline lists one barcode per line.
                    string invalidItems = Util.PxConvert.ToStringComma(errTable, "Barcode").Replace(",", Environment.NewLine);
                    var msg_TH = @"รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ";
                    var msg_EN = @"List of Barcode that not exists in the database";
                    var msg = Resource.PxResource.SetText_TH_EN(msg_TH, msg_EN);
                    Forms.PxForm.ShowMessage(msg + Environment.NewLine + invalidItems, Util.PxShare.ApplicationName);
                    // Answering No stops before anything is written. With Yes, the unknown
                    // barcodes are later dropped by the join in the INSERT.
                    if (MessageBox.Show(Resource.PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                }

                // In one transaction, all stored items of this DocId and DocType are deleted and
                // one row is inserted for each matched file row. ItemId and ItemNo both come from
                // ROW_NUMBER over RowNo, and ListPrice comes from the BC column named by
                // PxDoc.PriceX. UnitPrice and Total start at 0, and rows failing the
                // InventoryItems criteria are skipped. On any error the CATCH returns the error
                // details, raises a severity-16 error and rolls back.
                temp_SQL += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxDoc.PriceX + @",0,@WH_Id,@WH_Id_TR,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND   
                    " + Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems) + @"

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

                // ExecQuery returns null on success; a non-null PxErrorMsg is shown, and the
                // import stops before the reload.
                Data.PxErrorMsg err = PxDoc.Db.ExecQuery(temp_SQL);
                if (err != null) { err.ShowError(); return; }

                // The reload replaces iTable with the rows just inserted, so the price loop below
                // works on them.
                LoadDocItems();

                Cursor = Cursors.WaitCursor;
                // BeginDataUpdate and EndDataUpdate stop the grid from repainting while every
                // row's UnitPrice is rewritten.
                View.BeginDataUpdate();
                foreach (DataRow rowI in iTable.Rows)
                {
                    int mpId = Util.PxConvert.ToInt32(rowI["MP_Id"]);
                    int whId = Util.PxConvert.ToInt32(rowI["WH_Id"]);
                    // UnitPrice is the issued price from GetIssuedUnitPrice for the row's own
                    // WH_Id and product on DocDate, times UMRatio; for example, 12.50 at a ratio
                    // of 12 gives 150.00.
                    decimal issuedUnitPrice = Util.PxConvert.ToDecimal(Base.Stock.PxBaseStock.GetIssuedUnitPrice(rowI, Doc.DocDate, whId, mpId));
                    decimal umratio = Util.PxConvert.ToDecimal(rowI["UMRatio"]);
                    rowI["UnitPrice"] = issuedUnitPrice * umratio;
                } //foreach
                Doc.UpdateDocQtyTotal();
                View.EndDataUpdate();
                Cursor = Cursors.Default;


                // The count reported is that of the reloaded iTable, which is the number of items
                // actually inserted.
                string completeMsg = string.Format(Resource.PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);

                // Differing counts mean some file rows were dropped, either for an unknown barcode
                // or for failing the InventoryItems criteria; for example, 10 file rows with 8
                // inserted shows the warning instead of the completion message.
                if (tmpTable.Rows.Count != iTable.Rows.Count)
                    MessageBox.Show(Resource.PxResource.SetText_TH_EN(completeMsg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."), Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(completeMsg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } // if (frmImport.DialogResult == DialogResult.OK)
        }

        /// <summary>
        /// Follows the same check, delete and insert pipeline as Import, but the rows come from
        /// frmReceiveData. There is no RowNo, so items are numbered in MPCode order, and UnitPrice
        /// is not derived after the reload.
        /// </summary>
        void ImportFromDataCollector()
        {
            Base.DataCollector.frmReceiveData frmReceiveData = new Base.DataCollector.frmReceiveData(false);
            frmReceiveData.ShowDialog();
            // A null TableData means no data was received, and nothing changes.
            if (frmReceiveData.TableData == null) return;  //If not have DataRecord

            int whSourceId = Doc.WH_Id;
            int whTargetId = Doc.WH_Id_TR;
            DataTable tmpTable = frmReceiveData.TableData;
            // TableData is read into tmpTable before the dialog is disposed.
            frmReceiveData.Dispose();

            /// Import Start ///
            string temp_SQL = "DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            // Each received row becomes one INSERT into the table variable, in received order.
            foreach (DataRow rowE in tmpTable.Rows)
            {
                temp_SQL += "INSERT @Table VALUES(" + Data.PxSQL.ToValues(new object[] { rowE["Barcode"], rowE["Qty"] }) + ")\n";
            }


            string sqlCheckInvalidBarcode = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";

            // Runs the same missing-barcode check as Import and lets the user continue without the
            // unknown barcodes or stop.
            DataTable errTable = PxDoc.Data.GetDataTable(temp_SQL + sqlCheckInvalidBarcode);
            if (errTable.Rows.Count > 0)
            {
                string invalidItems = Util.PxConvert.ToStringComma(errTable, "Barcode").Replace(",", Environment.NewLine);
                var msg_TH = @"รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ";
                var msg_EN = @"List of Barcode that not exists in the database";
                var msg = Resource.PxResource.SetText_TH_EN(msg_TH, msg_EN);
                Forms.PxForm.ShowMessage(msg + Environment.NewLine + invalidItems, Util.PxShare.ApplicationName);
                if (MessageBox.Show(Resource.PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            // ROW_NUMBER over MP.MPCode sets ItemId and ItemNo; for example, two rows with codes B
            // and A get items 2 and 1. Rows sharing an MPCode get no defined order among
            // themselves.
            temp_SQL += @"

                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId      bigint = " + Doc.DocId + @" 
                DECLARE @DocType    varchar(10) = '" + Doc.DocParam.DocType + @"'
                DECLARE @WH_Id      int = " + whSourceId + @" 
                DECLARE @WH_Id_TR   int = " + whTargetId + @" 

                DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,Qty,Total)
                SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                        MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxDoc.PriceX + @",0,@WH_Id,@WH_Id_TR,BC.UM_Id,BC.UMRatio,T.Qty,0
                FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                        " + Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems) + @"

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

            // On error the message is shown, and the grid is not reloaded.
            Data.PxErrorMsg err = PxDoc.Db.ExecQuery(temp_SQL);
            if (err != null) { err.ShowError(); return; }

            // After the reload, UnitPrice stays at the 0 written by the INSERT, since nothing here
            // recomputes it before the totals are refreshed.
            LoadDocItems();
            Doc.UpdateDocQtyTotal();

            // The count comes from the reloaded iTable, and unlike Import there is no warning when
            // rows were dropped.
            string completeMsg = string.Format(Resource.PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
            MessageBox.Show(completeMsg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Menu Methods

        /// <summary>
        /// Creates a new document in the same branch and with the same DocParam. It copies the
        /// header except Id, DocNo, DPCode and DocStatus, copies the stored items with SQL under
        /// the new DocId, and opens the copy. It needs the New right, and it needs items on the
        /// source document.
        /// </summary>
        void CopyAndEdit()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.New))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            // Continues only when the document is in edit mode or AllowModify is true.
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            if (Doc.AlertNoItems()) return;

            if (Doc.IsEdit)
            {
                string mes = string.Format(Resource.PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), Resource.PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(mes, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                // Commits any pending cell edit so that Save stores it before the items are
                // copied.
                View.UpdateCurrentRow();
                if (!Save()) return;
            }

            PxDocST_SW doc = new PxDocST_SW(Doc.BH_Id, Doc.DocParam);
            // When the new document was not created, nothing is copied.
            if (doc.Created)
            {
                DataRow destRow = doc.HRow;
                DataRow sourceRow = Doc.HRow;
                // The excluded columns keep the values the new document was created with; every
                // other header column, including both warehouse ids, comes from the source.
                Base.Master.PxBaseMas.Data.CopyRowData(destRow, sourceRow, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                // LoadDocItems names iTable after DocParam.DetailTableName, so the copy reads from
                // and writes to that same table.
                string detailTable = iTable.TableName;
                // Item rows keep their ItemId, ItemNo, prices, quantities and discount columns;
                // only DocId is replaced by the new document's id.
                string sql = @"
                INSERT  " + detailTable + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + doc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + detailTable + " WHERE DocId = " + Doc.DocId + " AND DocType = " + Util.PxString.AddSingleQuote(Doc.DocParam.DocType);

                Data.PxErrorMsg err = PxDoc.Db.ExecQuery(sql);
                if (err != null) { err.ShowError(); return; }

                // Opens the copy once its items are in place.
                doc.OpenDoc();
            }
        }

        /// <summary>
        /// Requires the Edit right and acts only on a document that is not being edited and has
        /// AllowModify. It marks the header row Modified, records an edit entry with
        /// PxDoc.UpdateLog and focuses the grid.
        /// </summary>
        void Edit()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Edit))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && Doc.AllowModify)
            {
                hRow.SetModified();
                PxDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxDoc.ActionLogEditStatusCodeValue);
                View.Focus();
            }
        }
        /// <summary>
        /// Returns true after rolling back the PxBaseMas.Db transaction and showing the error when
        /// errMsg is non-null; returns false otherwise.
        /// </summary>
        bool HasErrorResult(Data.PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                Base.Master.PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Requires the Delete right. The status is refreshed first, and an applied document
        /// (status 1) is refused. After the user confirms, Doc.DeleteDoc runs and the form closes.
        /// </summary>
        void Delete()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Delete))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // A true result from UpdateDocStatus makes the action save and stop without going
            // further.
            bool updateStatusError = Doc.UpdateDocStatus();
            if (updateStatusError) { Save(); return; }

            string mes = "";
            // Only status 1 is refused here. Table_RowChanged also enables the Delete button only
            // for unapplied documents.
            if (Doc.DocStatus == 1)
            {
                mes = Resource.PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(mes, Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mes = string.Format(Resource.PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(mes, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();
                Close();
            }
        }

        /// <summary>
        /// Checks run in this order: Apply right, differing warehouses, required editors,
        /// editability, at least one item, refreshed status, and sufficient stock. Then the user
        /// confirms, the header is marked applied and saved, and item values and stock cards are
        /// processed.
        /// </summary>
        void Apply()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Apply))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            string mes = string.Empty;
            // Equal warehouse ids block Apply; for example, WH_Id 3 with WH_Id_TR 3 shows the
            // warning and stops.
            if (Doc.WH_Id == Doc.WH_Id_TR)
            {
                mes = Resource.PxResource.SetText_TH_EN("ไม่สามารถยืนเอกสารใบนี้ได้\nเนื่องจากคลังต้นทางและปลายทางเป็นคลังเดียวกัน!", "Cannot Apply this document. Because the warehouse are same both!");
                System.Windows.Forms.MessageBox.Show(mes, Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // ValidateAll returns true when the document is not being edited, so in view mode the
            // empty-field check passes.
            if (!ValidateAll()) return;
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            if (Doc.AlertNoItems()) return;

            bool updateStatusError = Doc.UpdateDocStatus();
            if (updateStatusError) { Save(); return; }

            // Any returned row describes an item lacking stock; the rows are shown in
            // frmDocErrorInSufficientStock, and Apply stops.
            DataTable errorTable = PxDoc.GetInSufficientStockOnNotAllowMinusItem(DocId, Doc.DocParam.DocType);
            if (errorTable.Rows.Count > 0)
            {
                frmDocErrorInSufficientStock frm = new frmDocErrorInSufficientStock(errorTable);
                frm.ShowDialog();
                return;
            }

            mes = string.Format(Resource.PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(mes, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;


            // Commits an open cell edit so the saved items include it.
            if (View.IsEditing) View.UpdateCurrentRow();
            // The _TR header columns are filled before Save: DocDate_TR copies DocDate, DocType_TR
            // is ST_SW, DPCode_TR is the DPCode of the first DF row for ST_SW, and DocStatus_TR
            // becomes 1.
            hRow["DocDate_TR"] = Doc.DocDate;
            hRow["DocType_TR"] = Base.Document.DocTypes.ST_SW;
            hRow["DPCode_TR"] = Base.Document.PxBaseDoc.Helpers.GetDFDataRow(Base.Document.DocTypes.ST_SW)[0]["DPCode"].ToString();
            hRow["DocStatus_TR"] = 1;
            // If Save fails, the previous status is restored so the in-memory document does not
            // appear applied.
            var oldStatus = Doc.DocStatus;
            Doc.DocStatus = 1;
            if (!Save()) { Doc.DocStatus = oldStatus; return; }
            // After a successful save, item net values are updated, stock cards are processed for
            // this document and type, and the items are reloaded.
            Base.Document.PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            Base.Stock.PxBaseStock.StockCardProcess(Doc.DocId, Doc.DocParam.DocType);

            LoadDocItems();
        }

        /// <summary>
        /// Requires the Void right. After confirmation, DocStatus and DocStatus_TR both become -1,
        /// the document is saved, and stock cards are queued with StockCardPendingProcess.
        /// </summary>
        void Void()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Void))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify) return;

            bool updateStatusError = Doc.UpdateDocStatus();
            if (updateStatusError) { Save(); return; }

            string mes = string.Format(Resource.PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(mes, Util.PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            if (View.IsEditing) View.UpdateCurrentRow();
            hRow["DocStatus_TR"] = -1;
            Doc.DocStatus = -1;
            Save();
            Base.Stock.PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }

        /// <summary>
        /// Performs only the Export rights check and shows the no-permission alert when the user
        /// lacks it.
        /// </summary>
        void ExportToExcel()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Export))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
            }
        }
        /// <summary>
        /// Performs only the Export rights check, like ExportToExcel.
        /// </summary>
        void ExportToPdf()
        {
            PxDocST_SW.UserRights right = new PxDocST_SW.UserRights();
            if (!right.CurrentUserHasRight(PxDocST_SW.UserRights.ActionValue.Export))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Runs ValidateAll, then UpdateItemsWH_Id, then SaveDoc. UpdateItemsWH_Id writes to the
        /// database before SaveDoc runs, so stored items carry Doc.WH_Id and Doc.WH_Id_TR whatever
        /// SaveDoc returns.
        /// </summary>
        public bool Save()
        {
            if (!ValidateAll()) return false;
            UpdateItemsWH_Id();
            return Doc.SaveDoc();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The grid view of item rows that every handler in the form works through.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }

        System.Data.DataRow hRow
        {
            get { return Doc.HRow; }
        }

        /// <summary>
        /// The setter replaces Doc.ITable, so each LoadDocItems call also swaps the table that Doc
        /// saves and totals from.
        /// </summary>
        System.Data.DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        #endregion

        #region Table_RowChanged

        /// <summary>
        /// Runs on every change to the header row and once from the constructor. In edit mode it
        /// reserves the document again through ShareObject.Reserv. It then derives the status
        /// flags, enables the buttons and sets read-only mode for every bound editor and the grid.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit) Base.Document.PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

            isUnapplied = (Doc.DocStatus == 0);
            isApplied = (Doc.DocStatus == 1);
            isVoided = (Doc.DocStatus == -1);

            // Edit is enabled only when viewing an unapplied document, and Apply and Delete only
            // for unapplied documents. Void stays enabled until the document is voided, so an
            // applied document can still be voided.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = !isVoided;
            buttonDelete.Enabled = isUnapplied;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;
            buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;

            DisplayDocDesc();
            // Read-only mode follows IsEdit alone; DocNo is also locked when
            // DocParam.AllowEditDocNo is false.
            bool isReadOnly = !Doc.IsEdit;
            this.px_DocDate.Properties.ReadOnly = isReadOnly;
            this.te_DocNo.Properties.ReadOnly = (isReadOnly || !Doc.DocParam.AllowEditDocNo);
            this.px_WH_Id.Properties.ReadOnly = isReadOnly;
            this.px_WH_Id_TR.Properties.ReadOnly = isReadOnly;
            this.me_Remark.Properties.ReadOnly = isReadOnly;
            this.te_Reference.Properties.ReadOnly = isReadOnly;

            // In view mode the context menu's Insert and Delete items are hidden, and the grid is
            // made non-editable with no new-item row.
            this.docItemsButtonDelete.Visibility = Util.PxHelper.GetBarItemVisibility(!isReadOnly);
            this.docItemsButtonInsert.Visibility = Util.PxHelper.GetBarItemVisibility(!isReadOnly);
            SetEditableOfDocItems(!isReadOnly);
        }
        #endregion

        #region Others

        public long DocId { get; set; }

        /// <summary>
        /// Translates bar captions, control texts, the remark layout items and grid column
        /// captions. The window title becomes the branch name from the column Prefix + "BHName", so
        /// the name matches the current language prefix.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Util.PxAppearanceLanguage.ChangeControlText(this.Controls);
            Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            this.Text = Base.Master.PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[Resource.PxResource.Prefix + "BHName"].ToString();
            DisplayDocDesc();
            // Both warehouse lookups are filled with the warehouses of the document's branch.
            Base.Master.PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(px_WH_Id.Properties, Doc.BH_Id);
            Base.Master.PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(px_WH_Id_TR.Properties, Doc.BH_Id);
        }

        /// <summary>
        /// Appends a bracketed status text to the document description: unapplied and voided each
        /// add their resource text, and applied adds nothing. Before Table_RowChanged first runs,
        /// all flags are false and nothing is appended.
        /// </summary>
        public void DisplayDocDesc()
        {
            string docDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied) { docDesc += Util.PxString.AddRoundBracket(Resource.PxResource.GetStringControls("UnappliedDoc")); }
            else if (isApplied) { docDesc += string.Empty; }
            else if (isVoided) { docDesc += Util.PxString.AddRoundBracket(Resource.PxResource.GetStringControls("Voided")); }

            label_DocDesc.Text = docDesc;
        }

        /// <summary>
        /// Right-clicking a data row or cell opens the context menu at the screen cursor position;
        /// the new-item row is excluded.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);
            if (View.IsNewItemRow(hitInfo.RowHandle)) return;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete act only in edit mode, while no cell editor is open and with focus
            // on a data row; PerformClick runs the same handlers as the context menu.
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert) { docItemsButtonInsert.PerformClick(); }
                if (e.KeyCode == Keys.Delete) { docItemsButtonDelete.PerformClick(); }
            } // if
        }

        /// <summary>
        /// Seeds a new grid row. BC_Id, MP_Id, UM_Id and UMRatio start at -1 until a product is
        /// picked, ItemId is the next id from GetNewId over iTable, and ItemNo is the row's visible
        /// index. Qty starts at 1, Total at 0, and both warehouse ids come from Doc.
        /// </summary>
        void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int handle = e.RowHandle;
            View.SetRowCellValue(handle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(handle, "DocId", DocId);
            View.SetRowCellValue(handle, "ItemId", Base.Master.PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(handle, "ItemNo", View.GetVisibleIndex(handle));
            View.SetRowCellValue(handle, "BC_Id", -1);
            View.SetRowCellValue(handle, "MP_Id", -1);
            View.SetRowCellValue(handle, "WH_Id", Doc.WH_Id);
            View.SetRowCellValue(handle, "WH_Id_TR", Doc.WH_Id_TR);
            View.SetRowCellValue(handle, "UM_Id", -1);
            View.SetRowCellValue(handle, "UMRatio", -1);
            View.SetRowCellValue(handle, "Qty", 1);
            View.SetRowCellValue(handle, "Total", 0);
        }

        /// <summary>
        /// Each committed row is written at once through Doc.SaveItems, independently of the form's
        /// Save.
        /// </summary>
        void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            System.Data.DataRow row = ((System.Data.DataRowView)e.Row).Row;
            if (row != null) { Doc.SaveItems(row, Doc.DocParam); }
        }

        /// <summary>
        /// Builds a row with the same defaults as view_InitNewRow, plus MPType -1 and ListPrice 0.
        /// It is inserted at the focused row's handle, or appended when focus is not on a data row;
        /// for example, focused handle 2 inserts at table position 2.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = this.iTable.NewRow();
            row["DocType"] = Doc.DocParam.DocType;
            row["DocId"] = DocId;
            row["ItemId"] = Base.Master.PxBaseMas.GetNewId(this.iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = Doc.WH_Id;
            row["WH_Id_TR"] = Doc.WH_Id_TR;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Qty"] = 1;
            row["Total"] = 0;
            this.iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? this.iTable.Rows.Count : View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected first so that the key or menu
            // acts on it. The selected data rows then go to Doc.DeleteItems, and the totals are
            // refreshed.
            if (View.SelectedRowsCount == 0) View.SelectRow(View.FocusedRowHandle);
            int[] selectedDataRows = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedDataRows), true);
            Doc.UpdateDocQtyTotal();
        }

        /// <summary>
        /// Editable mode uses cell focus, a new-item row at the bottom and a white background.
        /// Read-only mode uses row focus, no new-item row and the style controller's read-only back
        /// color.
        /// </summary>
        void SetEditableOfDocItems(bool editable)
        {
            System.Drawing.Color backColor;
            if (editable)
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                backColor = System.Drawing.Color.White;
            }
            else
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                backColor = Util.PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Fills the grid with picked products. The first product goes into the focused row, but an
        /// empty new-item row is first turned into a real row with AddNewRow. Each later product
        /// adds a row; for example, three picks with focus on an existing row overwrite it and add
        /// two rows.
        /// </summary>
        void SetRowCellValue(System.Data.DataRow[] source)
        {
            Cursor = Cursors.WaitCursor;

            for (int p = 0; p < source.Length; p++)
            {
                if (p > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                {
                    View.AddNewRow();
                }

                SetRowCellValue(View.FocusedRowHandle, source[p]);
            } //for

            Cursor = Cursors.Default;
        }

        void SetRowCellValue(int rowHandle, System.Data.DataRow source)
        {
            int sourceHandle = rowHandle;

            // The product alert is shown before any cell changes.
            PxDoc.ProductAlertMessage(source);

            //-- Set Cell Value --//
            View.SetRowCellValue(sourceHandle, "BCCode", source["BCCode"]);
            // Description comes from the language-prefixed MPName column, and ListPrice from the
            // column named by PxDoc.PriceX. Qty resets to 1 and Total to 0, and both warehouse ids
            // come from Doc.
            View.SetRowCellValue(sourceHandle, "MPCode", source["MPCode"]);
            View.SetRowCellValue(sourceHandle, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(sourceHandle, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(sourceHandle, "Description", source[Resource.PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(sourceHandle, "MPType", source["MPType"]);
            View.SetRowCellValue(sourceHandle, "ListPrice", source[PxDoc.PriceX]);
            View.SetRowCellValue(sourceHandle, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(sourceHandle, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(sourceHandle, "Qty", 1);
            View.SetRowCellValue(sourceHandle, "Total", 0);
            View.SetRowCellValue(sourceHandle, "WH_Id", Doc.WH_Id);
            View.SetRowCellValue(sourceHandle, "WH_Id_TR", Doc.WH_Id_TR);
            // UnitPrice is derived only after MP_Id and UMRatio are set, because SetUnitPrice
            // reads them from the focused row.
            SetUnitPrice();

            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }

        void SetUnitPrice()
        {
            // The current row is committed first so that GetDataRow returns the values just set.
            // UnitPrice is the issued price at Doc.WH_Id on DocDate, times UMRatio; for example,
            // 8.00 at a ratio of 6 gives 48.00.
            View.UpdateCurrentRow();
            int handle = View.FocusedRowHandle;
            int mpId = Util.PxConvert.ToInt32(View.GetRowCellValue(handle, "MP_Id"));
            int whId = Doc.WH_Id;
            DataRow source = View.GetDataRow(handle);
            decimal unitPrice = Util.PxConvert.ToDecimal(Base.Stock.PxBaseStock.GetIssuedUnitPrice(source, Doc.DocDate, whId, mpId));
            decimal umratio = Util.PxConvert.ToDecimal(View.GetRowCellValue(handle, "UMRatio"));
            View.SetRowCellValue(handle, "UnitPrice", unitPrice * umratio);
        }

        void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The editor value is written into the focused cell before recalculating, so
            // UpdateItemTotal sees it.
            object newValue = (sender as BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, newValue);

            // A change to Qty re-derives UnitPrice, since the issued price read from the focused
            // row can depend on it.
            if (View.FocusedColumn.FieldName == "Qty")
            {
                SetUnitPrice();
            }
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocQtyTotal();
        }

        /// <summary>
        /// Acts only in edit mode. A DocNo already used by another document in the same branch and
        /// DocParam shows a message, restores Doc.DocNo and cancels, so focus stays on the editor.
        /// </summary>
        void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string docNo = (sender as TextEdit).Text;
                if (Base.Document.PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId))
                {
                    string message = Resource.PxResource.GetStringControls("DocNo") + Resource.PxResource.GetStringMessages("IsAlreadyExists");
                    // The quoted document number, padded with spaces, fills the {0} slot of the
                    // combined message.
                    message = string.Format(message, " " + Util.PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(message, Util.PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Empty text sets the NotEmpty error and raises hasError, and non-empty text clears the
        /// error icon. Because hasError is never cleared here, ValidateAll resets it first.
        /// </summary>
        void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = Resource.PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else { edit.ErrorText = string.Empty; }
        }

        private bool hasError = false;
        /// <summary>
        /// In view mode the result is true. In edit mode all three editors are checked even after
        /// one fails, so each empty editor shows its error at once.
        /// </summary>
        bool ValidateAll()
        {
            if (!Doc.IsEdit) return true;
            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);
            ValidateNonEmptyEdit(px_WH_Id);
            ValidateNonEmptyEdit(px_WH_Id_TR);

            return !hasError;
        }

        /// <summary>
        /// Each editor is bound to a column of the header row's table, so edits change hRow, and
        /// Table_RowChanged listens for those changes.
        /// </summary>
        void SetControlsBinding()
        {
            DataTable table = hRow.Table;
            Util.PxDataBinding.Binding(px_DocDate, table, "DocDate");
            Util.PxDataBinding.Binding(te_DocNo, table, "DocNo");
            Util.PxDataBinding.Binding(px_WH_Id, table, "WH_Id");
            Util.PxDataBinding.Binding(px_WH_Id_TR, table, "WH_Id_TR");
            Util.PxDataBinding.Binding(me_Remark, table, "Remark");
            Util.PxDataBinding.Binding(te_Reference, table, "Reference");
        }

        /// <summary>
        /// Reads the stored items of this DocId with DocType ST_SW, ordered by ItemNo. Left joins
        /// keep items whose product or barcode no longer exists, with null MPCode or BCCode. The
        /// barcode source comes from GetBC for the document's branch.
        /// </summary>
        void LoadDocItems()
        {
            string detailTableName = Doc.DocParam.DetailTableName;
            string selectField = @"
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
                    I.WH_Id_TR,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty, 
                    I.Total ";
            string sql = @"
                SELECT  " + selectField + @", MP.MPCode, BC.BCCode
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + Base.Master.PxBaseMas.GetBC(Doc.BH_Id) + " BC ON (BC.Id = I.BC_Id) " + @"
                WHERE   (I.DocId = " + DocId + @") AND (I.DocType = '" + Base.Document.DocTypes.ST_SW + @"')
                ORDER BY I.ItemNo 
            ";


            // The table is named after the detail table; CopyAndEdit reads that name back from
            // iTable.TableName.
            iTable = PxDoc.Data.GetDataTable(sql, detailTableName);
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize makes the grid build its view over the new source before other code
            // touches it.
            gridItems.ForceInitialize();
        }

        /// <summary>
        /// Updates WH_Id on the DOC_ST_ST header row with this Id, and WH_Id and WH_Id_TR on every
        /// stored item of the document, in one batch. An error is shown, but callers continue.
        /// </summary>
        void UpdateItemsWH_Id()
        {
            string detailTableName = Doc.DocParam.DetailTableName;
            string sql = @"
                            UPDATE  DOC_ST_ST SET WH_Id = " + Doc.WH_Id + @" WHERE Id = " + Doc.DocId + @" AND DocType = '" + Base.Document.DocTypes.ST_SW + @"'

                            UPDATE   " + detailTableName + " SET WH_Id =" + Doc.WH_Id + ", WH_Id_TR = " + Doc.WH_Id_TR + @"
                            WHERE   (DocId = " + DocId + @") AND (DocType = '" + Base.Document.DocTypes.ST_SW + @"')
                            ";
            Data.PxErrorMsg err = PxDoc.Db.ExecQuery(sql);
            if (err != null) { err.ShowError(); }
        }

        private void px_WH_Id_EditValueChanged(object sender, EventArgs e)
        {
            // This handler serves both warehouse editors and acts only in edit mode on a
            // non-DBNull value. When the grid has rows, it stores the new id on Doc, rewrites the
            // stored items and reloads them; with an empty grid, Doc is left unchanged here.
            if (Doc.IsEdit && (sender as Elvotor.Controls.PxGridLookUpEdit).EditValue != DBNull.Value)
            {
                if (Doc.IsEdit && !View.IsEmpty)
                {
                    if (sender == px_WH_Id) { Doc.WH_Id = Util.PxConvert.ToInt32((sender as Elvotor.Controls.PxGridLookUpEdit).EditValue); }
                    else if (sender == px_WH_Id_TR) { Doc.WH_Id_TR = Util.PxConvert.ToInt32((sender as Elvotor.Controls.PxGridLookUpEdit).EditValue); }
                    UpdateItemsWH_Id();
                    LoadDocItems();
                }
            }
        }

        /// <summary>
        /// Opens the product picker restricted to the InventoryItems criteria; a null or empty
        /// selection changes nothing, and otherwise the picked rows fill the grid and the totals
        /// are refreshed.
        /// </summary>
        void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] sources = Base.Master.PxBaseMas.Product.Barcode.GetItems(true, Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems));

            if (sources == null || sources.Length == 0) { return; }
            SetRowCellValue(sources);
            Doc.UpdateDocQtyTotal();
        }

        void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            // Single quotes are doubled so the text fits inside SQL literals; for example, O'Neil
            // becomes O''Neil.
            string criteria = textEdit.Text.Trim().Replace("'", "''");
            bool isDefaultAlCriteria = true;

            string andCriteria = Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            // GetItems receives an exact MPCode match and a wider LIKE search over MPCode, TMPName
            // and EMPName, both limited by the InventoryItems criteria.
            DataRow[] sources = Base.Master.PxBaseMas.Product.Barcode.GetItems(isDefaultAlCriteria, andCriteria,
                "MPCode = '" + criteria + "'", "(MPCode Like '%" + criteria + "%' OR TMPName Like '%" + criteria + "%' OR EMPName Like '%" + criteria + "%')");

            // No match cancels validation, so the cell editor keeps focus. A match fills the rows,
            // refreshes totals and moves focus to UM_Id.
            if (sources == null || sources.Length == 0) { e.Cancel = true; return; }
            SetRowCellValue(sources);
            Doc.UpdateDocQtyTotal();
            View.FocusedColumn = View.Columns["UM_Id"];
        }

        /// <summary>
        /// Mirrors MPCode_Validating but searches BCCode: an exact match, then a LIKE search. No
        /// match cancels validation, and a match fills the rows and moves focus to UM_Id.
        /// </summary>
        void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            string criteria = textEdit.Text.Trim().Replace("'", "''");

            DataRow[] sources = Base.Master.PxBaseMas.Product.Barcode.GetItems(true, Data.PxSQL.CreateAndCriteria(Base.Master.PxBaseMas.Product.Barcode.FilterString.InventoryItems),
                "BCCode = '" + criteria + "'", "BCCode Like '%" + criteria + "%'");

            if (sources == null || sources.Length == 0) { e.Cancel = true; return; }
            SetRowCellValue(sources);
            Doc.UpdateDocQtyTotal();
            View.FocusedColumn = View.Columns["UM_Id"];
        }

        #endregion
    }
}
