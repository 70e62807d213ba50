/*
 * Runs a sales-by-customer report: the constructor builds toolbar editors for a date range,
 * branches and a report type, and clicking Execute runs a worker thread that queries the data and
 * loads the report layout before the UI thread shows the preview. The report type drives two
 * things. Its change handler picks the layout file name. QueryData reads it to choose one of three
 * SQL batches around sp_Rep_Sales. The worker hands its outcome back through queryOk, which
 * ExecuteReport reads only after the thread has ended.
 */
using System; 
using System.Data; 

using System.ComponentModel; 
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    public class frmRepSales_CustomerReport : frmReportUI_Fx
    {
        /// <summary>
        /// Key for the form caption and the ReportName parameter, and the stem of every layout file
        /// name.
        /// </summary>
        private string reportName = "Sales_CustomerReport";
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editCustomer;
        private BarEditItem editReportType;
        private System.ComponentModel.IContainer components;

        #region Contructor
        public frmRepSales_CustomerReport()
        {
            InitializeComponent();
            // CreateMenuBar runs before the default report type is set, because editReportType
            // only exists once the menu has been built.
            ReportKind = ReportKinds.General;
            CreateMenuBar();
            // Setting the value after CreateMenuBar fires the change handler attached there, so
            // FR_ReportFormFileName gets its first value, ending in "_ByCustomer.frx".
            editReportType.EditValue = "Customer";

            Load += new EventHandler(frmRepSales_CustomerReport_Load);
        }

        void frmRepSales_CustomerReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();         
            // In front mode the branch picker is locked to the current branch but left visible, so
            // only that branch's data can be queried.
            if (this.IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                this.editBranch.Enabled=false;
                this.editBranch.Visibility = BarItemVisibility.Always;
            }
            
        }
        
        #endregion

        #region Appearance 
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(this.reportName);
        }
        #endregion
 
        #region Menubar

        /// <summary>
        /// Toolbar items show up in the order they are added: date range, branch, report type,
        /// language, then Execute.
        /// </summary>
        private void CreateMenuBar()
        {
            BarEditItem editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;
            // Defaults to the whole current month, from the first day to the last day of today's
            // month.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));


            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            RepositoryItemImageComboBox repository = new RepositoryItemImageComboBox();
            // Each item's value ("Customer", "Date", "Sku") is the text the change handler and
            // QueryData compare against and append to names. A new value needs a matching layout
            // file and SQL branch.
            repository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SummaryByCustomer"), "Customer"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateByDate"), "Date"),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateBySku"), "Sku") });
           


            editItem = new BarEditItem(barManager, repository);
            editItem.Width = 160; 
            editItem.Tag = "%Report";
            editItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The second argument true starts a new link group, so the report type editor sits
            // apart from the filters.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem, true));
            editReportType = editItem;
            editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);

            CreateEditReportLanguage();
                
            DevExpress.XtraBars.BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
            ExucuteBarItem = buttonItem;
        }

        /// <summary>
        /// Change FrxFileName when Change EditReport
        /// </summary>
        void editReportType_EditValueChanged(object sender, EventArgs e)
        {
            // For example, "Sku" gives FR_ReportFormFolder + "\Sales_CustomerReport_BySku.frx".
            // The layout file for every value must exist under that name.
            string reportType = editReportType.EditValue.ToString();
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + "_By" + reportType + ".frx";
                
        }
        #endregion

        #region Process
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();

            Thread worker = new Thread(QueryData);
            
            // The worker copies the UI culture, so PxResource lookups made inside QueryData
            // resolve in the same language as the form.
            worker.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            
            worker.Start();

            // Messages are pumped until the worker has ended, so the form keeps
            // repainting while the query runs.
            while (worker.IsAlive)
            {
                Application.DoEvents();
            }

            StopReport();
            // queryOk is set only at the end of a successful QueryData, so an empty result or a
            // layout that failed to load stops here without a preview.
            if (this.queryOk == false)
            {
                return;
            }

            try
            {
                // When auto-shrink is off, its settings are cleared from the report objects and
                // the report is prepared again before it is shown.
                if (AutoShrink == false) 
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                // Sends a Down key to the focused preview control.
                SendKeys.Send("{DOWN}");
                return;
            }
            catch
            {
                // If showing fails, the layout is reloaded and the designer is opened so the
                // layout can be inspected.
                report.Load(FR_ReportFormFileName );
                report.Design();
            }
        }

        /// <summary>
        /// Runs on the worker thread: it builds the SQL for the chosen report type, fetches one
        /// result set and binds it to the report. queryOk is set only after every step succeeds.
        /// </summary>
        private void QueryData()
        {
            string sqlCmd = string.Empty;

            // All three batches fill the branch table parameter from MAS_BH: every branch when
            // none is selected, otherwise only the comma-joined selected Ids. They pass the other
            // two table parameters empty and call sp_Rep_Sales with mode 'SummaryBy=Customer_'
            // plus the type.
            if (editReportType.EditValue.ToString() == "Customer")
            {
                // INSERT ... EXEC needs the table variable's columns to match, in count and order,
                // the result set the procedure returns for this mode. A change on one side must be
                // mirrored on the other.
                sqlCmd = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + GetBranchSelectedIds(editBranch).ToStringComma() + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
	                    BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                CT_Id		int,
		                TCTName		varchar(100), 
		                ECTName		varchar(100),  
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6) 	
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate( editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Customer_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"CTName CTName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"CTName, CT_Id";

            }
            else if (editReportType.EditValue.ToString() == "Date")
            {
                // Same shape as the Customer batch plus a WorkDate column, with rows ordered by
                // date inside each customer.
                sqlCmd = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + GetBranchSelectedIds(editBranch).ToStringComma() + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20),  
		                CT_Id		int,
		                TCTName		varchar(100), 
		                ECTName		varchar(100), 
		                WorkDate	date, 
		                Qty			decimal(19,6), 
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6) 

	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate( editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Customer_" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName," + ReportLanguagePrefix + @"CTName CTName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"CTName, CT_Id, WorkDate";


            }
            else if (editReportType.EditValue.ToString() == "Sku")
            {
                // The Sku mode returns a different column set, with product, barcode and unit
                // columns and Discount in place of DiscountAmt, so the table variable and ordering
                // differ.
                sqlCmd = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + GetBranchSelectedIds(editBranch).ToStringComma() + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                ( 
	                    BH_Id		int,  
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                CT_Id		int,
		                TCTName		varchar(100), 
		                ECTName		varchar(100), 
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
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate( editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Customer_" + editReportType.EditValue.ToString() + @"' 

                SELECT  *,
                        " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"CTName CTName, 
                        " + ReportLanguagePrefix + @"MPName MPName, " + ReportLanguagePrefix + @"UMName UMName                        
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + @"BHName, BH_Id, " + ReportLanguagePrefix + @"CTName, CT_Id, MPCode, UMRatio ";
            }

            PxDb db = new PxDb();
            PxData data = new PxData(db);

            // Only Tables[0] is used below; any later result sets are ignored.
            DataSet dataSet = data.GetDataSet(sqlCmd);
            // Passes whether the result has no rows to PxReport.AlertNoReportData and treats a
            // true result, like a null data set, as no data.
            if (dataSet == null ||
                PxReport.AlertNoReportData(dataSet.Tables[0].Rows.Count == 0, this.Text)) 
            {
                // Ends the worker here without setting queryOk, so ExecuteReport returns once the
                // thread is gone.
                Thread.CurrentThread.Abort();
                return;
            }

            // A layout that fails to load also leaves queryOk unset.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) 
            {
                return;
            }

            DataTable table = dataSet.Tables[0];
            // The layout binds to a data source named "MASTER", so the first table is renamed
            // before the data set is registered.
            table.TableName = "MASTER";
            report.RegisterData(dataSet);
            // The language parameter is passed as an int, and the report name is looked up in the
            // report language rather than the UI language.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(this.reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            // Translates the text elements of the loaded layout into the chosen report language.
            SetReportElementText(base.report.ChildObjects, ReportLanguage);

            // The MASTER source is enabled only after registration; registered sources are not
            // used until enabled.
            report.GetDataSource("MASTER").Enabled = true;
            this.queryOk = true;
        }
        #endregion

        #region Winform Designer Generated Code
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit Dispose, never from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container is created empty; every toolbar item is added in code by CreateMenuBar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
