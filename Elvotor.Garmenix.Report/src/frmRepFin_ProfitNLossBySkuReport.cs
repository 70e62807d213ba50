/*
 * Builds and shows a profit-and-loss report per SKU, grouped under a product group tree, for a
 * date range and a set of branches. The constructor lays out the toolbar editors and points the
 * report at a FastReport form file named after reportName. The Execute button runs QueryData on a
 * worker thread while the UI thread pumps messages. QueryData sends one T-SQL batch that fills
 * per-document rows, rolls their amounts up the group tree per branch, and returns a group table
 * and a detail table. These become related MASTER and DETAIL sources, and the report is shown in
 * the preview control only once queryOk has been set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraBars;

using FastReport;
using FastReport.Data;

using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Controls;

using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    public class frmRepFin_ProfitNLossBySkuReport : frmReportUI_Fx
    {
        /// <summary>
        /// Toolbar editors created in CreateMenuBar and read back by QueryData when it builds the
        /// SQL batch.
        /// </summary>
        private BarEditItem editDate, editBranch, editProductList, editProductRoot;
        private IContainer components = null;
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        private void CreateMenuBar()
        {
            BarEditItem EditItem;

            EditItem = this.CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(EditItem));
            this.editDate = EditItem;

            // The date range defaults to the whole current month, from its first day to its last.
            this.SetStartDate(EditItem, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(EditItem, PxDate.LastDayOfMonth(DateTime.Today));


            EditItem = this.CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(EditItem));
            this.editBranch = EditItem;

            // QueryData later reads this editor's product list as a table with GX_Id, MP_Id and
            // UseField columns.
            EditItem = this.CreateEditProductList(GetDataTableTypeU_MP(false));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(EditItem));
            this.editProductList = EditItem;

            EditItem = this.CreateEditProductRoot();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(EditItem));
            this.editProductRoot = EditItem;

            // The report type choice exists only with the BOM feature. Value 0, the default, keeps
            // the plain stored procedure, and value 1 makes QueryData call the _BOM variant.
            if (PxLicenseInfo.Features.HasBOM)
            {
                EditItem = new DevExpress.XtraBars.BarEditItem(this.barManager, new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox());
                ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)EditItem.Edit).Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("ProductNRawMaterial"), 0), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("BOMItem"), 1) });
                EditItem.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
                EditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
                EditItem.Width = 80;
                EditItem.EditValue = 0;
                this.tools.LinksPersistInfo.Add(new LinkPersistInfo(EditItem));
                this.editReportType = EditItem;
            }

            this.CreateEditReportLanguage();

            BarButtonItem ButtonItem;

            // Clicking this button runs ExecuteReport, which checks cost permission before
            // anything is queried.
            ButtonItem = this.CreateButtonExecute();
            ButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ButtonItem, true));
            this.ExucuteBarItem = ButtonItem;

        }
        private string reportName = "Finance_ProfitNLossBySkuReport";
        /// <summary>
        /// Starts as an empty item so QueryData can refer to it without the BOM feature. In that
        /// case the HasBOM test short-circuits before EditValue is cast to int.
        /// </summary>
        private BarEditItem editReportType = new BarEditItem();
        /// <summary>
        /// Read once when the form is built, so a later change to the user's cost rights is not
        /// seen by this instance.
        /// </summary>
        private Boolean costVisible = PxUser.CurrentUser.CostVisible;
        public frmRepFin_ProfitNLossBySkuReport()
        {
            InitializeComponent();
            this.ReportKind = frmReportUI.ReportKinds.General;
            CreateMenuBar();
            // reportName is a field initializer, so it is already set here, giving
            // FR_ReportFormFolder plus \Finance_ProfitNLossBySkuReport.frx.
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            Load += new EventHandler(frmRepFin_ProfitNLossBySkuReport_Load);
        }
        private void frmRepFin_ProfitNLossBySkuReport_Load(object sender, EventArgs e)
        {

            GetAppearanceLanguage();

            // In front mode the report is fixed to the current branch and the branch picker is
            // disabled and hidden, so the branch filter cannot be changed.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Users who cannot see cost get a no-permission alert and no query runs.
            if (!costVisible)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            StartReport();
            // The query runs on its own thread with the caller's UI culture, so localized strings
            // it fetches match the form. The loop below keeps the window responsive until that
            // thread ends.
            Thread runThread = new Thread(QueryData);
            runThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            runThread.Start();
            while (runThread.IsAlive) Application.DoEvents();
            StopReport();
            // queryOk is set only at the very end of QueryData, and while it is false nothing is
            // shown.
            if (!queryOk) return;
            try
            {
                // When AutoShrink is off, shrink settings are cleared from the report objects and
                // the report is prepared again before showing.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = this.previewControl;
                report.Show();
                this.previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch (Exception ex)
            {
                // Any failure while preparing or showing reloads the form file and opens it in the
                // FastReport designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        private void QueryData()
        {
            // The batch starts by filling a branch id table. It takes all rows of MAS_BH when no
            // branch is selected, otherwise only the selected ids joined with commas.
            String sqlCommand = " \r\n" +

                                @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                    (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
 
                DECLARE @TableU_MP TableTypeU_MP ";


            DataTable DataTableProductList = (DataTable)((RepositoryItemPxProductListEdit)(editProductList.Edit)).ProductList.DataSource;
            // Each product-list row becomes its own INSERT. With an empty list @TableU_MP stays
            // empty, which later turns off the product filters in the batch.
            foreach (DataRow DataRow in DataTableProductList.Rows)
            {
                sqlCommand += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(new object[] { DataRow["GX_Id"], DataRow["MP_Id"], DataRow["UseField"] }) + ")";
            }

            // The rest of the batch has several steps. First, product ids are expanded for
            // sp_StockCardProcessPartialPending. Next, sp_Rep_ProfitNLoss, or its _BOM variant for
            // type 1, fills @Table with SKU rows for the date range. @TableDPSum then holds one
            // zeroed row per branch and tree node and receives each node's direct sums. The
            // recursive CTE pairs every node with itself and all its descendants, so grouping by
            // ParentId gives subtree totals. For example, with A over B over C and direct Net 0,
            // 10 and 5, A gets 15, B 15 and C 5.
            sqlCommand += @"      
     
                DECLARE	@TableMP_Id	TableTypeMP_Id 

                IF (EXISTS(SELECT TOP 1 * FROM @TableU_MP))
                BEGIN
	                INSERT @TableMP_Id SELECT MP_Id FROM tv_TTU_MP2MP(@TableU_MP)		
                END	
 
                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

                
                DECLARE	@Table TABLE
	            (
		            BH_Id		int,   		
		            DocOrder	int,
		            DocType		varchar(10),
		            TDocDesc	varchar(40),
		            EDocDesc	varchar(40),
		            DocNo		varchar(20), 
		            CT_Id		int, 			
		            MP_Id		int,
		            BC_Id		int,
		            UM_Id		int,
		            UMRatio		decimal(20,4),
		            Price		decimal(20,4),		
		            MPType		int,
		            MPCode		varchar(20),
		            BCCode		varchar(20),   
		            Qty			decimal(20,4), 
		            Total		decimal(20,4),
		            Discount	decimal(20,4), 
		            Net			decimal(20,4),
		            Val			decimal(20,4),
		            Cost		decimal(20,4),
		            ProfitNLoss decimal(20,4)
	            )	

	            INSERT	@Table
                EXEC    sp_Rep_ProfitNLoss" + (PxLicenseInfo.Features.HasBOM && (int)editReportType.EditValue == 1 ? "_BOM " : " ") +
                PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + ",@TableBH_Id, @TableU_MP, 'SummaryBy=Sku' " +

                @"
 
                DECLARE	@rootId INT
                SET		@rootId = " + editProductRoot.EditValue.ToString() + @"    	
	
		        -- ใช้ Data จาก DP ทุกรายการภายใต้ Root ที่เลือก ยกเว้น  <All>   GX_Id = x0001 
		        DECLARE @TableDPSum TABLE (BH_Id int, BHName varchar(20), RowNo int, GX_Id int, ParentId int, GXName varchar(100), GXLevel int, Qty decimal(19,6), Net decimal(19,6), Val decimal(19,6), Cost decimal(19,6), ProfitNLoss decimal(19,6))
	            INSERT  @TableDPSum	SELECT BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName, RowNo, D.GX_Id, D.ParentId, REPLICATE('     ',GXLevel)+GXName GXName, GXLevel, CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)) 
                FROM    (SELECT DISTINCT BH_Id FROM @table) P LEFT OUTER JOIN MAS_BH BH ON BH.Id = P.BH_Id, dbo.tv_GetDP(@rootId,'F') D
	            WHERE   (@rootId = @rootId AND D.GX_Id <> @rootId+1) AND 
                        (NOT EXISTS(SELECT 1 FROM @TableU_MP) OR D.GX_Id IN (SELECT GX_Id FROM dbo.tv_TTU_MP2DP(@TableU_MP,@rootId,'True')))

            	
                -- สินค้าที่ยังไม่จัดกลุ่ม ให้เข้าไปอยู่ใน <Ungroup> GX_Id = x0002
	            UPDATE	@TableDPSum SET Qty = P.Qty, Net = P.Net, Val = P.Val, Cost = P.Cost, ProfitNLoss = P.ProfitNLoss
	            FROM	@TableDPSum S,
	            (
		            SELECT	BH_Id, ISNULL(GM.GX_Id,@rootId+2) GX_Id, SUM(T.Qty) Qty, SUM(T.Net) Net, SUM(T.Val) Val, SUM(T.Cost) Cost, SUM(T.ProfitNLoss) ProfitNLoss  
		            FROM	@table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
		            GROUP	BY BH_Id, ISNULL(GM.GX_Id,@rootId+2)
	            ) P 
	            WHERE (P.BH_Id = S.BH_Id) AND (P.GX_Id = S.GX_Id)

	     		DECLARE	@TableRecureDP TABLE(GX_Id int, BH_Id int, Qty decimal(19,6), Net decimal(19,6), Val decimal(19,6), Cost decimal(19,6), ProfitNLoss decimal(19,6));

                ; -- use semicollon to seperate command 
             
	            WITH RecursionDP AS
	            (
		            SELECT	GX_Id as ParentId, GX_Id, BH_Id, Qty, Net, Val, Cost, ProfitNLoss
		            FROM	@TableDPSum
            		
		            UNION ALL

		            SELECT	MJ.ParentId, MN.GX_Id, MN.BH_Id, MN.Qty, MN.Net, MN.Val, MN.Cost, MN.ProfitNLoss
		            FROM	RecursionDP AS MJ
				            JOIN @TableDPSum AS MN ON (MJ.GX_Id = MN.ParentId) AND (MJ.BH_Id = MN.BH_Id)
	            )   
                --  use INSERT first and then UPDATE is faster than
	            INSERT	@TableRecureDP
	            SELECT	ParentId AS GX_Id, BH_Id, SUM(Qty) Qty, SUM(Net) Net, SUM(Val) Val, SUM(Cost) Cost, SUM(ProfitNLoss) ProfitNLoss    
			    FROM	RecursionDP
			    GROUP BY ParentId, BH_Id
	            
	            UPDATE	@TableDPSum SET Qty = P.Qty, Net = P.Net, Val = P.Val, Cost = P.Cost, ProfitNLoss = P.ProfitNLoss
	            FROM	@TableDPSum S,@TableRecureDP P
	            WHERE	(P.GX_Id = S.GX_Id) AND (P.BH_Id = S.BH_Id)
 
                -- Query Result 0
                SELECT  * FROM @TableDPSum WHERE (Qty <> 0 OR Net <> 0 OR GX_Id IN (SELECT DISTINCT GX_Id FROM @Table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) )) 
                ORDER   BY BH_Id, RowNo

                -- Query Result 1        
		        SELECT  ISNULL(GM.GX_Id,@rootId+2) GX_Id, T.*,
                        MP." + ReportLanguagePrefix + @"MPName MPName, UM." + ReportLanguagePrefix + @"LUName UMName
                FROM    @table T 
                        LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) 
                        LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                        LEFT OUTER JOIN MAS_LU UM ON UM.Id = T.UM_Id
                ORDER   BY T.BH_Id, ISNULL(GM.GX_Id,@rootId+2), T.DocOrder, T.DocNo, T.MPCode, T.UMRatio";
		

            // Two result sets come back. The first holds group rows per branch, kept where Qty or
            // Net is nonzero or products sit directly in that group, ordered by RowNo. The second
            // holds detail rows with their group id, where products outside the root's groups are
            // placed at @rootId+2.
            PxDb db = new PxDb();
            PxData dm = new PxData(db);
            DataSet ds = dm.GetDataSet(sqlCommand);
            // A missing data set or an empty group table ends the worker thread with Thread.Abort.
            // This raises ThreadAbortException, so the return after it is not reached and queryOk
            // keeps its value.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text))
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
            // If the form file cannot be loaded, the method returns without setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            DataTable dtHeader = ds.Tables[0]; dtHeader.TableName = "MASTER";
            DataTable dtDetail = ds.Tables[1]; dtDetail.TableName = "DETAIL";

            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(this.reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            // The relation joins on both BH_Id and GX_Id, so each group row lists only its own
            // branch's detail lines for that group. The same group id under two branches stays
            // separate.
            ds.Relations.Add("MASTER_DETAIL", new DataColumn[] { dtHeader.Columns["BH_Id"], dtHeader.Columns["GX_Id"] },
                                            new DataColumn[] { dtDetail.Columns["BH_Id"], dtDetail.Columns["GX_Id"] } );
            report.RegisterData(ds);
            SetReportElementText(report.ChildObjects, ReportLanguage);
            // Both sources are enabled after registration so the report bands can bind to them.
            report.GetDataSource("MASTER").Enabled = true;
            report.GetDataSource("DETAIL").Enabled = true;
            queryOk = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists and disposing is true, and the base
            // cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepFin_ProfitNLossBySkuReport));
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            this.SuspendLayout();
            // 
            // frmRepFin_ProfitNLossBySkuReport
            // 
            this.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmRepFin_ProfitNLossBySkuReport";
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
