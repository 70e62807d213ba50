/*
 * Builds a purchase report by product for a date range, grouped under a chosen product group root
 * and split by branch. The toolbar collects dates, branches, an optional product list, the root
 * and the report language. The execute button runs QueryData on a worker thread while the UI pumps
 * messages. QueryData sends one SQL batch that returns two tables. MASTER holds group rows whose
 * totals include all their descendants. DETAIL holds the product lines. The two tables are linked
 * on branch and group before both are registered with the report. queryOk is set only at the end,
 * and ExecuteReport checks it before showing the preview.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;


namespace Elvotor.Garmenix.Report
{
    public partial class frmRepPurchase_SkuReport : frmReportUI_Fx
    {
        /// <summary>
        /// Key for the localized titles and the Purchase_SkuReport.frx form file name.
        /// </summary>
        string reportName = "Purchase_SkuReport";

        public void GetAppearanceLanguage() // เปลี่ยนภาษา
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        public frmRepPurchase_SkuReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General;

            CreateMenuBar();

            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";

            base.Load += new EventHandler(frmRepPurchase_SkuReport_Load);
        }

        void frmRepPurchase_SkuReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front office mode fixes the branch to the current one and hides its editor;
            // QueryData still reads the filter from that editor.
            if (IsFront) // FrontOffice 
            {
                SetBranchEditToCurrentBranchId(editBranch);  // กำหนดให้แสดง BranchId เท่ากับ CurremtBranchId
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Toolbar editors read by QueryData: dates, branch filter, product list rows and the group
        /// root id.
        /// </summary>
        DevExpress.XtraBars.BarEditItem editDate;
        DevExpress.XtraBars.BarEditItem editBranch;
        DevExpress.XtraBars.BarEditItem editProductList;
        DevExpress.XtraBars.BarEditItem editProductRoot;

        private void CreateMenuBar()  // Create Menu
        {
            BarEditItem edit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editDate = edit;
            // The date range starts as the first to the last day of the current month.
            SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));

            edit = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editBranch = edit;

            // The product list editor is built from an empty table shaped by GetDataTableTypeU_MP;
            // its rows later feed @TableU_MP.
            edit = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editProductList = edit;

            edit = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editProductRoot = edit;

            CreateEditReportLanguage();

            BarButtonItem exucute = CreateButtonExecute();
            exucute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(exucute, true));  // กำหนดปุ่ม
            ExucuteBarItem = exucute;
        }

        void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread queryDataThread = new Thread(QueryData);
            // The worker uses the form's UI culture so resource strings looked up in QueryData
            // stay consistent.
            queryDataThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            queryDataThread.Start();
            // DoEvents keeps the form responsive while waiting, so UI events can run before the
            // query finishes.
            while (queryDataThread.IsAlive) // wait until QueryData finish
                System.Windows.Forms.Application.DoEvents();

            StopReport();
            // queryOk is set only at the end of QueryData, so an aborted worker or a failed form
            // load shows nothing.
            if (!queryOk)
                return;

            try
            {
                // With auto-shrink off, shrink settings are cleared on every child object and the
                // report is prepared before preview.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any exception while preparing or showing opens the reloaded form file in the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        void QueryData()
        {
            // Branch ids go into @TableBH_Id as in the summary reports: all MAS_BH ids when no
            // branch is chosen, otherwise the selected ones.
            string query = @" 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") +
                @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP ";


            // Each product list row becomes one INSERT into @TableU_MP with its GX_Id, MP_Id and
            // UseField values. An empty list inserts nothing, and then the NOT EXISTS test below
            // keeps every group under the root.
            DataTable dt = (DataTable)(editProductList.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                query += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(new object[] { dr["GX_Id"], dr["MP_Id"], dr["UseField"] }) + ")";
            }

            // @Table must match the procedure's Sku result columns in count and order for INSERT
            // ... EXEC. Convert.ToInt32 turns a null root value into 0. @TableDPSum pairs every
            // distinct branch in the results with every group row from tv_GetDP and starts each
            // group's totals at zero. Names are indented by five spaces per level, so a level 2
            // group gets ten leading spaces. The first UPDATE writes each group's direct product
            // totals, with products outside the root counted under @rootId+2. The recursive CTE
            // pairs each group with itself and every descendant in the same branch. Grouping by
            // ParentId therefore rolls totals up: a group with children of Qty 3 and 5 and none of
            // its own ends with Qty 8.
            query += @"            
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
                EXEC    sp_Rep_Purchase " +
                        PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) +
                        @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku'
 
                DECLARE	@rootId INT
                SET		@rootId = " + Convert.ToInt32(editProductRoot.EditValue).ToString() + @"    	
	
                -- ใช้ Data จาก DP ทุกรายการภายใต้ Root ที่เลือก ยกเว้น  <All>   GX_Id = x0001 
		        DECLARE @TableDPSum TABLE (BH_Id int, BHName varchar(20), RowNo int, GX_Id int, ParentId int, GXName varchar(100), GXLevel int, Qty decimal(19,6), Net decimal(19,6), Val decimal(19,6))
	            INSERT  @TableDPSum	SELECT	BH_Id, " + ReportLanguagePrefix + @"BHName, RowNo, GX_Id, ParentId, REPLICATE('     ',GXLevel)+GXName GXName, GXLevel, CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)), CAST(0 as decimal(19,6)) 
                FROM    (SELECT DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName FROM @table) P, dbo.tv_GetDP(@rootId,'F') 
	            WHERE   (@rootId = @rootId AND GX_Id <> @rootId+1) AND 
                        (NOT EXISTS(SELECT 1 FROM @TableU_MP) OR GX_Id IN (SELECT GX_Id FROM dbo.tv_TTU_MP2DP(@TableU_MP,@rootId,'True')))

            	
                -- สินค้าที่ยังไม่จัดกลุ่ม ให้เข้าไปอยู่ใน <Ungroup> GX_Id = x0002
	            UPDATE	@TableDPSum SET Qty = P.Qty, Net = P.Net, Val = P.Val
	            FROM	@TableDPSum S,
	            (
		            SELECT	BH_Id, ISNULL(GM.GX_Id,@rootId+2) GX_Id, SUM(T.Qty) Qty, SUM(T.Net) Net, SUM(T.Val) Val 
		            FROM	@table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
		            GROUP	BY BH_Id, ISNULL(GM.GX_Id,@rootId+2)
	            ) P 
	            WHERE (P.BH_Id = S.BH_Id) AND (P.GX_Id = S.GX_Id)

    	     	DECLARE	@TableRecureDP TABLE(GX_Id int, BH_Id int, Qty decimal(19,6), Net decimal(19,6), Val decimal(19,6));

                ; -- use semicollon to seperate command 
             
	            WITH RecursionDP AS
	            (
		            SELECT	GX_Id as ParentId, GX_Id, BH_Id, Qty, Net, Val
		            FROM	@TableDPSum
            		
		            UNION ALL

		            SELECT	MJ.ParentId, MN.GX_Id, MN.BH_Id, MN.Qty, MN.Net, MN.Val
		            FROM	RecursionDP AS MJ
				            JOIN @TableDPSum AS MN ON (MJ.GX_Id = MN.ParentId) AND (MJ.BH_Id = MN.BH_Id)
	            )     
                --  use INSERT first and then UPDATE is faster than
	            INSERT	@TableRecureDP
	            SELECT	ParentId AS GX_Id, BH_Id, SUM(Qty) Qty, SUM(Net) Net, SUM(Val) Val  
			    FROM	RecursionDP
			    GROUP BY ParentId, BH_Id
	            
	            UPDATE	@TableDPSum SET Qty = P.Qty, Net = P.Net, Val = P.Val
	            FROM	@TableDPSum S,@TableRecureDP P
	            WHERE	(P.GX_Id = S.GX_Id) AND (P.BH_Id = S.BH_Id)
  
                -- Query Result 0
                SELECT  * FROM @TableDPSum WHERE (Qty <> 0 OR Net <> 0 OR GX_Id IN (SELECT DISTINCT GX_Id FROM @Table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) )) 
                ORDER   BY BH_Id, RowNo

                -- Query Result 1        
		        SELECT  ISNULL(GM.GX_Id,@rootId+2) GX_Id, T.*,
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName
                FROM    @table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) 
                ORDER   BY T.BH_Id, ISNULL(GM.GX_Id,@rootId+2), T.MPCode, T.UMRatio";

            PxDb db = new PxDb();
            PxData d = new PxData(db);
            DataSet ds = d.GetDataSet(query);

            // A null data set or an empty MASTER table aborts this worker thread before any report
            // setup.
            if (ds == null || PxReport.AlertNoReportData((ds.Tables[0].Rows.Count == 0), this.Text))  // Query ผิดพลาด หรือไม่พบข้อมูล
            {
                Thread.CurrentThread.Abort();   // สั่งหยุด thread นี้
                return;
            }

            // A failed form load returns with queryOk unset, so ExecuteReport shows nothing.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))  // โหลด File frx ***
                return;

            // ตั้งค่ารายงาน
            DataTable dtMaster = ds.Tables[0];
            dtMaster.TableName = "MASTER";
            // The second result is the product detail, named DETAIL to match the form's data
            // source.
            DataTable dtDetail = ds.Tables[1];
            dtDetail.TableName = "DETAIL";

            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // ReportDate is the chosen date range rendered as text by GetDateString.
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // Create Data Relations 
            ds.Relations.Add("MASTER_DETAIL", new DataColumn[] { dtMaster.Columns["BH_Id"], dtMaster.Columns["GX_Id"] }, new DataColumn[] { dtDetail.Columns["BH_Id"], dtDetail.Columns["GX_Id"] });

            report.RegisterData(ds); // ส่งข้อมูลไปออกรายงาน

            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            // Both data sources are enabled so the form can print group rows with their product
            // lines.
            report.GetDataSource("DETAIL").Enabled = true;
            queryOk = true;
        }
    }
}
