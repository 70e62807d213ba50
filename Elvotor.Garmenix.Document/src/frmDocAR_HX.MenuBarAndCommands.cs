/*
 * Builds the form's File and Action menus and its toolbar, and carries out the commands they
 * trigger. CreateMenuBar stores the buttons and submenus it creates in form fields (menuPrint,
 * menuExportToExcel, buttonApply and others), then lays those same items out on the toolbar.
 * Import replaces all detail rows of the current document with barcode, price and quantity rows
 * read from a CSV or Excel file, using one server-side SQL batch. CopyAndEdit saves the current
 * document if needed, creates a new one and copies its header and detail rows across. Edit and
 * Delete each check the user's right first, then act on the document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HX : XtraForm
    {
        #region createMenus
        /// <summary>
        /// Assigns menuPrint and menuExportToExcel and reads image16 for glyphs. It must therefore
        /// run after image16 is set and before anything registers print items on those menus, which
        /// is the order the constructor uses.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            #region menuFile
            BarButtonItem item;
            BarSubItem sub;

            sub = new BarSubItem(menu.Manager, "New");
            sub.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(sub));

            // Import's item comes from the shared menu helper, and the field buttonImport keeps a
            // handle to it.
            item = menu.CreateButtonImport();
            item.ItemClick += (sender, e) => { Import(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
            buttonImport = item;

            item = new BarButtonItem(menu.Manager, "Copy and Edit");
            item.Tag = "%CopyAndEdit";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += (sender, e) => { CopyAndEdit(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            // The print submenu is kept in menuPrint so the document print items can be registered
            // on it later.
            sub = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(sub));
            menuPrint = sub;

            item = menu.CreateButtonClose();
            item.ItemClick += (sender, e) => { this.Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            #endregion menuFile

            #region menuAction
            item = menu.CreateButtonEdit();
            item.ItemClick += (sender, e) => { Edit(); };
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The link applies only the PaintStyle override, so the item shows as caption-in-menu
            // here while keeping CaptionGlyph as its own style. The first true is set only on Edit
            // and StockReprocess.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = item;

            item = new BarButtonItem(menu.Manager, "Apply");
            // Focusing the tab control first moves focus off any active editor, so its Validating
            // handlers run before Apply reads the values.
            item.ItemClick += (sender, e) => 
            {
                xtraTabControl1.Focus();
                Apply(); 
            };
            item.Tag = "%ApplyDoc";
            item.Glyph = image16.Images["Apply"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter applies the document from the keyboard.
            item.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApply = item;

            item = new BarButtonItem(menu.Manager, "Void");
            item.ItemClick += (sender, e) => { Void(); };
            item.Tag = "%VoidDoc";
            item.Glyph = image16.Images["Void"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonVoid = item;

            item = new BarButtonItem(menu.Manager, "Create From Order");
            item.ItemClick += (sender, e) => { CreateFromOrder(); };
            item.Tag = "%CreateFromSaleOrder";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonCreateFromOrder = item;

            item = new BarButtonItem(menu.Manager, "Change IsCredit");
            item.ItemClick += (sender, e) => { ChangeIsCredit(); };
            // Unlike the other items, this one has a null Tag rather than a %-prefixed key.
            item.Tag = null;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonChangeIsCredit = item;

            item = new BarButtonItem(menu.Manager, "Receive Payment");
            item.ItemClick += (sender, e) => { ReceivePayment(); };
            item.Tag = "%ReceivePayment";
            item.Glyph = image16.Images["PayBill"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl together with the numeric keypad plus key opens Receive Payment.
            item.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.Add);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonReceivePayment = item;

            // This item is not kept in a field and is not placed on the toolbar. Its handler
            // reprocesses the stock card for this document and then always shows the success
            // message, without checking any result.
            item = new BarButtonItem(menu.Manager, "StockReprocess");
            item.ItemClick += (sender, e) => 
            {
                PxBaseStock.StockCardPendingProcess(this.Doc.DocId,this.Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully")
                    , PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            item.Tag = "%StockReprocess";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, ""
                , true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));

            sub = menu.CreateSubItemExportToExcel();
            sub.ItemClick += (sender, e) => { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(sub, true));
            menuExportToExcel = sub;
            // Export starts hidden. frmDocAR_HX_KeyDown makes it visible when F12 is pressed.
            menuExportToExcel.Visibility = BarItemVisibility.Never;
            #endregion menuAction

            // The main menu order is File, View, Action. MenuView is the one created by
            // CreateMenuFileEditViewAction.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // The toolbar reuses the stored buttons. A true second argument starts a new group
            // before that button.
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

        #region function
        /// <summary>
        /// The user picks CSV or Excel, and can write a sample file. Confirming reads the chosen
        /// file into a three-column table. The code then sends one batch that rejects unknown
        /// barcodes and otherwise swaps out every detail row of this document inside a transaction.
        /// </summary>
        private void Import()
        {
            // Index 0 preselects the first option, CSV.
            DevExpress.XtraEditors.Controls.RadioGroupItem[] imports = PxImport.CreateRadioGroupItemImportFroms(PxFile.FileTypes.Csv,PxFile.FileTypes.Excel);
            frmImportFrom frm = new frmImportFrom(this.Text, imports, 0);
            frm.sbSample.Click += (sender, e) => {
                // The sample takes up to ten barcodes with the price column named by PriceX and a
                // random Qty. ABS(random int % 200) yields a value from 0 to 199.
                string sql = string.Format(@"
                    SELECT  TOP 10  BC.BCCode Barcode, 
                                    BC.{0} Price, 
                                    cast(ABS(CONVERT(binary(4),NEWID()) % 200) as decimal) Qty
                    FROM    MAS_MP_BC BC ", PxBaseDoc.PriceX);
                DataTable table = PxBaseDoc.Data.GetDataTable(sql);

                // When the barcode table is empty, two fixed rows are added so the sample file
                // still shows the expected layout.
                if (table.Rows.Count == 0)
                {
                    table.Rows.Add("8853512481235", 125d, 10);
                    table.Rows.Add("8853512435175", 300d, 45);
                }

                // The radio value is cast back to a file type. It is read again after the dialog
                // closes, so the sample choice and the import choice can differ.
                PxFile.FileTypes docType = (PxFile.FileTypes)(int)frm.SelectedValue;

                if (docType == PxFile.FileTypes.Csv)
                {
                    string filePath = PxFile.Directories.PersonalFolder + @"\Sample Import Format.csv";
                    PxExport.CreateCsvFile(table, filePath, true);
                    System.Diagnostics.Process.Start("notepad.exe", filePath);
                }
                else if (docType == PxFile.FileTypes.Excel)
                {
                    string filePath = PxFile.Directories.PersonalFolder + @"\Sample Import Format.xls";
                    PxExcel excel = PxExport.CreateExcelFile(table, filePath);
                    excel.Show();
                }
            };
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // Running only the declare and select returns an empty table with Barcode, Price
                // and Qty columns. The CSV and Excel fillers then load into it.
                string sql = @"
                   DECLARE @Table TABLE(Barcode varchar(20), Price decimal(19,6), Qty decimal(19,6)) ";
                DataTable table = PxBaseDoc.Data.GetDataTable(sql + @" SELECT * FROM @Table ", "IMPORT", true, false);
                PxFile.FileTypes docType = (PxFile.FileTypes)(int)frm.SelectedValue;

                if (docType == PxFile.FileTypes.Csv)
                {
                    string filePath = PxFile.OpenCsvFile(PxFile.Directories.Desktop);
                    // A cancelled file dialog, or a failed fill on the next line, ends the import
                    // before any SQL touches the document.
                    if (filePath == null) return;
                    if (!PxImport.ImportCsv.FillDataTable(table, filePath, true)) return;
                }
                else if (docType == PxFile.FileTypes.Excel)
                {
                    string filePath = PxFile.OpenExcelFile(PxFile.Directories.Desktop);
                    if (filePath == null) return;
                    if (!PxImport.ImportExcel.FillDataTable(table, filePath)) return;
                }

                // Every imported row goes to the primary warehouse of the document's branch.
                int WH_Id = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(Doc.BH_Id);

                // This adds a RowNo column to the table-variable declaration. For example,
                // "TABLE(Barcode varchar(20)..." becomes "TABLE(RowNo int, Barcode
                // varchar(20)...", which keeps the file order inside the batch.
                sql = sql.Replace("TABLE(", "TABLE(RowNo int, ");
                sql =  @"
                    " + sql + @"

                    DECLARE @DocId   bigint = " + Doc.DocId + @"
                    DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + WH_Id + @"
                    ";

                // Rows are numbered from 1 in file order. ROW_NUMBER over RowNo later renumbers
                // only the rows that survive the join. If file rows 1, 3 and 4 pass, they become
                // ItemId 1, 2 and 3.
                int rowNo = 1;
                foreach (DataRow item in table.Rows)
                    sql += "INSERT @Table VALUES(" + PxSQL.ToValues(rowNo++, item["Barcode"], item["Price"], item["Qty"]) + ")\n";

                // If any barcode is unknown, the first result set lists those barcodes and the
                // batch returns before the delete. Otherwise the first result set is empty. Inside
                // the transaction, Total is Price times Qty (12.5 × 4 gives 50). Only non-set
                // selling items are inserted, and any other barcodes are dropped without a
                // message.
                sql += @"
                    -- Check Invalid Barcode --
                    IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                    BEGIN
                        SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                        RETURN
                    END ELSE BEGIN
                        SELECT NULL WHERE 1=0
                    END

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

                // dtItem holds the first result set, so any row in it is an unknown barcode.
                DataTable dtItem = PxBaseDoc.Data.GetDataTable(sql);

                if (dtItem.Rows.Count > 0)
                {
                    // The comma-joined barcodes are split onto separate lines. The existing detail
                    // rows are left as they were.
                    string str = PxConvert.ToStringComma(dtItem, "Barcode").Replace(",", Environment.NewLine);
                    string msg = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                    Elvotor.Forms.PxForm.ShowMessage(msg + Environment.NewLine + str,PxShare.ApplicationName);
                    return;
                }
                // The detail grid is reloaded from the database before the document total is
                // updated, so the total reflects the rows just inserted.
                LoadDocItems();
                Doc.UpdateDocTotal();
                string showMsg = string.Format(PxResource.GetStringMessages("TotalImport"),iTable.Rows.Count);
                
                // Comparing the file row count with the loaded row count catches rows the product
                // filter dropped. For example, 10 rows read and 8 loaded triggers the warning.
                if (table.Rows.Count != iTable.Rows.Count)
                {
                    MessageBox.Show(PxResource.SetText_TH_EN(showMsg + "\nและมีบางรายการที่ไม่สามารถนำเข้าได้ ! เนื่องจากไม่มีข้อมูลในแฟ้มสินค้าหรือประเภทสินค้าไม่ถูกต้องตามเงื่อนไขของเอกสารประเภทนี้", "There are some items that can not be imported! \nThere is no information in the product or product type is not valid under the terms of this document.")
                        , PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else MessageBox.Show(showMsg
                    , "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Creates a new document of the same branch and type, copying the current header, items
        /// and serial numbers. It needs the New right.
        /// </summary>
        private void CopyAndEdit()
        {
            PxBaseDocAR_HX.UserRights UR = new PxBaseDocAR_HX.UserRights();
            if (!UR.CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // A document that is neither being edited nor modifiable is left alone, and no message
            // is shown.
            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            if (Doc.AlertNoItems()) return;

            // Because the copy is made in SQL from stored rows, an open edit has to be saved
            // first. Declining the prompt or a failed Save stops the copy.
            if (Doc.IsEdit)
            {
                string msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction")
                    , Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning
                    , MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;
                // Posts the grid row being edited so Save includes it.
                View.UpdateCurrentRow();
                if (!Save()) return;
            }

            PxDocAR_HX doc = new PxDocAR_HX(Doc.BH_Id, Doc.DocParam);

            if (doc.Created)
            {
                DataRow dropRow = doc.HRow;
                DataRow copyRow = Doc.HRow;
                // The header is copied except for Id, DocNo, DPCode and DocStatus, so the new
                // document keeps its own identity, numbering and status.
                PxBaseMas.Data.CopyRowData(dropRow, copyRow, "Id", "DocNo", "DPCode", "DocStatus");

                string tableName = iTable.TableName;
                // The detail rows are copied on the server from the source document's saved rows.
                // Only DocId changes, so ItemId values match the source rows.
                string sql = @"
                INSERT  " + tableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + doc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ControlSN,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // Serial numbers are copied only when the loaded items include control-SN
                // products. They reuse the same ItemId keys as the copied rows.
                if (PxBaseDoc.DocItemsSerialNumber.HasControlSNItems(iTable))
                {
                    sql += @"
                       INSERT   SN_DOC_I(DocId,DocType,ItemId,SNCode)
                       SELECT   " + doc.DocId + @",DocType,ItemId,SNCode
                       FROM     SN_DOC_I WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);
                }

                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                // On error the message is shown and the new document is not opened.
                if (errMsg != null) { errMsg.ShowError(); return; }

                doc.OpenDoc();
            }
        }

        private void Edit()
        {
            PxBaseDocAR_HX.UserRights UR = new PxBaseDocAR_HX.UserRights();
            if (!UR.CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Edit takes effect only for a document that is not already in edit mode and is
            // allowed to change. It marks the header row modified, logs the edit action and offers
            // any open sales orders again.
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// On an error this rolls back the transaction held by PxBaseMas.Db and shows the message,
        /// then returns true so the caller can stop.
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
        /// Needs the Delete right. It exits silently when the document is neither being edited nor
        /// modifiable.
        /// </summary>
        private void Delete()
        {
            PxBaseDocAR_HX.UserRights UR = new PxBaseDocAR_HX.UserRights();
            if (!UR.CurrentUserHasRight(PxBaseDocAR_HX.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit && !Doc.AllowModify)
            {
                return;
            }

            // When UpdateDocStatus returns true, the method saves and returns without asking for
            // deletion.
            bool result = this.Doc.UpdateDocStatus();
            if (result)
            {
                Save();
                return;
            }

            string msg = "";
            // Status 2 or 3 shows the cannot-delete message and stops before the confirmation.
            if (this.Doc.DocStatus == 2 || this.Doc.DocStatus == 3)
            {
                msg = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            // Yes is the default button. Confirming deletes the document and closes the form.
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning
                , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();
                this.Close();
            }
        }
        #endregion
    }
}
