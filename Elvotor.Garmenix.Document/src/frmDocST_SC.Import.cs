/*
 * Imports counted items into the stock-count document's detail table and prints an inventory
 * difference report for that document. Both import paths build one T-SQL batch that writes the
 * detail rows inside a transaction. After a successful write they reload the items, run the
 * per-item stock-card step for each loaded row, reload again and recompute the document's quantity
 * total. Import works on an already read table and lets the user choose add, replace or
 * clear-and-reimport. ImportFromDataCollector reads a data collector, stops on unknown barcodes
 * and replaces all rows. The report handler queries a header set and an item set and binds them to
 * a FastReport form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Export;

using FastReport;
using FastReport.Data;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;

using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Base.DataCollector;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocST_SC
    {
        #region private void Import(DataTable table, ImportType importType)

        /// <summary>
        /// Lets the user match the imported rows to products and choose a write mode, then merges
        /// the result into the detail table of this document in a single batch. Returns early
        /// without touching the database if either dialog is not confirmed with OK.
        /// </summary>
        private void Import(DataTable table, ImportType importType)
        {
            // Barcode and DataCollector imports match rows by barcode. Every other import type
            // matches by SKU.
            frmImportDocItems.ImportBy importBy = frmImportDocItems.ImportBy.Barcode;
            if (importType == ImportType.Barcode || importType == ImportType.DataCollector)
                importBy = frmImportDocItems.ImportBy.Barcode;
            else
                importBy = frmImportDocItems.ImportBy.SKU; 

            // The dialog resolves the raw rows into frm.table2. The SQL below reads MP_Id,
            // Qty_Big, Qty_Sml, Qty, ListPrice, UM_Id_BU, UM_Id_BU_UMRatio and UM_Id_SU from that
            // table, so table2 must carry those columns.
            frmImportDocItems frm = new frmImportDocItems(table, importBy);
            frm.ShowDialog();

            if (frm.DialogResult != DialogResult.OK)
                return;

            // The item values 0, 1 and 2 become writeType and choose which SQL branch is appended
            // below.
            DevExpress.XtraEditors.Controls.RadioGroupItem[] items = new DevExpress.XtraEditors.Controls.RadioGroupItem[3];
            items[0] = new DevExpress.XtraEditors.Controls.RadioGroupItem(0, PxResource.SetText_TH_EN("บวกเพิ่มข้อมูลเดิม",  "Add quantity to exists data"));      
            items[1] = new DevExpress.XtraEditors.Controls.RadioGroupItem(1, PxResource.SetText_TH_EN("เขียนทับข้อมูลเดิม",  "Replace an exists data"));      
            items[2] = new DevExpress.XtraEditors.Controls.RadioGroupItem(2, PxResource.SetText_TH_EN("ล้างแล้วนำเข้าใหม่",   "Remove all and then re-import"));      
            DevExpress.XtraEditors.RadioGroup radioGroup = new DevExpress.XtraEditors.RadioGroup();
            radioGroup.Properties.Items.AddRange(items);
            // Index -1 leaves no option preselected, so the user has to pick a write mode.
            radioGroup.SelectedIndex = -1;
            
            frmItemType frmItemType = new Elvotor.Base.Master.frmItemType(PxResource.SetText_TH_EN("การนำเข้า", "Import"), PxResource.SetText_TH_EN("กำหนดวิธีการนำเข้า", "How to import"), radioGroup);
            frmItemType.ShowDialog();

            if (frmItemType.DialogResult != System.Windows.Forms.DialogResult.OK)
                return;
         
            // SelectedValue holds the value of the chosen radio item, 0 to 2, and is cast back to
            // int.
            int writeType = (int)frmItemType.SelectedValue;

            //Details
            string table2Name = PxBaseDoc.Db.Command.GetSQL_DECLARE_VariableTable_From_DataTable_ColumnStructure(frm.table2, "@Table", true);

            // Same table as Doc.DocParam.DetailTableName, which the SQL below also uses directly.
            string ListTable = Doc.DocParam.DetailTableName;

            // The header declares @Table from table2's columns, opens the transaction and TRY
            // block, and inlines the document id, document type and warehouse as batch variables.
            // The chosen branch and the closing block are appended after it.
            string SQL = table2Name + @"
                    BEGIN TRANSACTION 
	                BEGIN TRY  

                    DECLARE @DocId   bigint = " + this.Doc.DocId + @" 
                    DECLARE @DocType varchar(10) = '" + this.Doc.DocParam.DocType + @"'
                    DECLARE @WH_Id   int = " + Doc.WH_Id + @"
                    ";

            // Add mode sums the imported quantities onto rows that already hold the same MP_Id.
            // For example, an existing Qty of 5 plus an imported 3 gives 8. Products not yet on
            // the document are appended. New ItemId and ItemNo continue after the current maximum
            // ItemNo in MPCode order, so with a maximum of 4 the new rows get 5, 6 and so on.
            // UnitPrice is set to 0, BC_Id to -1 and UMRatio to 1.
            if (writeType == 0)
            {
                SQL += @"

                    UPDATE  " + ListTable + @" SET  Qty_Big = ISNULL(I.Qty_Big,0) + ISNULL(T.Qty_Big,0), 
                                                    Qty_Sml = ISNULL(I.Qty_Sml,0) + ISNULL(T.Qty_Sml,0), 
                                                    Qty     = ISNULL(I.Qty,0)     + ISNULL(T.Qty,0) 
                    FROM    " + ListTable + @" I, @Table T 
                    WHERE   I.DocId = @DocId AND I.DocType = @DocType AND I.MP_Id = T.MP_Id 
    
                    DECLARE @itemNo int = (SELECT ISNULL(MAX(ItemNo),0) FROM  " + this.Doc.DocParam.DetailTableName + @"  WHERE DocId = @DocId AND DocType = @DocType)

                    INSERT	" + this.Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,Qty_Big,UM_Id,UMRatio,Qty_Sml,Qty)
                    SELECT	@DocId,@DocType,@itemNo+ROW_NUMBER() OVER(ORDER BY MP.MPCode), @itemNo+ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                            MP.Id,-1,MP.TMPName,MP.MPType,MP.Vatable,T.ListPrice,0,@WH_Id,
                            T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,
                            T.UM_Id_SU, 1, T.Qty_Sml, T.Qty
                    FROM	@Table T, MAS_MP MP
                    WHERE	T.MP_Id = MP.Id AND NOT EXISTS(SELECT 1 FROM " + this.Doc.DocParam.DetailTableName + @" E WHERE E.DocId = @DocId AND E.DocType = @DocType AND E.MP_Id = T.MP_Id) ";
            }
            else if (writeType == 1)
            {
                // Replace mode differs from add mode only in the UPDATE. Matching rows take the
                // imported quantities as they are, so an existing 5 with an imported 3 becomes 3.
                // Unmatched products are inserted the same way as in add mode.
                SQL += @"

                    UPDATE  " + ListTable + @" SET  Qty_Big = ISNULL(T.Qty_Big,0), 
                                                    Qty_Sml = ISNULL(T.Qty_Sml,0), 
                                                    Qty     = ISNULL(T.Qty,0) 
                    FROM    " + ListTable + @" I, @Table T 
                    WHERE   I.DocId = @DocId AND I.DocType = @DocType AND I.MP_Id = T.MP_Id 
    
                    DECLARE @itemNo int = (SELECT ISNULL(MAX(ItemNo),0) FROM  " + this.Doc.DocParam.DetailTableName + @"  WHERE DocId = @DocId AND DocType = @DocType)

                    INSERT	" + this.Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,Qty_Big,UM_Id,UMRatio,Qty_Sml,Qty)
                    SELECT	@DocId,@DocType,@itemNo+ROW_NUMBER() OVER(ORDER BY MP.MPCode), @itemNo+ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                            MP.Id,-1,MP.TMPName,MP.MPType,MP.Vatable,T.ListPrice,0,@WH_Id,
                            T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,
                            T.UM_Id_SU, 1, T.Qty_Sml, T.Qty
                    FROM	@Table T, MAS_MP MP
                    WHERE	T.MP_Id = MP.Id AND NOT EXISTS(SELECT 1 FROM " + this.Doc.DocParam.DetailTableName + @" E WHERE E.DocId = @DocId AND E.DocType = @DocType AND E.MP_Id = T.MP_Id) ";
            }

            else if (writeType == 2)
            {
                // Clear mode deletes every detail row of this document first. Numbering then
                // restarts at 1 in MPCode order, because no earlier ItemNo remains to continue
                // from.
                SQL += @"

                    DELETE  " + this.Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                    INSERT	" + this.Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,Qty_Big,UM_Id,UMRatio,Qty_Sml,Qty)
                    SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode), ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                            MP.Id,-1,MP.TMPName,MP.MPType,MP.Vatable,T.ListPrice,0,@WH_Id,
                            T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,
                            T.UM_Id_SU, 1, T.Qty_Sml, T.Qty
                    FROM	@Table T, MAS_MP MP
                    WHERE	T.MP_Id = MP.Id AND NOT EXISTS(SELECT 1 FROM " + this.Doc.DocParam.DetailTableName + @" E WHERE E.DocId = @DocId AND E.DocType = @DocType AND E.MP_Id = T.MP_Id) ";
            }

            // On any error inside the TRY, the CATCH returns the error details as a result set,
            // raises them again at severity 16 and rolls back the open transaction. This leaves
            // the detail table unchanged.
            SQL += @"
 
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

            // A non-null message means the batch failed. It is shown to the user and the refresh
            // steps are skipped.
            PxErrorMsg msg = PxBaseDoc.Db.ExecQuery(SQL);
            if (msg != null)
            {
                msg.ShowError();
                return;
            }

            // The wait cursor covers the reload and per-item loop and is reset before the
            // completion message.
            this.Cursor = Cursors.WaitCursor;
            // The loop below walks iTable after this reload, using each row's ItemId. A second
            // reload follows the loop, then the document's quantity total is recomputed.
            LoadDocItems();

            foreach (DataRow dr in this.iTable.Rows)
            {
                Doc.TemporarySetStockCardInfo(PxConvert.ToInt32(dr["ItemId"]));
            }
            LoadDocItems();
            this.Doc.UpdateDocQtyTotal();
            this.Cursor = Cursors.Default;

            MessageBox.Show(PxResource.SetText_TH_EN("การนำเข้าเสร็จสมบูรณ์",  "Data imported successfully."), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion        

        #region private void buttonInventoryDifferenceReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// Checks the user's right, then builds two result sets from one SQL batch and shows them
        /// in a preview window. The first set is the document header. The second lists each counted
        /// item next to its stock balance as of the document date in the document's warehouse, with
        /// the differences.
        /// </summary>
        private void buttonInventoryDifferenceReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PxBaseDocST_SC.UserRights userRights = new PxBaseDocST_SC.UserRights();
            // Without the InventoryDifferenceReport right, the user gets a no-permission alert and
            // no query runs.
            if (!userRights.CurrentUserHasRight(PxBaseDocST_SC.UserRights.ActionValue.InventoryDifferenceReport))
            {
                Elvotor.User.PxUser.Alert(Elvotor.User.PxUser.AlertMessage.NoPermission);
                return;
            }

            FastReport.Report frm = new FastReport.Report();
            // @StockBalace sums the balance per product and splits it into whole large units and
            // the small-unit remainder. For example, a balance of 25 with a ratio of 12 gives 2
            // large and 1 small. Without a large unit or a positive ratio, the large part is 0 and
            // the whole 25 is small. Each Diff column is the counted figure minus the balance, so
            // a count of 30 against a balance of 25 gives 5. Diff_Bal_Val is Qty × UnitPrice minus
            // the balance value.
            string SQL = @"
           
            DECLARE	@WH_Id	int = " + Doc.WH_Id + @"
			DECLARE	@Date	date = " + PxSQL.ToValues(Doc.DocDate) + @"
			DECLARE	@DocId	bigint = " + DocId + @" 
            DECLARE	@DocType    varchar(10) = " + PxSQL.ToValues(Doc.DocParam.DocType) + @"
 
			DECLARE	@TableWH_Id	TableTypeWH_Id
            INSERT  @TableWH_Id	VALUES(@WH_Id)
            
            DECLARE	@TableU_MP	TableTypeU_MP   
            
            DECLARE	@TableMP_Id	TableTypeMP_Id 

            IF (EXISTS(SELECT TOP 1 * FROM @TableU_MP))
            BEGIN
	            INSERT @TableMP_Id SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP)		
            END	

            EXEC sp_StockCardProcessPartialPending @TableMP_Id

            DECLARE	@Table		    TABLE(
					WH_Id			int,
					MP_Id			int,
					Bal_Qty			decimal(19,6),
					Bal_UnitPrice	decimal(19,6),
					Bal_Val			decimal(19,6))

           	INSERT	@Table
            SELECT  * FROM tv_StockBalanceEx(@Date, @TableWH_Id, @TableMP_Id, @DocId, @DocType)
   
			DECLARE	@StockBalace    TABLE( 
					MP_Id			int,
					Bal_Qty			decimal(19,6),
					Bal_Val			decimal(19,6),
					Bal_Qty_BU		decimal(19,6),
					Bal_Qty_SU		decimal(19,6))
   
			INSERT	@StockBalace
	        SELECT	P.MP_Id, P.Bal_Qty, P.Bal_Val, 
					CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Cast(Bal_Qty / UM_Id_BU_UMRatio as int) ELSE 0	END Bal_Qty_BU,
					CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Bal_Qty % UM_Id_BU_UMRatio ELSE Bal_Qty	END Bal_Qty_SU
			FROM	(
				SELECT	T.MP_Id, MP.UM_Id_BU, UM_Id_BU_UMRatio, 
						SUM(Bal_Qty) Bal_Qty, SUM(Bal_Val) Bal_Val
				FROM @Table T	LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id 
								LEFT OUTER JOIN MAS_LU UM_BU ON UM_BU.Id = MP.UM_Id_BU 
				GROUP	BY T.MP_Id, MP.UM_Id_BU, UM_Id_BU_UMRatio 
            )	P		
             
             
			-----------------------------------------

            SELECT    
                        BH.TFullName    Branch_FullName_TH,
                        BH.TBHName      Branch_ShortName_TH,   
                        BH.EFullName    Branch_FullName_EN,
                        BH.EBHName      Branch_ShortName_EN,   
 
                        " + PxSQL.ToValues(PxResource.GetStringControls("InventoryDifferenceReport")) + @" DocTitle,

                        CASE DocStatus 
                                        WHEN " + (int)PxBaseDocST_SC.DocState.Unapplied + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"))) + @"
                                        WHEN " + (int)PxBaseDocST_SC.DocState.Applied + @" THEN ''
                                        WHEN " + (int)PxBaseDocST_SC.DocState.Voided + " THEN " + PxSQL.ToVarchar(PxString.AddRoundBracket(PxResource.GetStringControls("Voided"))) + @"
                        END DocStatusText, 

                        WH.WHCode       Warehouse_Code,
                        WH.TWHName      Warehouse_Name_TH,
                        WH.EWHName      Warehouse_Name_EN,
                        H.Id,
                        H.DocNo,
                        H.DocDate, 
                        H.DocStatus,
                        H.Remark,
                        H.Reference, 
                        H.Qty 

                FROM   DOC_ST_ST H  LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id 
								    LEFT OUTER JOIN MAS_WH WH ON WH.Id = H.WH_Id
                WHERE  H.Id = @DocId
                ORDER  BY H.DocNo
            
            -----------------------------------------
            
            SELECT  I.DocId,
                    I.ItemNo,
                    
                    MP.MPCode           Product_Code,  

                    I.Description,
                    I.UnitPrice, 
                      
                    UM_L.TFullName      Unit_Large_FullName_TH,
                    UM_L.TLUName        Unit_Large_ShortName_TH,
                    UM_L.EFullName      Unit_Large_FullName_EN,
                    UM_L.ELUName        Unit_Large_ShortName_EN, 

                    UM_S.TFullName      Unit_Small_FullName_TH,
                    UM_S.TLUName        Unit_Small_ShortName_TH,
                    UM_S.EFullName      Unit_Small_FullName_EN,
                    UM_S.ELUName        Unit_Small_ShortName_EN,
            
                    I.UM_Id_BU_UMRatio  Unit_Large_Ratio,
                    I.UMRatio           Unit_Small_Ratio,

                    I.Qty_Big           Qty_Large,
                    I.Qty_Sml           Qty_Small,
                    I.Qty               Qty_Total,
                    I.Qty * I.UnitPrice Total,     
                               
					S.Bal_Qty_BU		Stock_Bal_Qty_BU,
					S.Bal_Qty_SU		Stock_Bal_Qty_SU, 
					S.Bal_Qty			Stock_Bal_Qty,                               
					S.Bal_Val			Stock_Bal_Val,

                    -- กรณีสินค้าที่ไม่มีความเคลื่อนไหวเลย ผลต่างจะไม่แสดง เพราะมันไปเจอค่า null มาหักลบกัน
                    -- แต่ทั้งนี้ก็ไม่อยากโชว์ตัวเลขถ้าเป็นสินค้าที่ไม่ได้กำหนดหน่วยใหญ่เอาไว้ จึงทำทำแบบนี้                               
					CASE WHEN I.UM_Id_BU_UMRatio IS NULL THEN (I.Qty_Big - S.Bal_Qty_BU) ELSE (ISNULL(I.Qty_Big,0) - ISNULL(S.Bal_Qty_BU,0)) END		Diff_Bal_Qty_BU,
					CASE WHEN I.UMRatio          IS NULL THEN (I.Qty_Sml - S.Bal_Qty_SU) ELSE (ISNULL(I.Qty_Sml,0) - ISNULL(S.Bal_Qty_SU,0)) END		Diff_Bal_Qty_SU,
					(ISNULL(I.Qty,0) - ISNULL(S.Bal_Qty,0))					        Diff_Bal_Qty,                               
					(ISNULL(I.Qty,0) * ISNULL(I.UnitPrice,0)) - ISNULL(S.Bal_Val,0) 	Diff_Bal_Val
                               
                               
            FROM    DOC_SX_I I  LEFT OUTER JOIN MAS_MP    MP ON MP.Id = I.MP_Id 

                    LEFT OUTER JOIN MAS_LU UM_L ON UM_L.Id = I.UM_Id_BU
                    LEFT OUTER JOIN MAS_LU UM_S ON UM_S.Id = I.UM_Id
                    LEFT OUTER JOIN @StockBalace S ON S.MP_Id = I.MP_Id

            WHERE  DocId = @DocId AND DocType = 'ST_SC' 
            ORDER  BY I.DocId, I.ItemNo 
            ";

            // Tables 0 and 1 follow the order of the two final SELECTs. They are renamed so their
            // names match the "Doc" and "Items" data sources the report form looks up.
            DataSet ds = PxBaseDoc.Data.GetDataSet(SQL);
            ds.Tables[0].TableName = "Doc";
            ds.Tables[1].TableName = "Items";

            // The form is looked up under ReportForm in the application folder. If it is missing,
            // a message with the full path is shown and nothing is previewed.
            string FormPath = System.IO.Path.Combine(System.IO.Path.Combine(Elvotor.Util.PxFile.Directories.AppPath, "ReportForm"), "Inventory_DifferenceReport.frx");

            if (!System.IO.File.Exists(FormPath))
            {
                MessageBox.Show("ไม่พบฟอร์ม : " + FormPath);
                return;
            }
            
            frm.Load(FormPath);       

            // DoublePass makes FastReport prepare the report in two passes before it is shown.
            frm.DoublePass = true;
            // Registering the dataset alone does not enable its sources, so both named sources are
            // enabled explicitly for the report bands to use.
            frm.RegisterData(ds);
            ((DataComponentBase)frm.GetDataSource("Doc")).Enabled = true;
            ((DataComponentBase)frm.GetDataSource("Items")).Enabled = true;

            Elvotor.Base.Document.frmPreviewDoc frmPreview = new Elvotor.Base.Document.frmPreviewDoc();
            // Output goes to the preview control inside frmPreviewDoc rather than a separate
            // FastReport window.
            frm.Preview = frmPreview.previewControl;

            // The auto-shrink reset and explicit Prepare run only when the click has no link.
            // Otherwise the report is shown without them.
            if(e.Link == null)
            {
                PxBaseDoc.Printing.ClearAutoShrink(frm.ChildObjects);
                frm.Prepare();
            }

            frmPreview.barItem = e.Item;
            frmPreview.Show();

            frm.Show();
        }

        #endregion

        #region private void ImportFromDataCollector()

        /// <summary>
        /// Receives barcode and quantity pairs from a data collector and replaces every detail row
        /// of this document with them. If any barcode is not found in MAS_MP_BC, it only lists the
        /// unknown barcodes. If the receive dialog returns no table, it stops without changes.
        /// </summary>
        private void ImportFromDataCollector()
        {
            // The collector's OCX is registered before frmReceiveData is created.
            PxBaseDataCollector.RegisterOCX();

            Elvotor.Base.DataCollector.frmReceiveData frm = new Elvotor.Base.DataCollector.frmReceiveData(false);
            frm.ShowDialog();

            if (frm.TableData == null)
                return;

            int WH_Id = Doc.WH_Id;
            // The received table is taken before the dialog is disposed, and is still used after
            // that.
            DataTable table = frm.TableData; frm.Dispose();

            // Each received row becomes one INSERT into @Table, with values formatted by
            // PxSQL.ToValues.
            string SQL = @"DECLARE @Table TABLE(Barcode varchar(20), Qty decimal(19,6))";
            foreach (DataRow dr in table.Rows)
            {
                SQL += @"INSERT @Table VALUES(" + PxSQL.ToValues(dr["Barcode"], dr["Qty"]) + ")\n";
            }

            // The first result set decides the outcome. If unknown barcodes exist, they are
            // selected and the batch returns before anything is written. Otherwise SELECT NULL
            // WHERE 1=0 yields an empty set. The barcodes then go through
            // sp_ConvertToBigNSmallUnitFromBC into large and small quantities per product. Inside
            // the transaction, all detail rows are deleted and rebuilt. List prices come from the
            // default barcode's column named by PxBaseDoc.PriceX, and only rows passing the
            // inventory-items filter are kept. The CATCH rolls back just as in Import.
            SQL += @"
                -- Check Invalid MP_Id --
                IF EXISTS(SELECT T.Barcode FROM	@Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode))
                BEGIN
                    SELECT T.Barcode FROM @Table T WHERE NOT EXISTS(SELECT 1 FROM MAS_MP_BC BC WHERE BC.BCCode = T.Barcode)
                    RETURN
                END ELSE BEGIN
                    SELECT NULL WHERE 1=0
                END

                DECLARE @TableBC_Qty TableTypeBC_Qty 
                INSERT  @TableBC_Qty SELECT BC.Id, T.Qty FROM @Table T, MAS_MP_BC BC WHERE T.Barcode = BC.BCCode

                DECLARE @Tmp TABLE(MP_Id int, UM_Id_BU int, UM_Id_BU_UMRatio decimal(19,6), UM_Id_SU int, Qty_Big decimal(19,6), Qty_Sml decimal(19,6), Qty decimal(19,6))
                INSERT  @Tmp EXEC sp_ConvertToBigNSmallUnitFromBC @TableBC_Qty 

                BEGIN TRANSACTION 
                BEGIN TRY  

                DECLARE @DocId   bigint = " + Doc.DocId + @" 
                DECLARE @DocType varchar(10) = '" + Doc.DocParam.DocType + @"'
                DECLARE @WH_Id   int = " + WH_Id + @" 
 
                DELETE  " + Doc.DocParam.DetailTableName + @" WHERE DocId = @DocId AND DocType = @DocType  
                INSERT	" + Doc.DocParam.DetailTableName + @"(DocId,DocType,ItemId,ItemNo,MP_Id,BC_Id,[Description],MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id_BU,UM_Id_BU_UMRatio,Qty_Big,UM_Id,UMRatio,Qty_Sml,Qty)
                SELECT	@DocId,@DocType,ROW_NUMBER() OVER(ORDER BY MP.MPCode),ROW_NUMBER() OVER(ORDER BY MP.MPCode),
                        MP.Id,-1,MP.TMPName,MP.MPType,MP.Vatable,BC." + PxBaseDoc.PriceX + @",0,@WH_Id,
                        T.UM_Id_BU, T.UM_Id_BU_UMRatio, T.Qty_Big,
                        T.UM_Id_SU, 1, T.Qty_Sml, T.Qty
                FROM	@Tmp T, MAS_MP MP, MAS_MP_BC BC 
                WHERE	T.MP_Id = MP.Id AND MP.BC_Id_DF = BC.Id AND 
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

                END CATCH 

                ";
            // Only the first result set is read here: the unknown-barcode list, or the empty set
            // on success.
            DataTable tmpTable = PxBaseDoc.Data.GetDataTable(SQL);

            // Any row here is an unknown barcode. The list is shown one barcode per line, and the
            // method returns before the item reload.
            if (tmpTable.Rows.Count > 0)
            {
                string msg = PxConvert.ToStringComma(tmpTable, "Barcode").Replace(",", Environment.NewLine);

                string message = PxResource.SetText_TH_EN("รายการบาร์โค้ดต่อไปนี้ เป็นบาร์โค้ดที่ไม่มีอยู่ในระบบ", "List of Barcode that not exists in the database");
                PxForm.ShowMessage(message + Environment.NewLine + msg, PxShare.ApplicationName);

                return;
            }
            
            // This follows the same order as in Import: reload the items, run the stock-card step
            // for each ItemId, reload again, then update the quantity total.
            LoadDocItems();

            foreach (DataRow dr in iTable.Rows)
            {
                Doc.TemporarySetStockCardInfo(PxConvert.ToInt32(dr["ItemId"]));
            }

            LoadDocItems();
            Doc.UpdateDocQtyTotal();

            // The count shown is the number of rows in iTable after the final reload, not the
            // number of received barcodes.
            MessageBox.Show(string.Format(Elvotor.Resource.PxResource.GetStringMessages("TotalImport"), iTable.Rows.Count), "Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion
    }
}
