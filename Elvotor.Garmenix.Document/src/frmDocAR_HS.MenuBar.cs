/*
 * Builds the document form's menu bar and toolbar and implements two ways of filling the
 * document's detail lines: from a CSV or Excel file, or from a data collector. CreateMenuBar needs
 * barManager, mainMenu, tools and image16 to exist already, and it stores the buttons it makes in
 * form fields. Both import paths build one T-SQL script. The script declares a table variable,
 * inserts one row per incoming record and first runs a barcode check. It then appends a
 * transaction that deletes and re-inserts every detail row of the document. After a successful
 * run, each path reloads the items with LoadDocItems and recalculates totals with
 * Doc.UpdateDocTotal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.DataCollector;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : DevExpress.XtraEditors.XtraForm
    {
    	#region Interface
        /// <summary>
        /// Sets up the File and Action menus, adds them to mainMenu after the View menu, and then
        /// links a chosen set of the same items onto the tools toolbar. Because the toolbar links
        /// point at the same item objects, any change to an item's visibility or enabled state
        /// shows in both places.
        /// </summary>
        public void CreateMenuBar()
        {
            // The shared PxForm.MenuBar wraps barManager, mainMenu and tools. Every later item is
            // created on menu.Manager so that it belongs to this bar manager.
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            BarButtonItem item; BarSubItem subItem;

            #region Menu File
            // "New" is an empty sub-menu here; only its tag and its position in the File menu are
            // set.
            subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New"; // Tag for check permission default
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem)); 

            // Add Menu อื่นๆ
            item = menu.CreateButtonImport();
            // Each handler is a lambda that calls the form method, so the work happens on the form
            // instance when the item is clicked.
            item.ItemClick += (sender, e) => { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonImport = item;

            item = menu.CreateButtonImportFromDataCollector();
            item.ItemClick += (sender, e) => { ImportFromDataCollector(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonImportFromDataCollector = item;

            // "Copy and Edit" is added with a group separator before it, through the true argument
            // of LinkPersistInfo.
            item = new BarButtonItem(menu.Manager, "Copy and Edit");
            item.Tag = "%CopyAndEdit";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += (sender, e) => { CopyAndEdit(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            // The print sub-menu comes from the shared menu helper. It is kept in menuPrint so
            // that the same sub-menu can also be linked onto the toolbar below.
            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            menuPrint = subItem;

            // Close also starts a new group, which sets it apart from the rest of the File
            // entries.
            item = menu.CreateButtonClose();
            item.ItemClick += (sender, e) => this.Close();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion

            #region Action
            // Edit is the first Action entry. Its menu link sets only the PaintStyle user-define,
            // so inside the menu it shows as CaptionInMenu. The plain toolbar link added later
            // falls back to the item's own CaptionGlyph style.
            item = menu.CreateButtonEdit();
            item.ItemClick += (sender, e) => Edit();
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The menu-link arguments here differ from the Apply, Void and other Action links only
            // in the fourth argument, true here and false there; StockReprocess's link also passes
            // true.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = item;

            // Add Menu อื่นๆ
            item = new BarButtonItem(menu.Manager, "Apply");
            // Apply first moves focus to the tab control, which takes focus off whatever editor is
            // active before Apply runs.
            item.ItemClick += (sender, e) => { 
                xtraTabControl1.Focus();  Apply(); };
            item.Tag = "%ApplyDoc";
            item.Glyph = image16.Images["Apply"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApply = item; 

            item = new BarButtonItem(menu.Manager, "Void");
            item.ItemClick += (sender, e) => { Void(); };
            item.Tag = "%VoidDoc";
            item.Glyph = image16.Images["Void"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonVoid = item;

            item = new BarButtonItem(menu.Manager, "Create From Order");
            item.ItemClick += (sender, e) => { CreateFromOrder(); };
            item.Tag = "%CreateFromSaleOrder";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateFromOrder = item;

            // Change IsCredit is the only Action button given a null Tag, while the others carry a
            // "%…" tag like the one used for default permission checks.
            item = new BarButtonItem(menu.Manager, "Change IsCredit");
            item.ItemClick += (sender, e) => { ChangeIsCredit(); };
            item.Tag = null;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonChangeIsCredit = item;

            item = new BarButtonItem(menu.Manager, "Receive Payment");
            item.ItemClick += (sender, e) => { ReceivePayment(); };
            item.Tag = "%ReceivePayment";
            item.Glyph = image16.Images["PayBill"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl together with the numeric-keypad plus key triggers Receive Payment.
            item.ItemShortcut = new BarShortcut(Keys.Add | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonReceivePayment = item;


            // StockReprocess is linked only in the Action menu and is not stored in a field or
            // placed on the toolbar.
            item = new BarButtonItem(menu.Manager, "StockReprocess");
            item.ItemClick += (sender, e) =>
            {
                // Reprocesses the stock card for this document, identified by its DocId and
                // DocType. The confirmation box appears once the call returns.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            item.Tag = "%StockReprocess";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));


            // Export to Excel is created, wired and linked, then set to never be visible, so
            // neither its menu link nor its toolbar link appears unless something changes its
            // Visibility.
            subItem = menu.CreateSubItemExportToExcel();
            subItem.ItemClick += (sender, e) => { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            menuExportToExcel.Visibility = BarItemVisibility.Never;
            #endregion

            // The top-level menus appear in the order File, View, Action; the View menu comes from
            // CreateMenuFileEditViewAction.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // The toolbar reuses the item objects stored in fields above. Apply, Void, Receive
            // Payment, Edit and Export start new groups.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFromOrder));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonChangeIsCredit));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonReceivePayment, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
        }        
        #endregion

        #region Actions
        /// <summary>
        /// Lets the user pick CSV or Excel, optionally produce a sample file, then read a file of
        /// Barcode, Price and Qty. The document's detail lines are replaced with the rows whose
        /// barcodes match the product master and pass the non-set and selling filters.
        /// </summary>
        private void Import()
        {
            #region RadioGroupItemImportFroms
            // Only CSV and Excel are offered, and index 0 passed to frmImportFrom is the initial
            // selection.
            var rdGroupImportFroms = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel });
            #endregion

            frmImportFrom frm = new frmImportFrom(this.Text, rdGroupImportFroms, 0);
            // The sample button writes a ready-made template in the currently selected format
            // without closing the dialog.
            frm.sbSample.Click += (sender, e) =>
            {
                // Takes up to 10 barcodes with the price column that PxBaseDoc.PriceX names. It
                // adds a pseudo-random quantity from 0 to 199, computed from NEWID() modulo 200.
                string query = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";

                DataTable tb = PxBaseDoc.Data.GetDataTable(query);

                // With an empty barcode master, two fixed rows are used so that the sample still
                // shows the expected columns.
                if (tb.Rows.Count == 0)
                {
                    tb.Rows.Add("8853512481235", 125.00, 10);
                    tb.Rows.Add("8853512435175", 300.00, 45);
                }

                // SelectedValue is unboxed to int and then cast, so it has to hold a
                // PxFile.FileTypes value.
                PxFile.FileTypes importFroms = (PxFile.FileTypes)(int)frm.SelectedValue;

                if (importFroms == PxFile.FileTypes.Csv)
                {
                    // The sample CSV is written to the personal folder, overwriting any earlier
                    // file of the same name, and opened in Notepad.
                    string fileName = PxFile.Directories.PersonalFolder + "\\Sample Import Format.csv";
                    PxExport.CreateCsvFile(tb, fileName, true);
                    System.Diagnostics.Process.Start("notepad.exe", fileName);
                }
                else if (importFroms == PxFile.FileTypes.Excel)
                {
                    // The Excel sample goes to the same folder with an .xls name and is shown
                    // through PxExcel.
                    string fileName = PxFile.Directories.PersonalFolder + "\\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(tb, fileName);
                    excel.Show();
                }
                
            };
            // The dialog is modal. The import only goes ahead when it closes with DialogResult.OK.
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {                
                // One definition of the table variable serves two purposes. It gives the empty
                // DataTable its columns here, and with RowNo inserted it is reused in the insert
                // script below.
                string cmdTableVar = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";

                // Selecting from the freshly declared table variable returns no rows. It yields an
                // empty DataTable with Barcode, Price and Qty columns for the file reader to fill.
                DataTable dtTable = PxBaseDoc.Data.GetDataTable(cmdTableVar + " SELECT * FROM @Table ", "IMPORT", true, false);

                PxFile.FileTypes importFroms = (PxFile.FileTypes)(int)frm.SelectedValue;

                if (importFroms == PxFile.FileTypes.Csv)
                {
                    // A null file name means the user cancelled the open dialog, and the method
                    // ends with nothing changed.
                    string fileName = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    if (fileName == null) { return; }

                    // When FillDataTable returns false the import stops before any SQL runs
                    // against the document.
                    if (!PxImport.ImportCsv.FillDataTable(dtTable, fileName, true)) { return; }
                }
                else if (importFroms == PxFile.FileTypes.Excel)
                {
                    string fileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (fileName == null) { return; }

                    if (!PxImport.ImportExcel.FillDataTable(dtTable, fileName)) { return; }
                }

                // Every imported line is assigned the primary warehouse of the document's branch.
                int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

                // Adding RowNo keeps the file order. For example, "TABLE(Barcode" becomes
                // "TABLE(RowNo int, Barcode", and RowNo later drives ROW_NUMBER for ItemId and
                // ItemNo.
                string cmdInsert = @"

                    " + cmdTableVar.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

                // RowNo starts at 1 and goes up by one per file row, in DataTable order.
                int i = 1;
                foreach (DataRow dr in dtTable.Rows)
                {
                    // Each file row becomes one INSERT statement; PxSQL.ToValues formats the four
                    // values into the VALUES list.
                    cmdInsert += "INSERT @Table VALUES(" + PxSQL.ToValues(i++, dr["Barcode"], dr["Price"], dr["Qty"]) + ")\n";
                }

                #region Checking InValid Barcode
                // When any barcode is missing from MAS_MP_BC, the script returns just those
                // barcodes and stops. Otherwise it returns an empty result, so a row count above
                // zero means there are invalid barcodes.
                string chkInValidBarcode =
               @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
                // The check runs as its own batch, with the declarations and inserts in front of
                // it. The table variable only lives for one batch, so the final script repeats the
                // same inserts.
                DataTable dtCheck = PxBaseDoc.Data.GetDataTable(cmdInsert + chkInValidBarcode);
                if (dtCheck.Rows.Count > 0)
                {
                    // The barcodes come back comma-joined and are split onto separate lines for
                    // the message box.
                    string BC_Invalid = PxConvert.ToStringComma(dtCheck, "Barcode").Replace(",", Environment.NewLine);

                    string cmnMsg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(cmnMsg + Environment.NewLine + BC_Invalid, PxShare.ApplicationName);

                    // Choosing Yes goes on with the rows that are valid; the final INSERT's join
                    // to MAS_MP_BC drops the unknown barcodes.
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                #endregion Checking InValid Barcode

                // The transaction deletes all existing lines for this DocId and DocType before
                // inserting. Without it, a failure could leave the document half-emptied. Total is
                // Price times Qty, so 125.00 × 10 gives 1250.00. Rows that are filtered out leave
                // no gaps: if row 2 of 3 is dropped, the remaining rows become ItemId 1 and 2.
                cmdInsert +=
                 @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.SellingItems) + @"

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

                // A non-null PxErrorMsg means execution failed. The error is shown and the method
                // returns before the grid is reloaded or totals are recalculated.
                PxErrorMsg err = PxBaseDoc.Db.ExecQuery(cmdInsert);
                if (err != null) { err.ShowError(); return; }

                // The items are reloaded first so that UpdateDocTotal works from the rows now
                // stored for the document.
                LoadDocItems();
                Doc.UpdateDocTotal();

                // The count reported is the row count of iTable read after the reload. It is the
                // number of lines the document now holds.
                string cmdMsg = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                // When fewer lines exist than rows were read from the file, some rows were dropped
                // by the barcode join or the product filters, and a warning replaces the plain
                // success message.
                if (dtTable.Rows.Count != iTable.Rows.Count)
                {
                    MessageBox.Show(
                        PxResource.SetText_TH_EN(cmdMsg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(cmdMsg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Receives barcode and quantity pairs from a data collector and replaces the document's
        /// detail lines in the same way as the file import. Every line gets UnitPrice 0 and Total
        /// 0; only ListPrice is taken from the barcode master.
        /// </summary>
        private void ImportFromDataCollector()
        {
            // The collector control is registered before frmReceiveData is created, since that
            // form receives the data.
            PxBaseDataCollector.RegisterOCX();
            frmReceiveData frm = new frmReceiveData(false);
            frm.ShowDialog();

            // A null TableData means nothing was received, and the method ends without touching
            // the document.
            if (frm.TableData == null)
                return;

            int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
            DataTable dtTable = frm.TableData;
            // The received DataTable is kept in dtTable before the form is disposed.
            frm.Dispose();

            // This table variable has no Price column. RowNo keeps the received order in the same
            // way as in the file import.
            string cmdInsert =
            @"
                   
                    DECLARE @Table TABLE(RowNo int, Barcode varchar(20), Qty decimal(19,6))

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";
            int i = 1;
            foreach (DataRow dr in dtTable.Rows)
            {
                // Each received row adds one INSERT of RowNo, Barcode and Qty.
                cmdInsert += "INSERT @Table VALUES(" + PxSQL.ToValues(i++, dr["Barcode"], dr["Qty"]) + ")\n";
            }
            #region Checking InValid Barcode
            string chkInValidBarcode =
           @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
            // Runs the same unknown-barcode check as the file import, as a separate batch that
            // refills the table variable.
            DataTable dtCheck = PxBaseDoc.Data.GetDataTable(cmdInsert + chkInValidBarcode);
            if (dtCheck.Rows.Count > 0)
            {
                string BC_Invalid = PxConvert.ToStringComma(dtCheck, "Barcode").Replace(",", Environment.NewLine);

                string cmnMsg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                PxForm.ShowMessage(cmnMsg + Environment.NewLine + BC_Invalid, PxShare.ApplicationName);

                if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            #endregion Checking InValid Barcode

            // The same transactional delete-and-insert as the file import, except that UnitPrice
            // and Total are fixed at 0 instead of coming from a price column.
            cmdInsert +=
            @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND  
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.SellingItems) + @"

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

            // On failure the error is shown and the method returns, so the grid and totals stay as
            // they were.
            PxErrorMsg err = PxBaseDoc.Db.ExecQuery(cmdInsert);
            if (err != null) { err.ShowError(); return; }

            LoadDocItems();
            Doc.UpdateDocTotal();

            // The count in iTable after the reload is reported as the import total. Unlike the
            // file import, this path does not compare it with the number of rows received.
            MessageBox.Show(string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        #endregion

    }
}
