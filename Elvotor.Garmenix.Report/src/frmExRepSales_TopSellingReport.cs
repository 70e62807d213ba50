/*
 * Builds a toolbar of filters (a date range defaulting to the current month, branches, a product
 * list and a top count) and, when Execute is clicked, turns them into one SQL batch that ranks
 * each branch's sold products twice, by quantity and by net value, keeping the first N of each.
 * ExecuteReport normalises the top count, calls StartReport, runs QueryData on a worker thread and
 * calls StopReport once that thread ends. QueryData reads the editor fields that CreateMenuBar
 * assigns, so CreateMenuBar must run first, as the constructor does. The result is one Excel
 * worksheet per branch, with the quantity ranking from column 1 and the value ranking from column
 * 11, each written by GenReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Garmenix.Report
{
	public partial class frmExRepSales_TopSellingReport : Elvotor.Garmenix.Report.frmReportUI
	{
		#region Private Variable

		/// <summary>
		/// Resource key used for the window caption and for the title cell of every branch
		/// worksheet.
		/// </summary>
		private string			reportName = "Sales_TopSellingReport";

		/// <summary>
		/// Toolbar editors kept after CreateMenuBar creates them, so ExecuteReport and QueryData
		/// can read the filter values later.
		/// </summary>
		private BarEditItem editDate;
		private BarEditItem editBranch;
		private BarEditItem editProductList;
		private BarEditItem editTopNo;

		#endregion 

		#region Appearance Language By Resource
		public void GetAppearanceLanguage()
		{
			Text = PxResource.GetStringReport(reportName);
		}
		#endregion

		#region Create MenuBar & Register Event
		private void CreateMenuBar()
		{
			// Date Range 
			BarEditItem barEdit = CreateEditDateRange();
			// Editors are appended to the toolbar in the order they are created here.
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit));
			editDate = barEdit;
			// The first through the last day of the current month; GetDateString later prints this
			// range under each sheet title.
			SetStartDate(barEdit, PxDate.FirstDayOfMonth(DateTime.Today));
			SetEndDate(barEdit, PxDate.LastDayOfMonth(DateTime.Today));

			// Get Branch 
			barEdit = CreateEditGetBranch(true);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit));
			editBranch = barEdit;

			// ProductList (1) 
			barEdit = CreateEditProductList(GetDataTableTypeU_MP(false));
			
			(barEdit.Edit as Elvotor.Controls.RepositoryItemPxProductListEdit).ProductList.Button.VisibleProductButton = false;			


			barEdit.Tag = "%ProductGroup"; 
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit));
			// QueryData reads this editor's bound product table row by row to fill @TableU_MP.
			editProductList = barEdit;

			// Top No.
			RepositoryItemComboBox repItemCBO = new RepositoryItemComboBox();			
			// The value may also be typed into the box, so ExecuteReport converts it to an integer
			// before QueryData uses it.
			repItemCBO.Items.AddRange(new object[] { 10, 20, 50, 100 });

			barEdit = new BarEditItem(barManager, repItemCBO);
			barEdit.Width = 84;
			barEdit.Tag = "%Top";
			barEdit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			// The second argument starts a new group on the toolbar.
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit, true));
			editTopNo = barEdit;

			CreateEditReportLanguage();

            // Button Execute 
            BarButtonItem barBtn = CreateButtonExecute();
			barBtn.ItemClick += new ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barBtn, true));
		}
		#endregion		
		
		public frmExRepSales_TopSellingReport()
		{
			InitializeComponent();
			ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;

			CreateMenuBar();			

			// Default top count, set only after CreateMenuBar because editTopNo exists once it has
			// run.
			editTopNo.EditValue = 20;

			this.Load += new EventHandler(frmExRepSales_TopSellingReport_Load);
		}
		/// <summary>
		/// The caption is looked up from the report resources when the form loads.
		/// </summary>
		void frmExRepSales_TopSellingReport_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
		}

		#region Execute Report
		/// <summary>
		/// Runs QueryData on a worker thread and pumps the message loop with DoEvents until it
		/// has ended, so StopReport runs only after the query and the Excel output
		/// finish.
		/// </summary>
		private void ExecuteReport(object sender, ItemClickEventArgs e)
		{
			// Convert TopNo to int ( if it is decimal bcoz entry from edt )
			try
			{
				// A cleared box becomes 0, which makes the SQL filter RawRanking <= 0 return no
				// detail rows, so QueryData ends at the no-data alert.
				if (editTopNo.EditValue == null) editTopNo.EditValue = 0;
				// A decimal is rounded (20.6 becomes 21), a numeric string such as "50" is parsed,
				// and anything else throws, so the catch resets the count to 20.
				editTopNo.EditValue = Convert.ToInt32(editTopNo.EditValue);
			}
			catch
			{
				editTopNo.EditValue = 20;
			}

			// Start Execute Report
			StartReport();

			// Query Data
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
			// Copies the form thread's UI culture so culture-dependent lookups made by QueryData
			// match the form.
			thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			thread.Start();
			while (thread.IsAlive) System.Windows.Forms.Application.DoEvents();

			// Stop Execute Report
			StopReport();
		}
		private void QueryData()
	    {
			// Spliced into the SQL as the RawRanking limit; ExecuteReport has already stored it as
			// an integer.
			int topNo = Convert.ToInt32(editTopNo.EditValue);

			//Get the total quantity,sales value and products balances, grouped by shop and products,between the start date 

			//and end date selected by the user, for the selected products, from sp_Rep_Sales.
         
			string sql = @"  

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH "

			+ (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" +
                PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")");

				// With no branch selected @TableBH_Id gets every row of MAS_BH; otherwise only the
				// selected ids, joined with commas into the IN list.
				sql += @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP ";

				// Each row of this table becomes its own INSERT into @TableU_MP; an empty list
				// leaves @TableU_MP empty, and then @TableMP_Id stays empty as well.
				System.Data.DataTable dtMPList = (System.Data.DataTable)(editProductList.Edit as Elvotor.Controls.RepositoryItemPxProductListEdit).ProductList.DataSource;
				foreach (System.Data.DataRow dr in dtMPList.Rows)
				{
					// PxSQL.ToValues renders the three fields of the row as the VALUES list.
					sql += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES("+ PxSQL.ToValues(dr["GX_Id"],dr["MP_Id"],dr["UseField"]) + ")";
				}

				// Sales rows come from sp_Rep_Sales into @Table. Stock balances are taken as of
				// today, not the end date, per warehouse and then summed per branch. Branch totals
				// count only rows with Net <> 0. RawRanking orders a branch's products by quantity
				// then net (ByQty) or by net then quantity (ByVal), and TopNo renumbers the kept
				// rows. Example: branch Qty total 200, product Qty 50 gives Qty_Percent 0.25, and
				// a zero total gives 0. ORDER BY RowType DESC lists ByVal rows before ByQty rows.
				sql += @"            
                DECLARE	@TableMP_Id	TableTypeMP_Id 

	            IF (EXISTS(SELECT TOP 1 * FROM @TableU_MP))
	            BEGIN
	                INSERT @TableMP_Id SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP)		
	            END	

	            EXEC sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE	@Table TABLE
	            (
		            BH_Id		int,  
		            TBHName		varchar(20), 
		            EBHName		varchar(20), 
		            MP_Id		int,
		            BC_Id		int,
		            UM_Id		int,
		            UMRatio		decimal(19,6),
		            Price		decimal(19,6),		
		            MPType		int,
		            MPCode		varchar(20),
		            BCCode		varchar(20),
		            TMPName		varchar(100),
		            EMPName		varchar(100),				
		            TUMName		varchar(100),
		            EUMName		varchar(100),		   
		            Qty			decimal(19,6), 
		            Total		decimal(19,6),
		            Discount	decimal(19,6), 
		            Net			decimal(19,6),
		            Val			decimal(19,6)
	            )	
	            INSERT	@Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku'
   
                -- Stock Balance ----------
				DECLARE	@TableWH_Id TableTypeWH_Id
				INSERT	@TableWH_Id SELECT Id FROM MAS_WH WHERE NOT EXISTS(SELECT 1 FROM @TableBH_Id) OR BH_Id IN (SELECT BH_Id FROM @TableBH_Id)				
				
				DECLARE	@TableBalanceWH TABLE(WH_Id int, MP_Id int, Bal_Qty decimal(19,6), Bal_UnitPrice decimal(19,6), Bal_Val decimal(19,6))	
				INSERT	@TableBalanceWH
				SELECT  * FROM tv_StockBalance( " + PxSQL.ToDate(DateTime.Today) + @", @TableWH_Id, @TableMP_Id )
				
				DECLARE	@TableBalanceBH TABLE(BH_Id int, MP_Id int, Bal_Qty decimal(19,6))
				INSERT	@TableBalanceBH	SELECT WH.BH_Id, T.MP_Id, SUM(T.Bal_Qty) 
				FROM	@TableBalanceWH T, MAS_WH WH 
				WHERE	T.WH_Id = WH.Id
				GROUP	BY WH.BH_Id, T.MP_Id									 

                -- Summary of shop total to calculate percent of shop --

				DECLARE	@TableSumTotal TABLE(BH_Id int, Qty decimal(19,6), Net decimal(19,6), Val decimal(19,6))
				INSERT	@TableSumTotal SELECT BH_Id, SUM(Qty), SUM(Net), SUM(Val)  FROM @Table WHERE Net <> 0 GROUP BY BH_Id
			
                --------------------------------------------------------

                -- dt_BHName --
                SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

                -- dt_Data --
                SELECT  R.*, BC." + PxReport.PriceX + @" ListPrice 
                FROM    (
				    SELECT	ROW_NUMBER() OVER(PARTITION BY P.BH_Id, P.RowType ORDER BY RawRanking) TopNo,
						    P.*, CASE WHEN S.Qty <> 0 THEN P.Qty/S.Qty ELSE 0 END Qty_Percent,CASE WHEN S.Val <> 0 THEN P.Val/S.Val ELSE 0 END Val_Percent, B.Bal_Qty,                        
                            " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName 
				    FROM	(
		            SELECT  'ByQty' RowType, ROW_NUMBER() OVER(PARTITION BY T.BH_Id ORDER BY SUM(T.Qty) DESC, SUM(T.Net) DESC) RawRanking,
						    T.BH_Id,T.TBHName,T.EBHName,T.MP_Id,T.MPCode,T.TMPName,T.EMPName,UM.TLUName TUMName,UM.ELUName EUMName, 
						    SUM(T.Qty) Qty, SUM(T.Net) Net, SUM(T.Val) Val
    						
                    FROM    @Table T 
						    LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
						    LEFT OUTER JOIN MAS_LU UM ON MP.UM_Id_SU = UM.Id 
                    WHERE	T.Net <> 0	-- Only selling items
				    GROUP	BY T.BH_Id, T.TBHName, T.EBHName, T.MP_Id, T.MPCode, T.TMPName,T.EMPName,UM.TLUName,UM.ELUName 
                    
				    UNION	ALL
    				
		            SELECT  'ByVal' RowType, ROW_NUMBER() OVER(PARTITION BY T.BH_Id ORDER BY SUM(T.Net) DESC, SUM(T.Qty) DESC) RawRanking,
						    T.BH_Id,T.TBHName,T.EBHName,T.MP_Id,T.MPCode,T.TMPName,T.EMPName,UM.TLUName TUMName,UM.ELUName EUMName, 
						    SUM(T.Qty) Qty, SUM(T.Net) Net, SUM(T.Val) Val
    						
                    FROM    @Table T 
						    LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
						    LEFT OUTER JOIN MAS_LU UM ON MP.UM_Id_SU = UM.Id 
                    WHERE	T.Net <> 0	-- Only selling items
				    GROUP	BY T.BH_Id, T.TBHName, T.EBHName, T.MP_Id, T.MPCode, T.TMPName,T.EMPName,UM.TLUName,UM.ELUName  
     
                    )	
                    P       LEFT OUTER JOIN @TableSumTotal S  ON S.BH_Id = P.BH_Id                 
				            LEFT OUTER JOIN @TableBalanceBH B ON B.BH_Id = P.BH_Id AND B.MP_Id = P.MP_Id  

                    WHERE	RawRanking <= " + topNo + @" 

                )
                R       LEFT OUTER JOIN MAS_MP    MP ON MP.Id = R.MP_Id
                        LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = MP.BC_Id_DF  
                ORDER   BY R.BH_Id, R.RowType DESC, R.TopNo
    
                ";

                    PxDb oDb = new PxDb();
                    PxData oData = new PxData(oDb);
                    // The whole batch runs in one call; its two SELECTs give the tables in order:
                    // branch names, then ranked detail.
                    System.Data.DataSet ds = oData.GetDataSet(sql);

                    if (ds == null)
                    {
                        // Ending the thread here also releases ExecuteReport, whose wait loop runs
                        // only while this thread is alive.
                        System.Threading.Thread.CurrentThread.Abort();
                        return;
                    }

                    // Table order follows the SELECT order in the batch.
                    System.Data.DataTable dt_BHName = ds.Tables[0];
                    System.Data.DataTable dt_Detail = ds.Tables[1];

                    #region Sure
                    // Ends here with the no-data alert when no product was sold in the range or
                    // the top count is 0.
                    if (PxReport.AlertNoReportData(dt_Detail.Rows.Count == 0, Text)) return;
                    #endregion

                    // One workbook collects every branch sheet and is shown only after all of them
                    // are written.
                    PxExcel objPxExcel = new PxExcel(false);

                    PxResource.Languages language = ReportLanguage;

                    #region Loop Branch
                    foreach (DataRow drBH in dt_BHName.Rows)
                    {
                        // Each branch gets its own sheet, named by the branch name in the report
                        // language chosen in the SQL.
                        objPxExcel.oWS = Excel_CreateNewSheet(objPxExcel.oWB, drBH["BHName"].ToString());

                        // Rows 1 and 2 hold the title and date range; GenReport puts its sort
                        // caption in row 3 and its table from row 4.
                        objPxExcel.SetText(1, 1, PxResource.GetStringReport(reportName, language), 18, true);
                        objPxExcel.SetText(2, 1, GetDateString(editDate), 12, true);

                        // The branch's quantity ranking, placed from column 1.
                        DataRow[] drsByQty =
                            dt_Detail.Select("BH_Id = " + PxConvert.ToInt32(drBH["BH_Id"]) + " AND RowType = 'ByQty'");
                        if (drsByQty.Length > 0)
                        {
                            GenReport(objPxExcel, drsByQty, "ByQty", 4, 1);
                        }

                        DataRow[] drsByVal =
                            dt_Detail.Select("BH_Id = " + PxConvert.ToInt32(drBH["BH_Id"]) + " AND RowType = 'ByVal'");
                        if (drsByVal.Length > 0)
                        {
                            // The quantity block spans nine columns (1 to 9), so the value ranking
                            // starts at column 11, leaving column 10 empty between them.
                            GenReport(objPxExcel, drsByVal, "ByVal", 4, 11);
                        }
                    }
                    // Once branch sheets exist, worksheets named Sheet1, Sheet2 or Sheet3 are
                    // deleted, leaving the branch sheets.
                    if (dt_BHName.Rows.Count > 0)
                    {
                        foreach (Microsoft.Office.Interop.Excel._Worksheet wksheet in ((Microsoft.Office.Interop.Excel._Workbook)objPxExcel.oWB).Sheets)
                        {
                            if (wksheet.Name == "Sheet1" || wksheet.Name == "Sheet2" || wksheet.Name == "Sheet3")
                            {
                                wksheet.Delete();
                            }
                        }
                    }

                    // Makes the finished workbook visible.
                    objPxExcel.Show();

                    #endregion
	    }
		#endregion
        #region GenReport

        /// <summary>
        /// Writes one ranking block of a branch sheet: captions in row hRow from column sCol, a
        /// row per ranked product (TopNo, code, name, unit, quantity and value with their shares,
        /// balance on hand) and a total row. type is "ByQty" or "ByVal".
        /// </summary>
        private void GenReport(PxExcel xl, DataRow[] rows, string type, int hRow, int sCol)
        {
            // Labels use the report language chosen on the toolbar, which may differ from the
            // form's UI language.
            PxResource.Languages lang = ReportLanguage;
            // The sort caption sits one row above the table, in the block's first column.
            xl.SetText(hRow - 1, sCol, PxResource.GetStringReport(type == "ByQty" ? "SortByQty" : "SortByVal", lang), 10, true);
            // Columns are written left to right in this order, nine in all, which fixes the block
            // width that the column 11 offset for the value block depends on.
            PxReportSheet.Column[] columns = new PxReportSheet.Column[]
            {
                new PxReportSheet.Column("TopNo", PxResource.GetStringControls("Top", lang), xl.NumberFormat_Int, 6, false),
                new PxReportSheet.Column("MPCode", PxResource.GetStringControls("MPCode", lang), xl.NumberFormat_Text, 14, false),
                new PxReportSheet.Column("MPName", PxResource.GetStringControls("MPName", lang), xl.NumberFormat_Text, 30, false),
                new PxReportSheet.Column("UMName", PxResource.GetStringControls("UMName", lang), xl.NumberFormat_Text, 8, false),
                new PxReportSheet.Column("Qty", PxResource.GetStringControls("Qty", lang), xl.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("Qty_Percent", "%", xl.NumberFormat_Percentage, 8, true),
                new PxReportSheet.Column("Net", PxResource.GetStringControls("Net", lang), xl.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("Val_Percent", "%", xl.NumberFormat_Percentage, 8, true),
                new PxReportSheet.Column("Bal_Qty", PxResource.GetStringControls("Balance", lang), xl.NumberFormat_Qty, 10, false),
            };
            // Both blocks of a sheet start at the same heading row and differ only by start
            // column.
            PxReportSheet.WriteTable(xl, hRow, sCol, rows, columns);
        }

        #endregion

	}
}
