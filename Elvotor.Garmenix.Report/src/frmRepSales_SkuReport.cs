/*
 * Builds a sales-by-SKU report grouped under a chosen product-group root. The toolbar collects a
 * date range, branches, a product list, the root and a set-report flag. Execute runs QueryData on
 * a worker thread, which sends one T-SQL batch around sp_Rep_Sales. That batch rolls quantity, net
 * and value up the group tree for each branch and returns a MASTER table of group rows and a
 * DETAIL table of product rows. The two tables are related on BH_Id and GX_Id and registered with
 * the loaded .frx design. Back on the UI thread, ExecuteReport prepares and previews the report
 * only if the worker set queryOk.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Report form built on frmReportUI_Fx; the bar edit fields below are created by CreateMenuBar
    /// and read again by QueryData while it builds the SQL.
    /// </summary>
    public class frmRepSales_SkuReport : frmReportUI_Fx
    {
        // Declare Menu Edit
        private DevExpress.XtraBars.BarEditItem editDate;
        /// <summary>
        /// Branch selector; an empty selection means every MAS_BH branch goes into the query.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editBranch;
        private DevExpress.XtraBars.BarEditItem editProductList;
        private DevExpress.XtraBars.BarEditItem editProductRoot;
        /// <summary>
        /// Flag editor; only an EditValue equal to boolean true adds ShowPS_Parent=True to the
        /// procedure options.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editProductSetReport;
        //---------------------

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets the window caption from the report resource keyed by reportName; it is called from
        /// the Load handler.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Caption MainForm
            Text = PxResource.GetStringReport(reportName);
        }

        /// <summary>
        /// Adds each toolbar item in display order and keeps a reference in a field, so QueryData
        /// can read the values later.
        /// </summary>
        private void CreateMenuBar()
        {
            DevExpress.XtraBars.BarEditItem repositoryItemLookUpEdit_Date = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemLookUpEdit_Date));
            editDate = repositoryItemLookUpEdit_Date;
            // The date range defaults to the whole current month, from its first day to its last
            // day.
            SetStartDate(repositoryItemLookUpEdit_Date, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(repositoryItemLookUpEdit_Date, PxDate.LastDayOfMonth(DateTime.Today));

            DevExpress.XtraBars.BarEditItem repositoryItemLookUpEdit_Branch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemLookUpEdit_Branch));
            editBranch = repositoryItemLookUpEdit_Branch;

            // The product list editor starts from the table that GetDataTableTypeU_MP(false)
            // returns.
            DevExpress.XtraBars.BarEditItem repositoryItemProductList = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemProductList));
            editProductList = repositoryItemProductList;

            DevExpress.XtraBars.BarEditItem repositoryItemProductRoot = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemProductRoot));
            editProductRoot = repositoryItemProductRoot;

            DevExpress.XtraBars.BarEditItem repositoryItemProductSetReport = CreateEditProductSetReport();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(repositoryItemProductSetReport));
            editProductSetReport = repositoryItemProductSetReport;

            // --- for Language
            CreateEditReportLanguage();
            //---

            DevExpress.XtraBars.BarButtonItem barItem_Execute = CreateButtonExecute();
            // Execute runs ExecuteReport; the true flag on its link starts a new group in the bar.
            barItem_Execute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barItem_Execute, true));
            ExucuteBarItem = barItem_Execute;
        }

        /// <summary>
        /// Key for both the caption resource and the design file name; a field initializer, so it
        /// is set before the constructor body runs.
        /// </summary>
        private string reportName = "Sales_SkuReport";

        /// <summary>
        /// CreateMenuBar runs after InitializeComponent, and the design file path is fixed once
        /// here from reportName.
        /// </summary>
        public frmRepSales_SkuReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General;

            //----- สร้าง menu bar -----
            CreateMenuBar();

            //- กำหนดชื่อรายงาน -
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + ".frx";

            Load += new EventHandler(frmRepSales_SkuReport_Load);
        }

        /// <summary>
        /// In front mode the branch is pinned to the current branch and then disabled and hidden,
        /// so the query only ever covers that branch.
        /// </summary>
        private void frmRepSales_SkuReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            if (this.IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        //#####ใส่้คำสั่งตกแต่ง เกี่ยวกับการ query data #####
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //----- เริ่มต้น report -----
            StartReport();

            //----- Call procudure , show wait message -----
            System.Threading.Thread t = new System.Threading.Thread(this.QueryData);
            // Gives the worker the UI thread's culture, so resource lookups made in QueryData come
            // out in the same language.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Window messages are pumped while the worker is alive, so the wait message keeps
            // repainting. The loop ends once the worker finishes or is aborted.
            while (t.IsAlive)// next statement after start
            {
                // process message window's event
                System.Windows.Forms.Application.DoEvents();
            }

            // StopReport runs whether the worker ended normally or through Abort.
            StopReport();
            // queryOk is only set on the last step of QueryData, so a failed or empty query skips
            // the preview.
            if (!queryOk)
                return;

            try
            {
                // With AutoShrink off, the shrink settings are cleared from every report object
                // and the report is prepared before it is shown.
                if (!AutoShrink)
                {
                    Elvotor.Base.Document.PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl; //เอาไว้สำหรับเรียก Preview ต้องมีการรีเฟรทเอกสารใหม่ 
                report.Show();  // preview report

                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any error during prepare or preview reloads the design file and opens it in the
                // designer instead.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        private void QueryData()
        {
            // Starts the batch; @TableBH_Id gets every MAS_BH id, or only the selected ids when
            // the branch editor has a selection, while @TableXX_Id stays empty in this report.
            string sql = " " +
                        @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP ";

            // Each grid row becomes one INSERT into @TableU_MP; an empty list leaves it empty, and
            // the group query below then applies no product filter.
            DataTable tbUProd = (DataTable)((RepositoryItemPxProductListEdit)editProductList.Edit).ProductList.DataSource;
            foreach (DataRow dr in tbUProd.Rows)
            {
                sql = sql + "INSERT	@TableU_MP(GX_Id,MP_Id,UseField) " +
                            "VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["MP_Id"], dr["UseField"]) + ")";
            }

            int rootId;
            // rootId stays 0 when EditValue is null or not numeric.
            int.TryParse(Convert.ToString(editProductRoot.EditValue), out rootId);

            // ReportLanguagePrefix is put in front of stems such as BHName to pick the matching T
            // or E name column. @TableDPSum gets one zeroed row for each branch in the result and
            // each group under the root, except rootId+1, and also except groups missing from
            // tv_TTU_MP2DP when a product filter exists. Direct sums are filled in next, and
            // ungrouped products are counted under rootId+2. The recursive CTE pairs each group
            // with itself and all of its descendants in the same branch, so summing by ParentId
            // gives subtree totals. For example, a parent with 0 of its own and children of 4 and
            // 6 ends with 10.
            sql = sql + @"            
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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku" + (editProductSetReport.EditValue.Equals(true) ? ",ShowPS_Parent=True" : "") + @"'
 
                DECLARE	@rootId INT
                SET		@rootId = " + rootId + @"    		
	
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
                SELECT  * FROM @TableDPSum --WHERE (Qty <> 0 OR Net <> 0) -- OR GX_Id IN (SELECT DISTINCT GX_Id FROM @Table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) )) 
                ORDER   BY BH_Id, RowNo

                -- Query Result 1        
		        SELECT  ISNULL(GM.GX_Id,@rootId+2) GX_Id, T.*,
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName
                FROM    @table T LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id and GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId) 
                ORDER   BY T.BH_Id, ISNULL(GM.GX_Id,@rootId+2), T.MPCode, T.UMRatio";

            // create OledbConnection
            PxDb db = new PxDb();
            // A new database object is created for each run.
            PxData dm = new PxData(db);

            // Load data to Dataset
            DataSet ds = dm.GetDataSet(sql);
            // A null DataSet or an empty group table aborts the worker, so queryOk stays unset and
            // ExecuteReport returns right after StopReport.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                System.Threading.Thread.CurrentThread.Abort();
                return; // Wait message window end
            }
            // Load Report Design File
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
               return;

            //--- Set DataSet Table Name ---
            DataTable tbMaster = ds.Tables[0];
            // These names must match the data sources that the .frx design and the GetDataSource
            // calls below refer to.
            tbMaster.TableName = "MASTER";
            DataTable tbDetail = ds.Tables[1];
            tbDetail.TableName = "DETAIL";
            //----------WorkAround------------------
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            // Unlike the window caption, this title uses the language chosen for the report.
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            //----------WorkAround------------------

            ds.Relations.Clear();
            // The two-column key lets each group row list only its own products for that branch;
            // both result sets are sorted by branch and group so the bands line up.
            ds.Relations.Add("MASTER_DETAIL", new DataColumn[] { tbMaster.Columns["BH_Id"], tbMaster.Columns["GX_Id"] },
                                          new DataColumn[] { tbDetail.Columns["BH_Id"], tbDetail.Columns["GX_Id"] });

            // Registering must come after the tables are named and related, because the report
            // picks up the data sources under these names.
            report.RegisterData(ds);

            //--- Set Language 2013 10 04 ---
            SetReportElementText(report.ChildObjects, ReportLanguage);
            //-------------------------------


            //--- Project Script เรียกใช้ก่อน Prepare ---
            report.GetDataSource("MASTER").Enabled = true;
            // Both sources are enabled before Prepare so that the master and detail bands receive
            // rows.
            report.GetDataSource("DETAIL").Enabled = true;
            //-------------------------------------------
            queryOk = true;

            //***** ครั้งแรกให้ใส่ .frx ของรายงานมาก่อน  จากนั้น SAVE แล้วค่อย ใช้คำสั่ง report.Design() **** 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup; the report component's initialization is wrapped in BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepSales_SkuReport));
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            this.SuspendLayout();
            // 
            // frmRepSales_SkuReport
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmRepSales_SkuReport";
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
