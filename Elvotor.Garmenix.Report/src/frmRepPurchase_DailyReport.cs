/*
 * Builds a daily purchase report that the user can run either summarised by date or split by
 * document, over a date range and an optional set of branches. The report type combo sets both the
 * form file name and which SQL batch QueryData sends to sp_Rep_Purchase. As in the other report
 * forms, ExecuteReport runs QueryData on a worker thread and shows the report only when QueryData
 * has set queryOk. Only one MASTER table is registered, with no relation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using System.Threading;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Elvotor.User;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepPurchase_DailyReport : frmReportUI_Fx
    {
        #region Language

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(this.reportName);
        }

        #endregion
        #region Menu

        // Report
        private BarEditItem editDate;
        /// <summary>
        /// editBranch allows several branches to be chosen. QueryData reads them through
        /// GetBranchIsEmpty and GetBranchSelectedIds.
        /// </summary>
        private BarEditItem editBranch;
        private BarEditItem editReportType;

        private void CreateMenuBar()
        {
            BarEditItem beDateRange = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(beDateRange));
            editDate = beDateRange;
            SetStartDate(beDateRange, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(beDateRange, PxDate.LastDayOfMonth(DateTime.Today));

            BarEditItem bEdit = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bEdit));
            editBranch = bEdit;

            RepositoryItemImageComboBox rb = new RepositoryItemImageComboBox();
            // Each item shows a localized caption and stores the value "Date" or "Doc". QueryData
            // compares against these values, and the handler below builds the file name from them.
            rb.Items.AddRange(new ImageComboBoxItem[]{
                new ImageComboBoxItem(PxResource.GetStringReport("SummaryByDate"), "Date"),
                new ImageComboBoxItem(PxResource.GetStringReport("SeparateByDocNo"), "Doc")
            });

            bEdit = new BarEditItem(barManager, rb);
            bEdit.Width = 160;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bEdit,true));
            editReportType = bEdit;
            // The handler is attached before the constructor sets the first value, so the initial
            // form file name is computed by it too.
            editReportType.EditValueChanged += new EventHandler(editReportType_EditValueChanged); 

            CreateEditReportLanguage();

            BarButtonItem bExc = CreateButtonExecute();
            bExc.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bExc,true));
            ExucuteBarItem = bExc;
        }

        private void editReportType_EditValueChanged(object sender, EventArgs e)
        {
            string rt = editReportType.EditValue.ToString();
            // For example, the value "Doc" gives
            // FR_ReportFormFolder\Purchase_DailyReport_ByDoc.frx.
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + this.reportName + "_By" + rt + ".frx";
 
        }

        #endregion

        private string reportName = "Purchase_DailyReport";

        public frmRepPurchase_DailyReport()
        {
            InitializeComponent();

            this.ReportKind = frmReportUI.ReportKinds.General;

            CreateMenuBar();

            // Setting the value after CreateMenuBar fires editReportType_EditValueChanged and so
            // sets FR_ReportFormFileName.
            editReportType.EditValue = "Date";

            this.Load += new System.EventHandler(frmRepPurchase_DailyReport_Load);  
        }

        private void frmRepPurchase_DailyReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front use fixes the branch to the current one and hides the editor.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread t = new Thread(new ThreadStart(QueryData));
            // Copies the UI culture so that resource text built on the worker thread matches the
            // form's language.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Pumps UI messages until QueryData's thread ends.
            while (t.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();
            // queryOk is set only at the end of a successful QueryData.
            if (this.queryOk == false) return;
            try
            {
                if (this.AutoShrink == false)
                {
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
                // On any failure while preparing or showing, the form is reloaded and opened in
                // the designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        private void QueryData()
        {

            // If the report type is neither "Date" nor "Doc", the SQL stays empty.
            string strSQL = string.Empty;
            if (editReportType.EditValue.ToString() == "Date")
            {
                // When no branch is selected, every MAS_BH id is sent to the procedure. Otherwise
                // only the selected ids are sent, as a comma list inside IN(). @TableXX_Id and
                // @TableU_MP are passed empty.
                strSQL = @"                        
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
		                QtyPurch	decimal(19,6),	
		                TransPurch	decimal(19,6),
		                TransReturn	decimal(19,6)
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName, * FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName, BH_Id, WorkDate";
            }
            else if (editReportType.EditValue.ToString() == "Doc")
            {
                // The Doc layout of @Table must match the procedure's output for SummaryBy=Doc,
                // which has different columns and a different order from the Date layout.
                strSQL = @"                        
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
		                SP_Id		int, 	
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                TBHName		varchar(20), 
		                EBHName		varchar(20), 
		                TSPName		varchar(100), 
		                ESPName		varchar(100)  
	                )	
                INSERT  @Table
                EXEC    sp_Rep_Purchase " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=" + editReportType.EditValue.ToString() + @"' 

                SELECT  " + ReportLanguagePrefix + @"BHName BHName, " + ReportLanguagePrefix + @"SPName SPName, " + ReportLanguagePrefix + @"DocDesc DocDesc, * 
                FROM    @Table 
                ORDER   BY " + ReportLanguagePrefix + @"BHName, BH_Id, WorkDate,  DocOrder, DocType, DocNo";
            }

            // Both branches end in a SELECT from @Table. The column names built from
            // ReportLanguagePrefix pick between columns such as TBHName and EBHName declared in
            // @Table.
            PxDb db = new PxDb();
            PxData dx = new PxData(db);

            DataSet ds = dx.GetDataSet(strSQL);
            // When there are no rows, the worker thread aborts itself and queryOk stays unchanged.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) 
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // If the form for the chosen report type can't be loaded, the method returns without
            // setting queryOk.
            if (PxReport.LoadReportForm(report, FR_ReportFormFileName) == false) return;

            // Define DataSource Name
            DataTable dtM = ds.Tables[0];
            dtM.TableName = "MASTER";

            // The data and parameters are registered before queryOk is set, because ExecuteReport
            // shows the report once this thread ends.
            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(this.reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            this.queryOk = true;
 
        } 

    }
}
