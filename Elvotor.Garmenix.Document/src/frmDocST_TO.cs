/*
 * Edits one stock transfer-out document: its header row comes from Doc.HRow and is bound to the
 * title and branch editors, and its lines come from Doc.ITable and are shown in a DevExpress grid.
 * Table_RowChanged listens to the header table and, on every change, recomputes the status flags,
 * the enabled buttons and editability, so the menus it touches must exist before its first call in
 * the constructor. Each grid line is filled from a barcode or product pick, priced from the source
 * warehouse through SetUnitPrice, and saved on its own in view_RowUpdated. The file and
 * data-collector imports replace all lines in one SQL transaction and then reload the grid. Apply
 * saves the header and then runs net values and stock-card processing, while Void sets the status
 * to -1 and queues stock for both sides.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.DataCollector;
using Elvotor.Resource;
using Elvotor.Forms;

using CustomGrid;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

namespace Elvotor.Garmenix.Document
{
    using User = Elvotor.User.PxUser;
    using License = Elvotor.Garmenix.LicenseServer.PxLicenseInfo;
    using ImportExcel = Elvotor.Util.PxImport.ImportExcel;
    using ImportCsv = Elvotor.Util.PxImport.ImportCsv;
    using Printing = Elvotor.Base.Document.PxBaseDoc.Printing;
    using UserRights = Elvotor.Base.Document.PxBaseDocST_TO.UserRights;
    using FileTypes = Elvotor.Util.PxFile.FileTypes;
    using Directories = Elvotor.Util.PxFile.Directories;

    /// <summary>
    /// Edits one PxDocST_TO passed to the constructor. The form keeps no document data of its own:
    /// header values are read through Doc.HRow and lines through Doc.ITable.
    /// </summary>
    public class frmDocST_TO : XtraForm
    {
        #region GetAppearanceLanguage
        /// <summary>
        /// Runs on Load, after the constructor has built the menus and bound the controls, so every
        /// caption it translates already exists. It also sets the window title and fills the
        /// target-branch lookup, so Doc must be assigned first.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Each call translates one group of interface elements in place: the bar captions, the
            // form's controls, the footer layout items and the grid column captions.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // The window title is the source branch name in the current language's column.
            Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            DisplayDocDesc();

            // The target-branch lookup is filled only from the active branch view, and the
            // document's own branch is stripped out below.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(px_BH_Id_TR.Properties, 
                PxBaseMas.Company.Branch.ActiveViews.Active);
            // Refresh reloads the branch list, which brings the own branch back, so it is removed
            // again.
            px_BH_Id_TR.Properties.RefreshClick += delegate
            {
                RemoveSelfFromTargetBranch();
            };
            // This is the first removal; the RefreshClick handler above covers only later reloads
            // of the list.
            RemoveSelfFromTargetBranch();
        }
        /// <summary>
        /// Expects the lookup's DataSource to be the DataTable set by
        /// SetRepositoryItemPxGridLookUpEdit. When the own branch is already gone, Find returns
        /// null and nothing changes, so a second call does no harm.
        /// </summary>
        private void RemoveSelfFromTargetBranch()
        {
            DataTable table = px_BH_Id_TR.Properties.DataSource as DataTable;
            // Rows.Find needs a primary key on the lookup table. Removing the document's own
            // branch keeps a transfer from targeting its source branch.
            DataRow row = table.Rows.Find(Doc.BH_Id);
            if (row != null) table.Rows.Remove(row); // remove self branch from list
        }
        /// <summary>
        /// Called from GetAppearanceLanguage and from Table_RowChanged, so the heading follows each
        /// status change. It reads isUnapplied, isApplied and isVoided, which Table_RowChanged sets
        /// before it calls this method.
        /// </summary>
        public void DisplayDocDesc()
        {
            // Applied documents get no suffix; the trailing space is always added.
            string value = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            // For status 0 the heading becomes the description, a space and the bracketed
            // unapplied caption; for -1 it ends with the bracketed voided caption.
            if (isUnapplied)
            {
                value += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isApplied)
            {
                value += string.Empty;
            }
            else if (isVoided)
            {
                value += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            }
            label_DocDesc.Text = value;
        }
        #endregion

        #region CreateMenubar
        /// <summary>
        /// Stores the created items in fields (buttonEdit, buttonApply, buttonVoid, buttonImport,
        /// buttonImportFromDataCollector, buttonDelete, menuPrint, menuExportToExcel).
        /// Table_RowChanged and the constructor use these fields later, so this method must run
        /// before them.
        /// </summary>
        public void CreateMenuBar()
        {
            #region Create Menu
            BarButtonItem menuItem;
            BarSubItem submenu;

            // CreateMenuFileEditViewAction must come first: it creates MenuFile, MenuView and
            // MenuAction, and the items below are appended to them.
            menu = new Elvotor.Forms.PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();
            // Menu File ///////////////////////////////////////////////////////////
            submenu = new BarSubItem(menu.Manager, "New");
            submenu.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(submenu));
            
            // Import and the data-collector import both replace all of the document's lines. They
            // are kept in fields so that Table_RowChanged can enable them only while an unapplied
            // document is being edited.
            menuItem = menu.CreateButtonImport();
            menuItem.ItemClick += delegate { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuItem));
            buttonImport = menuItem;

            menuItem = menu.CreateButtonImportFromDataCollector();
            menuItem.ItemClick += delegate { ImportFromDataCollector(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuItem));
            buttonImportFromDataCollector = menuItem;

            // Copy and Edit is not kept in a field, so Table_RowChanged never disables it;
            // CopyAndEdit checks the user's right and the document state itself.
            menuItem = new BarButtonItem(menu.Manager, "Copy and Edit");
            menuItem.Tag = "%CopyAndEdit";
            menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menuItem.ItemClick += delegate { CopyAndEdit(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuItem, true));

            // Only this edition creates and links the real Delete item. In other editions the
            // placeholder field below receives Enabled changes but is not shown.
            if (License.ProductEdition.IsExpressStandard)
            {
                menuItem = menu.CreateButtonDelete();
                menuItem.ItemClick += delegate { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuItem, true));
                buttonDelete = menuItem;
            }

            // The print submenu is created empty here and filled in the constructor by
            // MenuItemPrintDoc.RegisterMenu, which is why it is kept in menuPrint.
            submenu = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(submenu));
            menuPrint = submenu;

            menuItem = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuItem, true));

            //////////////////////////////////////////////////////////////////////////

            // Menu Action
            menuItem = menu.CreateButtonEdit();
            menuItem.ItemClick += delegate { Edit(); };
            menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                BarLinkUserDefines.PaintStyle, menuItem, "", true, true, true, 0, (Image)null, BarItemPaintStyle.CaptionInMenu));
            // buttonEdit is enabled by Table_RowChanged only outside edit mode and only for an
            // unapplied document.
            buttonEdit = menuItem;

            menuItem = new BarButtonItem(menu.Manager, "Apply");
            // Focusing the tab control first takes focus from the grid editor, so its Validating
            // handlers post the cell value before Apply reads the rows.
            menuItem.ItemClick += delegate { xtraTabControl1.Focus(); Apply(); };
            menuItem.Tag = "%ApplyDoc";
            menuItem.Glyph = image16.Images["Apply"];
            menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menuItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(
                Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                BarLinkUserDefines.PaintStyle, menuItem, "", false, true, true, 0, (Image)null, BarItemPaintStyle.CaptionInMenu));
            // buttonApply is enabled by Table_RowChanged only while the status is 0.
            buttonApply = menuItem;

            menuItem = new BarButtonItem(menu.Manager, "Void");
            menuItem.ItemClick += delegate { Void(); };
            menuItem.Tag = "%VoidDoc";
            menuItem.Glyph = image16.Images["Void"];
            menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                BarLinkUserDefines.PaintStyle, menuItem, "", false, true, true, 0, (Image)null, BarItemPaintStyle.CaptionInMenu));
            // buttonVoid stays enabled for every status except -1, so both unapplied and applied
            // documents can be voided.
            buttonVoid = menuItem;

            // Stock reprocessing is not kept in a field, so no status change disables it, and it
            // runs without a rights check.
            menuItem = new BarButtonItem(menu.Manager, "StockReprocess");
            menuItem.ItemClick += delegate {
                // Reprocesses the stock card for this document whatever its status.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                System.Windows.Forms.MessageBox.Show(
                    PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"),
                    PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            };
            menuItem.Tag = "%StockReprocess";
            menuItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                BarLinkUserDefines.PaintStyle, menuItem, "", true, true, true, 0, (Image)null, BarItemPaintStyle.CaptionInMenu));

            // A second MenuItemPrintDoc in the constructor fills this submenu with the document's
            // layouts.
            submenu = menu.CreateSubItemExportToExcel();
            submenu.ItemClick += delegate { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(submenu, true));
            menuExportToExcel = submenu;
            // Export to Excel stays hidden until F12 is pressed.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // Add menu File, View, Action to menu bar
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // The toolbar links reuse the same item objects as the menus, so enabling or hiding an
            // item changes it in both places at once.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));

            if (License.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
            }
            #endregion
        }
        /// <summary>
        /// Created up front so that Table_RowChanged can set Enabled even when the edition check
        /// skips creating the real Delete button.
        /// </summary>
        BarButtonItem buttonDelete = new BarButtonItem();
        /// <summary>
        /// Flow: pick CSV or Excel (and optionally open a sample), read the file into a Barcode/Qty
        /// table, report unknown barcodes, then in one SQL transaction delete every current line
        /// and insert the file rows. Afterwards iTable is reloaded and each line is priced. The
        /// insert writes UnitPrice 0, so the prices exist only in the reloaded iTable rows until
        /// later code saves them.
        /// </summary>
        void Import()
        {
            RadioGroupItem[] radioGroupItems = PxImport.CreateRadioGroupItemImportFroms(
                FileTypes.Csv, FileTypes.Excel);
            // The dialog is titled with the form's Text, which GetAppearanceLanguage set to the
            // source branch name.
            frmImportFrom frmFrom = new frmImportFrom(Text, radioGroupItems, 0);
            frmFrom.sbSample.Click += delegate
            {
                // The sample takes up to ten existing barcodes, each with a random Qty from 0 to
                // 199. With no barcodes at all, two fixed rows are used.
                string scriptSample = 
                @"
                    SELECT  TOP 10  BC.BCCode Barcode,  
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";
                // The sample query reads live barcodes, so the sample file lists codes that pass
                // the unknown-barcode check below.
                DataTable dataSample = PxBaseDoc.Data.GetDataTable(scriptSample);
                if (dataSample.Rows.Count == 0)
                {
                    dataSample.Rows.Add("8853512481235", 10);
                    dataSample.Rows.Add("8853512435175", 45);
                }

                // SelectedValue holds the FileTypes value as a boxed int.
                FileTypes fileType = (FileTypes)(int)frmFrom.SelectedValue;
                if (fileType == FileTypes.Csv)
                {
                    // The sample is written under a fixed name in the personal folder, so each
                    // sample request writes to the same path.
                    string fileName = Directories.PersonalFolder + @"\Sample Import Format.csv";
                    PxExport.CreateCsvFile(dataSample, fileName, true);
                    System.Diagnostics.Process.Start("notepad.exe", fileName);

                }
                else if (fileType == FileTypes.Excel)
                {
                    string fileName = Directories.PersonalFolder + @"\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(dataSample, fileName);
                    excel.Show();
                }
            };
            frmFrom.ShowDialog();
            // Any result other than OK ends the import before a file is chosen or the database is
            // touched.
            if (frmFrom.DialogResult != System.Windows.Forms.DialogResult.OK) return;

            string scriptSelect = 
               @"
                   DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6)) ";
            // Declaring an empty table variable and selecting from it returns an empty DataTable
            // with just the Barcode and Qty columns, which the CSV or Excel reader then fills.
            DataTable table = PxBaseDoc.Data.GetDataTable(scriptSelect + " SELECT * FROM @Table ", "IMPORT", true, false);
            // SelectedValue is read again here and holds the choice made when the dialog closed,
            // not the value used for the sample.
            FileTypes fileType2 = (FileTypes)(int)frmFrom.SelectedValue;
            if (fileType2 == FileTypes.Csv)
            {
                string path = PxFile.OpenCsvFile(Directories.Desktop);
                // A null path means the file dialog was cancelled.
                if (path == null) return;
                // A false result from the reader ends the import with nothing written to the
                // database.
                if(!ImportCsv.FillDataTable(table, path, true)) return;
            }
            else if (fileType2 == FileTypes.Excel)
            {
                string path = PxFile.OpenExcelFile(Directories.Desktop);
                if (path == null) return;
                if (!ImportExcel.FillDataTable(table, path)) return;
            }

            // On End
            int wh_id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
            int wh_id_tr = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id_TR);
            // The extra RowNo column is added by rewriting the declaration text: "TABLE(Barcode
            // ..." becomes "TABLE(RowNo int, Barcode ...". The document id, type and warehouses
            // are written into the batch as literals.
            string scriptInsert =
                scriptSelect.Replace("TABLE(", "TABLE(RowNo int, ") +
                @"
                    DECLARE @DocId      bigint = " + Doc.DocId + @" 
                    DECLARE @DocType    varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id      int = " + wh_id + @"
                    DECLARE @WH_Id_TR   int = " + wh_id_tr + @" 
                    ";
            // RowNo starts at 1 and rises by one per file row. If three rows are read and row 2 is
            // dropped by the join, ROW_NUMBER turns RowNo 1 and 3 into ItemId and ItemNo 1 and 2,
            // so line numbers have no gaps.
            int rowNo = 1;
            foreach (DataRow item in table.Rows)
            {
                scriptInsert += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, item["Barcode"], item["Qty"]) + ")\n";
            }

            // This batch fills only the table variable and writes nothing. It returns the unknown
            // barcodes, or an empty result through SELECT NULL WHERE 1=0, so GetDataTable always
            // receives a result set.
            string scriptValidate =
                @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
            // The validation batch starts with the same INSERT statements as the final script, so
            // both see identical rows.
            DataTable dtInvalid = PxBaseDoc.Data.GetDataTable(scriptInsert + scriptValidate);
            // Only barcodes missing from MAS_MP_BC are listed. Barcodes that exist but fail the
            // inventory filter are not listed here; the insert drops them without a message, and
            // only the count check at the end reflects them.
            if (dtInvalid.Rows.Count > 0)
            {
                // ToStringComma joins the barcodes with commas, and the commas are then replaced
                // by line breaks, giving one barcode per line.
                string msgInvalidBarcode = PxConvert.ToStringComma(dtInvalid, "Barcode").Replace(",", Environment.NewLine);
                string msgTitle = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ",
                    "List of Barcode that not exists in the database");
                PxForm.ShowMessage(msgTitle + Environment.NewLine + msgInvalidBarcode, PxShare.ApplicationName);
                if (System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", 
                    "Do you want to continue import the rest?"), PxShare.ApplicationName, 
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) 
                    == System.Windows.Forms.DialogResult.No) return;
            }

            // The import replaces the document's lines: every existing detail line is deleted
            // before the insert. The inner join with MAS_MP and MAS_MP_BC, plus the inventory
            // filter, drops unknown barcodes and non-inventory items. A duplicate barcode still
            // yields one line per file row.
            scriptInsert +=
                @"
                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + Doc.DocParam.DetailTableName + 
                              @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,@WH_Id_TR,BC.UM_Id,BC.UMRatio,T.Qty,0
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
            // A non-null PxErrorMsg is shown and ends the import. Because the CATCH block rolls
            // the transaction back, the delete is undone and the document keeps its earlier lines.
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(scriptInsert);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }

            // LoadDocItems replaces iTable with the freshly inserted rows, each carrying UnitPrice
            // 0 and Total 0 from the insert.
            LoadDocItems();
            Cursor = Cursors.WaitCursor;
            // BeginDataUpdate holds grid updates until every line is priced and the document
            // totals are recalculated.
            View.BeginDataUpdate();
            // Each imported line is priced from the source warehouse on the document date. For
            // example, an issued price of 12.50 per base unit with UMRatio 12 gives UnitPrice 150.
            foreach (DataRow item in iTable.Rows)
            {
                int mp_id = PxConvert.ToInt32(item["MP_Id"]);
                int whid = PxConvert.ToInt32(item["WH_Id"]);
                decimal unitPrice = PxConvert.ToDecimal(PxBaseStock.GetIssuedUnitPrice(item, Doc.DocDate, whid, mp_id));
                decimal umRatio = PxConvert.ToDecimal(item["UMRatio"]);
                item["UnitPrice"] = unitPrice * umRatio;
            }
            // The document totals are recalculated once, after every line is priced, rather than
            // once per line.
            Doc.UpdateDocQtyTotal();
            View.EndDataUpdate();
            Cursor = Cursors.Default;

            // The count shown is the number of lines now in the document, not the number of rows
            // read from the file.
            string msg = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
            // A count mismatch means the join or the filter dropped some file rows. This includes
            // unknown barcodes the user chose to skip past.
            if (table.Rows.Count != iTable.Rows.Count)
            {
                System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN(
                    msg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                    "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(msg, "Complete", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Follows the same replace-all flow as Import, but the rows come from the receive dialog.
        /// No unit prices are set after the reload, so the lines keep UnitPrice 0 from the insert.
        /// </summary>
        void ImportFromDataCollector()
        {
            frmReceiveData frmReceiveData = new frmReceiveData(false);
            frmReceiveData.ShowDialog();
            // A null TableData means the receive dialog was closed without data. The table is kept
            // after the dialog is disposed.
            if (frmReceiveData.TableData == null) return;
            // The dialog's table is held in a local variable before Dispose, so the rows stay
            // usable after the dialog is released.
            int wh_id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
            int wh_id_tr = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id_TR);
            DataTable dataTable = frmReceiveData.TableData;
            frmReceiveData.Dispose();

            // This table has no RowNo column; the lines are numbered by product code instead.
            string scriptInsert = "DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            foreach (DataRow row in dataTable.Rows)
            {
                scriptInsert += "INSERT @Table VALUES(" + PxSQL.ToValues(row["Barcode"], row["Qty"]) + ")\n";
            }

            // Check Invalid Barcode //
            string scriptValidate =
                @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
            // As in Import, only barcodes missing from MAS_MP_BC are returned, and answering No
            // ends the import before anything is deleted.
            DataTable dtInvalid = PxBaseDoc.Data.GetDataTable(scriptInsert + scriptValidate);
            if (dtInvalid.Rows.Count > 0)
            {
                string msgInvalidBarcode = PxConvert.ToStringComma(dtInvalid, "Barcode").Replace(",", Environment.NewLine);
                string msgTitle = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ",
                    "List of Barcode that not exists in the database");
                PxForm.ShowMessage(msgTitle + Environment.NewLine + msgInvalidBarcode, PxShare.ApplicationName);
                if (System.Windows.Forms.MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?",
                    "Do you want to continue import the rest?"), PxShare.ApplicationName,
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.No) return;
            }

            // Unlike the file import, this insert numbers the lines by MPCode, so the scanner's
            // order is not kept.
            scriptInsert +=
               @"
                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId   bigint = " + Doc.DocId + @" 
                DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                DECLARE @WH_Id   int = " + wh_id + @" 
                DECLARE @WH_Id_TR   int = " + wh_id_tr + @" 

                DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                INSERT	" + Doc.DocParam.DetailTableName +
                @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,Qty,Total)
                SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                        MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,@WH_Id_TR,BC.UM_Id,BC.UMRatio,T.Qty,0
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
            // On failure the transaction is rolled back, the error is shown and the old lines
            // stay.
            PxErrorMsg errorMsg = PxBaseDoc.Db.ExecQuery(scriptInsert);
            if (errorMsg != null)
            {
                errorMsg.ShowError();
                return;
            }

            // Received and inserted counts are not compared here, so rows dropped by the join or
            // the inventory filter are not reported.
            LoadDocItems();
            Doc.UpdateDocQtyTotal();
            System.Windows.Forms.MessageBox.Show(string.Format(
                PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Needs the New right because it creates a document. Flow: save pending edits, create an
        /// empty document of the same type in the same source branch, copy the header in memory,
        /// copy the lines in SQL, then open the new document. This form stays on the source
        /// document.
        /// </summary>
        void CopyAndEdit()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.New))
            {
                User.Alert(User.AlertMessage.NoPermission);
                return;
            }

            // Copying goes ahead only while editing or when the document allows changes.
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            if (Doc.AlertNoItems()) return;

            string msg;
            // A document being edited must be saved first; declining the prompt stops the copy.
            if (Doc.IsEdit)
            {
                msg = string.Format(PxResource.GetStringMessages(
                    "EndEditDocBeforeAction"),
                    Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                    System.Windows.Forms.MessageBoxButtons.YesNo, 
                    System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes) return;
                // UpdateCurrentRow posts an open grid edit into iTable so that Save and the SQL
                // copy below see it.
                View.UpdateCurrentRow();
                if (!Save()) return;
            }

            // If Created is false, nothing is copied and no message is shown here.
            PxDocST_TO docNew = new PxDocST_TO(Doc.BH_Id, Doc.DocParam);
            if (docNew.Created)
            {
                DataRow newHRow = docNew.HRow;
                DataRow masterHRow = Doc.HRow;

                // The copy takes every header column except Id, DocNo, DPCode and DocStatus, which
                // keep the new document's own values.
                PxBaseMas.Data.CopyRowData(newHRow, masterHRow, 
                    new string[] { "Id", "DocNo", "DPCode", "DocStatus" });
            
                // LoadDocItems passes DetailTableName when it loads iTable, so this is the same
                // detail table the lines are stored in.
                String dTable = iTable.TableName;

                // The lines are copied with the same ItemId and ItemNo under the new DocId.
                string scriptApp =
                @"
                INSERT  " + dTable + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + docNew.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,WH_Id_TR,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + dTable + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // The header has already been copied into the new document's row. If this insert
                // fails, the new document keeps that header with no lines and is not opened.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(scriptApp);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                docNew.OpenDoc();
            }
        }

        /// <summary>
        /// Only switches an unapplied, changeable document into edit mode; when it is already
        /// editing, this does nothing beyond the rights check.
        /// </summary>
        void Edit()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Edit))
            {
                User.Alert(User.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Only when not already editing and the document allows changes: the header row is
                // marked modified and the edit is logged.
                hRow.SetModified();
                // The log entry uses the form's DocId, which the constructor copied from the
                // document.
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                View.Focus();
            }
        }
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
        /// Needs the Delete right. As in Apply and Void, a status refresh reported by
        /// UpdateDocStatus turns this click into a save and nothing more.
        /// </summary>
        void Delete()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Delete))
            {
                User.Alert(User.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify) return;

            bool updated = Doc.UpdateDocStatus();
            if (updated) { Save(); return; }

            string msg = "";
            // An applied document cannot be deleted.
            if (Doc.DocStatus == 1)
            {
                msg = PxResource.GetStringMessages("ConnotDelete");
                System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // The question names the document type in the current language. Only a Yes answer
            // deletes.
            msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // After DeleteDoc the form is closed, and FormClosing saves only if the document
                // is still in edit mode.
                Doc.DeleteDoc();
                Close();
            }
        }
        /// <summary>
        /// The order of steps matters: right, validation, state, lines, status refresh, stock
        /// check, confirmation, header changes, Save, net values, stock card and reload. A failed
        /// Save puts the in-memory status back, so the form does not show the document as applied.
        /// </summary>
        void Apply()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Apply))
            {
                User.Alert(User.AlertMessage.NoPermission);
                return;
            }

            // Validation and the stock check run before confirmation, so the user is asked only
            // when Apply can go through.
            if (!ValidateAll()) return;
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            if (Doc.AlertNoItems()) return;

            // When UpdateDocStatus reports a change, this click only saves; the action is not
            // carried out.
            bool updated = Doc.UpdateDocStatus();
            if (updated) { Save(); return; }
            
            // Any line whose item does not allow negative stock and lacks enough stock stops Apply
            // and lists those lines.
            DataTable dt = PxDoc.GetInSufficientStockOnNotAllowMinusItem(DocId, Doc.DocParam.DocType);
            if (dt.Rows.Count > 0)
            {
                frmDocErrorInSufficientStock frmDocError = new frmDocErrorInSufficientStock(dt);
                frmDocError.ShowDialog();
                return;
            }
            string msg = string.Format(PxResource.GetStringMessages(
                    "ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes) return;

            // An open cell edit is posted first so that the saved lines include it.
            if(View.IsEditing)
                View.UpdateCurrentRow();

            // oldStatus holds the value before applying, for example 0, so a failed Save can
            // restore it.
            var oldStatus = Doc.DocStatus;
            hRow.BeginEdit();
            // Applying fills the receiving side: it takes the same date, type ST_TI, the DPCode
            // from ST_TI's first default row and receiving status 0, and marks this document
            // applied.
            hRow["DocDate_TR"] = Doc.DocDate;
            hRow["DocType_TR"] = DocTypes.ST_TI;
            // Indexing [0] requires ST_TI to have at least one default row; with none, this line
            // throws.
            hRow["DPCode_TR"] = PxBaseDoc.Helpers.GetDFDataRow(DocTypes.ST_TI)[0]["DPCode"].ToString();
            hRow["DocStatus_TR"] = 0;
            Doc.DocStatus = 1;
            hRow.EndEdit();
            // Saving comes before the net value update and stock-card processing, so both work on
            // the stored lines. The lines are reloaded afterwards to show the values they wrote.
            if (!Save()) { Doc.DocStatus = oldStatus; return; }
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardProcess(Doc.DocId, Doc.DocParam.DocType);
            LoadDocItems();
        }
        /// <summary>
        /// Needs the Void right. Both unapplied and applied documents can be voided, since
        /// Table_RowChanged disables Void only when the status is already -1.
        /// </summary>
        void Void()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Void))
            {
                User.Alert(User.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify) return;

            bool updated = Doc.UpdateDocStatus();
            if (updated) { Save(); return; }

            string msg = string.Format(PxResource.GetStringMessages(
                    "ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes) return;

            // An open cell edit is posted before the header changes and the save.
            if (View.IsEditing)
                View.UpdateCurrentRow();
            hRow.BeginEdit();
            // Voiding sets both this document and the receiving side to -1. Stock of both
            // warehouses is then queued with the pending process rather than recalculated here.
            hRow["DocStatus_TR"] = -1;
            Doc.DocStatus = -1;
            hRow.EndEdit();
            Save();
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, DocTypes.ST_TI);
        }
        void ExportToExcel()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Export))
            {
                User.Alert(User.AlertMessage.NoPermission);
            }
        }
        void ExportToPdf()
        {
            if (!new UserRights().CurrentUserHasRight(UserRights.ActionValue.Export))
            {
                User.Alert(User.AlertMessage.NoPermission);
            }
        }
        #endregion 
        
        #region Save
        /// <summary>
        /// A failed validation blocks the save, and callers rely on the false result.
        /// </summary>
        public bool Save()
        {
            if (!ValidateAll()) return false;
            return Doc.SaveDoc();
        }
        #endregion
        
        #region Private Members
        /// <summary>
        /// The same grid view as viewItems; the code uses both names for one object.
        /// </summary>
        public PxGridView View
        {
            get { return viewItems; }
        }
        /// <summary>
        /// Always read through Doc, so it tracks whatever header row the document currently holds.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }
        /// <summary>
        /// Set in the constructor right after InitializeComponent and before any method that reads
        /// it runs.
        /// </summary>
        public PxDocST_TO Doc;
        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        private Elvotor.Forms.PxForm.MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonImport;
        private BarButtonItem buttonImportFromDataCollector;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private ImageCollection image16;
        /// <summary>
        /// Shared between ValidateAll and ValidateNonEmptyEdit; ValidateAll clears it before each
        /// round of checks.
        /// </summary>
        private bool hasError;
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies the 16-pixel image set used for the Apply, Void and Delete glyphs.
        /// </summary>
        private PxCollection collection = new PxCollection();
        #endregion

        #region hRow/iTable
        /// <summary>
        /// Reads and writes Doc.ITable, so when LoadDocItems assigns a new table, the document's
        /// own item table is replaced too.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Order: designer controls, document, flag strip, menus, print menus, grid editors, grid
        /// events, row popup, header RowChanged hook with a first status pass, bindings, line load,
        /// then form events. Captions are translated later, on Load.
        /// </summary>
        public frmDocST_TO(PxDocST_TO doc)
        {
            InitializeComponent();
            Doc = doc;
            this.DocId = doc.DocId;

            // The flag strip is shown only when a flag is set; FG_Color holds an ARGB integer.
            bool visible = !(Doc.FG_Id == DBNull.Value);
            panel_Flag.Visible = visible;
            if (visible)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // image16 must be set before CreateMenuBar, which reads the Apply and Void glyphs from
            // it.
            image16 = collection.ImageCollection16;
            CreateMenuBar();

            // Print and Export to Excel each register their own print-menu instance.
            Printing.MenuItemPrintDoc pMenu = new Printing.MenuItemPrintDoc();
            // Each submenu gets its own MenuItemPrintDoc tied to this document's DocParam and
            // DocId.
            pMenu.RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            pMenu = new Printing.MenuItemPrintDoc();
            pMenu.RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // UnitPrice and Total are hidden from users without cost visibility.
            viewItems.Columns["UnitPrice"].Visible = User.CurrentUser.CostVisible;
            viewItems.Columns["Total"].Visible = User.CurrentUser.CostVisible;

            // The product code and barcode columns get button editors: the button or F4 opens the
            // barcode pick list, and typed text is looked up on Validating.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit)
                .Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit)
                .Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += BCCode_ButtonClick;
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += BCCode_ButtonClick;
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += MPCode_Validating;
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += BCCode_Validating;
            // The unit column shows the unit's abbreviated name. Its buttons are cleared and the
            // column is not editable, so the unit changes only when a product is picked.
            gridColumn_I_UM_Id.ColumnEdit = new Elvotor.Controls.RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(
                gridColumn_I_UM_Id.ColumnEdit as Elvotor.Controls.RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // Source warehouses come from the document's own branch. A null choice is refused, and
            // every change reprices the line through rLookupEdit_WH_Id_EditValueChanged.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit_WH_Id = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_WH_Id.AllowNullInput = DefaultBoolean.False;
            repositoryItemLookUpEdit_WH_Id.EditValueChanged += rLookupEdit_WH_Id_EditValueChanged;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(repositoryItemLookUpEdit_WH_Id, Doc.BH_Id);
            gridColumn_I_WH_Id.ColumnEdit = repositoryItemLookUpEdit_WH_Id;

            // Target warehouses come from the target branch as it is now.
            // px_BH_Id_TR_EditValueChanged replaces this editor when the target branch changes.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit_WH_Id_TR = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_WH_Id_TR.AllowNullInput = DefaultBoolean.False;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(repositoryItemLookUpEdit_WH_Id_TR, Doc.BH_Id_TR);
            gridColumn_I_WH_Id_TR.ColumnEdit = repositoryItemLookUpEdit_WH_Id_TR;

            // One numeric editor serves Qty, UnitPrice and Total. UnitPrice and Total are not
            // editable columns, so in practice only Qty edits reach rTextEdit_Validating.
            RepositoryItemTextEdit repositoryItemTextEditDetails = new RepositoryItemTextEdit();
            repositoryItemTextEditDetails.AllowNullInput = DefaultBoolean.False;
            repositoryItemTextEditDetails.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemTextEditDetails.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            repositoryItemTextEditDetails.Validating += rTextEdit_Validating;
            gridColumn_I_Qty.ColumnEdit = repositoryItemTextEditDetails;
            gridColumn_I_UnitPrice.ColumnEdit = repositoryItemTextEditDetails;
            gridColumn_I_Total.ColumnEdit = repositoryItemTextEditDetails;
            
            // MouseUp shows the row popup, KeyDown maps the Insert and Delete keys to it,
            // InitNewRow fills defaults, and RowUpdated saves each committed row.
            View.MouseUp += new System.Windows.Forms.MouseEventHandler(view_MouseUp);
            View.KeyDown += new System.Windows.Forms.KeyEventHandler(view_KeyDown);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
            
            #region docItemsPopupmenu
            // The popup's Insert and Delete items are also triggered from view_KeyDown, and
            // Table_RowChanged hides both when the document is not being edited.
            docItemsPopupMenu = new PopupMenu(barManager);
            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += docItemsButtonInsert_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += docItemsButtonDelete_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
            #endregion
            
            // Status, button states and editability are recomputed on every header row change. The
            // direct call with DataRowAction.Nothing applies them once at start. It must run after
            // CreateMenuBar, because it sets the buttons' Enabled state.
            hRow.Table.RowChanged += Table_RowChanged;
            Table_RowChanged(
                null,
                new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            // The bindings are set after the first status pass, and LoadDocItems then fills the
            // grid.
            SetControlsBinding();
            LoadDocItems();
            // KeyPreview lets frmDocST_TO_KeyDown see keys before the focused control does.
            KeyPreview = true;

            // Load translates the captions, and Shown sets the first focus. FormClosing and
            // Disposed save a document that is still being edited.
            Load += frmDocST_TO_Load;
            Shown += new EventHandler(frmDocST_TO_Shown);
            Activated += frmDocST_TO_Activated;
            FormClosing += frmDocST_TO_FormClosing;
            Disposed += frmDocST_TO_Disposed;
            KeyDown += frmDocST_TO_KeyDown;
        }
        #endregion
        
        #region Event Handle
        private void frmDocST_TO_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        /// <summary>
        /// Outside edit mode, the default focus is left as it is.
        /// </summary>
        private void frmDocST_TO_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                // In edit mode, focus goes to the branch picker until a target branch is chosen.
                if (px_BH_Id_TR.EditValue == DBNull.Value)
                    px_BH_Id_TR.Focus();
                else
                    View.GridControl.Focus();
            }
        }
        private void frmDocST_TO_Activated(object sender, EventArgs e)
        {
        }
        void frmDocST_TO_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Closing is cancelled when Save fails, for example on an empty document number or
                // target branch.
                e.Cancel = !Save();
            }
        }
        /// <summary>
        /// A second save attempt for a form disposed while still in edit mode. Its result is not
        /// checked, since the form can no longer stay open.
        /// </summary>
        void frmDocST_TO_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();
            }
        }
        #region Keydown
        /// <summary>
        /// Form-level shortcuts: F12 reveals Export to Excel, Escape closes a form that is not
        /// editing, Ctrl+T focuses the date, and F8 selects the lines tab and the grid.
        /// </summary>
        private void frmDocST_TO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F12 reveals the hidden Export to Excel menu.
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }
            // Escape closes the form only when it is not editing.
            if (!Doc.IsEdit && e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
                return;
            }
            if ((e.Control) && (e.KeyCode == System.Windows.Forms.Keys.T))
            {
                px_DocDate.Focus();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                me_Remark.Focus();
            }
        }
        #endregion

        void view_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = View.CalcHitInfo(e.Location);
            // The new-item row gets no context menu.
            if (View.IsNewItemRow(info.RowHandle)) return;
            // Only a right click on a row or cell shows the popup, not one on headers or empty
            // space.
            if (info.InRow || info.InRowCell)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }
        void view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Insert and Delete keys act only while editing, with no open cell editor and a
            // data row focused.
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }
        /// <summary>
        /// The -1 ids are placeholders until a product is chosen. ItemNo is the row's visible
        /// position.
        /// </summary>
        void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;
            View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));
            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);

            // Qty starts at 1 and Total at 0 until a product is picked and the line is priced.
            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }
        /// <summary>
        /// Each committed row is saved to the database at once.
        /// </summary>
        void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // e.Row is the DataRowView bound to the line; its underlying DataRow is handed to
            // SaveItems with the DocParam.
            DataRow row = ((DataRowView)e.Row).Row;
            if (row != null)
            {
                Doc.SaveItems(row, Doc.DocParam);
            }
        }
        /// <summary>
        /// The row is inserted at the focused position and numbered by it. MPType and ListPrice are
        /// also preset here, unlike on the new-item row.
        /// </summary>
        void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = iTable.NewRow();
            row["DocType"] = Doc.DocParam.DocType;
            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = -1;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Qty"] = 1;
            row["Total"] = 0;
            // With no focused data row (a negative handle), the row goes to the end. Otherwise it
            // takes the focused row's index and pushes that row down; for example, focus on handle
            // 2 inserts at index 2 of iTable.
            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }
        void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is the one deleted. The totals are
            // recalculated afterwards.
            if (View.SelectedRowsCount == 0) View.SelectRow(View.FocusedRowHandle);
            int[] rowHandles = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(rowHandles), true);
            // The document totals are recalculated after the rows are gone, so the footer reflects
            // the remaining lines.
            Doc.UpdateDocQtyTotal();
        }
        #endregion
        
        #region Document Settings
        /// <summary>
        /// Subscribed to the header table's RowChanged, so it runs for any change to a row in that
        /// table. The constructor also calls it directly with a null sender.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // While editing, every header change reserves the document again through
                // ShareObject.
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            // Status
            isUnapplied = Doc.DocStatus == 0;
            // Status codes: 0 is unapplied, 1 is applied and -1 is voided. Void stays available
            // for applied documents, while Apply, Delete and Import need an unapplied document.
            isApplied = Doc.DocStatus == 1;
            isVoided = Doc.DocStatus == -1;
            // Worked case: status 1 gives isUnapplied false, so Edit, Apply, Delete and both
            // imports are off and only Void stays on. Status 0 outside edit mode enables Edit,
            // Apply, Void and Delete, but not the imports.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = !isVoided;
            buttonDelete.Enabled = isUnapplied;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;
            buttonImportFromDataCollector.Enabled = Doc.IsEdit && isUnapplied;

            // DocDesc
            DisplayDocDesc();

            // Set editable
            bool readOnly = !Doc.IsEdit;
            // Read-only follows edit mode; the document number also needs DocParam.AllowEditDocNo.
            px_DocDate.Properties.ReadOnly = readOnly;
            te_DocNo.Properties.ReadOnly = (readOnly || !Doc.DocParam.AllowEditDocNo);
            if (PxShare.IsFrontApplication)
            {
                // In the front application, a true Option_TRAllowBH2BH locks the target branch
                // even while editing. The expression reduces to readOnly or the policy value.
                px_BH_Id_TR.Properties.ReadOnly = readOnly ||
                    (!readOnly && PxConvert.ToBoolean(PxConfigPolicy.GetValue("Option_TRAllowBH2BH")));
            }
            else
            {
                px_BH_Id_TR.Properties.ReadOnly = readOnly;
            }
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            // The row popup items are hidden, not just disabled, outside edit mode.
            this.docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            this.docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            SetEditableOfDocItems(!readOnly);
        }
        /// <summary>
        /// Set together in Table_RowChanged. A status other than 0, 1 or -1 leaves all three false,
        /// so DisplayDocDesc adds no suffix.
        /// </summary>
        private bool isUnapplied;
        private bool isApplied;
        private bool isVoided;

        /// <summary>
        /// Copied from the document in the constructor; it is used in the SQL filters and written
        /// into new lines.
        /// </summary>
        public long DocId { get; set; }
        #endregion
        
        #region Methods
        /// <summary>
        /// Runs when a cell editor of Qty, UnitPrice or Total validates, before the cell value
        /// would normally be posted.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit editor = sender as DevExpress.XtraEditors.BaseEdit;
            object value = editor.EditValue;
            // The value is written to the row before validation ends, so the recalculations below
            // see the new number.
            View.SetRowCellValue(View.FocusedRowHandle,
                View.FocusedColumn, value);

            // Qty, UnitPrice and Total share this editor, but only a Qty edit refreshes the unit
            // price.
            if (View.FocusedColumn.FieldName == "Qty") 
            {
                SetUnitPrice();
            }

            // Update 
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocQtyTotal();

            if (View.FocusedColumn == View.Columns["Qty"])
            {
                int rowHandle = View.FocusedRowHandle;
                decimal qty = PxConvert.ToDecimal(View.GetRowCellValue(rowHandle, "Qty"));
                // A zero or negative quantity ends entry on this line: focus jumps to the first
                // column of the next row.
                if (qty <= 0) { View.MoveNext(); View.FocusedColumn = View.Columns[0]; }
            }
        }
        private void rLookupEdit_WH_Id_EditValueChanged(object sender, EventArgs e)
        {
            // Fires on each selection in the open lookup, before the cell is left, so the price
            // follows every change of warehouse.
            BaseEdit editor = sender as BaseEdit;
            object value = editor.EditValue;
            View.SetRowCellValue(View.FocusedRowHandle,
                View.FocusedColumn, value);
            // A different source warehouse can give a different issued price, so the line is
            // priced again.
            SetUnitPrice();
        }
        /// <summary>
        /// Wired in InitializeComponent to te_DocNo.Properties.Validating.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e)
        {
            if (Doc.IsEdit)
            {
                string newDocNo = (sender as TextEdit).Text;
                // The duplicate check leaves out this document. On a clash the old number is
                // restored and focus is kept.
                if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, newDocNo, DocId))
                {
                    string msg = string.Format(PxResource.GetStringControls("DocNo")
                        + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(newDocNo) + " ");

                    System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Setting ErrorText makes the editor show the message as its error. This method only ever
        /// sets hasError to true, so the caller must clear it before a round of checks.
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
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
            // Outside edit mode nothing is checked. In edit mode, the document number and the
            // target branch must not be empty.
            if (!Doc.IsEdit) return true;
            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);
            ValidateNonEmptyEdit(px_BH_Id_TR);
            return !hasError;
        }
        /// <summary>
        /// Binds five header editors to columns of the header table, so the date, number, target
        /// branch, remark and reference read and write the header row.
        /// </summary>
        private void SetControlsBinding()
        {
            DataTable masterTable = hRow.Table;
            PxDataBinding.Binding(px_DocDate, masterTable, "DocDate");
            PxDataBinding.Binding(te_DocNo, masterTable, "DocNo");
            PxDataBinding.Binding(px_BH_Id_TR, masterTable, "BH_Id_TR");
            PxDataBinding.Binding(me_Remark, masterTable, "Remark");
            PxDataBinding.Binding(te_Reference, masterTable, "Reference");
        }
        /// <summary>
        /// The product code and barcode are not stored on the line; they are joined in from MAS_MP
        /// and the branch's barcode source. The LEFT joins keep lines whose ids are -1 or unknown,
        /// which show empty codes.
        /// </summary>
        private void LoadDocItems()
        {
            string detailTableName = Doc.DocParam.DetailTableName;
            string fieldNameItem =
            @"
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
            // The filter always uses ST_TO as the DocType, whatever DocParam.DocType holds, and
            // the lines come back sorted by ItemNo.
            string scriptItem = @"
                SELECT  " + fieldNameItem + @", MP.MPCode, BC.BCCode
                FROM    " + detailTableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + @") AND (I.DocType = '" + DocTypes.ST_TO + @"')
                ORDER BY I.ItemNo 
            ";
            // Reloading replaces the document's item table, so the grid is bound again and
            // initialised at once.
            iTable = PxBaseDoc.Data.GetDataTable(scriptItem, detailTableName);

            // Bind iTable to Grid
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            gridItems.ForceInitialize();
        }
        private void px_BH_Id_TR_EditValueChanged(object sender, EventArgs e)
        {
            // A DBNull selection is ignored. The change applies only in edit mode and only when
            // the branch actually differs.
            if ((sender as PxGridLookUpEdit).EditValue != DBNull.Value)
            {
                int bh_id_tr = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
                if (Doc.IsEdit && Doc.BH_Id_TR != bh_id_tr)
                {
                    hRow.BeginEdit();
                    Doc.BH_Id_TR = bh_id_tr;
                    hRow.EndEdit();
                    // The target warehouse lookup is rebuilt for the new branch. Otherwise the
                    // column would still list the old branch's warehouses.
                    RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                    repositoryItemLookUpEdit.AllowNullInput = DefaultBoolean.False;
                    PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(repositoryItemLookUpEdit, Doc.BH_Id_TR);
                    gridColumn_I_WH_Id_TR.ColumnEdit = repositoryItemLookUpEdit;

                    // With no lines there is nothing to move, so no message is shown and no update
                    // runs.
                    if (!View.IsEmpty)
                    {
                        string msg = "";
                        if (PxResource.Language == PxResource.Languages.Thai)
                        {
                            msg = "การเปลี่ยนแปลงสาขาที่โอนเข้า ระบบจะทำการเปลี่ยนคลังปลายทางของรายการสินค้าที่คุณป้อนไว้ให้อัตโนมัติ";
                        }
                        else if (PxResource.Language == PxResource.Languages.EnglishUS)
                        {
                            msg = "The destination branch has been changed. System will be change a destination Warehouse on the items that you are entered.";
                        }
                        System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);

                        // The update covers every stored line of this document, including lines
                        // that had a target warehouse chosen by hand.
                        string tableName = Doc.DocParam.DetailTableName;
                        int wh_id_tr = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id_TR);
                        // Every stored line is moved to the new branch's primary warehouse in the
                        // database, and the grid is then reloaded from there.
                        string script =
                            @"
                            UPDATE   " + tableName + " SET WH_Id_TR = " + wh_id_tr + @"
                            WHERE   (DocId = " + this.DocId + @") AND (DocType = '" + DocTypes.ST_TO + @"')
                            ";
                        PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(script);
                        if (errMsg != null)
                        {
                            errMsg.ShowError();
                            return;
                        }
                        LoadDocItems();
                    }
                }
            }
        }
        /// <summary>
        /// Handles the button of both the product code and barcode columns, with no search text. A
        /// null or empty result leaves the line unchanged; otherwise each returned row is written
        /// through SetRowCellValue.
        /// </summary>
        void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, 
                PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems));
            if (rows == null || rows.Length == 0) return;

            SetRowCellValue(rows);
            Doc.UpdateDocQtyTotal();
        }
        void MPCode_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            // Single quotes are doubled for the SQL literal. GetItems receives an exact MPCode
            // criterion and a LIKE criterion on MPCode, TMPName and EMPName.
            string code = edit.Text.Trim().Replace("'", "''");
            bool isActive = true;
            string filter = PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems);
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(isActive, filter,
                "MPCode = '" + code + "'",
                "(MPCode Like '%" + code + "%' OR TMPName Like '%" + code + "%' OR EMPName Like '%" + code + "%')");

            if (rows == null || rows.Length == 0)
            {
                // With no match, validation is cancelled and focus stays in the cell.
                e.Cancel = true;
                return;
            }
            
            // Several matches each get their own line through SetRowCellValue(DataRow[]); the
            // first fills the focused line.
            SetRowCellValue(rows);
            Doc.UpdateDocQtyTotal();
            // After a product is chosen, entry continues at the source warehouse.
            View.FocusedColumn = View.Columns["WH_Id"];
        }
        /// <summary>
        /// Same as MPCode_Validating, but it matches BCCode only: an exact barcode criterion, then
        /// a LIKE on the barcode.
        /// </summary>
        void BCCode_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            string code = edit.Text.Trim().Replace("'", "''");
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true,
                PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.InventoryItems),
                "BCCode = '" + code + "'",
                "BCCode Like '%" + code + "%'");

            if (rows == null || rows.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            
            SetRowCellValue(rows);
            Doc.UpdateDocQtyTotal();
            View.FocusedColumn = View.Columns["WH_Id"];
        }
        /// <summary>
        /// Called from Table_RowChanged with edit mode. Editable shows the new-item row at the
        /// bottom with white rows, while read-only hides it and uses the style's read-only back
        /// colour.
        /// </summary>
        void SetEditableOfDocItems(bool editable)
        {
            if (editable)
            {
                viewItems.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                viewItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            }
            else
            {
                viewItems.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                viewItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            }
            Color backColor = editable ? Color.White :
                PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        private void SetRowCellValue(DataRow[] source)
        {
            Cursor = Cursors.WaitCursor;
            // The first pick fills the focused row, adding a row first only when the focus sits on
            // the empty new-item row. Every further pick adds its own row. For example, picking
            // three barcodes on an existing line overwrites it and adds two lines.
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                else if (View.IsNewItemRow(View.FocusedRowHandle) && (View.GetRow(View.FocusedRowHandle) == null))
                {
                    View.AddNewRow();
                }
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Set Row's cell value by Barcode/Product data row
        /// </summary>
        /// <param name="source">
        /// Barcode-Product data row
        /// </param>
        private void SetRowCellValue(int rowHandle, System.Data.DataRow source)
        {
            int rowNo = rowHandle;
            // ProductAlertMessage runs for each picked row before any of its cells are set.
            PxDoc.ProductAlertMessage(source);
            View.SetRowCellValue(rowNo, "BCCode", source["BCCode"]);
            View.SetRowCellValue(rowNo, "MPCode", source["MPCode"]);
            View.SetRowCellValue(rowNo, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(rowNo, "MP_Id", source["MP_Id"]);
            // The description comes from the product name column of the current language, chosen
            // through PxResource.Prefix.
            View.SetRowCellValue(rowNo, "Description", source[PxResource.Prefix + "MPName"]);
            View.SetRowCellValue(rowNo, "MPType", source["MPType"]);
            // ListPrice comes from the barcode's price column named by PxBaseDoc.PriceX, the same
            // column the imports use.
            View.SetRowCellValue(rowNo, "ListPrice", source[PxBaseDoc.PriceX]);
            View.SetRowCellValue(rowNo, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(rowNo, "UMRatio", source["UMRatio"]);

            // Choosing a product always resets Qty to 1 and Total to 0, whatever the line held
            // before.
            View.SetRowCellValue(rowNo, "Qty", 1);
            View.SetRowCellValue(rowNo, "Total", 0);

            // The default warehouses are taken from Doc by row handle after the product columns
            // are filled.
            View.SetRowCellValue(rowNo, "WH_Id", Doc.GetDefaultWH_Id(rowNo));
            View.SetRowCellValue(rowNo, "WH_Id_TR", Doc.GetDefaultWH_Id_TR(rowNo));
            // SetUnitPrice reads the focused row. The callers pass the focused row handle, so it
            // prices the row just filled.
            SetUnitPrice();

            Doc.UpdateItemTotal(View);
            // UpdateCurrentRow commits the line, which lets view_RowUpdated save it.
            View.UpdateCurrentRow();
        }
        private void SetUnitPrice()
        {
            // Pending edits are posted first so the price lookup sees the current MP_Id, WH_Id and
            // UMRatio.
            View.UpdateCurrentRow();
            int rowHandle = View.FocusedRowHandle;
            int mp_id = PxConvert.ToInt32(View.GetRowCellValue(rowHandle, "MP_Id"));
            int wh_id = PxConvert.ToInt32(View.GetRowCellValue(rowHandle, "WH_Id"));
            // The source warehouse, not the target warehouse, decides the issued price.
            decimal unitPrice = PxConvert.ToDecimal(PxBaseStock.GetIssuedUnitPrice(View.GetDataRow(rowHandle), Doc.DocDate, wh_id, mp_id));
            decimal umRatio = PxConvert.ToDecimal(View.GetRowCellValue(rowHandle, "UMRatio"));
            // UnitPrice is the issued price per base unit times UMRatio. For example, 4.00 with
            // UMRatio 6 gives 24.00.
            View.SetRowCellValue(rowHandle, "UnitPrice", unitPrice * umRatio);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Holds the components created on this container; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private PxDateEdit px_DocDate;
        private TextEdit te_DocNo;
        private LabelControl label_DocNo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private PanelControl panel_Footer;
        /// <summary>
        /// Grid of the document's lines; LoadDocItems sets its DataSource to iTable.
        /// </summary>
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        /// <summary>
        /// Bound to UMRatio but not made visible in InitializeComponent, so the ratio is hidden
        /// while still used for pricing.
        /// </summary>
        private GridColumn gridColumn_I_UMRaio;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private MemoEdit me_Remark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private GridColumn gridColumn_I_ListPrice;
        private GridColumn gridColumn_X_DocType;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Target-branch picker. Its EditValueChanged is wired in InitializeComponent, and its list
        /// is filled in GetAppearanceLanguage.
        /// </summary>
        private PxGridLookUpEdit px_BH_Id_TR;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_BH_Id_TR;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn_I_WH_Id_TR;
        private GridColumn gridColumn_I_MPType;
        /// <summary>
        /// Flag strip shown by the constructor only when the document has a flag.
        /// </summary>
        private PanelControl panel_Flag;
        private LabelControl label_Flag;

        /// <summary>
        /// components is released only when disposing is true, that is, on an explicit Dispose.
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
        /// Creates and lays out the controls: the bar manager with two top bars, the flag strip,
        /// the title panel with description, date and number, the target-branch layout, and the
        /// line grid with the remark footer. BeginInit and SuspendLayout calls at the start are
        /// matched by EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocST_TO));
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
            this.gridColumn_I_WH_Id_TR = new GridColumn();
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
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.te_Reference = new TextEdit();
            this.me_Remark = new MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.px_BH_Id_TR = new PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new PxGridLookupEdit_CustomGridView();
            this.pxHeadLine1 = new PxHeadLine();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BH_Id_TR = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new PanelControl();
            this.label_Flag = new LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_BH_Id_TR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BH_Id_TR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new Bar[] {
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
            this.tools.DockStyle = BarDockStyle.Top;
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
            this.panel_Title.BorderStyle = BorderStyles.NoBorder;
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
            this.label_DocNo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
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
            this.px_DocDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new System.Drawing.Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new System.Drawing.Size(231, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบโอนสินค้าออก (...)";
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 180);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 497);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 377);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 346);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridItems.Size = new System.Drawing.Size(898, 346);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewItems.Appearance.FooterPanel.Options.UseFont = true;
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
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
            this.gridColumn_I_WH_Id_TR,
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
            this.gridColumn_I_Description.Width = 104;
            // 
            // gridColumn_I_WH_Id
            // 
            this.gridColumn_I_WH_Id.Caption = "จากคลัง";
            this.gridColumn_I_WH_Id.FieldName = "WH_Id";
            this.gridColumn_I_WH_Id.Name = "gridColumn_I_WH_Id";
            this.gridColumn_I_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id.Tag = "%FromWarehouse";
            this.gridColumn_I_WH_Id.Visible = true;
            this.gridColumn_I_WH_Id.VisibleIndex = 5;
            this.gridColumn_I_WH_Id.Width = 54;
            // 
            // gridColumn_I_WH_Id_TR
            // 
            this.gridColumn_I_WH_Id_TR.Caption = "เข้าคลัง";
            this.gridColumn_I_WH_Id_TR.FieldName = "WH_Id_TR";
            this.gridColumn_I_WH_Id_TR.Name = "gridColumn_I_WH_Id_TR";
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id_TR.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id_TR.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id_TR.Tag = "%ToWarehouse";
            this.gridColumn_I_WH_Id_TR.Visible = true;
            this.gridColumn_I_WH_Id_TR.VisibleIndex = 6;
            this.gridColumn_I_WH_Id_TR.Width = 54;
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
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
            this.gridColumn_I_UnitPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UnitPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 8;
            this.gridColumn_I_UnitPrice.Width = 74;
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
            this.gridColumn_I_Qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:#,##0.#### }")});
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 7;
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
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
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
            this.gridColumn_I_Total.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_Total.AppearanceCell.Options.UseForeColor = true;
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
            this.gridColumn_I_Total.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:#,##0.00## }")});
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 9;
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
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 387);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 100);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = BorderStyles.NoBorder;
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
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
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
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.px_BH_Id_TR);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(924, 63);
            this.layoutControl1.TabIndex = 18;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // px_BH_Id_TR
            // 
            this.px_BH_Id_TR.EditValue = "";
            this.px_BH_Id_TR.EnterMoveNextControl = true;
            this.px_BH_Id_TR.Location = new System.Drawing.Point(92, 28);
            this.px_BH_Id_TR.MenuManager = this.barManager;
            this.px_BH_Id_TR.Name = "px_BH_Id_TR";
            this.px_BH_Id_TR.Properties.AllowAddNewItem = true;
            this.px_BH_Id_TR.Properties.AllowNullInput = DefaultBoolean.False;
            this.px_BH_Id_TR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_BH_Id_TR.Properties.Appearance.Options.UseFont = true;
            this.px_BH_Id_TR.Properties.AutoComplete = false;
            this.px_BH_Id_TR.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.px_BH_Id_TR.Properties.NewItemText = "Add a new Item..";
            this.px_BH_Id_TR.Properties.PopupFormAutoWidth = false;
            this.px_BH_Id_TR.Properties.TextEditStyle = TextEditStyles.Standard;
            this.px_BH_Id_TR.Properties.ValidateOnEnterKey = true;
            this.px_BH_Id_TR.Properties.View = this.pxGridLookUpEdit1View;
            this.px_BH_Id_TR.Size = new System.Drawing.Size(820, 20);
            this.px_BH_Id_TR.StyleController = this.layoutControl1;
            this.px_BH_Id_TR.TabIndex = 0;
            this.px_BH_Id_TR.EditValueChanged += new System.EventHandler(this.px_BH_Id_TR_EditValueChanged);
            // 
            // pxGridLookUpEdit1View
            // 
            this.pxGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(12, 4);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(900, 13);
            this.pxHeadLine1.TabIndex = 18;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%General";
            this.pxHeadLine1.Text = "ทั่วไป";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lci_BH_Id_TR,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(924, 63);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pxHeadLine1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(920, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 8, 0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_BH_Id_TR
            // 
            this.lci_BH_Id_TR.Control = this.px_BH_Id_TR;
            this.lci_BH_Id_TR.CustomizationFormText = "โอนไปสาขา";
            this.lci_BH_Id_TR.Location = new System.Drawing.Point(0, 24);
            this.lci_BH_Id_TR.Name = "lci_BH_Id_TR";
            this.lci_BH_Id_TR.Size = new System.Drawing.Size(920, 24);
            this.lci_BH_Id_TR.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 8, 0, 0);
            this.lci_BH_Id_TR.Tag = "%TransferToBranch";
            this.lci_BH_Id_TR.Text = "โอนไปสาขา";
            this.lci_BH_Id_TR.TextSize = new System.Drawing.Size(65, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(920, 11);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Flag
            // 
            this.panel_Flag.BorderStyle = BorderStyles.NoBorder;
            this.panel_Flag.Controls.Add(this.label_Flag);
            this.panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Flag.Location = new System.Drawing.Point(0, 51);
            this.panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Flag.Name = "panel_Flag";
            this.panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.panel_Flag.Size = new System.Drawing.Size(924, 24);
            this.panel_Flag.TabIndex = 23;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_Flag.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = LabelAutoSizeMode.None;
            this.label_Flag.BorderStyle = BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // frmDocST_TO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 677);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocST_TO";
            this.Tag = "%Products";
            this.Text = "ใบโอนสินค้าออก";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_BH_Id_TR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BH_Id_TR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
