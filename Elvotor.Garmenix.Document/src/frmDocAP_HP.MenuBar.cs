/*
 * Builds the form's File, View and Action menus and its toolbar, and provides two ways of
 * importing document lines, from a CSV or Excel file or from a data collector. Each button's click
 * calls a form method, and the buttons are kept in fields so that the row-changed handler can
 * enable them by document status. Both imports load rows into a DataTable and turn them into one
 * T-SQL batch that declares a table variable and fills it with one INSERT per row. The batch is
 * first run with a barcode check that only reads, and then run again with a transaction that
 * replaces every detail line of the current document. On success the form reloads its items,
 * recomputes the document total and reports how many lines were loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Forms;
using DevExpress.XtraEditors;
using Elvotor.Util;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Forms;
using Elvotor.Base.Stock;
using Elvotor.Base.DataCollector;
using DevExpress.Utils;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAP_HP : DevExpress.XtraEditors.XtraForm {

        #region Menubar

		/// <summary>
		/// The shared menu helper is created from the bar manager, main menu and toolbar, and
		/// CreateMenuFileEditViewAction must run first because MenuFile, MenuView and MenuAction
		/// are used throughout. The items are built once and then linked both into the menus and,
		/// further down, into the toolbar.
		/// </summary>
		public void CreateMenuBar() {

			menu = new PxForm.MenuBar(barManager, mainMenu, tools);
			menu.CreateMenuFileEditViewAction();

			BarButtonItem item;

            //-- MenuFile 

            BarSubItem newItem;
            // The New submenu is added to the File menu with no items of its own here.
            newItem = new BarSubItem(menu.Manager, "New"); newItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newItem));

			//-- Import
			item = menu.CreateButtonImport();
			item.ItemClick += delegate {
				Import();
			};
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
			// The import buttons are kept in fields so that the row-changed handler can enable
			// them only while the document is in edit mode and unapplied.
			buttonImport = item;

            item = menu.CreateButtonImportFromDataCollector();
			item.ItemClick += delegate {
				ImportFromDataCollector();
			};
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
			buttonImportFromDataCollector = item;

            item = new BarButtonItem(menu.Manager, "Copy and Edit"); item.Tag = "%CopyAndEdit";
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            item.ItemClick += delegate { CopyAndEdit(); };
            // The second argument true begins a new group, so a separator is drawn before this
            // link.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
			
			//-- Print

			newItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newItem));
            menuPrint = newItem;

			//-- Close

			item = menu.CreateButtonClose();
			item.ItemClick += delegate {
				this.Close();
			};
			menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            item = menu.CreateButtonEdit();
            item.ItemClick += delegate
            {
                Edit();
            };
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            // Links in the Action menu set a user-defined paint style of CaptionGlyph, which
            // overrides the CaptionInMenu style set on the item itself for this link.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            buttonEdit = item;
            
            item = new BarButtonItem(menu.Manager, "Apply");
            item.ItemClick += delegate {
                // Focus moves to the tab control before Apply runs, so any editor that is still
                // open loses focus first.
                xtraTabControl1.Focus();
                Apply();
            };
            item.Tag = "%ApplyDoc";
            item.Glyph = image16.Images["Apply"];
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            // The key flags combine to Enter's key code: LButton 1, MButton 4 and Back 8 give 13,
            // and Control adds the modifier.
            item.ItemShortcut = new BarShortcut(Keys.MButton | Keys.LButton | Keys.Control | Keys.Back); // Ctrl + Enter
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            buttonApply = item;

            item = new BarButtonItem(menu.Manager, "Void");
            item.ItemClick += delegate { Void(); };
            item.Tag = "%VoidDoc";
            item.Glyph = image16.Images["Void"];
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            buttonVoid = item;

            item = new BarButtonItem(menu.Manager, "Create From Order");
            item.ItemClick += delegate { CreateFromOrder(); };
            item.Tag = "%CreateFromPurchaseOrder";
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            // Create From Order, Change IsCredit and Pay Bill are kept in fields so that their
            // Enabled state can follow the document's status and edit mode.
            buttonCreateFromOrder = item;     
            
            item = new BarButtonItem(menu.Manager, "Change IsCredit");
            item.ItemClick += delegate { ChangeIsCredit(); };
            item.Tag = null;
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            buttonChangeIsCredit = item;     
             
            item = new BarButtonItem(menu.Manager, "Pay Bill");
            item.ItemClick += delegate { PayBill(); };
            item.Tag = "%PayBill";
            item.Glyph = image16.Images["PayBill"];
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));
            buttonPayBill = item;

            item = new BarButtonItem(menu.Manager, "StockReprocess");
            item.ItemClick += delegate
            {
                // This reprocesses the stock card for this document's id and type. The message is
                // shown once the call returns, and the button is not stored in a field, so it is
                // not toggled by status and is not placed on the toolbar.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            item.Tag = "%StockReprocess";
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph));

            newItem = menu.CreateSubItemExportToExcel();
            newItem.ItemClick += delegate { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(newItem, true));
			menuExportToExcel = newItem;
			// The export submenu is hidden with Never, so neither its menu link nor its toolbar
			// link shows until its visibility is changed.
			menuExportToExcel.Visibility = BarItemVisibility.Never;

			//-- Menu

			mainMenu.ItemLinks.Add(menu.MenuFile);
			mainMenu.ItemLinks.Add(menu.MenuView);
			mainMenu.ItemLinks.Add(menu.MenuAction);
			
			//-- Tools

			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));

			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFromOrder));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonChangeIsCredit));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonPayBill, true));

			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
            

		}

        /// <summary>
        /// The first dialog offers CSV and Excel with the first option preselected. Its sample
        /// button writes an example file of the expected columns, and the import itself runs only
        /// when the dialog closes with OK.
        /// </summary>
        private void Import() {

            // step 1 - select type from
            RadioGroupItem[] imports = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel });
            frmImportFrom frmImport = new frmImportFrom(this.Text, imports, 0);
            frmImport.sbSample.Click += delegate(object sender, EventArgs e) {

                // The sample takes up to ten barcodes with their price column and a random
                // quantity. The random value takes four bytes of a new GUID as a number, modulo
                // 200, and its absolute value, so it lies from 0 to 199.
                string query = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";

                DataTable dtSample = PxBaseDoc.Data.GetDataTable(query);
                // When no barcode exists, two fixed rows are added so the sample is never empty.
                // The values must follow the column order Barcode, Price, Qty.
                if (dtSample.Rows.Count == 0) {
                    dtSample.Rows.Add("8853512481235", 125d, 10);
                    dtSample.Rows.Add("8853512435175", 300d, 45);
                }

                // SelectedValue is cast through int to the file type chosen in the dialog.
                PxFile.FileTypes fileType = (PxFile.FileTypes)(int)frmImport.SelectedValue;
                if (fileType == PxFile.FileTypes.Csv) {
                    string fileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";
                    PxExport.CreateCsvFile(dtSample, fileName);
                    System.Diagnostics.Process.Start("notepad.exe", fileName);
                }
                else if (fileType == PxFile.FileTypes.Excel) {
                    string fileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(dtSample, fileName);
                    excel.Show();
                }

            };
            frmImport.ShowDialog();
            if (frmImport.DialogResult == DialogResult.OK) {

               // This declaration defines the import columns once. It is reused to get an empty
               // DataTable with the same schema, and again in the write batch with a RowNo column
               // added in front.
               string sql1 = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";

                // The SELECT on the freshly declared table variable returns no rows, so dt has
                // only the columns Barcode, Price and Qty for the file reader to fill.
                DataTable dt = PxBaseDoc.Data.GetDataTable(sql1 + " SELECT * FROM @Table ", "IMPORT", true, false);
                PxFile.FileTypes fileType = (PxFile.FileTypes)(int)frmImport.SelectedValue;
                if (fileType == PxFile.FileTypes.Csv) {
                    string file = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    // Cancelling the file dialog, or a failed read, returns with the document
                    // unchanged.
                    if (file == null) return;
                    if (!PxImport.ImportCsv.FillDataTable(dt, file, true)) return;
                }
                else if (fileType == PxFile.FileTypes.Excel) {
                    string file = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (file == null) return;
                    if (!PxImport.ImportExcel.FillDataTable(dt, file)) return;
                }

                // Every imported line is assigned to the primary warehouse of the document's
                // branch.
                int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);
                string sql = @"

                    " + sql1.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

                // RowNo starts at 1 and keeps the file order. The later ROW_NUMBER over RowNo
                // renumbers only the rows that survive the join, so with rows 1, 2 and 3 where row
                // 2 is dropped, the lines get item numbers 1 and 2.
                int rowNo = 1;
                foreach (DataRow row in dt.Rows) {
                    sql += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, row["Barcode"], row["Price"], row["Qty"]) + ")\n";
                }

                // When any barcode is unknown, the script returns those barcodes and RETURN ends
                // the batch. Otherwise it returns an empty result set, so dt2 has no rows. This
                // run only declares and fills the table variable and changes no data.
                string sqlCheckBarcode =
                    @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
                DataTable dt2 = PxBaseDoc.Data.GetDataTable(sql + sqlCheckBarcode);
                // The unknown barcodes are listed one per line by turning the commas into
                // newlines. If the user continues, those rows are simply dropped later by the join
                // with the barcode table.
                if (dt2.Rows.Count > 0) {

                    string invalidBarcodes = PxConvert.ToStringComma(dt2, "Barcode").Replace(",", Environment.NewLine);
                    string warningMessage = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(warningMessage + Environment.NewLine + invalidBarcodes, PxShare.ApplicationName);
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        return;
                    }
                }

                // The write part is appended to sql and not to the check script, so the batch that
                // modifies data does not contain the check and its RETURN.
                sql += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",T.Price,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,T.Price*T.Qty
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonServiceItems, PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.BuyingItems) + @"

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
                
                // A non-null result is treated as an error. It is shown and the method returns
                // before reloading, and the CATCH block in the batch rolls back the delete and
                // insert together.
                PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sql);
                if (error != null) { error.ShowError(); return; }

                // The lines are reloaded from the database before the document total is
                // recomputed.
                LoadDocItems(); Doc.UpdateDocTotal();

                string strComplete = string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                // A count that differs between the file rows and the loaded lines means some rows
                // were skipped because their barcode was unknown or failed the item filters, so a
                // warning is shown instead of the plain completion message.
                if (dt.Rows.Count != iTable.Rows.Count) {
                    MessageBox.Show(PxResource.SetText_TH_EN(strComplete + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document.")
                    , PxShare.ApplicationName
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    MessageBox.Show(strComplete, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// The data collector component is registered before the receive dialog opens. A null
        /// TableData means nothing was received, and the import stops.
        /// </summary>
        private void ImportFromDataCollector() {

            PxBaseDataCollector.RegisterOCX();
            frmReceiveData frmQuery = new frmReceiveData(false);
            frmQuery.ShowDialog();

            if (frmQuery.TableData == null) {
                return;
            }

            int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

            // The received table is taken before the dialog is disposed.
            DataTable dt = frmQuery.TableData;
            frmQuery.Dispose();

            // The rows carry only a barcode and a quantity, so the table variable has no price
            // column.
            string sql1 = @"
                   
                    DECLARE @Table TABLE(RowNo int, Barcode varchar(20), Qty decimal(19,6))

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

            int rowNo = 1;
            foreach (DataRow row in dt.Rows) {
                // The row number keeps the received order, and the final item numbers are assigned
                // in that order.
                sql1 += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, row["Barcode"], row["Qty"]) + ")\n";
            }

            string sqlCheckBarcode =
                @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
            // This runs the same read-only barcode check as the file import, with the same choice
            // to stop or to continue without the unknown barcodes.
            DataTable dt2 = PxBaseDoc.Data.GetDataTable(sql1 + sqlCheckBarcode);
            if (dt2.Rows.Count > 0) {
        
                string invalidBarcodes = PxConvert.ToStringComma(dt2, "Barcode").Replace(",", Environment.NewLine);
                string warningMessage = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                PxForm.ShowMessage(warningMessage + Environment.NewLine + invalidBarcodes, PxShare.ApplicationName);
                if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    return;
                }
            }

            sql1 += @"

                    BEGIN TRANSACTION 
	                BEGIN TRY 

                    DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType
                    INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,Total)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY T.RowNo),ROW_NUMBER() OVER(ORDER BY T.RowNo),
                            MP.Id,BC.Id,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,BC.UM_Id,BC.UMRatio,T.Qty,0
                    FROM	@Table T, MAS_MP MP, MAS_MP_BC BC 
                    WHERE	T.Barcode = BC.BCCode AND MP.Id = BC.MP_Id AND
                    " + PxSQL.CreateAndCriteria(PxBaseMas.Product.Barcode.FilterString.NonServiceItems, PxBaseMas.Product.Barcode.FilterString.NonSetItems, PxBaseMas.Product.Barcode.FilterString.BuyingItems) + @"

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

            // On error the message is shown and the method returns, leaving the grid and the total
            // as they were.
            PxErrorMsg error = PxBaseDoc.Db.ExecQuery(sql1);
            if (error != null) { error.ShowError(); return; }

            LoadDocItems(); Doc.UpdateDocTotal();

            // Unlike the file import, the count of loaded lines is reported here without comparing
            // it to the number of rows received.
            MessageBox.Show(string.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

    }

}
