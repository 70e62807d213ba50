/*
 * Builds and shows an inventory stock balance report. The constructor sets up a toolbar of filter
 * editors: date, branch, supplier list, product root, product list and a checked option list. The
 * Execute button runs QueryData on a worker thread while the UI thread pumps messages. QueryData
 * builds one SQL batch from the editor values and gets three result sets: product totals,
 * warehouse rows and FIFO lot rows. It names them MP_BAL, WH_BAL and LOT_BAL, links them by MP_Id
 * and registers them with the report. Only when queryOk ends up set does ExecuteReport preview the
 * report.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using FastReport;
using FastReport.Data;
using FastReport.Format;
using FastReport.Table;
using ReportCell=FastReport.Table.TableCell;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Elvotor.Base.Document;
using Elvotor.Base.Master;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Stock balance report form; the toolbar editors it creates are read back by QueryData on the
    /// worker thread.
    /// </summary>
    public class frmRepInventory_StockBalanceReport : frmReportUI_Fx
    {
        /// <summary>
        /// The six editor fields hold the toolbar items made in CreateMenuBar, so QueryData can
        /// read their values and list data sources.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editSupplierList;
        private BarEditItem editProductList;
        private BarEditItem editProductRoot;
        private BarEditItem editReportOption;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Serves both as the resource key for the window and report titles and as the base name of
        /// the .frx report form file.
        /// </summary>
        private string reportName = "Inventory_StockBalanceReport";
        /// <summary>
        /// Read once, when the form is constructed; in the back application a false value makes the
        /// query null out unit price and value.
        /// </summary>
        bool costVisible = PxUser.CurrentUser.CostVisible;

        public frmRepInventory_StockBalanceReport()
        {
            InitializeComponent();
            ReportKind = frmReportUI.ReportKinds.General;
            CreateMenuBar();
            // The checked combo value is a comma list of item values; by default options 0, 1 and
            // 3 are on, which QueryData reads as show zero balances, show negative balances and
            // list by warehouse.
            editReportOption.EditValue = "0, 1, 3";
            // The report form path is the form folder plus reportName with an .frx extension;
            // QueryData loads this file and ExecuteReport reloads it for the designer.
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + ".frx";
            Load += frmRepVat_SaleReport_Load;

        }

        private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // In the front application the branch is pinned to the current user's branch, and the
            // editor is disabled and hidden so it cannot be changed.
            if (IsFront)
            {
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        void CreateMenuBar()
        {
            // Each editor is created, appended to the toolbar links in display order, then kept in
            // its field for QueryData.
            BarEditItem editDate_ = CreateEditDate();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editDate_));
            editDate = editDate_;

            BarEditItem editBranch_ = new BarEditItem(barManager);
            RepositoryItemPxGridLookUpEdit ri1 = new RepositoryItemPxGridLookUpEdit();
            // The branch lookup is filled from the active branches only; its value defaults to the
            // user's branch just below.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(ri1, PxBaseMas.Company.Branch.ActiveViews.Active);
            editBranch_.Edit = ri1;
            editBranch_.Tag = "%Branch";
            editBranch_.PaintStyle = BarItemPaintStyle.Caption;
            editBranch_.Width = 150;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch_));
            editBranch = editBranch_;
            editBranch.EditValue = PxUser.CurrentUser.BH_Id;

            // The supplier list's DataSource table later becomes INSERT rows into @TableU_SP in
            // QueryData.
            BarEditItem editSupplierList_ = CreateEditSupplierList(GetDataTableTypeU_SP());
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editSupplierList_));
            editSupplierList = editSupplierList_;

            // The product root value becomes @rootId, which picks the product group tree used to
            // group the summary rows.
            BarEditItem editProductRoot_ = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editProductRoot_));
            editProductRoot = editProductRoot_;

            // The product list's DataSource table later becomes INSERT rows into @TableU_MP in
            // QueryData.
            BarEditItem editProductList_ = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editProductList_));
            editProductList = editProductList_;

            BarEditItem editReportOption_ = new BarEditItem(barManager);
            RepositoryItemCheckedComboBoxEdit ri2 = new RepositoryItemCheckedComboBoxEdit();
            // Item values 0 to 4 match the flags in QueryData: zero balances, negative balances,
            // only negative balances, split by warehouse, and FIFO lot balances.
            ri2.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem(0, "แสดงยอดศูนย์"),     
                new CheckedListBoxItem(1, "แสดงยอดติดลบ"),
                new CheckedListBoxItem(2, "เฉพาะยอดติดลบ"),
                new CheckedListBoxItem(3, "แสดงแยกคลัง"),
                new CheckedListBoxItem(4, "แสดงล็อตคงเหลือ (FIFO)")});
            ri2.ShowButtons = false;
            ri2.ShowPopupCloseButton = false;
            ri2.SelectAllItemVisible = false;
            editReportOption_.Edit = ri2;
            editReportOption_.Tag = "%Option";
            editReportOption_.PaintStyle = BarItemPaintStyle.Caption;
            editReportOption_.Width = 200;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportOption_));
            editReportOption = editReportOption_;
            // The handler keeps option 2 exclusive of options 0, 1 and 4.
            editReportOption.EditValueChanged += editReportOption_EditValueChanged;

            CreateEditReportLanguage();
            // Clears BeginGroup on whatever link is last at this point, so no group separator is
            // drawn before it.
            tools.LinksPersistInfo[tools.LinksPersistInfo.Count - 1].BeginGroup = false;

            BarButtonItem ExucuteBarItem_ = CreateButtonExecute();
            ExucuteBarItem_.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(ExucuteBarItem_));
            ExucuteBarItem = ExucuteBarItem_;
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();
            // QueryData runs off the UI thread; copying the UI culture keeps resource strings
            // looked up on the worker in the same language as the form.
            Thread query = new Thread(QueryData);
            query.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            query.Start();
            // The loop ends once the worker has ended, including when QueryData aborts it on
            // empty data.
            while (query.IsAlive)
                Application.DoEvents();
            // By now the worker has finished, so queryOk shows whether it reached its last step; a
            // failed or empty query leaves the preview untouched.
            StopReport();
            if (!queryOk)
                return;

            try
            {
                // With AutoShrink off, the auto-shrink settings are cleared on every report object
                // and the report is prepared again before showing.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                // Sends a Down keystroke to the preview control that was just focused.
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any failure while preparing or showing reloads the form file and opens the
                // FastReport designer on it instead of a preview.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        void editReportOption_EditValueChanged(object sender, EventArgs e)
        {
            // Checking option 2 unchecks options 0, 1 and 4, then writes the remaining checked
            // items back to EditValue, so QueryData sees the reduced list; for example "0, 1, 2"
            // becomes just "2".
            if ((editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[2].CheckState == CheckState.Checked)
            {
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[0].CheckState = CheckState.Unchecked;
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[1].CheckState = CheckState.Unchecked;
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[4].CheckState = CheckState.Unchecked;
                editReportOption.EditValue = (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).GetCheckedItems();
            }
        }

        #region Query

        void QueryData()
        {
            // Each flag is true when its digit appears anywhere in the value text; with "0, 1, 3",
            // zeroQty, negQtyX and branchList are true, and onlyNegQty and lotBalance are false.
            String optionX = Elvotor.Util.PxConvert.ToString(editReportOption.EditValue);
            bool zeroQty = optionX.IndexOf("0") != -1;
            bool negQtyX = optionX.IndexOf("1") != -1;
            bool onlyNegQty = optionX.IndexOf("2") != -1;
            bool branchList = optionX.IndexOf("3") != -1;
            bool lotBalance = optionX.IndexOf("4") != -1;

            // An empty branch falls back to the user's branch, so bh_Id always has a value for the
            // warehouse and lot filters.
            if (editBranch.EditValue == null)
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
            int bh_Id = Elvotor.Util.PxConvert.ToInt32(editBranch.EditValue);

            // Supplier Filter
            String sql = @"         
                DECLARE @TableU_SP TableTypeU_SP ";
            // Each row of the supplier list becomes one INSERT into @TableU_SP; with no rows the
            // table stays empty and no supplier filter applies.
            DataTable supplierListDataTable = (editSupplierList.Edit as RepositoryItemPxSupplierListEdit).SupplierList.DataSource as DataTable;
            foreach (DataRow row in supplierListDataTable.Rows)
            {
                sql += @"INSERT	@TableU_SP(GX_Id,SP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(row["GX_Id"], row["SP_Id"], row["UseField"]) + ")";
            }

            // Expands the supplier entries into SP_Ids and loads every warehouse of the chosen
            // branch into @TableWH_Id.
            sql += @"         
      
                DECLARE	@TableSP_Id	TableTypeSP_Id 

                IF (EXISTS(SELECT TOP 1 * FROM @TableU_SP))
                BEGIN
	                INSERT @TableSP_Id SELECT SP_Id FROM tv_TTU_SP2SP(@TableU_SP)		
                END	


            DECLARE	@TableWH_Id	TableTypeWH_Id
            INSERT  @TableWH_Id	SELECT Id FROM MAS_WH WHERE BH_Id = " + bh_Id + @"
            
            DECLARE	@TableU_MP	TableTypeU_MP ";
            // Each row of the product list becomes one INSERT into @TableU_MP, as with suppliers.
            DataTable productListDataTable = (editProductList.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource as DataTable;
            foreach (DataRow row in productListDataTable.Rows)
            {
                sql += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(row["GX_Id"], row["MP_Id"], row["UseField"]) + ")";
            }
            // When suppliers are chosen, the product list is narrowed to their products, or built
            // from them if empty. A -1 row keeps the lists non-empty, so an empty result still
            // acts as a filter and does not widen the report. Balances then come from
            // tv_StockBalance at the start date of the date editor.
            sql = sql + @"  
           
            DECLARE	@TableMP_Id	TableTypeMP_Id 

            IF (EXISTS(SELECT TOP 1 * FROM @TableU_MP))
            BEGIN
	            INSERT @TableMP_Id SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP)		
            END	

            IF  EXISTS(SELECT 1 FROM @TableMP_Id) AND EXISTS(SELECT 1 FROM @TableSP_Id)
            BEGIN
                DELETE @TableMP_Id FROM @TableMP_Id xMP WHERE NOT EXISTS(SELECT 1 FROM MAS_MP MP, @TableSP_Id xSP WHERE MP.Id = xMP.MP_Id AND MP.SP_Id = xSP.SP_Id)
                IF	NOT EXISTS(SELECT 1 FROM @TableMP_Id)-- ถ้ากรองแล้วไม่มีจะต้องใส่เรคคอร์ดหลอก ๆ เพื่อไม่ให้มันแสดงทั้งหมด
                	INSERT @TableMP_Id VALUES(-1)

                DELETE @TableU_MP
                INSERT @TableU_MP(GX_Id,MP_Id,UseField) SELECT -1,MP_Id,'MP' FROM @TableMP_Id
                IF	NOT EXISTS(SELECT 1 FROM @TableU_MP)    -- ถ้ากรองแล้วไม่มีจะต้องใส่เรคคอร์ดหลอก ๆ เพื่อไม่ให้มันแสดงทั้งหมด
					INSERT @TableU_MP(GX_Id,MP_Id,UseField) SELECT -1,-1,'MP'
            END ELSE 
            IF  EXISTS(SELECT 1 FROM @TableSP_Id)
            BEGIN
                INSERT @TableMP_Id SELECT DISTINCT MP.Id FROM MAS_MP MP, @TableSP_Id xSP WHERE MP.SP_Id =  xSP.SP_Id
                IF	NOT EXISTS(SELECT 1 FROM @TableMP_Id)-- ถ้ากรองแล้วไม่มีจะต้องใส่เรคคอร์ดหลอก ๆ เพื่อไม่ให้มันแสดงทั้งหมด
                	INSERT @TableMP_Id VALUES(-1)

                DELETE @TableU_MP
                INSERT @TableU_MP(GX_Id,MP_Id,UseField) SELECT -1,MP_Id,'MP' FROM @TableMP_Id
                IF	NOT EXISTS(SELECT 1 FROM @TableU_MP)    -- ถ้ากรองแล้วไม่มีจะต้องใส่เรคคอร์ดหลอก ๆ เพื่อไม่ให้มันแสดงทั้งหมด
					INSERT @TableU_MP(GX_Id,MP_Id,UseField) SELECT -1,-1,'MP'
            END

            EXEC    sp_StockCardProcessPartialPending @TableMP_Id

            DECLARE	@Table		    TABLE(
					WH_Id			int,
					MP_Id			int,
					Bal_Qty			decimal(19,6),
					Bal_UnitPrice	decimal(19,6),
					Bal_Val			decimal(19,6))

           	INSERT	@Table
            SELECT  * FROM tv_StockBalance(" + PxSQL.ToDate(GetStartDate(editDate)) + @", @TableWH_Id, @TableMP_Id) ";

            // Outside the back application, unit price and value are replaced by the branch price
            // column named by PriceX from MAS_MP_BC; value is price times quantity.
            if (!PxShare.IsBackApplication)
            {
                sql += @" UPDATE @Table SET 
                                        Bal_UnitPrice = BC." + PxBaseMas.Company.Branch.PriceX + @", 
                                        Bal_Val = BC." + PxBaseMas.Company.Branch.PriceX + @" * Bal_Qty
                          FROM   @Table T, MAS_MP_BC BC 
                          WHERE  T.MP_Id = BC.MP_Id";
            }
            else if (!costVisible)
            {
                // In the back application, a user without cost visibility gets null unit price and
                // value.
                sql += @" UPDATE @Table SET Bal_UnitPrice = null, Bal_Val = null ";
            }

            // Keeps every warehouse row of any product that has at least one negative row; a
            // product at -5 in one warehouse and 3 in another keeps both rows.
            if (onlyNegQty == true)
            {
                sql += @" DELETE @Table WHERE MP_Id NOT IN (SELECT DISTINCT MP_Id FROM @Table WHERE Bal_Qty < 0) ";
            }
            else
            {
                // These deletes act on single warehouse rows before summing, so totals include
                // only the zero or negative rows the options allow.
                if (!zeroQty)
                {
                    sql += @" DELETE @Table WHERE Bal_Qty = 0 ";
                }
                if (!negQtyX)
                {
                    sql += @" DELETE @Table WHERE Bal_Qty < 0 ";
                }
            }

            // Produces the three result sets in order. Product totals carry group row and path, or
            // 0 and '<Ungroup>'. Warehouse rows are empty unless option 3 is on. Lot rows, for
            // AG_Id 1 items only, are empty unless option 4 is on. With a quantity of 25 and a
            // ratio of 12, the BU column is 2 and the SU column is 1. UnitCost is value over
            // quantity when positive, otherwise 0.
            sql += @"

            -- Product Group --

            DECLARE	@rootId INT
            SET		@rootId = " + Elvotor.Util.PxConvert.ToInt32(editProductRoot.EditValue) + @"    

			DECLARE	@TableGX TABLE(RowNo int, GX_Id int, nPATH varchar(255))
			INSERT	@TableGX
            SELECT	RowNo, GX_Id, nPATH
            FROM    dbo.tv_GetDP(@rootId,'F') 
            WHERE   (@rootId = @rootId AND GX_Id > @rootId+1)   AND 
                        (NOT EXISTS(SELECT 1 FROM @TableU_MP) OR GX_Id IN (SELECT GX_Id FROM dbo.tv_TTU_MP2DP(@TableU_MP,@rootId,'True')))
          
 
            -- Summary by Sku --
	        
	        SELECT	ISNULL(GX.RowNo,0) GX_RowNo, ISNULL(GX.nPATH,'<Ungroup>') nPATH, P.*, 
					CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Cast(Bal_Qty / UM_Id_BU_UMRatio as int) ELSE 0	END Bal_Qty_BU,
					CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Bal_Qty % UM_Id_BU_UMRatio ELSE Bal_Qty	END Bal_Qty_SU
			FROM	(
				SELECT	T.MP_Id, MP.MPCode, MP."
           + ReportLanguagePrefix + @"MPName MPName, MP.UM_Id_BU, UM_BU."
           + ReportLanguagePrefix + @"LUName UMName_BU, UM_Id_BU_UMRatio, UM_SU."
           + ReportLanguagePrefix + @"LUName UMName_SU, 
						SUM(Bal_Qty) Bal_Qty, SUM(Bal_Val) Bal_Val
				FROM @Table T	LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
								LEFT OUTER JOIN MAS_LU UM_SU ON UM_SU.Id = MP.UM_Id_SU
								LEFT OUTER JOIN MAS_LU UM_BU ON UM_BU.Id = MP.UM_Id_BU 
				GROUP	BY T.MP_Id, MP.MPCode, MP."
            + ReportLanguagePrefix + @"MPName, MP.UM_Id_BU, UM_BU."
            + ReportLanguagePrefix + @"LUName, UM_Id_BU_UMRatio, UM_SU."
            + ReportLanguagePrefix + @"LUName
            )	P		LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = P.MP_Id AND GM.GX_Id IN (SELECT GX_Id FROM @TableGX)
                        LEFT OUTER JOIN @TableGX  GX ON GX.GX_Id = GM.GX_Id
            ORDER   BY  GX.RowNo, P.MPCode
            
            -- Separate by Warehouse --
            
            SELECT	P.*, 
				    CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Cast(Bal_Qty / UM_Id_BU_UMRatio as int) ELSE 0	END Bal_Qty_BU,
				    CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Bal_Qty % UM_Id_BU_UMRatio ELSE Bal_Qty	END Bal_Qty_SU
		    FROM	(
			    SELECT	T.MP_Id, T.WH_Id, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName WHName, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio, 
					    SUM(Bal_Qty) Bal_Qty, SUM(Bal_Val) Bal_Val
			    FROM @Table T	LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
							    LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id
							    LEFT OUTER JOIN MAS_LU UM_SU ON UM_SU.Id = MP.UM_Id_SU
							    LEFT OUTER JOIN MAS_LU UM_BU ON UM_BU.Id = MP.UM_Id_BU 
                " + (!branchList ? " WHERE 1=0 " : " ") + @"
                GROUP	BY T.MP_Id, T.WH_Id, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio                
            )	P  
            ORDER   BY P.MP_Id, P.WHCode    
 
            -- Lot Balance --
		
            SELECT	P.*, 
                    CASE WHEN P.Lot_Bal_Qty > 0 THEN P.Lot_Bal_Val / P.Lot_Bal_Qty ELSE 0 END UnitCost,
				    CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Cast(Lot_Bal_Qty / UM_Id_BU_UMRatio as int) ELSE 0	END Lot_Bal_Qty_BU,
				    CASE WHEN P.UM_Id_BU IS NOT NULL AND ISNULL(P.UM_Id_BU_UMRatio,0) > 0 THEN Lot_Bal_Qty % UM_Id_BU_UMRatio ELSE Lot_Bal_Qty	END Lot_Bal_Qty_SU
		    FROM	(
			    SELECT	P.*, MP.UM_Id_BU, MP.UM_Id_BU_UMRatio
			    FROM	(			
				    SELECT	MP_Id, WH_Id, DocNo, DocDate, X_Lot_Bal_Qty Lot_Bal_Qty, X_Lot_Bal_Val Lot_Bal_Val FROM DOC_SX_I I, MAS_MP MP, MAS_WH WH 
                    WHERE   MP.Id = I.MP_Id AND WH.Id = I.WH_Id AND WH.BH_Id = " + bh_Id + @" AND 
                            MP.AG_Id = 1 AND -- FIFO Only 
                            X_Lot_Bal_Qty <> 0 AND DocStatus NOT IN (0,-1) AND
							MP_Id IN (SELECT DISTINCT MP_Id FROM @Table) " + (!lotBalance ? " AND 1=0 " : " ") + @" 

                    UNION	ALL

				    SELECT	MP_Id, WH_Id, TMCode+AbbNo, AbbDate, X_Lot_Bal_Qty, X_Lot_Bal_Val FROM POS_PI I, MAS_MP MP
                    WHERE   MP.Id = I.MP_Id AND BH_Id = " + bh_Id + @" AND 
                            MP.AG_Id = 1 AND -- FIFO Only 
                            X_Lot_Bal_Qty <> 0 AND AbbType = 'R' AND AbbStatus = 'N' AND ItemVoided = 'False' AND 
							MP_Id IN (SELECT DISTINCT MP_Id FROM @Table) " + (!lotBalance ? " AND 1=0 " : " ") + @"

                )	P	LEFT OUTER JOIN MAS_MP MP ON MP.Id = P.MP_Id
		    )	P	
            ORDER   BY  P.DocDate, P.DocNo
            ";

            // The connection opened through this PxDb is closed explicitly at the end of a
            // successful run.
            PxDb db = new PxDb();

            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // With no DataSet, or with AlertNoReportData returning true for an empty product
            // table, the worker aborts itself; queryOk is not set, so ExecuteReport shows nothing.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text))
            {
                Thread.CurrentThread.Abort();
                return;
            }
            // If the form file cannot be loaded, the method ends without setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
                return;

            // The table names must match the data source names in the report form, which are
            // enabled below.
            DataTable mpDataTable = ds.Tables[0];
            mpDataTable.TableName = "MP_BAL";
            DataTable whDataTable = ds.Tables[1];
            whDataTable.TableName = "WH_BAL";
            DataTable lotDataTable = ds.Tables[2];
            lotDataTable.TableName = "LOT_BAL";

            // When warehouse rows exist, every product row gets the former even-row style and the
            // even style is emptied, which drops the alternating look.
            if (whDataTable.Rows.Count > 0)
            {
                DataBand data1 = report.FindObject("Data1") as DataBand;
                data1.Style = data1.EvenStyle;	// swap                
                data1.EvenStyle = String.Empty;	// remove
            }

            // Both relations link a product row to its warehouse rows and to its lot rows through
            // MP_Id.
            ds.Relations.Add("MP_WH",
                    new DataColumn[] { mpDataTable.Columns["MP_Id"] },
                    new DataColumn[] { whDataTable.Columns["MP_Id"] });
            ds.Relations.Add("MP_LOT",
                    new DataColumn[] { mpDataTable.Columns["MP_Id"] },
                    new DataColumn[] { lotDataTable.Columns["MP_Id"] });

            // Parameters give the form its language, the localised title, the date text from the
            // date editor and the branch name.
            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            report.SetParameterValue("ReportBranch", PxBaseMas.Company.Branch.GetBranchName(Elvotor.Util.PxConvert.ToInt32(editBranch.EditValue)));
            SetReportElementText(report.ChildObjects, ReportLanguage);

            // Outside the back application, the three value cells get a fixed two-decimal format
            // with a minus sign for negatives.
            if (!PxShare.IsBackApplication)
            {
                CustomFormat cf1 = new CustomFormat();
                cf1.Format = "#,##0.00;-#,##0.00";
                ReportCell rc1 = report.FindObject("Cell_Bal_Val") as ReportCell;
                if (rc1 != null)
                    rc1.Format = cf1;
                rc1 = report.FindObject("Cell_Total_Bal_Val") as ReportCell;
                if (rc1 != null)
                    rc1.Format = cf1;
                rc1 = report.FindObject("Cell_GTotal_Bal_Val") as ReportCell;
                if (rc1 != null)
                    rc1.Format = cf1;
            }

            // The three registered sources are turned on so the form's bands can bind to them.
            report.GetDataSource("MP_BAL").Enabled = true;
            report.GetDataSource("WH_BAL").Enabled = true;
            report.GetDataSource("LOT_BAL").Enabled = true;

            // must be close() here.
            db.Connection.Close();
            // Set last, so it is true only when every earlier step has finished; ExecuteReport
            // checks it after the worker ends.
            queryOk = true;
        }
        #endregion

        /// <summary>
        /// Disposes the components container, if one was created, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the components container; the toolbar is built in code by CreateMenuBar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
