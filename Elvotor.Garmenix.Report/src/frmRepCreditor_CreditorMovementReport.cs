/*
 * Builds a creditor movement report from a date range, a branch selection and a supplier list,
 * then previews it. The constructor builds the toolbar, and the Load handler adjusts it.
 * ExecuteReport runs QueryData on a worker thread and pumps UI messages until that thread ends.
 * QueryData sends one T-SQL batch that fills table variables, runs sp_Rep_AP_Movement and joins
 * branch and supplier names, then loads the layout and registers the rows as MASTER. The two
 * threads communicate only through the shared queryOk flag, which QueryData sets as its final step
 * and ExecuteReport reads after the worker has finished.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Summary description for frmRepCreditor_CreditorMovementReport.
    /// </summary>
    public class frmRepCreditor_CreditorMovementReport : frmReportUI_Fx
    {
        /// <summary>
        /// The toolbar editors are created in CreateMenuBar and read by QueryData on the worker
        /// thread.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem     editDate;
        private DevExpress.XtraBars.BarEditItem     editBranch;
        private DevExpress.XtraBars.BarEditItem     editSupplierList;

        private System.ComponentModel.IContainer    components        = null;

        /// <summary>
        /// This name serves both as the resource key for the window and report titles and as the
        /// layout file name.
        /// </summary>
        private string                              reportName        = "Creditor_CreditorMovementReport";
        public frmRepCreditor_CreditorMovementReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Report Information
            ReportKind                      = frmReportUI.ReportKinds.General;

            // The toolbar must exist before the Load handler runs, because that handler uses
            // editBranch.
            CreateMenuBar();

            // For example, this gives FR_ReportFormFolder followed by
            // \Creditor_CreditorMovementReport.frx.
            FR_ReportFormFileName           = FR_ReportFormFolder + "\\" + reportName + ".frx";

            this.Load      += new EventHandler(Creditor_CreditorMovementReport_Load);
        }

        private void Creditor_CreditorMovementReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage ();

            //Set up Control under BranchType
            if (IsFront)
            { 
                // When IsFront is set, the branch editor is preset to the current branch and then
                // disabled and hidden, so the user cannot choose another branch.
                SetBranchEditToCurrentBranchId(editBranch);

                editBranch.Enabled          = false;
                editBranch.Visibility       = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        
        public void GetAppearanceLanguage()
        {
            this.Text                                   = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            // Date
            DevExpress.XtraBars.BarEditItem ed              = CreateEditDateRange();
            // The order of these Add calls sets the order of the items in the toolbar.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editDate                                        = ed;
            // The default range is the current month, running from its first day to its last.
            SetStartDate(ed, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ed, PxDate.LastDayOfMonth(DateTime.Today));

            // Branch
            ed                                              = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editBranch                                      = ed;

            // Supplier
            ed                                              = CreateEditSupplierList(GetDataTableTypeU_SP());
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editSupplierList                                = ed;


            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem btnE          = CreateButtonExecute();
            btnE.ItemClick                                         += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            // The second argument, true, starts a new group before the Execute button.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btnE, true));
            ExucuteBarItem                                  = btnE;
        }

        // ExecuteReport
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();

            // Fetch data in thread
            Thread thread                                   = new Thread(QueryData);
            thread.CurrentUICulture                         = Thread.CurrentThread.CurrentUICulture;
            // Copying the UI culture lets resource lookups on the worker use the user's language.
            // While the worker runs, the DoEvents loop keeps the form repainting.
            thread.Start();

            while (thread.IsAlive) Application.DoEvents();

            // Display report        
            StopReport();
            // queryOk is set to true only as the last step of QueryData. A no-data abort or a
            // failed layout load therefore ends here without a preview.
            if (!queryOk) return;
            try
            {
                // With AutoShrink off, auto-shrink is cleared on every report object, and the
                // report is prepared again before it is shown.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview                              = previewControl;
                report.Show();

                // Focus must come first, so that the Down key sent next reaches the preview.
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Error, livecycle turn to design mode.
                report.Load(FR_ReportFormFileName);
                // If preparing or showing fails for any reason, the layout is reloaded from file
                // and opened in the designer instead.
                report.Design();
            }
        }

        private void QueryData()
        {        
            //Common
            string cmd = @"         
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate))   + @"

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                ( GetBranchIsEmpty(editBranch) ? "" : @" WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")" ) + @"

                DECLARE @TableU_SP TableTypeU_SP ";

            // Each supplier row adds one INSERT of its GX_Id, SP_Id and UseField into @TableU_SP.
            // An empty list passes an empty table to the procedure.
            DataTable dt = (DataTable)((RepositoryItemPxSupplierListEdit)editSupplierList.Edit).SupplierList.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                cmd  +=  @"INSERT	@TableU_SP(GX_Id,SP_Id,UseField) 
                         VALUES(" + PxSQL.ToValues(row["GX_Id"], row["SP_Id"], row["UseField"]) + ")";            
            }
                
            // For INSERT…EXEC to succeed, @Table must match the procedure's result columns in both
            // count and order. ReportLanguagePrefix chooses which name columns are read.
            // IsCreditStatus is 'Cr' only when IsCredit is true.
            cmd += @"               

	            DECLARE	@Table TABLE
	            (
		            X_RowNo int, BH_Id int, SP_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCredit bit, RdebtMethod int, Remark varchar(max),
		            Net decimal(19,6), 
		            PaidAmount decimal(19,6), 
		            PayStatus varchar(100),		
		            X_Trn_Amount decimal(19,6),
		            X_Inc_Amount decimal(19,6),
		            X_Dec_Amount decimal(19,6),
		            X_Pay_Amount decimal(19,6),
		            X_Balance decimal(19,6)
	            )
	
                INSERT	@Table 
                EXEC	sp_Rep_AP_Movement @TableBH_Id, @TableU_SP, @SDate, @EDate
 
                SELECT  R.*, BH." + ReportLanguagePrefix + "BHName BHName, SP.SPCode, SP." + ReportLanguagePrefix + @"SPName SPName ,
                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 

                FROM    @Table R    LEFT OUTER JOIN MAS_SP SP ON SP.Id = R.SP_Id
                                    LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id

	            ORDER BY BH." + ReportLanguagePrefix + "BHName, R.BH_Id, SP." + ReportLanguagePrefix + "SPName, R.SP_Id, R.DocDate, R.DocOrder";

            PxDb db                                   = new PxDb();
            PxData dm                                 = new PxData(db);
            // The table is named MASTER to match the data source enabled below.
            DataTable dtDs                            = dm.GetDataTable(cmd, "MASTER");

            // AlertNoReportData is reached only when dtDs is not null. When the batch returns null
            // or the alert reports no rows, Abort ends the worker and queryOk is never set.
            if (dtDs == null || PxReport.AlertNoReportData(dtDs.Rows.Count == 0, this.Text))
	        {
                Thread.CurrentThread.Abort(); return;
	        }

            // If the layout file cannot be loaded, the data is dropped and Execute shows no
            // preview.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            // RegisterData is given a DataSet, so the single table is wrapped in one first.
            DataSet ds                                = new DataSet();
            ds.Tables.Add(dtDs);
            report.RegisterData(ds);
            // These parameter names must match the parameters defined in the .frx layout.
            report.SetParameterValue("ReportLanguage"		, (int)ReportLanguage);
            report.SetParameterValue("ReportName"           , PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate"           , GetDateString(editDate));
            SetReportElementText(report.ChildObjects					, ReportLanguage);

            report.GetDataSource("MASTER").Enabled			= true;	
            queryOk                                   = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components                                = new System.ComponentModel.Container();
        }
    }
}
