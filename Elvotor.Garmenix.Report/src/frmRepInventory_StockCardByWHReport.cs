/*
 * Builds a stock card report per warehouse from a date range, branch, warehouses and products
 * chosen on the toolbar. ExecuteReport runs QueryData on a worker thread while the form keeps
 * pumping messages. QueryData sends one SQL batch that fills table-valued parameters, runs
 * sp_Rep_StockCard into a table variable, and returns a product master set and a movement detail
 * set. Those tables, plus the company address table, are linked on MP_Id and registered with the
 * FastReport report together with header parameters. The queryOk flag, set last in QueryData,
 * tells ExecuteReport whether to show the preview.
 */
#region Using
using System;
using System.Data;
using System.ComponentModel;
using FastReport;
using FastReport.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
#endregion
namespace Elvotor.Garmenix.Report {
	public class frmRepInventory_StockCardByWHReport  : frmReportUI_Fx {

		/// <summary>
		/// Used for the .frx file name, the form title and the ReportName parameter, so it must
		/// match the report form's file and its resource key.
		/// </summary>
		string reportName = "Inventory_StockCardByWHReport";
		/// <summary>
		/// Evaluated once when the form is built; when false, QueryData nulls every cost column in
		/// the batch and returns StandardCost as null.
		/// </summary>
		bool   costVisible = PxUser.CurrentUser.CostVisible && ! PxShare .IsFrontApplication ;

		// Constructor functions ..........................................................

		public frmRepInventory_StockCardByWHReport () {
			InitializeComponent();

			this.ReportKind = frmReportUI.ReportKinds.General ;
			// CreateMenuBar assigns editBranch and the other toolbar fields, so it has to run
			// before the handler on editBranch is attached below.
			this.CreateMenuBar() ;

			// For example, a folder of C:\Forms gives C:\Forms\Inventory_StockCardByWHReport.frx.
			this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx" ;

            this.editBranch.EditValueChanged += new EventHandler(editBranch_EditValueChanged);

            this.Load += new EventHandler(frmExRepInventory_StockCardByWHReport_Load);
            this.Shown += new EventHandler(frmExRepInventory_StockCardByWHReport_Shown);
		}

		// Private functions .............................................................

