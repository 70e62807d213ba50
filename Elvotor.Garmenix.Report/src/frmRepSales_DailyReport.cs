/*
 * Builds a daily sales report from a date range, a branch selection and a report type. Picking
 * "Date" or "Doc" in the type combo picks both the FastReport form file and the query shape.
 * ExecuteReport runs QueryData on a worker thread and pumps UI messages until it ends. QueryData
 * sends one SQL batch that fills a table variable from sp_Rep_Sales, registers the result as
 * "MASTER" and sets the report parameters. queryOk is the shared flag that tells ExecuteReport
 * whether to show the preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Util;
using Elvotor.Base.Document;
using Elvotor.Controls;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepSales_DailyReport : frmReportUI_Fx
    {
        #region LANGUAGE

        /// <summary>
        /// Called from the Load handler, so the window title is resolved in the UI culture that is
        /// current when the form loads.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        #endregion

        #region BarItems

        BarEditItem editDate;
        BarEditItem editBranch;
        BarEditItem editReportType;
        BarButtonItem buttonExecute;

        /// <summary>
        /// Each toolbar item is added to the toolbar's links in the order they appear here, and its
        /// field is kept for QueryData to read. The date range defaults to the first through the
        /// last day of the current month.
        /// </summary>
        void CreateMenuBar()
        {
            // Date
            BarEditItem editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editDate = editItem;
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            // Branch
            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editBranch = editItem;

            // Report Type
            RepositoryItemImageComboBox reposiReportType = new RepositoryItemImageComboBox();           
            // The item values "Date" and "Doc" are reused as the form-file suffix, as the branch
            // test in QueryData and inside the 'SummaryBy=' argument to sp_Rep_Sales, so all four
            // must stay in step.
            reposiReportType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] 
            {   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SummaryByDate"), "Date", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SeparateByDocNo"), "Doc", -1), });           
            editItem = new BarEditItem(barManager, reposiReportType);
            editItem.Width = 160;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem, true)); editReportType = editItem;
            editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged);

            // ReportLanguage
            CreateEditReportLanguage();

            buttonExecute = CreateButtonExecute();
            buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute, true)); ExucuteBarItem = buttonExecute;
        }

        /// <summary>
        /// Builds the form path from the selected value. For example, "Doc" gives
        /// FR_ReportFormFolder + "\Sales_DailyReport_ByDoc.frx".
        /// </summary>
        private void editReportType_EditValueChanged(object sender, EventArgs e)
        {
            string summaryBy = editReportType.EditValue.ToString();
            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + "_By" + summaryBy + @".frx";
        }

        #endregion

        #region Main Program

        /// <summary>
        /// Used both as the resource key for titles and as the stem of the form file name.
        /// </summary>
        string reportName = "Sales_DailyReport";

        /// <summary>
        /// CreateMenuBar must run before EditValue is set, because editReportType only exists after
        /// it. Setting "Date" raises the change handler, which gives FR_ReportFormFileName its
        /// first value.
        /// </summary>
        public frmRepSales_DailyReport()
        {
            InitializeComponent();
            this.ReportKind = ReportKinds.General;  
            
            CreateMenuBar();
            editReportType.EditValue = "Date";
            this.Load += new System.EventHandler(this.frmRepSales_DailyReport_Load);            
        }

        private void frmRepSales_DailyReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // On a front station, the branch is fixed to the current branch, and the editor is
            // disabled and hidden, so the user cannot pick other branches.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();
            System.Threading.Thread thd = new System.Threading.Thread(this.QueryData);
            thd.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thd.Start();
            while (thd.IsAlive) { Application.DoEvents(); }
            StopReport();
            // QueryData sets queryOk only after the data and form are loaded. Returning here skips
            // the preview when the query stopped early.
            if (!this.queryOk) return;

            try
            {
                // When AutoShrink is off, auto-shrink settings are cleared from the form's objects
                // and the report is prepared here, before it is attached to the preview.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                // Focus comes before the keystroke so that the DOWN key goes to the preview
                // control.
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any failure while showing the report reloads the form file and opens it in the
                // designer.
                report.Load(FR_ReportFormFileName); report.Design();
            }
        }

        private void QueryData()
        {
            string SQL = string.Empty;

            // SortBy Date
            if (editReportType.EditValue.ToString() == "Date")
            {
                // If no branch is selected, every MAS_BH id goes into @TableBH_Id. Otherwise only
                // the selected ids go in, through an IN list. The column list of @Table must match
                // what sp_Rep_Sales returns for SummaryBy=Date, because INSERT ... EXEC maps by
                // position.
                SQL = @" 
 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
		                BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                WorkDate	date,
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySales	decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6)
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + ",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, WorkDate";
            }
            else if (editReportType.EditValue.ToString() == "Doc")
            // Separate by DocNo
            {
                // Same branch handling as the Date query, but @Table has the per-document column
                // layout. Rows are ordered down to DocNo within each branch and date.
                // ReportLanguagePrefix is prepended to BHName, CTName and DocDesc, so it must form
                // a T- or E- column name from the table.
                SQL = @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
		                BH_Id		int, 
		                WorkDate	date,
		                DocOrder	int,
		                DocType		varchar(10),
		                TDocDesc	varchar(40),
		                EDocDesc	varchar(40),
		                DocNo		varchar(20),
		                CT_Id		int, 	
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                TCTName		varchar(100), 
		                ECTName		varchar(100)   
	                )	
                INSERT  @Table  
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + ",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"CTName CTName, " + ReportLanguagePrefix + @"DocDesc DocDesc, * 
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + @"BHName, BH_Id, WorkDate, DocOrder, DocType, DocDesc, DocNo";
            }

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(SQL);
            // If the DataSet is null, or the alert call reports that there are no rows, the worker
            // thread is aborted and queryOk is never set.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { System.Threading.Thread.CurrentThread.Abort(); return; }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;           
            DataTable masterTable = ds.Tables[0];
            // The name "MASTER" must match the data source name the form uses and the one enabled
            // below.
            masterTable.TableName = "MASTER";
            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            report.GetDataSource("MASTER").Enabled = true;
            // Set last, so it is true only when every step before it has succeeded.
            this.queryOk = true;
        }

        #endregion
    }
}
