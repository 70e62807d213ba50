/*
 * Builds and shows a report of unpaid supplier documents that fall due by a chosen date, filtered
 * by branch and supplier group. Clicking the execute button runs QueryData on a worker thread
 * while the UI thread keeps pumping messages. The two threads share the report object and the
 * queryOk flag, which ExecuteReport reads once the worker ends. QueryData fills table variables
 * for branches and the supplier group, runs sp_Rep_AP_UnpaidDoc into a local table, and keeps rows
 * whose PayDate is null or on or before the chosen date. The result is registered with the report
 * as MASTER and shown in the preview control, and the layout opens in the designer if showing it
 * throws.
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
    /// Summary description for frmRepCreditor_DuePaymentReport.
    /// </summary>
    public class frmRepCreditor_DuePaymentReport : frmReportUI_Fx
    {
        /// <summary>
        /// These toolbar editors are assigned in CreateMenuBar and read by QueryData on the worker
        /// thread when the report runs.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem     editDate;
        private DevExpress.XtraBars.BarEditItem     editBranch;
        private DevExpress.XtraBars.BarEditItem     editSupplierGroup;

        private System.ComponentModel.IContainer    components        = null;
        
        /// <summary>
        /// Resource key for the window and report titles, and base name of the .frx layout that
        /// QueryData and the design-mode fallback both load.
        /// </summary>
        private string                              reportName        = "Creditor_DuePaymentReport";
        public frmRepCreditor_DuePaymentReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Report Information
            ReportKind                      = frmReportUI.ReportKinds.General;

            // Must come before the Load handler runs, because the handler and
            // GetAppearanceLanguage use editBranch and editDate, which are assigned inside.
            CreateMenuBar();

            FR_ReportFormFileName           = FR_ReportFormFolder + "\\" + reportName + ".frx";

            this.Load      += new EventHandler(frmRepCreditor_DuePaymentReport_Load);
        }

        private void frmRepCreditor_DuePaymentReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage ();

            //Set up Control under BranchType
            if (IsFront)
            { 
                // Front-branch users get the editor set to their own branch and then hidden, so
                // the query is limited to that branch without any input from them.
                SetBranchEditToCurrentBranchId(editBranch);


                editBranch.Enabled          = false;
                editBranch.Visibility       = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        
        /// <summary>
        /// Sets the title from the resources, then relabels the date editor for Thai and US English
        /// only, so any other language keeps the editor's default caption.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text                          = PxResource.GetStringReport(reportName);

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                // The single date is a due-by cut-off, not the start of a period.
                editDate.Caption               = "ครบกำหนดก่อนวันที่";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                editDate.Caption               = "Due before";
            }
        }

        private void CreateMenuBar()
        {
            // Date
            DevExpress.XtraBars.BarEditItem ed              = CreateEditDateRange();
            // SingleDate reduces the range editor to one date, and QueryData reads it through
            // GetEndDate. Unlike the other screens, no default date is set here.
            ed.Width                                        = 180;
            ((RepositoryItemPxDateRangeEdit)ed.Edit).SingleDate 
                                                            = true;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editDate                                        = ed;

            // Branch
            ed                                              = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editBranch                                      = ed;
           

            // Supplier Group
            ed                                              = CreateEditGetSupplierGroup();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editSupplierGroup                               = ed;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem btnE          = CreateButtonExecute();
            btnE.ItemClick                                  += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btnE, true));
            ExucuteBarItem                                  = btnE;
        }

        // ExecuteReport
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // StartReport runs before the worker starts and StopReport after it ends, so the two
            // calls bracket the whole query.
            StartReport();

            // Fetch data in thread
            Thread thread                                   = new Thread(QueryData);
            // The worker copies the UI culture, so resource strings and date text built in
            // QueryData follow the form's language.
            thread.CurrentUICulture                         = Thread.CurrentThread.CurrentUICulture;
            thread.Start();

            while (thread.IsAlive) Application.DoEvents();

            // Display report      
            StopReport();
            // QueryData sets queryOk only as its last step, after the data and parameters are
            // registered.
            if (!queryOk) return;
            try
            {
                // Prepare is called only when AutoShrink is off, and only after the shrink
                // settings are cleared. Otherwise Show builds the report itself.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview                              = previewControl;
                report.Show();

                previewControl.Focus();
                // Focus comes first, so the Down key goes to the preview rather than to the
                // toolbar.
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Error, livecycle turn to design mode.
                report.Load(FR_ReportFormFileName);
                // Any failure while preparing or showing reloads the layout from disk and opens it
                // in the designer instead of the preview.
                report.Design();
            }
        }

        private void QueryData()
        {
            //Common
            string endDate                                  = PxSQL.ToDate(GetEndDate(editDate));

            // The branch table takes every MAS_BH Id when no branch is chosen. Otherwise it takes
            // only the selected Ids, joined into an IN list.
            string cmd = @"          

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                ( GetBranchIsEmpty(editBranch) ? "" : @" WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")" ) + @"

                DECLARE @TableU_SP TableTypeU_SP ";

            // Choosing a supplier group adds one row with that group's Id, SP_Id -1 and UseField
            // 'GX'. With no group chosen, @TableU_SP is passed empty.
            if (editSupplierGroup.EditValue != null)
            {
                // A group editor value of 5 gives VALUES(5, -1, 'GX'), which is the only row the
                // procedure receives in @TableU_SP.
                cmd +=  @"
                        INSERT	@TableU_SP(GX_Id,SP_Id,UseField) 
                        VALUES(" + PxConvert.ToInt32(editSupplierGroup.EditValue) + @", -1, 'GX')  ";
            }
                    
            // INSERT ... EXEC maps by position, so the @Table layout must match the
            // sp_Rep_AP_UnpaidDoc result column for column. Column names such as DoSPype are part
            // of what the .frx binds to. Ascending ORDER BY on PayDate places NULL PayDates first
            // within each supplier.
            cmd   +=  @"

	            DECLARE	@Table TABLE
	            (
                    DocId bigint, DocNo varchar(20), DocDate date, DoSPype varchar(10), DPCode varchar(10), BH_Id int, SP_Id int, ST_Id int, DueDate date, DocStatus int, IsCredit bit, Remark varchar(max),
		            VatType		int, 
		            VatRate		decimal(19,6),
		            Total		decimal(19,6),
		            VatAmt		decimal(19,6),
		            Net			decimal(19,6),
		            PaidAmount	decimal(19,6),
		            UnpaidAmount decimal(19,6),
		            BR_DocNo	varchar(20), 
		            PayDate		date    -- ถ้ามีการรับวางบิลให้ยึดตามวันที่นัดชำระในใบรับวางบิล
			            		-- แต่ถ้าไม่มีการทำรับวางบิลให้ยึดวันครบกำหนดตามใบรับสินค้า
	            )
	
                INSERT	@Table 
                EXEC	sp_Rep_AP_UnpaidDoc @TableBH_Id , @TableU_SP 
     
                SELECT  R.*, BH." + ReportLanguagePrefix + "BHName BHName, SP.SPCode, SP." + ReportLanguagePrefix + @"SPName SPName,
                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 
                FROM    @Table R                  	
                            LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                            LEFT OUTER JOIN MAS_SP SP ON SP.Id = R.SP_Id
                        
                WHERE   ISNULL(PayDate," + endDate + @") <= " + endDate + @"
		                -- ถ้ามีการรับวางบิลให้ยึดตามวันที่นัดชำระในใบรับวางบิล
		                 -- แต่ถ้าไม่มีการทำรับวางบิลให้ยึดวันครบกำหนดตามใบรับสินค้า
                        
                ORDER   BY BH." + ReportLanguagePrefix + "BHName, R.BH_Id, SP." + ReportLanguagePrefix + @"SPName, R.SP_Id, PayDate ";
    
            // In the finished command, ISNULL(PayDate, endDate) <= endDate keeps every row with a
            // null PayDate. With a cut-off day D, a row whose PayDate falls after D is dropped.
            PxDb db                                 = new PxDb();
            PxData dm                               = new PxData(db);
            // GetDataSet returns one table per result set, and only Tables[0], from the final
            // SELECT, is used.
            DataSet dtDs                            = dm.GetDataSet(cmd);

            // With no rows the user is alerted and the worker ends before any data is registered.
            if (dtDs == null || PxReport.AlertNoReportData(dtDs.Tables[0].Rows.Count == 0, this.Text))
	        {
                // Aborting ends the worker here, so no data is registered and queryOk is not set
                // by this run.
                Thread.CurrentThread.Abort(); return;
	        }

            // If the layout cannot be loaded, the worker returns without registering data or
            // setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            //Rename DataTable
            DataTable dtMaster                      = dtDs.Tables[0];
            // Only the first result set is used. Its name must match the MASTER data source in the
            // .frx.
            dtMaster.TableName                      = "MASTER";
            // The whole DataSet is registered, but only MASTER is enabled below.
            report.RegisterData(dtDs);
            report.SetParameterValue("ReportLanguage"		, (int) ReportLanguage);
            report.SetParameterValue("ReportName"           , PxResource.GetStringReport(reportName, ReportLanguage));
            // ReportDate is built from the date editor, which holds the single due-by date.
            report.SetParameterValue("ReportDate"           , GetDateString(editDate));
            SetReportElementText(report.ChildObjects		,ReportLanguage);

            report.GetDataSource("MASTER").Enabled			= true;	
            // Set last, so ExecuteReport shows the preview only after every registration step
            // above has run.
            queryOk                                 = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases. No other components are added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            components                              = new System.ComponentModel.Container();
        }
    }
}
