/*
 * Edits one internal stock document: header editors are bound to Doc.HRow, and the item grid shows
 * Doc.ITable, which LoadDocItems refills from the document's detail table. The constructor builds
 * the menus and wires the grid editors. It then subscribes Table_RowChanged and calls it once, so
 * button states, read-only flags and grid editability follow DocStatus and Doc.IsEdit from the
 * start. The Apply, Void, Delete, Edit and Copy and Edit actions each check the user's right
 * first, then the document state, and most of them finish through Save. Grid lines are saved one
 * at a time when a row is committed. The two import paths work differently: they send one SQL
 * batch that replaces every line of the document and then reload the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// This form edits one PxDocST_XI. Header controls bind to Doc.HRow and the grid shows
    /// Doc.ITable.
    /// </summary>
    public class frmDocST_XI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wraps barManager, mainMenu and tools. CreateMenuBar reads the File, View and Action
        /// menus from it.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarButtonItem buttonImport;
        private DevExpress.XtraBars.BarButtonItem buttonImportFromDataCollector;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// These three flags mirror DocStatus values 0, 1 and -1. Table_RowChanged sets them and
        /// DisplayDocDesc reads them, so they are stale until Table_RowChanged has run at least
        /// once.
        /// </summary>
        private bool isApplied;
        private bool isUnapplied;
        private bool isVoided;
        /// <summary>
        /// This is the shared document object. Header values, line values, status, edit mode and
        /// saving are all reached through it, and DocId is copied from it in the constructor.
        /// </summary>
        public PxDocST_XI Doc;
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
        /// <summary>
        /// ValidateNonEmptyEdit only ever sets this to true. ValidateAll clears it before its
        /// checks, so a result from an earlier pass does not carry over.
        /// </summary>
        private bool hasError;
        /// <summary>
        /// This field is created up front because Table_RowChanged always sets
        /// buttonDelete.Enabled. In editions where CreateMenuBar does not build the delete button,
        /// this unattached item is what receives that setting.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
        private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
        /// <summary>
        /// The constructor takes the 16-pixel image list from this collection. That list supplies
        /// the Apply, Void and Delete glyphs.
        /// </summary>
        private Elvotor.Resource.PxCollection collection = new Elvotor.Resource.PxCollection();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// This manager owns the main menu, the toolbar and the popup menu for grid lines, which
        /// the constructor creates.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_Title;
        private DevExpress.XtraEditors.PanelControl panel_Items;
        private DevExpress.XtraEditors.LabelControl label_DocDesc;
        private Elvotor.Controls.PxDateEdit px_DocDate;
        private DevExpress.XtraEditors.TextEdit te_DocNo;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private DevExpress.XtraEditors.TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_X_DocType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;
        /// <summary>
        /// The Load handler calls this after the constructor has set Doc. It relabels the bars,
        /// controls, layout items and grid columns for the current language.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Util.PxAppearanceLanguage.ChangeControlText(Controls);
            Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            
            // The window title is the branch name in the current language column.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // The description label is rewritten last, after the control texts have been changed,
            // so it ends up with the document type text and status suffix.
            DisplayDocDesc();
        }
        /// <summary>
        /// Applied documents get no suffix. Unapplied and voided documents show their status in
        /// brackets.
        /// </summary>
        public void DisplayDocDesc()
        {
            // The text starts as the document type description plus a space. For example, status 0
            // appends the bracketed unapplied text, and status 1 appends nothing. A status outside
            // 0, 1 and -1 also leaves only the description.
            string s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied) s += string.Format("{0}", Util.PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc")));
            else if (isApplied) s += String.Empty;
            else if (isVoided) s += string.Format("{0}", Util.PxString.AddRoundBracket(PxResource.GetStringControls("Voided")));
            label_DocDesc.Text = s;
        }

        /// <summary>
        /// The constructor calls this once. It must run after image16 is set, because the Apply and
        /// Void glyphs are read from it. It must also run before the print registrations, because
        /// those need menuPrint and menuExportToExcel to exist.
        /// </summary>
        public void CreateMenuBar()
        {
            DevExpress.XtraBars.BarButtonItem button;
            DevExpress.XtraBars.BarSubItem subItem;

            // After this call the File, View and Action menus used below are read from menu.
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subItem));
            
            // The Import button goes into the File menu. Its enabled state is later driven by
            // Table_RowChanged.
            button = menu.CreateButtonImport();
            button.ItemClick += (sender, e) => Import();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            // The button is kept in a field so Table_RowChanged can enable it only while an
            // unapplied document is being edited.
            buttonImport = button;

            button = menu.CreateButtonImportFromDataCollector();
            button.ItemClick += (sender, e) => ImportFromDataCollector();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button));
            // This is kept for the same reason as buttonImport and follows the same enabling rule.
            buttonImportFromDataCollector = button;

            button = new BarButtonItem(menu.Manager, "Copy and Edit");
            button.Tag = "%CopyAndEdit";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.ItemClick += (sender, e) => CopyAndEdit();
            // The true argument starts a new group, so a separator appears before Copy and Edit in
            // the File menu.
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));

            // The delete command exists only in this product edition.
            if (Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                button = menu.CreateButtonDelete();
                button.ItemClick += (sender, e) => Delete();
                menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
                // Inside the edition check, the field is replaced by the real menu button, and
                // from then on Table_RowChanged enables this button.
                buttonDelete = button;
            }

            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subItem));
            // The print submenu is kept because the constructor registers the document's print
            // items on it and the toolbar links it as well.
            menuPrint = subItem;

            button = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));

            button = menu.CreateButtonEdit();
            button.ItemClick += (sender, e) => Edit();
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The PaintStyle user define makes this Action menu link show the caption style
            // CaptionInMenu, while the toolbar link added later uses the item's own CaptionGlyph
            // style.
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // The field lets Table_RowChanged disable Edit once editing has started or when the
            // document is no longer unapplied.
            buttonEdit = button;

            button = new BarButtonItem(menu.Manager, "Apply");
            // Focus is moved off the grid before Apply so an open cell editor validates and posts
            // its value first.
            button.ItemClick += (sender, e) => { xtraTabControl1.Focus(); Apply(); };
            button.Tag = "%ApplyDoc";
            button.Glyph = image16.Images["Apply"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // LButton, MButton and Back combine to the key code of Enter (1 | 4 | 8 = 13), so this
            // shortcut is Ctrl+Enter.
            button.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // buttonApply is linked both in the Action menu and on the toolbar, so disabling the
            // one item disables both links.
            buttonApply = button;

            button = new BarButtonItem(menu.Manager, "Void");
            button.ItemClick += (sender, e) => Void();
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // Void stays enabled for unapplied and applied documents and is disabled only for
            // voided ones.
            buttonVoid = button;

            // This button has no rights check and is not kept in a field, so Table_RowChanged
            // never disables it.
            button = new BarButtonItem(menu.Manager, "StockReprocess");
            button.ItemClick += (sender, e) =>
            {
                // This reprocesses stock cards for this document on demand, whatever its status.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(
                    PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            button.Tag = "%StockReprocess";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));

            subItem = menu.CreateSubItemExportToExcel();
            // The constructor registers the document's print items on this submenu as well, in the
            // same way as on menuPrint.
            subItem.ItemClick += (sender, e) => ExportToExcel();
            menu.MenuAction.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            // The export menu stays hidden until F12 is pressed.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // These links set the left-to-right order of the main menu: File, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
            // The toolbar order is Apply, Void, Edit, Print and Export. Delete is added last when
            // the edition allows it.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuExportToExcel, true));
            
            // This repeats the edition test above, so the toolbar gets a delete link only when the
            // menu created the button. Otherwise the placeholder item stays off every bar.
            if (Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
                tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buttonDelete, true));
        }
        /// <summary>
        /// Import has no rights or edit check of its own. It can only be reached through
        /// buttonImport, which Table_RowChanged enables only while an unapplied document is being
        /// edited. It reads Barcode and Qty pairs from a file, rejects or reports unknown barcodes,
        /// and replaces all lines of the document.
        /// </summary>
        private void Import()
        {
            // The dialog offers CSV and Excel as the import sources.
            RadioGroupItem[] buttons = Util.PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv, PxFile.FileTypes.Excel);
            Util.frmImportFrom frmImportFrom = new Util.frmImportFrom(this.Text, buttons, 0);
            // The sample button builds an example file in the chosen format, so the user can see
            // the expected Barcode and Qty columns.
            frmImportFrom.sbSample.Click += (sender, e) =>
            {
                // The sample takes up to ten barcodes from the barcode master and pairs each with
                // a random whole quantity from 0 to 199.
                string sql = @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";
                DataTable table = PxBaseDoc.Data.GetDataTable(sql);
                // When the barcode master is empty, two fixed rows are added, so the sample is
                // never empty.
                if (table.Rows.Count == 0)
                {
                    table.Rows.Add("8853512481235", 10);
                    table.Rows.Add("8853512435175", 45);
                }
                // The format is read when the sample button is clicked, so the sample matches the
                // radio choice at that moment.
                PxFile.FileTypes type = (PxFile.FileTypes)frmImportFrom.SelectedValue;

                if (type == PxFile.FileTypes.Csv)
                {
                    // The CSV sample is written to the user's personal folder and opened in
                    // Notepad.
                    string filePath = Util.PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    Util.PxExport.CreateCsvFile(table, filePath, true);
                    System.Diagnostics.Process.Start("notepad.exe", filePath);
                }
                else if (type == PxFile.FileTypes.Excel)
                {
                    // The Excel sample goes to the same folder and is opened through the returned
                    // workbook object.
                    string filePath = Util.PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    Util.PxExcel px = Util.PxExport.CreateExcelFile(table, filePath); 
                    px.Show();
                }
            };
            frmImportFrom.ShowDialog();
            // Any result other than OK ends the import with nothing read or changed.
            if (frmImportFrom.DialogResult == DialogResult.OK)
            {
                string sql = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6)) ";
                // The empty table variable only gives imTable its column names and types (Barcode
                // varchar(20), Qty decimal(19,6)). The CSV or Excel reader then fills those
                // columns.
                DataTable imTable = PxBaseDoc.Data.GetDataTable(sql + " SELECT * FROM @Table ", "IMPORT", true, false);
                // The format is read again after the dialog closes, because the user may have
                // changed it after viewing a sample.
                PxFile.FileTypes type = (PxFile.FileTypes)frmImportFrom.SelectedValue;

                if (type == PxFile.FileTypes.Csv)
                {
                    string csvFile = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    // A null path ends the import before any SQL is built, so the existing lines
                    // stay as they are.
                    if (csvFile == null) return;
                    // When FillDataTable reports failure, the import also ends here with the
                    // document unchanged.
                    if (!Util.PxImport.ImportCsv.FillDataTable(imTable, csvFile, true)) return;
                }
                else if (type == PxFile.FileTypes.Excel)
                {
                    string excelFile = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (excelFile == null) return;
                    if (!Util.PxImport.ImportExcel.FillDataTable(imTable, excelFile)) return;
                }

                // Every imported line gets the branch's primary warehouse, because the file
                // carries only Barcode and Qty.
                int WH_Id = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
                // The table declaration is rebuilt with a leading RowNo column so each row keeps
                // its position in the file. ROW_NUMBER over RowNo then numbers ItemId and ItemNo
                // in file order and closes gaps. For example, if file rows 1 to 3 are read and row
                // 2 is dropped, the remaining lines get ItemId 1 and 2.
                sql = @"

                    " + sql.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @" 
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

                int rowIndex = 1;
                // rowIndex is post-incremented, so the first file row gets RowNo 1.
                foreach (DataRow row in imTable.Rows) sql += "INSERT @Table VALUES(" + PxSQL.ToValues(rowIndex++, row["Barcode"], row["Qty"]) + ")\n";

                // This batch returns the unknown barcodes and then stops at RETURN. When every
                // barcode is known, it returns an empty result set instead, so dt has no rows. The
                // check is sent on its own and is not part of the insert batch below, so unknown
                // barcodes that the user chooses to keep are dropped by the join.
                string sqlCheckInvalid = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
                // The batch sent here holds the declarations, one insert per file row and the
                // check, but no change to the detail table. When it returns rows, those are the
                // unknown barcodes.
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql + sqlCheckInvalid);
                // Any returned row means at least one barcode in the file does not exist in the
                // barcode master.
                if (dt.Rows.Count > 0)
                {
                    // The returned barcodes are joined with commas and then put one per line for
                    // the message.
                    string Barcode = PxConvert.ToStringComma(dt, "Barcode").Replace(",", Environment.NewLine);
                    string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    Forms.PxForm.ShowMessage(msg + Environment.NewLine + Barcode, PxShare.ApplicationName);
                    // Answering No stops before the replace batch runs, so the document keeps its
                    // old lines.
                    if (MessageBox.Show(
                        PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"),
                        PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                
                // The delete and the insert run in one transaction, so an import replaces every
                // existing line of this document instead of adding to it. On any error the catch
                // block returns the error details, raises severity 16 and rolls back, which leaves
                // the old lines in place.
                sql += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",MP.StandardCost*BC.UMRatio,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,MP.StandardCost*BC.UMRatio*T.Qty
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

                // Each inserted line takes UnitPrice as StandardCost times UMRatio and Total as
                // that times Qty. For example, a cost of 5, a ratio of 12 and a Qty of 3 give 60
                // and 180. A non-null result is treated as failure: the error is shown and the
                // grid is not reloaded.
                var errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null) { errMsg.ShowError(); return; }

                // The insert went straight to the database, so the grid table must be reloaded
                // before the document totals are recomputed and before iTable is counted.
                LoadDocItems();
                // Header totals are recomputed only after the reload, so they reflect the lines
                // now stored.
                Doc.UpdateDocQtyTotal();

                // iTable has just been reloaded from the database. Its row count is the number of
                // lines actually inserted. Any difference from the file row count means rows were
                // dropped, either for an unknown barcode or for failing the inventory-item filter.
                // For example, 10 file rows with 8 loaded lines gives the warning.
                string msgTotal = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                if (imTable.Rows.Count != iTable.Rows.Count)
                {
                    MessageBox.Show(
                        PxResource.SetText_TH_EN(msgTotal +
                        "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                        PxShare.ApplicationName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else MessageBox.Show(msgTotal, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// This reads Barcode and Qty rows from the data collector dialog and, like Import,
        /// replaces every line of the document. Access to it also depends on
        /// buttonImportFromDataCollector, which Table_RowChanged enables only while an unapplied
        /// document is being edited.
        /// </summary>
        private void ImportFromDataCollector()
        {
            Elvotor.Base.DataCollector.frmReceiveData frmReceive = new Elvotor.Base.DataCollector.frmReceiveData(false);
            frmReceive.ShowDialog();
            // A null TableData means nothing was received, and the document is left unchanged.
            if (frmReceive.TableData == null) return;
            // As with the file import, all received lines go to the branch's primary warehouse.
            int WH_Id = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
            // The data is taken from the dialog before it is disposed.
            DataTable table = frmReceive.TableData;
            frmReceive.Dispose();
            // Collector rows carry no RowNo. Lines are therefore numbered in MPCode order, not in
            // the order they were received. UnitPrice and Total are written as 0 here, unlike the
            // file import.
            string sql = "DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            // Each received row becomes one insert into the table variable. Because there is no
            // RowNo, the original order is not kept.
            foreach (DataRow row in table.Rows)
                sql += "INSERT @Table VALUES(" + PxSQL.ToValues(row["Barcode"], row["Qty"]) + ")\n";
            string sqlCheckInvalid = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
            // The unknown-barcode check is run on its own batch first, exactly as in Import, and
            // it changes nothing.
            DataTable dt = PxBaseDoc.Data.GetDataTable(sql + sqlCheckInvalid);
            // Returned rows are unknown barcodes. They are listed, and the user chooses whether to
            // go on.
            if (dt.Rows.Count > 0)
            {

                string Barcode = PxConvert.ToStringComma(dt, "Barcode").Replace(",", Environment.NewLine);
                string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                Forms.PxForm.ShowMessage(msg + Environment.NewLine + Barcode, PxShare.ApplicationName);
                if (MessageBox.Show(
                    PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"),
                    PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            // The same replace-all rule applies: existing lines of this document are deleted and
            // the received rows inserted in one transaction that rolls back on error.
            sql += @"

                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId      bigint = " + Doc.DocId + @" 
                DECLARE @DocType    varchar(10) = '" + Doc.DocParam.DocType + @"'
                DECLARE @WH_Id      int = " + WH_Id + @" 

                DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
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

            // A non-null error result is shown, and the old lines remain because the transaction
            // is rolled back.
            var errMsg = PxBaseDoc.Db.ExecQuery(sql);
            if (errMsg != null) { errMsg.ShowError(); return; }
            // The grid is reloaded from the database, and then the header totals are recomputed
            // from the new lines.
            LoadDocItems();
            Doc.UpdateDocQtyTotal();
            // The count shown is the number of lines now in the document, which can be lower than
            // the number of rows received.
            MessageBox.Show(string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// This creates a new document of the same type and branch. It copies the header values
        /// except identity, number and status, copies every stored line in SQL, and then opens the
        /// copy.
        /// </summary>
        private void CopyAndEdit()
        {
            // Copying needs the New right, because it creates a document.
            if (!new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.New))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            // The method goes on when the document is being edited or when it may be modified.
            // Otherwise it returns without a message.
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // A document with no lines is not copied.
            if (Doc.AlertNoItems()) return;

            // Pending edits are saved first. The line copy below reads the source lines from the
            // database, not from the grid, so unsaved lines would not be copied.
            if (Doc.IsEdit)
            {
                string s = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), 
                    Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                // The focused grid row is committed first, so Save and the later SQL copy see its
                // values.
                View.UpdateCurrentRow();
                if (!Save()) return;
            }

            // The copy uses the same branch and document parameters, so it shares the detail table
            // and document type with the source.
            PxDocST_XI copy = new PxDocST_XI(Doc.BH_Id, Doc.DocParam);
            // When the copy could not be created, nothing is copied and no message is shown here.
            if (copy.Created)
            {
                // Copy Head
                DataRow hRow1 = copy.HRow;
                // hRow1 is the new header and hRow2 is the source. Only the header columns that
                // are not excluded are copied.
                DataRow hRow2 = Doc.HRow;
                // Id, DocNo, DPCode and DocStatus are not copied, so the new document keeps its
                // own identity, number and starting status.
                PxBaseMas.Data.CopyRowData(hRow1, hRow2, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                // Copy Item
                string tableName = iTable.TableName;
                // Lines are copied in SQL under the new DocId. DocType and all line values come
                // from the source rows.
                string sql = @"
                INSERT  " + tableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + copy.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // The table name comes from iTable, which LoadDocItems names after the detail
                // table. Copying in SQL also carries Remark, DiscountStr, DiscountAmt, Net and
                // Val, which LoadDocItems does not load into the grid.
                Data.PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                // On an error the copy is not opened.
                if (errMsg != null) { errMsg.ShowError(); return; }

                // The copy is opened only after its lines exist, so it shows them on load.
                copy.OpenDoc();
            }
        }
        /// <summary>
        /// This puts an unapplied, unedited document into edit mode by marking its header row
        /// modified, then logs the edit and focuses the grid.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Edit))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // DataRow.SetModified works only on an Unchanged row. It raises the table's
                // RowChanged event, so Table_RowChanged runs and refreshes the buttons and
                // read-only state.
                hRow.SetModified();
                // The log entry records the edit status action for this document and branch.
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                View.Focus();
            }
        }
        /// <summary>
        /// On error this rolls back the master transaction before showing the message, and returns
        /// true so the caller stops.
        /// </summary>
        private bool HasErrorResult(Data.PxErrorMsg errMsg)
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
        /// A delete needs the Delete right, a document that may be changed and no pending status
        /// changes. Only a non-applied document reaches the confirmation.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Delete))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            // The method proceeds when the document is being edited or may be modified.
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            // As in Apply, detected changes lead to a save and an early return instead of a
            // delete.
            bool foundChanges = Doc.UpdateDocStatus();
            if (foundChanges) { Save(); return; }

            string s = "";
            // Status 1 means applied. Applied documents are refused here and only unapplied or
            // voided ones reach the delete prompt.
            if (Doc.DocStatus == 1) // Status Applyed
            {
                s = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                s = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                { Doc.DeleteDoc(); Close(); }
            }
        }
        /// <summary>
        /// Apply sets DocStatus to 1, saves, then updates the line net values and queues stock-card
        /// processing for the document.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Apply))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            // Apply continues only when the document is being edited or may be modified.
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            // A document with no lines cannot be applied, and AlertNoItems stops the action.
            if (Doc.AlertNoItems()) return;
            bool foundChanges = Doc.UpdateDocStatus();
            // When UpdateDocStatus reports changes, the form only saves and returns. The user has
            // to start Apply again.
            if (foundChanges) { Save(); return; }

            // The user must confirm before anything changes. Any answer other than Yes leaves the
            // status as it is.
            string s = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
             MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            // The open cell is committed before the status change so its value goes out with the
            // same save.
            if (View.IsEditing) View.UpdateCurrentRow();
            // The order matters: the status is set and saved first, and only then are line net
            // values updated and stock cards queued for the saved document.
            var oldStatus = Doc.DocStatus;
            Doc.DocStatus = 1;
            // When the save fails, the old status is restored. For example, 0 becomes 1 for the
            // save, and after a failed save it goes back to 0, so the form and the database agree.
            if (!Save()) { Doc.DocStatus = oldStatus; return; }
            // The net values are computed only for a saved, applied document, and stock cards are
            // queued after that.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }
        /// <summary>
        /// Void sets DocStatus to -1 from either 0 or 1, saves, and queues stock-card processing.
        /// Unlike Apply, it does not require lines.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Void))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // Pending status changes are saved first, and the user must start Void again.
            bool foundChanges = Doc.UpdateDocStatus();
            if (foundChanges) { Save(); return; }

            string s = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            if (View.IsEditing) View.UpdateCurrentRow();
            // Voiding also reprocesses stock cards, so the document's stock effect is
            // recalculated.
            Doc.DocStatus = -1;
            Save();
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }
        private void ExportToExcel()
        {
            if (!(new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Print)))
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
        }
        private void ExportToPdf()
        {
            if (!(new PxBaseDocST_XI.UserRights().CurrentUserHasRight(PxBaseDocST_XI.UserRights.ActionValue.Print)))
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
        }

        /// <summary>
        /// Nothing is saved when validation fails.
        /// </summary>
        public bool Save()
        {
            // ValidateAll returns true when the document is not being edited, so such a save goes
            // straight to Doc.SaveDoc.
            if (!ValidateAll()) return false;
            return Doc.SaveDoc();
        }

        /// <summary>
        /// This is the grid view used by all the item logic in this form.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get { return viewItems; }
        }

        /// <summary>
        /// This is a short name for the header row that the header controls bind to.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }
        /// <summary>
        /// The setter replaces the document's item table, so every later iTable access uses the new
        /// table.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }
        /// <summary>
        /// This runs on every change to a header table row, and once from the constructor with a
        /// null sender and DataRowAction.Nothing. It keeps the buttons, the status flags and the
        /// read-only state in step with the document.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Any change to the header table re-reserves the document while it is being edited.
            if (Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            
            // The status values are 0 for unapplied, 1 for applied and -1 for voided. Edit is
            // allowed only when unapplied and not already editing. Import is allowed only while
            // editing an unapplied document. Void stays available for unapplied and applied
            // documents.
            isUnapplied = (Doc.DocStatus == 0);
            isApplied = (Doc.DocStatus == 1);
            isVoided = (Doc.DocStatus == -1);
            // For example, with status 0 and no editing, Edit, Apply, Void and Delete are on and
            // both imports are off. After Edit, Edit turns off and the imports turn on. With
            // status 1 only Void is on, and with status -1 all of them are off.
            buttonEdit.Enabled = (!Doc.IsEdit && isUnapplied);
            buttonApply.Enabled = (isUnapplied);
            buttonVoid.Enabled = (!isVoided);
            buttonDelete.Enabled = (isUnapplied);
            buttonImport.Enabled = (Doc.IsEdit && isUnapplied);
            buttonImportFromDataCollector.Enabled = (Doc.IsEdit && isUnapplied);
            DisplayDocDesc();

            // Read-only follows edit mode alone. An applied document that is somehow being edited
            // still has editable header fields and grid.
            bool readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number can be edited only in edit mode and only when the document
            // parameters allow it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            // The popup Insert and Delete items are hidden outside edit mode, so the right-click
            // menu offers nothing to run.
            docItemsButtonDelete.Visibility = Util.PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = Util.PxHelper.GetBarItemVisibility(!readOnly);
            SetEditableOfDocItems(!readOnly);
        }
        /// <summary>
        /// This holds the document's id, copied at construction. New grid rows and the line-loading
        /// query use it.
        /// </summary>
        public long DocId { get; set; }
        /// <summary>
        /// The order of the steps matters. The designer controls come first, then the document, the
        /// flag strip, the menus, the grid editors and events, and the popup menu. After that the
        /// state refresh, bindings and line load follow, and the form events are subscribed last.
        /// </summary>
        public frmDocST_XI(PxDocST_XI doc)
        {
            InitializeComponent();
            Doc = doc;
            DocId = doc.DocId;
            // The flag strip is shown only when the document has a flag. FG_Color is read as an
            // ARGB integer.
            bool visible = doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = visible;
            if (visible)
            {
                label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(Util.PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = Util.PxConvert.ToString(Doc.FG_Name);
            }
            // image16 must be set before CreateMenuBar, which reads the Apply, Void and Delete
            // glyphs from it.
            image16 = collection.ImageCollection16;
            CreateMenuBar();
            // The document's print items are registered on both the print submenu and the export
            // submenu, using the same parameters and DocId.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // Cost columns are shown only to users allowed to see cost.
            View.Columns["UnitPrice"].Visible = User.PxUser.CurrentUser.CostVisible;
            View.Columns["Total"].Visible = User.PxUser.CurrentUser.CostVisible;
            // Both code columns open the same product picker with F4 but are validated by their
            // own handlers.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(BCCode_Validating);
            
            // The unit column shows the full unit name through a grid lookup. Its buttons are
            // cleared, and the designer also marks the column read-only.
            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // The warehouse lookup lists the warehouses of the document's branch. Null input is
            // allowed, so the cell can be cleared.
            RepositoryItemLookUpEdit rLookUp = new RepositoryItemLookUpEdit();
            rLookUp.AllowNullInput = DefaultBoolean.True;
            gridColumn_I_WH_Id.ColumnEdit = rLookUp;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id);
            
            // One text editor serves Qty, UnitPrice and Total with the numeric edit format. The
            // designer disables editing of Total, so in practice Qty and UnitPrice are edited
            // through it.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.True;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = Util.PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new System.ComponentModel.CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            // These grid events cover the right-click menu, the Insert and Delete keys, defaults
            // for new rows, and saving each committed row.
            View.MouseUp += new System.Windows.Forms.MouseEventHandler(view_MouseUp);
            View.KeyDown += new System.Windows.Forms.KeyEventHandler(view_KeyDown);
            View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);

            // The popup menu is built in code on the same bar manager. Its items are kept in
            // fields so Table_RowChanged can hide them.
            docItemsPopupMenu = new PopupMenu(barManager);
            docItemsButtonInsert = new DevExpress.XtraBars.BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonInsert, true));
            docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(docItemsButtonDelete));

            // The handler is subscribed first and then called once with DataRowAction.Nothing.
            // This sets button states, read-only flags and grid editability before binding and
            // loading.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            // Binding comes after the first state refresh, so the editors start with the right
            // read-only flags.
            SetControlsBinding();
            // The lines are loaded last, after the grid's editors and events are in place.
            LoadDocItems();
            // KeyPreview lets the form see shortcut keys before the focused control does.
            KeyPreview = true;
            this.Load += new System.EventHandler(frmDocST_XI_Load);
            this.Shown += new System.EventHandler(frmDocST_XI_Shown);
            this.Activated += new System.EventHandler(frmDocST_XI_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmDocST_XI_FormClosing);
            this.Disposed += new System.EventHandler(frmDocST_XI_Disposed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmDocST_XI_KeyDown);
        }

        #region Form's Event Handlers
        /// <summary>
        /// Language captions are applied at load time, when Doc and the menus already exist.
        /// </summary>
        private void frmDocST_XI_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In edit mode the grid takes focus as soon as the form shows, so line entry can start at
        /// once.
        /// </summary>
        private void frmDocST_XI_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                View.GridControl.Focus();
            }
        }
        /// <summary>
        /// This handler does nothing.
        /// </summary>
        private void frmDocST_XI_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// While editing, a failed save keeps the form open.
        /// </summary>
        private void frmDocST_XI_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }
        /// <summary>
        /// When the form is disposed while still editing, a save is attempted and its result is
        /// ignored.
        /// </summary>
        private void frmDocST_XI_Disposed(object sender, System.EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();
            }
        }
        /// <summary>
        /// Because KeyPreview is on, these shortcuts work from any control. Escape closes the form
        /// only outside edit mode, so an edit session is not closed by accident.
        /// </summary>
        private void frmDocST_XI_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F12 reveals the export menu that CreateMenuBar hides.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // Ctrl+T moves to the document date.
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 selects the only tab page and focuses the item grid.
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
            }
        }
        #endregion

        #region GridView
        /// <summary>
        /// This opens the line popup menu on a right click over a data row.
        /// </summary>
        private void view_MouseUp(Object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = View.CalcHitInfo(e.Location);
            // The row menu is not offered on the new-item row.
            if (View.IsNewItemRow(hitInfo.RowHandle)) return;
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // The popup is shown at the screen cursor position. Outside edit mode its items
                // are hidden.
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }
        /// <summary>
        /// Insert and Delete keys act only while editing, with no cell editor open, on a data row.
        /// </summary>
        private void view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert) docItemsButtonInsert.PerformClick();
                if (e.KeyCode == Keys.Delete) docItemsButtonDelete.PerformClick();
            }
        }
        /// <summary>
        /// -1 marks product, barcode, warehouse, unit and ratio as not yet chosen. ItemNo takes the
        /// row's visible position.
        /// </summary>
        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Each row added through the grid's new-item row gets the document keys, a new ItemId,
            // Qty 1 and Total 0.
            int rHandle = e.RowHandle;
            View.SetRowCellValue(rHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rHandle, "DocId", DocId);
            // The new ItemId comes from the current item table, so it depends on the lines already
            // loaded.
            View.SetRowCellValue(rHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rHandle, "ItemNo", View.GetVisibleIndex(rHandle));
            View.SetRowCellValue(rHandle, "BC_Id", -1);
            View.SetRowCellValue(rHandle, "MP_Id", -1);
            View.SetRowCellValue(rHandle, "WH_Id", -1);
            View.SetRowCellValue(rHandle, "UM_Id", -1);
            View.SetRowCellValue(rHandle, "UMRatio", -1);
            View.SetRowCellValue(rHandle, "Qty", 1);
            View.SetRowCellValue(rHandle, "Total", 0);
        }
        /// <summary>
        /// Each committed grid row is saved at once, not when the whole document is saved.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

            // The grid is bound to a DataTable, so each row object is a DataRowView, and the
            // underlying DataRow is what gets saved.
            DataRow iRow = ((DataRowView)e.Row).Row;
            if (iRow != null) Doc.SaveItems(iRow, Doc.DocParam);
        }
        #endregion

        #region Document's Items Local Menu Event Handlers
        /// <summary>
        /// The new line is inserted into the table at the focused row's position and numbered from
        /// that row's visible index. Unlike a grid-added row, MPType and ListPrice are initialised
        /// here too.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new line gets the same -1 placeholders as a grid-added row, plus MPType -1 and
            // ListPrice 0.
            DataRow newRow = iTable.NewRow();
            newRow["DocType"] = Doc.DocParam.DocType;
            newRow["DocId"] = DocId;
            newRow["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            newRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            newRow["BC_Id"] = -1;
            newRow["MP_Id"] = -1;
            newRow["WH_Id"] = -1;
            newRow["UM_Id"] = -1;
            newRow["UMRatio"] = -1;
            newRow["MPType"] = -1;
            newRow["ListPrice"] = 0;
            newRow["Qty"] = 1;
            newRow["Total"] = 0;
            // A negative focused handle, such as the new-item row or no focus at all, appends at
            // the end. Otherwise the focused handle is used as the insert position in the table.
            iTable.Rows.InsertAt(newRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }
        private void docItemsButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When nothing is selected, the focused row is selected so Delete acts on it.
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);
            // Only data rows among the selection are kept, so group or new-item handles are
            // skipped.
            int[] rowHandles = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(rowHandles), true);
            // Header totals are recomputed after the removal, so they match the remaining lines.
            Doc.UpdateDocQtyTotal();
        }
        #endregion

        /// <summary>
        /// The new-item row at the bottom and the focus highlight exist only when editable.
        /// Read-only grids use the style controller's read-only colour.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            // White marks an editable grid. Otherwise the row and empty-area colours use the
            // read-only colour, so the grid matches other read-only editors.
            Color backColor;
            if (editable)
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                backColor = Color.White;
            }
            else
            {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            // Turning off Editable blocks cell editing, while rows can still be focused and
            // selected.
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        /// <summary>
        /// The first picked product fills the focused row. A new row is added first only when focus
        /// is on the new-item row and no row object exists yet. Every further product gets its own
        /// new row. For example, picking 3 products on an existing line fills that line and adds 2
        /// more.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            // A wait cursor is shown while each picked product fills a row, and the default cursor
            // is restored at the end.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            for (int i = 0; i < source.Length; i++)
            {
                // The designer turns on AutoFocusNewRow, and the loop relies on the focused handle
                // pointing at each newly added row.
                if (i > 0) { View.AddNewRow(); }
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null) { View.AddNewRow(); }
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// This fills one grid row from a picked barcode row. Qty is reset to 1 and Total to 0.
        /// SetUnitPrice must run after MP_Id and UMRatio are set, because it reads them back from
        /// the row. The final UpdateCurrentRow commits the row, which raises RowUpdated and saves
        /// the line.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int rHandle = rowHandle;
            // The product's alert message, if any, is shown before the row is filled.
            PxDoc.ProductAlertMessage(source);
            View.SetRowCellValue(rHandle, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rHandle, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rHandle, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rHandle, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(rHandle, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rHandle, "MPType", source["MPType"]);
            View.SetRowCellValue(rHandle, "ListPrice", source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(rHandle, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rHandle, "UMRatio", source["UMRatio"]);
            View.SetRowCellValue(rHandle, "Qty", 1);
            View.SetRowCellValue(rHandle, "Total", 0);
            // The warehouse comes from the document's default for this row handle, not from the
            // picked barcode.
            View.SetRowCellValue(rHandle, "WH_Id", Doc.GetDefaultWH_Id(rHandle));
            // SetUnitPrice reads MP_Id and UMRatio back, so it runs after both have been set.
            SetUnitPrice();
            // The line total is recomputed from the new UnitPrice and Qty 1.
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }
        /// <summary>
        /// UnitPrice is the standard cost per base unit multiplied by the unit ratio. For example,
        /// a cost of 5 with UMRatio 12 gives 60. The current row is posted first so the values just
        /// set are the ones read.
        /// </summary>
        private void SetUnitPrice()
        {
            View.UpdateCurrentRow();
            int rHandle = View.FocusedRowHandle;
            // MP_Id is read back from the row. A row that was never filled still holds the -1
            // placeholder.
            int mp_id = Util.PxConvert.ToInt32(View.GetRowCellValue(rHandle, "MP_Id"));
            decimal standardCost = Util.PxConvert.ToDecimal(PxBaseStock.GetStandardCost(mp_id));
            decimal umRaio = Util.PxConvert.ToDecimal(View.GetRowCellValue(rHandle, "UMRatio"));
            View.SetRowCellValue(rHandle, "UnitPrice", standardCost * umRaio);
        }
        /// <summary>
        /// One editor instance serves Qty, UnitPrice and Total. Each validation writes the value
        /// into the focused cell and recomputes the line total and then the document totals.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e)
        {
            object val = (sender as BaseEdit).EditValue;
            // The edited value is written into the cell before the totals are recomputed, because
            // the editor's value is not yet in the row while validation is running.
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, val);
            // The line total comes first, then the document totals that depend on it.
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocQtyTotal();
        }
        /// <summary>
        /// A number already used by another document of this branch and type is refused. The editor
        /// reverts to the saved DocNo and keeps focus.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Duplicate checking runs only in edit mode. Outside it the editor is read-only.
            if (Doc.IsEdit)
            {
                string s = (sender as TextEdit).Text;
                // The current DocId is passed, so keeping the document's own number is not counted
                // as a duplicate.
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, s, DocId))
                {
                    string msg = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(s) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Empty text sets the editor's error text and raises hasError. Non-empty text clears the
        /// error text but never clears hasError.
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else edit.ErrorText = string.Empty;
        }
        /// <summary>
        /// Checks run only while editing. hasError is reset so only this pass decides the result,
        /// and the only current rule is a non-empty DocNo.
        /// </summary>
        private bool ValidateAll()
        {
            // Outside edit mode nothing is checked, and the result is true.
            if (!Doc.IsEdit) return true;
            // hasError is cleared here, so only the checks below decide the result.
            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);
            return !hasError;
        }
        /// <summary>
        /// The date, number, remark and reference editors bind to the header table's columns, so
        /// edits in them change hRow.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable hTable = hRow.Table;
            PxDataBinding.Binding(px_DocDate, hTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, hTable, "DocNo");
            PxDataBinding.Binding(me_Remark, hTable, "Remark");
            PxDataBinding.Binding(te_Reference, hTable, "Reference");
        }
        /// <summary>
        /// The LEFT joins keep lines whose product or barcode no longer resolves, with empty codes.
        /// Lines are ordered by ItemNo, and assigning iTable replaces Doc.ITable.
        /// </summary>
        private void LoadDocItems()
        {
            // The lines are read from the detail table named by the document parameters.
            string tableName = Doc.DocParam.DetailTableName;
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

            // MPCode and BCCode come only from the joins and are shown for display. The barcode
            // source is chosen per branch by GetBC.
            string sql = @"
                SELECT  " + columns + @", MP.MPCode, BC.BCCode
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + ") AND (I.DocType = '" + DocTypes.ST_XI + @"')
                ORDER BY I.ItemNo 
            ";
            // The new table replaces Doc.ITable, so any reference to the old table no longer
            // reflects the grid.
            iTable = PxBaseDoc.Data.GetDataTable(sql, tableName);
            // Rebinding and ForceInitialize make the grid show the new table at once.
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }
        /// <summary>
        /// If nothing is picked, the row stays unchanged.
        /// </summary>
        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both code columns use this handler. The picker is limited to inventory items, and
            // the true argument matches the onlyActive flag used in MPCode_Validating.
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems));
            if (source == null || source.Length == 0) return;
            SetRowCellValue(source);
            // Totals are recomputed once after all picked products have been filled in.
            Doc.UpdateDocQtyTotal();
        }
        /// <summary>
        /// Quotes are doubled before the text goes into the filter. The exact MPCode match is
        /// passed first and a Like match on code or either name is passed second. No match cancels
        /// validation, so the cell keeps focus. After a fill, focus moves to the warehouse column.
        /// </summary>
        private void MPCode_Validating(object sender, CancelEventArgs e)
        {
            // The typed text is trimmed and its quotes doubled before it goes into the filter
            // strings.
            TextEdit textEdit = (TextEdit)sender;
            string s = textEdit.Text.Trim().Replace("'", "''");
            bool onlyActive = true;
            string where = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(onlyActive, where, "MPCode = '" + s + "'", "(MPCode Like '%" + s + "%' OR TMPName Like '%" + s + "%' OR EMPName Like '%" + s + "%')");
            // No match cancels validation, so focus stays on the code cell and the row is
            // unchanged.
            if (rows == null || rows.Length == 0) { e.Cancel = true; return; }
            SetRowCellValue(rows);
            // After the rows are filled, the totals are recomputed and focus jumps to the
            // warehouse column.
            Doc.UpdateDocQtyTotal(); View.FocusedColumn = View.Columns["WH_Id"];
        }
        /// <summary>
        /// The rule is the same as for MPCode, matched on BCCode only.
        /// </summary>
        private void BCCode_Validating(object sender, CancelEventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            // The text is trimmed and its quotes doubled, as for MPCode.
            string s = textEdit.Text.Trim().Replace("'", "''");
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true,
                PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems),
                "BCCode = '" + s + "'",
                "BCCode Like '%" + s + "%'");
            // An unmatched barcode keeps focus in the cell, and nothing is filled.
            if (rows == null || rows.Length == 0) { e.Cancel = true; return; }
            SetRowCellValue(rows);
            Doc.UpdateDocQtyTotal(); View.FocusedColumn = View.Columns["WH_Id"];
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocST_XI));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.label_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.te_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.px_DocDate = new Elvotor.Controls.PxDateEdit();
            this.label_DocDesc = new DevExpress.XtraEditors.LabelControl();
            this.panel_Items = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_X_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.te_Reference = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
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
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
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
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(924, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(924, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(924, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 626);
            // 
            // panel_Title
            // 
            this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 75);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(924, 42);
            this.panel_Title.TabIndex = 5;
            // 
            // label_DocNo
            // 
            this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_DocNo.Location = new System.Drawing.Point(728, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new System.Drawing.Size(30, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            // 
            // te_DocNo
            // 
            this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new System.Drawing.Point(764, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
            this.te_DocNo.Size = new System.Drawing.Size(148, 22);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            // 
            // px_DocDate
            // 
            this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DocDate.EditValue = null;
            this.px_DocDate.EnterMoveNextControl = true;
            this.px_DocDate.Location = new System.Drawing.Point(618, 12);
            this.px_DocDate.MenuManager = this.barManager;
            this.px_DocDate.Name = "px_DocDate";
            this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DocDate.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new System.Drawing.Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new System.Drawing.Size(245, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบรับสินค้าภายใน (...)";
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 117);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 560);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 440);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 409);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridItems.Size = new System.Drawing.Size(898, 409);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewItems.Appearance.FooterPanel.Options.UseFont = true;
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            this.viewItems.OptionsView.RowAutoHeight = true;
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
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:#,##0.#### }")});
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 6;
            this.gridColumn_I_Qty.Width = 64;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.gridColumn_I_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_Total.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:#,##0.00## }")});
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
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 450);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 100);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Remark.Location = new System.Drawing.Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new System.Drawing.Size(904, 100);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(904, 100);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(65, 66);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(827, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(65, 12);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new System.Drawing.Size(827, 50);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Remark,
            this.lci_Reference});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(904, 100);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 0);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new System.Drawing.Size(884, 54);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 54);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(884, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new System.Drawing.Size(50, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(418, 22);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Flag
            // 
            this.panel_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Flag.Controls.Add(this.label_Flag);
            this.panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Flag.Location = new System.Drawing.Point(0, 51);
            this.panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Flag.Name = "panel_Flag";
            this.panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.panel_Flag.Size = new System.Drawing.Size(924, 24);
            this.panel_Flag.TabIndex = 16;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // frmDocST_XI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 677);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocST_XI";
            this.Tag = "%Products";
            this.Text = "ใบรับสินค้าภายใน";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
