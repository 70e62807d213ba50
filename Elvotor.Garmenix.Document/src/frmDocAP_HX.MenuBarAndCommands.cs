/*
 * Builds the form's menu bar and toolbar, and implements the commands behind them: importing item
 * lines from a CSV or Excel file, copying the document into a new one, entering edit mode, and
 * deleting. CreateMenuBar connects each bar item's click to a method in this class. It keeps
 * several items in form fields so the toolbar can show the same item objects the menus use. Import
 * assembles one SQL batch in stages. A table variable is declared and filled with the file rows, a
 * barcode check runs on that prefix alone, and then the same prefix runs again with a
 * transactional replace of the detail rows. CopyAndEdit, Edit and Delete first check the current
 * user's right for the action before they touch Doc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraPrinting;
using CustomGrid;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HX : XtraForm
    {
        #region Create Menu
        public void CreateMenuBar()
        {
            // The wrapper creates the bar manager context. Every item below is created on
            // menu.Manager, so all menu and toolbar items belong to one manager.
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);

            // Creates the File, View and Action top-level menus, which the rest of this method
            // fills through MenuFile and MenuAction. It must run before those properties are used.
            menu.CreateMenuFileEditViewAction();
            #region menuFile
            BarSubItem barMenuAdd = new BarSubItem(menu.Manager, "New");
            barMenuAdd.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barMenuAdd));

            BarButtonItem barButtonImport = menu.CreateButtonImport();
            barButtonImport.ItemClick += delegate
            {
                Import();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonImport));
            // Stored in a field so code outside this method can reach the same item after
            // creation, for example to change its state.
            buttonImport = barButtonImport;

            BarButtonItem barButtonCopy = new BarButtonItem(menu.Manager, "Copy and Edit");
            barButtonCopy.Tag = "%CopyAndEdit";
            barButtonCopy.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonCopy.ItemClick += delegate
            {
                CopyAndEdit();
            };
            // The true argument starts a new group, which draws a separator before Copy and Edit
            // in the File menu.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonCopy, true));

            BarSubItem barSubMenuPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barSubMenuPrint));
            menuPrint = barSubMenuPrint;

            BarButtonItem barButtonClose = menu.CreateButtonClose();
            barButtonClose.ItemClick += delegate
            {
                this.Close();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonClose, true));
            #endregion
            #region menuAction
            BarButtonItem barButtonEdit = menu.CreateButtonEdit();
            barButtonEdit.ItemClick += delegate
            {
                Edit();
            };
            barButtonEdit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // This overload sets the link's own paint style to CaptionInMenu through the
            // PaintStyle user-define, while the item keeps CaptionGlyph for toolbar links. The
            // true after the empty key tip starts a group.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = barButtonEdit;

            BarButtonItem barButtonApply = new BarButtonItem(menu.Manager, "Apply");
            barButtonApply.ItemClick += delegate
            {
                // Focus moves to the tab control first, so any editor with pending input loses
                // focus and normally commits its value before Apply reads the data.
                xtraTabControl1.Focus();
                Apply();
            };
            barButtonApply.Tag = "%ApplyDoc";
            barButtonApply.Glyph = image16.Images["Apply"];
            barButtonApply.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter triggers Apply from anywhere on the form while the bar manager handles
            // shortcuts.
            barButtonApply.ItemShortcut = new BarShortcut(Keys.Enter | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonApply, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApply = barButtonApply;

            BarButtonItem barButtonVoid = new BarButtonItem(menu.Manager, "Void");
            barButtonVoid.ItemClick += delegate
            {
                Void();
            };
            barButtonVoid.Tag = "%VoidDoc";
            barButtonVoid.Glyph = image16.Images["Void"];
            barButtonVoid.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonVoid, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonVoid = barButtonVoid;

            BarButtonItem barButtonCreateFromOrder = new BarButtonItem(menu.Manager, "Create From Order");
            barButtonCreateFromOrder.ItemClick += delegate
            {
                CreateFromOrder();
            };
            barButtonCreateFromOrder.Tag = "%CreateFromPurchaseOrder";
            barButtonCreateFromOrder.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonCreateFromOrder, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateFromOrder = barButtonCreateFromOrder;

            BarButtonItem barButtonChangeIsCredit = new BarButtonItem(menu.Manager, "Change IsCredit");
            barButtonChangeIsCredit.ItemClick += delegate
            {
                ChangeIsCredit();
            };
            // Unlike the other action items, this one gets no "%" tag string.
            barButtonChangeIsCredit.Tag = null;
            barButtonChangeIsCredit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonChangeIsCredit, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonChangeIsCredit = barButtonChangeIsCredit;

            BarButtonItem barButtonPayBill = new BarButtonItem(menu.Manager, "Pay Bill");
            barButtonPayBill.ItemClick += delegate
            {
                PayBill();
            };
            barButtonPayBill.Tag = "%PayBill";
            barButtonPayBill.Glyph = image16.Images["PayBill"];
            barButtonPayBill.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonPayBill, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonPayBill = barButtonPayBill;

            BarButtonItem barButtonStockReprocess = new BarButtonItem(menu.Manager, "StockReprocess");
            barButtonStockReprocess.ItemClick += delegate
            {
                // Reprocesses the stock cards for this document's id and type. The completion
                // message follows directly, with no result read from the call.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            barButtonStockReprocess.Tag = "%StockReprocess";
            barButtonStockReprocess.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // This link starts a group, so Stock Reprocess sits after a separator in the Action
            // menu.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonStockReprocess, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));

            BarSubItem barSubMenuExportToExcel = menu.CreateSubItemExportToExcel();
            barSubMenuExportToExcel.ItemClick += delegate
            {
                ExportToExcel();
            };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(barSubMenuExportToExcel, true));
            menuExportToExcel = barSubMenuExportToExcel;
            // Added to the Action menu and, further down, to the toolbar, but hidden at creation,
            // so it shows in neither place until its Visibility is changed.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            #endregion

            // Top-level menus appear in the order File, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // The toolbar reuses the same item objects as the menus, so enabling, disabling or
            // hiding a field such as buttonApply changes both places at once.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonCreateFromOrder));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonChangeIsCredit));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonPayBill, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
        }
        #endregion

        /// <summary>
        /// Replaces the document's detail lines with rows read from a user-chosen CSV or Excel file
        /// that has Barcode, Price and Qty columns. Barcodes are checked against MAS_MP_BC first,
        /// the lines are written in one transaction, and then the grid and totals are reloaded.
        /// </summary>
        private void Import()
        {
            DevExpress.XtraEditors.Controls.RadioGroupItem[] radioGroups = PxImport.CreateRadioGroupItemImportFroms(new PxFile.FileTypes[] { PxFile.FileTypes.Csv, PxFile.FileTypes.Excel });

            frmImportFrom frmImport = new frmImportFrom(this.Text, radioGroups, 0);
            // The sample button writes an example file in the chosen format to the personal folder
            // and opens it. The user sees the expected column layout before importing.
            frmImport.sbSample.Click += delegate
            {
                // Takes up to ten real barcodes with the price column named by PxBaseDoc.PriceX.
                // It adds a random quantity from 0 to 199: NEWID is cut to a four-byte integer,
                // taken modulo 200 (range -199 to 199), then made non-negative by ABS.
                string sqlSample = @"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC." + PxBaseDoc.PriceX + @" Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ";
                DataTable table = PxBaseDoc.Data.GetDataTable(sqlSample);
                // If the barcode master is empty, two fixed rows are added in Barcode, Price, Qty
                // order, so the sample file still shows data.
                if (table.Rows.Count == 0)
                {
                    table.Rows.Add("8853512481235", 125d, 10);
                    table.Rows.Add("8853512435175", 300d, 45);
                }
                PxFile.FileTypes selectedValue = (PxFile.FileTypes)frmImport.SelectedValue;
                if (selectedValue == PxFile.FileTypes.Csv)
                {
                    string csvFileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";
                    PxExport.CreateCsvFile(table, csvFileName, true);
                    System.Diagnostics.Process.Start("notepad.exe", csvFileName);
                }
                else if (selectedValue == PxFile.FileTypes.Excel)
                {
                    string excelFileName = PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(table, excelFileName);
                    excel.Show();
                }
            };
            frmImport.ShowDialog();
            if (frmImport.DialogResult == DialogResult.OK)
            {
                // The table variable defines the import schema. Selecting from it right after
                // declaration returns an empty table with exactly these columns, which the file
                // reader then fills.
                string sqlTemp = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";

                DataTable table = PxBaseDoc.Data.GetDataTable(sqlTemp + " SELECT * FROM @Table ", "IMPORT", true, false);

                PxFile.FileTypes selectedValue = (PxFile.FileTypes)frmImport.SelectedValue;
                if (selectedValue == PxFile.FileTypes.Csv)
                {
                    string csvFileName = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    // A null file name means the open dialog was cancelled. A false fill result
                    // also ends the import before anything is sent to the database.
                    if (csvFileName == null) return;
                    if (PxImport.ImportCsv.FillDataTable(table, csvFileName, true) == false) return;
                }
                else if (selectedValue == PxFile.FileTypes.Excel)
                {
                    string excelFileName = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (excelFileName == null) return;
                    if (PxImport.ImportExcel.FillDataTable(table, excelFileName) == false) return;
                }

                // Every imported line is assigned the primary warehouse of the document's branch.
                int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

                // Reuses the declaration with a RowNo column added at the front, so "TABLE(Barcode
                // ..." becomes "TABLE(RowNo int, Barcode ...". This keeps the file order available
                // to ROW_NUMBER in the insert.
                string sql = @"

                    " + sqlTemp.Replace("TABLE(", "TABLE(RowNo int, ") + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";
                // RowNo starts at 1 and follows the DataTable row order. For three file rows, the
                // values are 1, 2 and 3.
                int row = 1;
                foreach (DataRow rowSelected in table.Rows)
                {
                    sql += "INSERT @Table VALUES(" + PxSQL.ToValues(row++, rowSelected["Barcode"], rowSelected["Price"], rowSelected["Qty"]) + ")\n";
                }

                // If any barcode is missing from MAS_MP_BC, the check returns those barcodes and
                // RETURN ends the batch. Otherwise it returns a zero-row result, so the caller can
                // test only the row count.
                string sqlCheckInvalidBarcode = @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END ";
                // Only declarations, inserts into the table variable and the check run here, so
                // this call changes no stored data. The table variable is rebuilt when the full
                // batch runs later.
                DataTable tableError = PxBaseDoc.Data.GetDataTable(sql + sqlCheckInvalidBarcode);
                if (tableError.Rows.Count > 0)
                {
                    // The barcodes come back comma-joined, and each comma becomes a line break, so
                    // the message lists one barcode per line.
                    string invalidBarcodeString = PxConvert.ToStringComma(tableError, "Barcode").Replace(",", Environment.NewLine);
                    string message = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    PxForm.ShowMessage(message + Environment.NewLine + invalidBarcodeString, PxShare.ApplicationName);
                    // Answering No stops the import with the document unchanged. Answering Yes
                    // continues, and the unknown barcodes are dropped by the join in the insert
                    // below.
                    if (MessageBox.Show(PxResource.SetText_TH_EN("คุณต้องการนำเข้าต่อหรือไม่?", "Do you want to continue import the rest?"),
                        PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
                }

                // The import replaces the lines rather than adding to them: every existing detail
                // row for this DocId and DocType is deleted, then the joined rows are inserted.
                // ItemId and ItemNo both run from 1 in file order over the rows that pass the join
                // and the AND-combined product filters. ListPrice comes from the barcode price
                // column, UnitPrice from the file, and Total is price times quantity, for example
                // 125 × 10 = 1250.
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

                // The catch block selects the error details, raises them at severity 16 so the
                // batch reports an error, and rolls back any open transaction. A failed insert
                // therefore leaves the old lines in place.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Items are reloaded before totals are recomputed, so the totals are based on the
                // rows actually written.
                LoadDocItems();
                Doc.UpdateDocTotal();

                // The message counts the reloaded detail rows. If the file had 12 rows but only 10
                // passed the joins and filters, the counts differ and the warning is shown instead
                // of the plain success message.
                string msg = String.Format(PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count);
                if (table.Rows.Count != iTable.Rows.Count)
                {
                    System.Windows.Forms.MessageBox.Show(
                        PxResource.SetText_TH_EN(msg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้",
                        "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document."),
                        PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(msg, "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

        }

        /// <summary>
        /// Creates a new document in the same branch with the same document parameters. It copies
        /// the header (except key and status fields), the detail lines and any serial numbers, then
        /// opens the new document. An unsaved edit of the current document must be saved first.
        /// </summary>
        private void CopyAndEdit()
        {
            if ((new PxBaseDocAP_HX.UserRights()).CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.New) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Returns without a message when the document is neither in edit mode nor modifiable.
            // AlertNoItems handles the empty-document case itself.
            if (Doc.IsEdit == false && Doc.AllowModify == false) { return; }
            if (Doc.AlertNoItems()) { return; }

            string mes;
            if (Doc.IsEdit)
            {
                mes = String.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (System.Windows.Forms.MessageBox.Show(mes, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { return; }
                // Pushes any pending grid cell edit into the data row before saving. If Save
                // reports failure, the copy is abandoned.
                View.UpdateCurrentRow();
                if (!Save()) { return; }
            }

            PxDocAP_HX newDoc = new PxDocAP_HX(Doc.BH_Id, Doc.DocParam);
            // If the new document could not be created, nothing further happens and no message is
            // shown here.
            if (newDoc.Created)
            {
                DataRow newHRow = newDoc.HRow;
                DataRow hRow = Doc.HRow;
                // Copies every header column except the listed ones, so the new document keeps its
                // own Id, number, code and status.
                PxBaseMas.Data.CopyRowData(newHRow, hRow, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });
                string detailTableName = iTable.TableName;
                // ItemId values are copied unchanged, so serial-number rows keyed by ItemId stay
                // matched to their lines in the new document. Only DocId is replaced.
                string sql = @"
                INSERT  " + detailTableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + detailTableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // Serial numbers are copied only when at least one item line is serial-controlled.
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    sql += @"
                       INSERT   SN_DOC_I(DocId,DocType,ItemId,SNCode)
                       SELECT   " + newDoc.DocId + @",DocType,ItemId,SNCode
                       FROM     SN_DOC_I WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);
                }

                // The line copy and the serial copy run as one call. On error, the message is
                // shown and the new document is not opened.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                if (errMsg != null) { errMsg.ShowError(); return; }
                newDoc.OpenDoc();
            }
        }

        /// <summary>
        /// Switches a stored, modifiable document into edit mode by marking its header row as
        /// modified and logging the edit action. If the document is already being edited or cannot
        /// be modified, nothing happens after the rights check.
        /// </summary>
        private void Edit()
        {
            if ((new PxBaseDocAP_HX.UserRights()).CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Edit) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (Doc.IsEdit == false && Doc.AllowModify)
            {
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// On a non-null error, rolls back the transaction on PxBaseMas.Db before showing the
        /// message. It returns true so the caller can stop its own sequence.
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
        /// Requires the Delete right and an editable or modifiable document. If UpdateDocStatus
        /// returns true, the change is saved and the form stays open. Otherwise the document status
        /// decides between refusing and asking to delete.
        /// </summary>
        private void Delete()
        {
            if ((new PxBaseDocAP_HX.UserRights()).CurrentUserHasRight(PxBaseDocAP_HX.UserRights.ActionValue.Delete) == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (Doc.IsEdit == false && Doc.AllowModify == false) { return; }

            bool yesDeleted = Doc.UpdateDocStatus();
            if (yesDeleted)
            {
                Save();
            }
            else
            {
                string msg = "";
                // Status values 2 and 3 block deletion with a notice. Any other status leads to a
                // confirmation prompt.
                if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
                {
                    msg = PxResource.GetStringMessages("ConnotDelete");
                    System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                    if (System.Windows.Forms.MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // After confirmation, the document is deleted and the form closes, since
                        // it no longer has a stored document to show.
                        Doc.DeleteDoc();
                        this.Close();
                    }
                }
            }


        }
    }
}
