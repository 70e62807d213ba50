/*
 * Builds an hourly sales report for a date range and a set of branches, with a choice of starting
 * the day at 0 or 6 o'clock. The constructor builds the toolbar and sets the report form path, and
 * the Load handler applies the title and defaults. Clicking Execute runs QueryData on a worker
 * thread. QueryData calls sp_Rep_Sales summarised by hour, loads the report form and registers the
 * data, and ExecuteReport previews the report only if QueryData set queryOk. The report object and
 * the queryOk flag carry the result from the worker thread back to the form.
 */
using DevExpress.XtraEditors.Repository;
using Elvotor.Base.Document;
using Elvotor.Garmenix.Report;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
namespace Elvotor.Garmenix.Report
{
    //--------------------------
    public class frmRepSales_HourlyReport : frmReportUI_Fx
    //--------------------------
    {
        //Members
        string reportName = "Sales_HourlyReport";

        //-------------------------------
        public void GetAppearanceLanguage()
        //-------------------------------
        {
            // Uses the overload without ReportLanguage, unlike the ReportName parameter that
            // QueryData sets from the chosen report language.
            Text = PxResource.GetStringReport(reportName);
        }

        //--------------------------
        private void CreateMenuBar()
        //--------------------------
        {
            //Date
            editDate = CreateEditDateRange();
            // Items appear on the toolbar in the order their links are added here: dates, branch,
            // option, language, execute.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editDate));

            //Branch
            editBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editBranch));

            //Option
            RepositoryItemImageComboBox repoImageComboBox = new RepositoryItemImageComboBox();
            // The two choices carry the values 0 and 6, and captions come in Thai or English
            // through SetText_TH_EN; QueryData reorders rows only when the value is 6.
            repoImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("เริ่มต้นที่ 0 นาฬิกา", "Begin at 0 o'clock"), 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("เริ่มต้นที่ 6 นาฬิกา", "Begin at 6 o'clock"), 6)});
            editOption = new DevExpress.XtraBars.BarEditItem(barManager, repoImageComboBox);
            editOption.Width = 160;
            // The true argument starts a new link group, which separates the option box from the
            // branch editor.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editOption, true));

            //Language
            CreateEditReportLanguage();

            //Execute
            DevExpress.XtraBars.BarButtonItem btn = CreateButtonExecute();
            // The button runs ExecuteReport when clicked and is also stored in ExucuteBarItem.
            btn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btn, true));
            ExucuteBarItem = btn;
        }
        public frmRepSales_HourlyReport()
        {
            // Creates the components container that Dispose later releases.
            InitializeComponent();

            ReportKind = ReportKinds.General;
            CreateMenuBar();
            // With a folder F this gives F\Sales_HourlyReport.frx; QueryData loads this file, and
            // ExecuteReport reopens it in the designer if the preview fails.
            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + @".frx";
            Load += new System.EventHandler(this.frmRepSales_HourlyReport_Load);
        }

        private void frmRepSales_HourlyReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
            // Defaults to 6, so hours 0 to 5 are moved after the later hours unless the user picks
            // 0.
            editOption.EditValue = 6;
            // When IsFront is set, the branch editor is set to the current branch, disabled and
            // hidden, so the user cannot choose another branch.
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
        }

        #region QueryReport
        //--------------------------------------------------
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        //--------------------------------------------------
        {
            StartReport();

            // The query runs on a worker thread that takes this thread's UI culture, so resource
            // text matches the user's language. The loop keeps the form pumping messages until
            // that thread has ended.
            System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();
            while (newThread.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            StopReport();
            // QueryData sets queryOk only as its last step, so any earlier exit there shows
            // nothing.
            if (!queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, shrink settings are cleared on every report object before
                // Prepare; with it on, the report goes straight to Show.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                // After focus moves to the preview, a Down key press is sent to it.
                System.Windows.Forms.SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any exception while preparing or showing the report reloads the form file and
                // opens it in the designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        //----------------------------
        private void QueryData()
        //----------------------------
        {
            // Fills the branch table from MAS_BH with every branch when none is selected, or else
            // only the selected ids as a comma list. The XX and U_MP tables are passed empty. The
            // hourly output of sp_Rep_Sales lands in @Table. The final SELECT exposes the language
            // column as BHName (prefix T reads TBHName) and sorts by branch name, branch id and
            // hour.
            string strSql = @"                 
            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : @" WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + @")") +
                                @"

            DECLARE @TableXX_Id TableTypeXX_Id 

            DECLARE @TableU_MP TableTypeU_MP 

            DECLARE	@Table TABLE
                (
                    BH_Id		int, 
	                TBHName		varchar(20), 
	                EBHName		varchar(20), 
	                AHour		int,
	                Qty			decimal(19,6),
	                QtySale		decimal(19,6),
	                Subtotal	decimal(19,6),
	                DiscountAmt	decimal(19,6),
	                Total		decimal(19,6),
	                VatAmt		decimal(19,6),
	                Net			decimal(19,6),
	                Val			decimal(19,6), 
	                TransSales	decimal(19,6) 
                )	

            INSERT  @Table
            EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + @" , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Hour'

            SELECT  " + ReportLanguagePrefix + "BHName BHName, * FROM @Table ORDER BY " + ReportLanguagePrefix + "BHName, BH_Id, AHour";
            PxDb oDb = new PxDb();
            PxData oData = new PxData(oDb);
            DataSet ds = oData.GetDataSet(strSql);
            // A null dataset, or an empty first table for which AlertNoReportData returns true,
            // ends the worker thread here without setting queryOk.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, Text))
            {
                Thread.CurrentThread.Abort();
                return;
            }
            // If the form file cannot be loaded, the method returns with queryOk unset and no
            // preview follows.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                return;
            }

            DataTable tbl = ds.Tables[0];
            // This name must match the data source enabled after registration.
            tbl.TableName = "MASTER";
            
            if (Convert.ToInt32(editOption.EditValue) == 6)
            {
                // Select returns an array, so rows can be added and removed while it is iterated.
                // Each row for hours 0 to 5 is copied to a new row at the end of the table and the
                // original is removed. For one branch, hours 0,1,…,23 become 6,…,23 and then
                // 0,…,5; with several branches, all early-hour rows follow every branch's later
                // hours.
                DataRow[] rows = tbl.Select("AHour < 6");
                foreach (DataRow rec in rows)
                {
                    DataRow rowNew = tbl.NewRow();
                    oData.CopyRowData(rowNew, rec);
                    tbl.Rows.Add(rowNew);
                    tbl.Rows.Remove(rec);
                }
                // Commits the additions and removals so every row is left unchanged.
                tbl.AcceptChanges();
            }

            report.RegisterData(ds);
            // Report parameters: the language as an int, the report name in the chosen language,
            // and the date range text.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            report.GetDataSource("MASTER").Enabled = true;
            // Set last, so ExecuteReport previews only after every step above has finished.
            queryOk = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent, then lets the base form
            // dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        //Members
        DevExpress.XtraBars.BarEditItem editDate;
        /// <summary>
        /// Created in CreateMenuBar and read by QueryData on the worker thread.
        /// </summary>
        DevExpress.XtraBars.BarEditItem editBranch;
        DevExpress.XtraBars.BarEditItem editOption;
        private IContainer components;
    }
}
