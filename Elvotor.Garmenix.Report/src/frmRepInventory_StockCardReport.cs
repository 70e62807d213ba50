/*
 * Builds a stock card report form whose toolbar holds a date range, a branch and a product list,
 * and whose execute button runs QueryData on a worker thread while the UI thread pumps messages.
 * QueryData sends one SQL batch that fills table variables, runs sp_Rep_StockCard and returns a
 * product list and its movement rows. It then registers these with the report as MASTER and
 * DETAIL, related by MP_Id, together with a Company table. ExecuteReport reads queryOk, which only
 * QueryData sets, to decide whether to prepare and show the report in the preview control.
 */
using System;
using System.Data;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using System.Threading;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepInventory_StockCardReport : frmReportUI_Fx
    {
        #region Language

        public void GetAppearanceLanguage()
        {
            // reportName gives both this window title and the report form file name set in the
            // constructor.
            this.Text = PxResource.GetStringReport(this.reportName);
        }

        #endregion
        #region Menu

        // Report
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editProductList;

        /// <summary>
        /// Each editor is kept in a field because QueryData reads its value later, and each is
        /// added to the toolbar in the order it should appear.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem beDateRange = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(beDateRange));
            editDate = beDateRange;
            // The default range is the current month, for example from the first to the last day
            // of the month containing today.
            SetStartDate(beDateRange, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(beDateRange, PxDate.LastDayOfMonth(DateTime.Today));

            // branch
            BarEditItem bEdit = new BarEditItem(barManager);
            RepositoryItemPxGridLookUpEdit rb1 = new RepositoryItemPxGridLookUpEdit();
            // Fills the branch lookup with the active branches only.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(rb1, PxBaseMas.Company.Branch.ActiveViews.Active);
            bEdit.Edit = rb1;
            bEdit.Tag = "%Branch";
            bEdit.PaintStyle = BarItemPaintStyle.Caption;
            bEdit.Width = 150;

            tools.LinksPersistInfo.Add(new LinkPersistInfo(bEdit));
            editBranch = bEdit;
            // Defaults to the logged-in user's branch. The Load handler sets it again for front
            // use.
            editBranch.EditValue = PxUser.CurrentUser.BH_Id;

            // The product list editor's DataSource is the table that QueryData turns into
            // @TableU_MP rows.
            bEdit = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bEdit));
            editProductList = bEdit;

            CreateEditReportLanguage();

            BarButtonItem bExc = CreateButtonExecute();
            bExc.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The true argument starts a new group of toolbar links before the execute button.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bExc,true));
            ExucuteBarItem = bExc;
        }

        #endregion

        private string reportName = "Inventory_StockCardReport";
        /// <summary>
        /// Read once when the form is built. It decides whether QueryData selects MP.StandardCost
        /// or a null column of the same name.
        /// </summary>
        private bool costVisible = PxUser.CurrentUser.CostVisible;

        public frmRepInventory_StockCardReport()
        {
            InitializeComponent();

            this.ReportKind = frmReportUI.ReportKinds.General;

            CreateMenuBar();

            // For example, this gives FR_ReportFormFolder\Inventory_StockCardReport.frx.
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + this.reportName+ ".frx"; 

            this.Load += new System.EventHandler(frmRepVat_SaleReport_Load);  
        }

        private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front use locks the report to the user's own branch and hides the branch editor so
            // it can't be changed.
            if (IsFront)
            {
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Runs on the UI thread. QueryData does the database work on a separate thread, and this
        /// method shows the result only after that thread ends.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread t = new Thread(new ThreadStart(QueryData));
            // Copies the UI culture so that resource strings looked up in QueryData use the same
            // language as the form.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Keeps the form responsive while the worker runs. Control returns here only once the
            // thread has ended, whether normally or through Abort.
            while (t.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();
            // QueryData sets queryOk to true only at its very end, so an empty result or a failed
            // form load skips the preview.
            if (this.queryOk == false) return;
            try
            {
                if (this.AutoShrink == false) 
                {
                    // Without auto shrink, the shrink settings are cleared and the report is
                    // prepared before Show.
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();

                // Sends a down-arrow keystroke to the preview, which has just received focus.
                System.Windows.Forms.SendKeys.Send("{DOWN}");  
            }
            catch
            {
                // If preparing or showing fails, the form file is reloaded and opened in the
                // report designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        private void QueryData()
        {
            // The selected branch id is passed to the procedure, but the company address comes
            // from the user's own branch.
            int intBranch = PxConvert.ToInt32(editBranch.EditValue);
            DataTable dtC = PxBaseDoc.Printing.GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);

            string strSQL = @"                         

            DECLARE	@TableWH_Id	TableTypeWH_Id
            DECLARE	@TableU_MP	TableTypeU_MP "; 

            // Each row of the product list becomes one INSERT into @TableU_MP. An empty list adds
            // no rows, and @TableWH_Id is always left empty.
            DataTable dt = (DataTable)((RepositoryItemPxProductListEdit)editProductList.Edit).ProductList.DataSource;
            foreach (DataRow r5 in dt.Rows)
            {
                strSQL += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(r5["GX_Id"],r5["MP_Id"], r5["UseField"]) +")";
            }
            
            // The columns of @Table must match, in order, the result set of sp_Rep_StockCard,
            // because INSERT ... EXEC fills them by position.
            strSQL += @"            
        	DECLARE	@Table		TABLE(				
			        DocId				bigint,
			        DocType				varchar(10),	
			        ItemId				int,	
			        DocNo				varchar(20),	
			        DocDate				date,	
			        DocStatus			int,		
			        ItemNo				int,	
			        MP_Id				int,	  
			        UM_Id				int,	
			        UMRatio				decimal(19,6),	
			        WH_Id				int,	
			        UnitPrice			decimal(19,6),	
			        Qty					decimal(19,6),	
			        Val					decimal(19,6),	
        			
			        X_RowNo				int,	 
			        X_Trn_Qty			decimal(19,6),	 
			        X_Bal_Qty			decimal(19,6))
	
        	
	        INSERT	@Table	 
	        EXEC	sp_Rep_StockCard " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + "," + intBranch + @",@TableWH_Id,@TableU_MP	

            SELECT	MP.Id MP_Id, MP.MPCode, " + ReportLanguagePrefix + "MPName MPName, UM." + ReportLanguagePrefix + @"LUName UMName, CASE AG_Id WHEN 0 THEN 'AVG' ELSE 'FIFO' END CostType,
                    " + (costVisible ? "MP.StandardCost" : "null as StandardCost") + @" 
            FROM	MAS_MP MP LEFT OUTER JOIN MAS_LU UM	ON UM.Id = MP.UM_Id_SU
            WHERE	MP.Id IN (SELECT DISTINCT MP_Id FROM @Table)
            ORDER   BY MP.MPCode
 
            SELECT	T.*, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName WHName,

					CASE ISNULL(T.DocType,'BF') 

						WHEN  'BF'		THEN 'ยอดยกมา' 
						
                        WHEN  'ST_BF'	THEN 'ล็อตสินค้ายกมา' 

                        WHEN 'AP_HP'	THEN 'ซื้อ-'+SP.TSPName 
						WHEN 'AP_GR'	THEN 'ลดหนี้/ส่งคืน-'+SP.TSPName 

						WHEN 'AR_HS'	THEN 'ขาย-'+ISNULL(AR.CT_Company,'ทั่วไป')
						WHEN 'AR_DR'	THEN 'เพิ่มหนี้-'+ISNULL(AR.CT_Company,'ทั่วไป')
						WHEN 'AR_SR'	THEN 'ใบลดหนี้/รับคืน-'+ISNULL(AR.CT_Company,'ทั่วไป')
						
						WHEN 'AR_PX'	THEN 'ขาย-พอส'
						WHEN 'AR_PG'	THEN 'รับคืน-พอส'

						WHEN 'ST_SC'	THEN 'ตรวจนับสินค้า'
						WHEN 'ST_AJ'	THEN 'ปรับยอดสินค้า'
						WHEN 'ST_TI'	THEN 'โอนเข้า-จาก '+BH_FR.TBHName
						WHEN 'ST_TO'	THEN 'โอนออก-ไป '+BH_TR.TBHName 
						WHEN 'ST_XI'	THEN 'รับสินค้าภายใน'
						WHEN 'ST_XO'	THEN 'จ่ายสินค้าภายใน' 

                        WHEN 'AU_CJ'	THEN 'ปรับต้นทุนอัตโนมัติ โดยโปรแกรม'
  
					END	DocTypeDesc,
					
					CASE LEFT(T.DocType,2)

						WHEN 'AP'	THEN AP.Remark
						WHEN 'AR'	THEN AR.Remark
						WHEN 'ST'	THEN ST_FR.Remark 
						
					END	DocRemark	            
            
            FROM @Table T	

                    LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id

					LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = T.DocId AND AP.DocType = T.DocType 
					LEFT OUTER JOIN MAS_SP SP	 ON SP.Id = AP.SP_Id

					LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = T.DocId AND AR.DocType = T.DocType 

					LEFT OUTER JOIN DOC_ST_ST ST_FR ON ST_FR.Id = T.DocId AND ST_FR.DocType = CASE T.DocType WHEN 'ST_TI' THEN 'ST_TO' ELSE T.DocType END
					LEFT OUTER JOIN MAS_BH BH_FR ON BH_FR.Id = ST_FR.BH_Id

					LEFT OUTER JOIN DOC_ST_ST ST_TR ON ST_TR.Id = T.DocId AND ST_TR.DocType_TR = T.DocType 
					LEFT OUTER JOIN MAS_BH BH_TR ON BH_TR.Id = ST_TR.BH_Id_TR 

            ORDER   BY T.MP_Id, T.X_RowNo
            ";



            // The batch returns two result sets. The first is products, limited to MP_Ids found in
            // @Table, with cost type AVG when AG_Id is 0 and FIFO otherwise. The second is
            // movement rows, ordered by MP_Id and X_RowNo, where a null DocType counts as BF and a
            // transfer-in row is joined to the ST_TO document.
            PxDb db = new PxDb();
            PxData dx = new PxData(db);

            DataSet ds = dx.GetDataSet(strSQL);
            // Only the product table is checked for rows. When it is empty, the worker thread
            // aborts itself, so queryOk stays unchanged.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) 
            {
                Thread.CurrentThread.Abort();
                return;
            }

            report.UseFileCache = true;

            // If the form can't be loaded, the method returns without setting queryOk.
            if (PxReport.LoadReportForm(report, FR_ReportFormFileName) == false) return;

            // Define DataSource Name
            DataTable dtM = ds.Tables[0];
            dtM.TableName = "MASTER";
            DataTable dtD = ds.Tables[1];
            dtD.TableName = "DETAIL";
            dtC.TableName = "Company";

            // The company address table joins the result set so the report can bind it as the
            // Company data source.
            ds.Tables.Add(dtC);

            // Define Relation
           ds.Relations.Add("Master_Detail", 
               new DataColumn[]{dtM.Columns["MP_Id"]},
               new DataColumn[]{dtD.Columns["MP_Id"]}
               );

            // The data, the parameters and the element texts must all be set before queryOk is
            // set, because ExecuteReport prepares the report once this thread ends.
            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(this.reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            // The branch caption and name come from the branch selected in the toolbar.
            report.SetParameterValue("ReportBranch", PxResource.GetStringControls("Branch") + ":" + PxBaseMas.Company.Branch.GetBranchName(PxConvert.ToInt32(editBranch.EditValue)));
            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("Company").Enabled = true;
            report.GetDataSource("MASTER").Enabled = true;
            report.GetDataSource("DETAIL").Enabled = true;
            this.queryOk = true;

            
        } 

    }
}