        private void frmExRepInventory_StockCardByWHReport_Load(object sender, EventArgs e) {
            this.GetAppearanceLanguage();

            // In front mode the branch is fixed to the user's own branch and the editor is
            // disabled and hidden, so the warehouse list can only come from that branch.
            if (this.IsFront == true) {
                this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;
                this.editBranch.Enabled = false;
                this.editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void frmExRepInventory_StockCardByWHReport_Shown(object sender, EventArgs e) {
            // Setting the branch raises editBranch_EditValueChanged, which fills the warehouse
            // list for it.
            this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;
        }

        /// <summary>
        /// Reloads the warehouse choices for the chosen branch and then checks every item. With
        /// item values 3 and 7 the loop builds ", 3, 7", and removing the first two characters
        /// gives "3, 7". A branch with no warehouses leaves an empty string, which QueryData treats
        /// as no selection.
        /// </summary>
        private void editBranch_EditValueChanged(object sender, EventArgs e) {
            int BH_Id = PxConvert.ToInt32(editBranch.EditValue);

            RepositoryItemCheckedComboBoxEdit WareHouse = editWarehouse.Edit as RepositoryItemCheckedComboBoxEdit;
            PxBaseMas.Company.Warehouse.SetRepositoryItemCheckedComboBoxEdit(WareHouse, BH_Id);

            String data = String.Empty;

            foreach (CheckedListBoxItem Item in WareHouse.Items) {
                data += ", " + Item.Value.ToString();
            }

            editWarehouse.EditValue = data.Length > 0 ? data.Remove(0, 2) : data;
        }
        
        /// <summary>
        /// Runs QueryData on its own thread between StartReport and StopReport, then shows the
        /// prepared report in previewControl.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e) {
            // Start Thread , Start Timer .........

            this.StartReport() ;

            // *************************************************************************************************************************
            // เรียก Thread ตรวจเช็คข้อมูล เพื่อดึงข้อมูลออกรายงาน

             System.Threading.Thread thStart = new System.Threading.Thread( new System.Threading.ThreadStart(  QueryData )) ;

            // *************************************************************************************************************************
            // Set Language ให้ Thread เดียวกัน

            thStart.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture ;

            // Start Thread
            thStart.Start() ;
            // This keeps the form pumping messages while QueryData runs. The loop spins until
            // the thread has ended.
            while(thStart.IsAlive) {System.Windows.Forms.Application.DoEvents() ;}

            // Stop Thread , Stop Timer .........

            this.StopReport() ;
            // QueryData sets queryOk only after the data is registered, so an early exit there
            // does not set it and nothing is shown.
            if (! this.queryOk) return ;

            // Run Report .......................................
            try {
                // When AutoShrink is off, the shrink settings on the report objects are cleared
                // and the report is prepared here before Show.
                if(! this.AutoShrink) {
                    PxBaseDoc.Printing.ClearAutoShrink(this.report.ChildObjects) ;
                    this.report.Prepare() ;
                }
			
                this.report.Preview = this.previewControl ;
		        this.report.Show();
                this.previewControl.Focus() ;

                // Sends a Down key press to the focused preview control.
                System.Windows.Forms.SendKeys.Send("{DOWN}") ;
            }
            catch{
                // On any exception while showing, the form file is loaded again and the report
                // designer is opened instead.
                this.report.Load(this.FR_ReportFormFileName);
                this.report.Design();
            }
        }

        private void QueryData(){

            // Catches both a null value and the empty string left when a branch has no warehouses.
            if (this.editWarehouse.EditValue == null || this.editWarehouse.EditValue.ToString() == "" ) {

                String alert = String.Empty;
                if (PxResource.Language == PxResource.Languages.EnglishUS) {
                    alert = "You did not select a Warehouse. Please select them before the report." ;
                }
                else if (PxResource.Language == PxResource.Languages.Thai) {
                    alert = "คุณยังไม่ได้เลือกคลังสินค้า กรุณาเลือกก่อนที่จะออกรายงาน";
                }

                MessageBox.Show(alert, PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reads the company address for the current user's branch, not for the branch picked
            // in editBranch.
            DataTable tbAddress = PxBaseDoc.Printing.GetDataTableCompanyAddress(PxUser.CurrentUser.BH_Id);

            // Get value from Control .........
            String query = @"                         

            DECLARE	@TableWH_Id	TableTypeWH_Id
            INSERT	@TableWH_Id SELECT Value FROM tv_SplitValue(" + PxSQL.ToVarchar(this.editWarehouse.EditValue) + @", ',')
        	
            DECLARE	@TableU_MP	TableTypeU_MP ";

            // Each product row becomes one INSERT into @TableU_MP; an empty product list adds no
            // rows and the procedure receives an empty table.
            DataTable ProductList = (DataTable)(editProductList.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource ;
            foreach (DataRow row in ProductList.Rows) {
                query += @"INSERT	@TableU_MP(GX_Id,MP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(row["GX_Id"], row["MP_Id"], row["UseField"]) + @")";
            }

            // The table variable's columns line up with the result set of sp_Rep_StockCard, which
            // is called with the start and end of editDate, NULL as its third argument, and the
            // two filled table parameters.
            query += @"            
        	DECLARE	@Table				TABLE(				
			        DocId				bigint,
			        DocType				varchar(10),	
			        ItemId				int,	
			        DocNo				varchar(20),	
			        DocDate				date,	
			        DocStatus			int,		
			        ItemNo				int,	
			        MP_Id				int,	
			        Ref_DocId			bigint,	
			        Ref_DocType			varchar(20),	
			        Ref_ItemId			int,		
			        GReturn				bit,	 
			        UM_Id				int,	
			        UMRatio				decimal(19,6),	
			        WH_Id				int,	
			        UnitPrice			decimal(19,6),	
			        Qty					decimal(19,6),	
			        Val					decimal(19,6),	
        			
			        X_RowNo				int,	 
			        X_Trn_Qty			decimal(19,6),	
			        X_Trn_UnitPrice		decimal(19,6),	
			        X_Trn_Val			decimal(19,6),	
			        X_Bal_Qty			decimal(19,6),	
			        X_Bal_UnitPrice		decimal(19,6),	
			        X_Bal_Val			decimal(19,6))	
	
        	
	        INSERT	@Table	 
	        EXEC	sp_Rep_StockCard " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",NULL,@TableWH_Id,@TableU_MP	
            ";

            // Hides values and unit prices in every movement row when the user may not see costs.
            if (!costVisible) {
                query += @" UPDATE @Table SET Val = null, X_Trn_UnitPrice = null, X_Trn_Val = null, X_Bal_UnitPrice = null, X_Bal_Val = null ";
            }

            // The first SELECT becomes MASTER: one row per product found in @Table, with names in
            // the report language via ReportLanguagePrefix and CostType AVG when AG_Id is 0, FIFO
            // otherwise. The second becomes DETAIL: each movement with its warehouse, a
            // description chosen by DocType where a null DocType is handled as BF, and
            // DocReference only for AP_CP, AP_GR and AR_SR. For ST_TI the join looks up the ST_TO
            // document with the same Id to name the source branch. DETAIL is ordered by product,
            // warehouse, then X_RowNo.
            query += @"
            SELECT	MP.Id MP_Id, MP.MPCode, " + this.ReportLanguagePrefix + @"MPName MPName, UM." + this.ReportLanguagePrefix + @"LUName UMName, CASE AG_Id WHEN 0 THEN 'AVG' ELSE 'FIFO' END CostType,
                    " + (costVisible ? "MP.StandardCost" : "null as StandardCost") + @" 
            FROM	MAS_MP MP LEFT OUTER JOIN MAS_LU UM	ON UM.Id = MP.UM_Id_SU
            WHERE	MP.Id IN (SELECT DISTINCT MP_Id FROM @Table)
            ORDER   BY MP.MPCode

            
            SELECT	T.*, WH.WHCode, WH." + this.ReportLanguagePrefix + @"WHName WHName,

					CASE ISNULL(T.DocType,'BF') 

						WHEN  'BF'		THEN 'ยอดยกมา' 

                        WHEN  'ST_BF'	THEN 'ล็อตสินค้ายกมา' 
						
						WHEN 'AP_HP'	THEN 'ซื้อ-'+SP.TSPName 
						WHEN 'AP_CP'	THEN 'เพิ่มหนี้-'+SP.TSPName 
						WHEN 'AP_GR'	THEN 'ลดหนี้/ส่งคืน-'+SP.TSPName 

						WHEN 'AR_HS'	THEN 'ขาย-'+ISNULL(AR.CT_Company,'ทั่วไป')
						WHEN 'AR_DR'	THEN 'เพิ่มหนี้-'+ISNULL(AR.CT_Company,'ทั่วไป')
						WHEN 'AR_SR'	THEN 'ใบลดหนี้/รับคืน-'+ISNULL(AR.CT_Company,'ทั่วไป')
						
						WHEN 'AR_PX'	THEN 'ขาย-พอส'
						WHEN 'AR_PG'	THEN 'รับคืน-พอส'

						WHEN 'ST_SC'	THEN 'ตรวจนับสินค้า'
						WHEN 'ST_AJ'	THEN 'ปรับยอดสินค้า'
						WHEN 'ST_CJ'	THEN 'ปรับปรุงต้นทุน'
						WHEN 'ST_TI'	THEN 'โอนเข้า-จาก '+BH_FR.TBHName
						WHEN 'ST_TO'	THEN 'โอนออก-ไป '+BH_TR.TBHName
						WHEN 'ST_SW'	THEN 'โอนระหว่างคลัง'
						WHEN 'ST_XI'	THEN 'รับสินค้าภายใน'
						WHEN 'ST_XO'	THEN 'จ่ายสินค้าภายใน' 
  
						WHEN 'AU_CJ'	THEN 'ปรับต้นทุนอัตโนมัติ โดยโปรแกรม'

                    END	DocTypeDesc,
            
    				CASE T.DocType

						WHEN 'AP_CP'	THEN AP_REF.DocNo
						WHEN 'AP_GR'	THEN AP_REF.DocNo

						WHEN 'AR_SR'	THEN AR_REF.DocNo
  
					END	DocReference
            
            
            FROM @Table T	

                    LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id

					LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = T.DocId AND AP.DocType = T.DocType 
					LEFT OUTER JOIN MAS_SP SP	 ON SP.Id = AP.SP_Id

					LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = T.DocId AND AR.DocType = T.DocType 

					LEFT OUTER JOIN DOC_ST_ST ST_FR ON ST_FR.Id = T.DocId AND ST_FR.DocType = CASE T.DocType WHEN 'ST_TI' THEN 'ST_TO' ELSE T.DocType END
					LEFT OUTER JOIN MAS_BH BH_FR ON BH_FR.Id = ST_FR.BH_Id

					LEFT OUTER JOIN DOC_ST_ST ST_TR ON ST_TR.Id = T.DocId AND ST_TR.DocType_TR = T.DocType 
					LEFT OUTER JOIN MAS_BH BH_TR ON BH_TR.Id = ST_TR.BH_Id_TR 
            
         			LEFT OUTER JOIN DOC_AP_AP AP_REF ON AP_REF.Id = T.Ref_DocId AND AP_REF.DocType = T.Ref_DocType 
					LEFT OUTER JOIN DOC_AR_AR AR_REF ON AR_REF.Id = T.Ref_DocId AND AR_REF.DocType = T.Ref_DocType        

            ORDER   BY T.MP_Id, T.WH_Id, T.X_RowNo

            ";

            PxDb   db   = new PxDb() ;
            PxData data = new PxData(db);
            
            // The batch returns two tables; index 0 is the product list and index 1 the movements.
            DataSet dsTemp = data.GetDataSet(query);

            // With no product rows the no-data alert is given and the worker thread is aborted, so
            // queryOk stays unset.
            if (dsTemp == null || PxReport.AlertNoReportData(dsTemp.Tables[0].Rows.Count == 0, this.Text)) {
                System.Threading.Thread.CurrentThread.Abort() ;
                return ;
            }

            this.report.UseFileCache = true ;

            // If the report form cannot be loaded, QueryData returns without setting queryOk.
            if(! PxReport.LoadReportForm(this.report, this.FR_ReportFormFileName)) {
                return ;
            }

            // These table names must match the data source names in the .frx file, which are
            // enabled by name further down.
            DataTable MASTER = dsTemp.Tables[0] ; MASTER.TableName = "MASTER" ;
            DataTable DETAIL = dsTemp.Tables[1] ; DETAIL.TableName = "DETAIL" ;

            dsTemp.Tables.Add(tbAddress);
            // The relation lets the report nest each product's movements under its MASTER row by
            // MP_Id.
            dsTemp.Relations.Add("Master_Detail", new DataColumn[] { MASTER.Columns["MP_Id"] }, new DataColumn[] { DETAIL.Columns["MP_Id"] });

            this.report.RegisterData(dsTemp);

            this.report.SetParameterValue("ReportLanguage"  , (int)this.ReportLanguage) ;
            this.report.SetParameterValue("ReportName"      , PxResource.GetStringReport(reportName, this.ReportLanguage)) ;
            this.report.SetParameterValue("ReportDate"      , GetDateString(editDate)) ;
            // The branch caption uses the branch selected in editBranch, even though the address
            // table uses the user's branch.
            this.report.SetParameterValue("ReportBranch"    , PxResource.GetStringControls("Branch") + ":" + PxBaseMas.Company.Branch.GetBranchName(PxConvert.ToInt32(editBranch.EditValue)));


            // Sets the text of the report elements for the chosen report language.
            SetReportElementText(this.report.ChildObjects, this.ReportLanguage) ;

            ((DataComponentBase)this.report.GetDataSource("Company")   ).Enabled = true;
            ((DataComponentBase)this.report.GetDataSource("MASTER")).Enabled = true;
            ((DataComponentBase)this.report.GetDataSource("DETAIL")).Enabled = true;
            // Set last, after data and parameters are registered, so ExecuteReport shows the
            // preview only when every step above succeeded.
            this.queryOk = true ;
        }

        //==========================================
        // Menu Bar
        //==========================================
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editWarehouse;
        private BarEditItem editProductList;

        /// <summary>
        /// Adds the toolbar editors in display order: date range, branch, warehouses, products,
        /// language and the execute button.
        /// </summary>
        private void CreateMenuBar() {

            // ช่วง วว/ดด/ปป
            BarEditItem editItem = this.CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editDate = editItem;

            // Set Value ให้กับ Date
            this.SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            // The range defaults to the first through last day of the current month.
            this.SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            // สาขา
            editItem = new BarEditItem(this.barManager);
            RepositoryItemPxGridLookUpEdit RepositoryItemGridLookUpBranch = new RepositoryItemPxGridLookUpEdit() ;
            // The branch lookup lists all branches.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(RepositoryItemGridLookUpBranch, PxBaseMas.Company.Branch.ActiveViews.All);

    		editItem.Edit = RepositoryItemGridLookUpBranch;
			editItem.Tag = "%Branch";
	    	editItem.PaintStyle = BarItemPaintStyle.Caption ;
            editItem.Width = 150;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editBranch = editItem;

            // คลังสินค้า
            editItem = this.CreateEditWarehouseCheckedCombo();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editWarehouse = editItem;

            // สินค้า
            editItem = this.CreateEditProductList(this.GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editProductList = editItem;

            // Laguage           
            this.CreateEditReportLanguage();

            // Button Ok
            BarButtonItem btnItem = this.CreateButtonExecute();
            // Clicking the execute button is the only path into ExecuteReport.
            btnItem.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btnItem, true));
            this.ExucuteBarItem = btnItem;
        }

		// code from Windows Form Designer .........

		private System.ComponentModel.IContainer components;

		public void GetAppearanceLanguage() {
            // The form title comes from the report name resource, so it follows the resource
            // language.
            this.Text = PxResource.GetStringReport(this.reportName);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
		#endregion code from Windows Form Designer
	}
}
