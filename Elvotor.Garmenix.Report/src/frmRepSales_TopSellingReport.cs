/*
 * Builds a top-selling products report. The user sets a date range, branches, a product list and a
 * top-N count, and the report ranks products within each branch twice: once by quantity and once
 * by net sales. The constructor builds the criteria bar, and Load sets the caption and locks the
 * branch at a front branch. The execute button normalises the count and runs QueryData on a worker
 * thread while the UI keeps pumping messages. QueryData fills the shared report with the MASTER
 * table and parameters and sets queryOk, which ExecuteReport checks before it shows the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;

using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Document;

using FastReport;
using DevExpress.XtraEditors.Repository;


namespace Elvotor.Garmenix.Report
{
    public partial class frmRepSales_TopSellingReport : frmReportUI_Fx
    {
        /// <summary>
        /// The same key is used for the caption lookup, the report-name parameter and the .frx file
        /// name.
        /// </summary>
        string reportName = "Sales_TopSellingReport";

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        public frmRepSales_TopSellingReport()
        {
            InitializeComponent();

            ReportKind = ReportKinds.General;

            CreateMenuBar();

            // This default matches the fallback used when the typed count cannot be converted.
            editTopNo.EditValue = 20;

            // For example, this gives FR_ReportFormFolder + "\Sales_TopSellingReport.frx".
            // QueryData loads this file, and so does the designer fallback in ExecuteReport.
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + ".frx";

            Load += new EventHandler(frmRepSales_TopSellingReport_Load);
        }

        /// <summary>
        /// Links are added in the order the toolbar shows them. Each criterion is also stored in a
        /// field because QueryData reads these fields on the worker thread.
        /// </summary>
        private void CreateMenuBar()
        {
            DevExpress.XtraBars.BarEditItem item;

            // DATE RANGE
            item = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            editDate = item;
            // The default period is the current calendar month, from its first day to its last.
            SetStartDate(item, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(item, PxDate.LastDayOfMonth(DateTime.Today));

            // BRANCH
            item = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            editBranch = item;

            // Each row of this list's DataSource feeds one @TableU_MP row in QueryData, using its
            // GX_Id, MP_Id and UseField columns.
            item = CreateEditProductList(GetDataTableTypeU_MP(false));
            (item.Edit as RepositoryItemPxProductListEdit).ProductList.Button.VisibleProductButton = false;   // No select by MP, since the select by MP occur in another criteria
            item.Tag = "%ProductGroup";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));

            editProductList = item;

            //--------------
            RepositoryItemComboBox cboTopNo = new RepositoryItemComboBox();
            // The combo only suggests these counts. Typed text still reaches ExecuteReport, which
            // converts it.
            cboTopNo.Items.AddRange(new object[] { 10, 20, 50, 100 });
            //--------------

            editTopNo = new BarEditItem(barManager, cboTopNo);
            editTopNo.Width = 84;
            editTopNo.Tag = "%Top";
            editTopNo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The true argument starts a new group on the bar, so the count is separated from the
            // items before it.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editTopNo, true));


            CreateEditReportLanguage();


            // BUTTON
            BarButtonItem btnExecuteReport = CreateButtonExecute();
            btnExecuteReport.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btnExecuteReport, true));

            ExucuteBarItem = btnExecuteReport;
        }

        private void frmRepSales_TopSellingReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // At a front branch the branch criterion is fixed to the current branch and hidden, so
            // the report covers that branch only.
            if (IsFront)
            {
                // The branch is set to the current branch before the edit is disabled and hidden,
                // so QueryData still sees a non-empty selection.
                this.SetBranchEditToCurrentBranchId(editBranch);
                this.editBranch.Enabled = false;

                this.editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The top count is normalised on the UI thread before the worker reads it. Null
                // becomes 0, and RawRanking <= 0 then returns no rows, which gives the no-data
                // alert. Text that cannot be converted falls back to 20.
                if (editTopNo.EditValue == null)
                    editTopNo.EditValue = 0;

                // A string such as "15" converts to 15. Text such as "abc" throws, so the catch
                // below sets 20.
                editTopNo.EditValue = Convert.ToInt32(editTopNo.EditValue);
            }
            catch
            {
                editTopNo.EditValue = 20;
            }
           
            // Load Report Data
            StartReport();
            // QueryData runs off the UI thread. ExecuteReport writes editTopNo before starting it
            // and reads queryOk only after the thread ends.
            System.Threading.Thread t = new System.Threading.Thread(
                new System.Threading.ThreadStart(QueryData));
            
            // The worker takes the UI culture so that resource strings looked up in QueryData
            // match the screen language.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();

            // This waits until the query finishes.
            while (t.IsAlive)
            {
                // DoEvents keeps the form painting and responding while the loop polls the worker.
                Application.DoEvents();
            }
            // Don't stop report until the thread is started
            StopReport();
            // QueryData sets queryOk only as its last step. If the worker aborted on no data, or
            // the form file failed to load, this code does not set it, so a failed run does not
            // reach the preview.
            if (!queryOk)
            {
                return;
            }

            // Show Report
            try
            {
                // With AutoShrink off, the auto-shrink settings are cleared from the report
                // objects and the report is prepared explicitly before it is previewed.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl;

                // Show report
                report.Show();

                previewControl.Focus();
                // The Down key press goes to the preview control, which was just focused.
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // If anything fails while showing, the form file is reloaded from disk and opened
                // in the report designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        //--------
        // Query
        //--------
        private void QueryData()
        {
            // ExecuteReport has already made this value an integer. It is spliced into the batch
            // as RawRanking <= topNo. ROW_NUMBER gives tied products distinct ranks, so each
            // branch gets at most topNo ByQty rows plus topNo ByVal rows. For example, 20 over 2
            // branches gives up to 80 rows. TopNo is renumbered in RawRanking order inside each
            // branch and row type, so it matches RawRanking. The final sort puts ByVal before
            // ByQty because RowType is sorted descending.
            int topNo = Convert.ToInt32(editTopNo.EditValue);

            // Branch filter: with no branch picked, every row of MAS_BH goes into @TableBH_Id, so
            // an empty selection means all branches.
            string strSQL = @"  

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP ";

            DataTable tableMP = ((editProductList.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource as DataTable);

            // Each selected product row adds one INSERT into @TableU_MP. An empty list adds none.
            foreach (DataRow row in tableMP.Rows)
            {
                // PxSQL.ToValues turns the three cell values into the comma-separated VALUES list.
                strSQL += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(row["GX_Id"], row["MP_Id"], row["UseField"]) + ")";
            }

            // @TableMP_Id is filled only when a product selection exists. Otherwise it stays empty
            // and is passed empty to the stock procedure and to tv_StockBalance.
            strSQL += @"            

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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + ",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku'" + @"
   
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

                SELECT  R.*, BC." + PxReport.PriceX + @" ListPrice 
                FROM    (
				    SELECT	ROW_NUMBER() OVER(PARTITION BY P.BH_Id, P.RowType ORDER BY RawRanking) TopNo,
						    P.*, CASE WHEN S.Qty <> 0 THEN P.Qty/S.Qty ELSE 0 END Qty_Percent, CASE WHEN S.Val <> 0 THEN P.Val/S.Val ELSE 0 END Val_Percent, B.Bal_Qty,                        
                            " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName 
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

            // Within the batch, Qty_Percent divides a product's quantity by its branch total over
            // rows with Net <> 0. For example, 30 of 120 gives 0.25, and a zero total gives 0.
            // Bal_Qty is the stock as of today, not as of the end date, summed over the branch's
            // warehouses. ListPrice is read from the product's default barcode, using the
            // PxReport.PriceX column.
            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(strSQL);


            // Validate query data.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                // With no data the worker stops here, so the form is not loaded and nothing is
                // registered.
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // Load Report Form from disk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                // If the form file does not load, the method returns before queryOk is set, so
                // ExecuteReport shows nothing.
                return;
            }

            // Prepare report Data
            DataTable table = ds.Tables[0];
            // The .frx form and the Enabled call below both refer to this table by the name
            // MASTER.
            table.TableName = "MASTER";
           
            // The whole DataSet is registered, including the table just renamed to MASTER.
            report.RegisterData(ds);

            // Parameter
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);

            // The report title is looked up in the chosen report language, which can differ from
            // the screen caption set in GetAppearanceLanguage.
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // The text of the report elements is set to match the chosen report language.
            SetReportElementText(report.ChildObjects, ReportLanguage);

            // Show data
            report.GetDataSource("MASTER").Enabled = true;
            // This flag is the only signal ExecuteReport has that data and form are ready to show.
            queryOk = true;

        }


#region TopSelling Criteria
        /// <summary>
        /// These criteria fields are assigned in CreateMenuBar and read by QueryData, and for
        /// editTopNo also by ExecuteReport.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editProductList;
        private BarEditItem editTopNo;
#endregion

        private IContainer components;

        /// <summary>
        /// This disposes the designer container when there is one, then lets the base form release
        /// its own resources.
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
        /// The BeginInit/EndInit calls bracket the report component while the form's appearance and
        /// size are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepSales_TopSellingReport));
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            this.SuspendLayout();
            // 
            // Appearance
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            // 
            // frmRepSales_TopSellingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmRepSales_TopSellingReport";
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
