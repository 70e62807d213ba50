/*
 * Builds an Excel stock-movement workbook from a date range, a branch choice, a product list and a
 * product root picked on the report toolbar. The constructor builds the toolbar through
 * CreateMenuBar, and Load then sets the window title and the default branch. The execute button
 * runs QueryData on a worker thread while the form keeps pumping messages. QueryData sends one SQL
 * batch, reads its result sets by index, and writes one sheet per warehouse plus a final Summary
 * sheet through GenReport. The cost flag, read when the form is created, decides whether value
 * figures reach the workbook.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepInventory_MovingReport : frmReportUI
    {
        /// <summary>
        /// Toolbar editors are kept in fields so QueryData and GenReport can read the chosen date
        /// range, branches, product list and product root.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editProductList;
        private BarEditItem editProductRoot;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Resource key for the window title and for row titles on every sheet.
        /// </summary>
        private string reportName = "Inventory_MovingReport";
        /// <summary>
        /// Read once when the form is created; when it is false, QueryData nulls every value and
        /// unit cost column in SQL before any result set is selected.
        /// </summary>
        private bool costVisible = PxUser.CurrentUser.CostVisible;

        public frmExRepInventory_MovingReport()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            // The editors are created here, before Load fires, because the Load handler writes the
            // default branch into editBranch.
            CreateMenuBar();

            Load += new System.EventHandler(frmExRepInventory_MovingReport_Load);
        }

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        private void frmExRepInventory_MovingReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
            // Preselects the user's own branch; QueryData passes EditValue through PxSQL.ToValues
            // into the warehouse filter.
            editBranch.EditValue = PxUser.CurrentUser.BH_Id;
        }

        private void CreateMenuBar()
        {
            // The range defaults to the current month, so any day in March gives March 1 to March
            // 31.
            BarEditItem editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            editItem = new BarEditItem(this.barManager);
            RepositoryItemPxGridLookUpEdit rPxGridLookUpEdit = new RepositoryItemPxGridLookUpEdit();
            // The lookup offers only the branches in the Active view.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(rPxGridLookUpEdit, PxBaseMas.Company.Branch.ActiveViews.Active);
            editItem.Edit = rPxGridLookUpEdit;
            editItem.Tag = "%Branch";
            editItem.PaintStyle = BarItemPaintStyle.Caption;
            editItem.Width = 180;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // The product list editor starts from GetDataTableTypeU_MP(false); QueryData later
            // reads its ProductList.DataSource, whose rows must carry GX_Id, MP_Id and UseField.
            editItem = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editProductList = editItem;

            editItem = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editProductRoot = editItem;

            CreateEditReportLanguage();

            // The true passed to LinkPersistInfo begins a new link group, so the button is set
            // apart from the editors.
            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }

        /// <summary>
        /// QueryData runs on a separate thread that copies this thread's UI culture, so resource
        /// lookups there use the same language. Application.DoEvents is called until that thread
        /// ends, which keeps the form painting. StopReport runs once the thread is no longer alive,
        /// whether it returned or aborted itself.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();
            System.Threading.Thread newThread = new System.Threading.Thread(QueryData);
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();

            while (newThread.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();
        }

        /// <summary>
        /// Builds one T-SQL batch by concatenation, runs it, and turns the result sets into sheets.
        /// The C# reads tables 0 to 4 in the order of the SELECTs at the end of the batch, so
        /// adding or reordering a SELECT shifts every index used below.
        /// </summary>
        private void QueryData()
        {
            string StrSQL;

            // Warehouses are taken from the branches chosen in editBranch.
            StrSQL = @"                 
	            DECLARE	@TableWH_Id	TableTypeWH_Id
                INSERT	@TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT Id FROM MAS_BH WHERE Id IN(" + PxSQL.ToValues(editBranch.EditValue) + @")) 
            	
	            DECLARE	@TableU_MP	TableTypeU_MP ";

            // Each product-list row becomes one INSERT into @TableU_MP. With no rows the table
            // stays empty, which leaves @TableMP_Id empty and lifts the group filter on the
            // dt_GXName select.
            DataTable U_MP = (DataTable)(editProductList.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource;
            foreach (DataRow r in U_MP.Rows)
            {
                StrSQL += "INSERT	@TableU_MP(GX_Id,MP_Id,UseField) \r\n                         " +
                         "VALUES(" + PxSQL.ToValues(r["GX_Id"], r["MP_Id"], r["UseField"]) + ")";
            }

            // @Table must match the columns sp_StockMoving returns, in order, because INSERT ...
            // EXEC maps them by position. sp_StockCardProcessPartialPending runs first with the
            // product ids resolved from @TableU_MP, before the movement figures are read.
            StrSQL += @"            
                DECLARE	@Table TABLE
	            (
		            WH_Id		int,  
		            MP_Id		int,   
		            Qty_BF		decimal(19,6),
		            Qty_IN		decimal(19,6),		
		            Qty_OU		decimal(19,6),		
		            Qty_SL		decimal(19,6),		
		            Qty_AJ		decimal(19,6),		

                    Val_BF		decimal(19,6),
		            Val_IN		decimal(19,6),		
		            Val_OU		decimal(19,6),		
		            Val_SL		decimal(19,6),		
		            Val_AJ		decimal(19,6),		

		            Qty_BL		decimal(19,6),	
		            Val_BL		decimal(19,6),	
		            UnitCost	decimal(19,6)
                )	

                DECLARE	@TableMP_Id	TableTypeMP_Id 

                IF (EXISTS(SELECT TOP 1 * FROM @TableU_MP))
                BEGIN
	                INSERT @TableMP_Id SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP)		
                END	

                EXEC sp_StockCardProcessPartialPending @TableMP_Id

                INSERT	@Table
                EXEC    sp_StockMoving " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableWH_Id, @TableU_MP ";

            // This runs before the SELECTs. Detail value columns therefore come out null, and so
            // do summary value sums. Summary unit cost is also null, except where the balance
            // quantity sums to zero, which yields 0.
            if (!this.costVisible)
            {
                StrSQL
                    += " UPDATE @Table SET Val_BF = null, Val_IN = null, Val_OU = null, Val_SL = null, Val_AJ = null, Val_BL = null, UnitCost = null ";
            }

            // Table 0 holds the warehouses with data, ordered by WHCode descending. Table 1 holds
            // product details, with the product's group under @rootId, or @rootId+2 when it has
            // none. Table 2 holds the group tree under @rootId without @rootId+1. Table 3 holds
            // per-product totals across warehouses, and table 4 the warehouse-product detail.
            // Summary unit cost is SUM(Val_BL)/SUM(Qty_BL): balances of 10 at value 50 and 20 at
            // value 130 give 180/30 = 6.
            StrSQL += @"
                DECLARE	@rootId INT
                SET		@rootId = " + PxConvert.ToInt32(editProductRoot.EditValue).ToString() + @"    	

                -- dt_WHName --
                SELECT  DISTINCT WH_Id, WHCode, " + this.ReportLanguagePrefix + @"WHName WHName FROM @Table T LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id ORDER BY WHCode DESC

                -- dt_MPName --------------------------------------------------------

                SELECT  DISTINCT T.MP_Id, MP.MPCode, MP." + this.ReportLanguagePrefix + @"MPName MPName, BC." + PxReport.PriceX + @" ListPrice, 
                                 UM." + this.ReportLanguagePrefix + @"LUName UMName, 1 as UMRatio, ISNULL(GM.GX_Id,@rootId+2) GX_Id
                FROM    @Table T LEFT OUTER JOIN MAS_MP MP    ON MP.Id = T.MP_Id 
                                 LEFT OUTER JOIN MAS_LU UM    ON UM.Id = MP.UM_Id_SU
                                 LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF  
                                 LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
                ORDER   BY MPCode

                 -- dt_GXName -- 

			    SELECT	RowNo, GX_Id, REPLICATE('     ',GXLevel)+GXName GXName 
                FROM    dbo.tv_GetDP(@rootId,'F')  
                WHERE   GX_Id <> @rootId+1 AND 
                        (NOT EXISTS(SELECT 1 FROM @TableU_MP) OR GX_Id IN (SELECT GX_Id FROM dbo.tv_TTU_MP2DP(@TableU_MP,@rootId,'True'))) 


                -- dt_SummaryData --

                SELECT  MP_Id,
		                SUM( Qty_BF	) Qty_BF,
		                SUM( Qty_IN	) Qty_IN,		
		                SUM( Qty_OU	) Qty_OU,		
		                SUM( Qty_SL	) Qty_SL,		
		                SUM( Qty_AJ	) Qty_AJ,		

                        SUM( Val_BF	) Val_BF,
		                SUM( Val_IN	) Val_IN,		
		                SUM( Val_OU	) Val_OU,		
		                SUM( Val_SL	) Val_SL,		
		                SUM( Val_AJ	) Val_AJ,		

		                SUM( Qty_BL	) Qty_BL,	
		                SUM( Val_BL	) Val_BL,	

		                CASE WHEN SUM(Qty_BL) <> 0 THEN SUM(Val_BL) / SUM(Qty_BL) ELSE 0  END UnitCost

                FROM    @Table 
                GROUP   BY MP_Id ORDER BY MP_Id 
                

                -- dt_Data --
                SELECT  * FROM @Table ORDER BY WH_Id, MP_Id ";

            PxDb db = new PxDb();
            PxData dm = new PxData(db);
            DataSet ds = dm.GetDataSet(StrSQL);
            // When GetDataSet returns null, the worker aborts its own thread, so no workbook is
            // opened and ExecuteReport's wait loop sees the thread end.
            if (ds == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
            DataTable dtr = ds.Tables[0];
            DataTable dtrMP = ds.Tables[3];
            DataTable dtrGM = ds.Tables[4];
            // Setting PrimaryKey throws if key values repeat. Table 3 is grouped by MP_Id, so it
            // has one row per product. Table 4 needs (WH_Id, MP_Id) to be unique in what
            // sp_StockMoving returned.
            dtrMP.PrimaryKey = new DataColumn[] { dtrMP.Columns["MP_Id"] };
            dtrGM.PrimaryKey = new DataColumn[] { dtrGM.Columns["WH_Id"], dtrGM.Columns["MP_Id"] };

            // The empty check is on the detail table; when AlertNoReportData returns true, no
            // workbook is created.
            if (PxReport.AlertNoReportData(dtrGM.Rows.Count == 0, this.Text))
            {
                return;
            }

            PxExcel objXL = new PxExcel(false);

            // Each warehouse row of table 0 gets a sheet named from its code and name. After them
            // comes a Summary sheet, written with a null warehouse so GenReport uses the
            // cross-warehouse totals.
            foreach (DataRow wh in dtr.Rows)
            {
                objXL.oWS = Excel_CreateNewSheet(objXL.oWB, wh["WHCode"].ToString() + " " + wh["WHName"].ToString());
                GenReport(objXL, ds, wh);
            }

            objXL.oWS = Excel_CreateNewSheet(objXL.oWB, "Summary");
            GenReport(objXL, ds, null);

            // Sheets with these three names are deleted only when table 0 had at least one
            // warehouse.
            if (dtr.Rows.Count > 0)
            {
                foreach (Worksheet objWS in objXL.oWB.Sheets)
                {
                    if (objWS.Name == "Sheet1" || objWS.Name == "Sheet2" || objWS.Name == "Sheet3")
                    {
                        objWS.Delete();
                    }
                }
            }

            objXL.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #region GenReport

        /// <summary>
        /// Writes the current sheet of xl: the report name, dates and warehouse, then a row per
        /// product with its brought-forward, in, out, sales, adjustment and balance quantities
        /// and values, and a total row. With wh null the per-product summary (table 3) is
        /// written, otherwise the rows of that warehouse (table 4).
        /// </summary>
        private void GenReport(PxExcel xl, DataSet ds, DataRow wh)
        {
            PxResource.Languages lang = ReportLanguage;
            DataTable products = ds.Tables[1];
            // A null warehouse selects the per-product totals of table 3. A warehouse row selects
            // the detail of table 4, which is filtered below by WH_Id.
            DataTable source = wh == null ? ds.Tables[3] : ds.Tables[4];
            // This order sets the figure column order on the sheet; UnitCost is not listed, so it
            // is never written.
            string[] figures = new string[] { "Qty_BF", "Qty_IN", "Qty_OU", "Qty_SL", "Qty_AJ", "Qty_BL", "Val_BF", "Val_IN", "Val_OU", "Val_SL", "Val_AJ", "Val_BL" };

            DataTable table = new DataTable();
            table.Columns.Add("MPCode", typeof(string));
            table.Columns.Add("MPName", typeof(string));
            table.Columns.Add("UMName", typeof(string));
            foreach (string f in figures) table.Columns.Add(f, typeof(decimal));

            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow dr in source.Rows)
            {
                // On the sheet for warehouse 7, rows of every other warehouse are skipped; the
                // Summary sheet keeps all rows.
                if (wh != null && PxConvert.ToInt32(dr["WH_Id"]) != PxConvert.ToInt32(wh["WH_Id"])) continue;

                DataRow row = table.NewRow();
                // Code, name and unit come from table 1 by MP_Id; when no product matches, those
                // cells stay DBNull.
                DataRow[] mp = products.Select("MP_Id = " + PxConvert.ToInt32(dr["MP_Id"]));
                if (mp.Length > 0)
                {
                    row["MPCode"] = mp[0]["MPCode"];
                    row["MPName"] = mp[0]["MPName"];
                    row["UMName"] = mp[0]["UMName"];
                }
                foreach (string f in figures)
                {
                    // Both source tables carry all twelve figures, so each is copied; value
                    // figures arrive null when costs are hidden.
                    if (source.Columns.Contains(f)) row[f] = dr[f];
                }
                table.Rows.Add(row);
                rows.Add(row);
            }

            List<PxReportSheet.Column> columns = new List<PxReportSheet.Column>();
            columns.Add(new PxReportSheet.Column("MPCode", PxResource.GetStringControls("MPCode", lang), xl.NumberFormat_Text, 14, false));
            columns.Add(new PxReportSheet.Column("MPName", PxResource.GetStringControls("MPName", lang), xl.NumberFormat_Text, 30, false));
            columns.Add(new PxReportSheet.Column("UMName", PxResource.GetStringControls("UMName", lang), xl.NumberFormat_Text, 8, false));
            foreach (string f in figures)
            {
                // Figure headers are the raw column names, such as Qty_BF, not resource strings.
                // Names starting with Qty get the quantity format and the rest the value format.
                columns.Add(new PxReportSheet.Column(f, f, f.StartsWith("Qty") ? xl.NumberFormat_Qty : xl.NumberFormat_Val, 11, true));
            }

            // Warehouse sheets append " : " plus the warehouse code and name to the report name;
            // the Summary sheet title is the report name alone.
            string title = PxResource.GetStringReport(reportName, lang) + (wh == null ? "" : " : " + PxConvert.ToString(wh["WHCode"]) + " " + PxConvert.ToString(wh["WHName"]));
            PxReportSheet.Write(xl, title, GetDateString(editDate), rows, columns);
        }

        #endregion

    }
}
