/*
 * Builds a sales report that totals each branch's sales by weekday over a chosen date range. The
 * constructor adds four items to the toolbar: a date range that defaults to the current month, a
 * branch picker, a language picker and an execute button. It also fixes the report form path.
 * Pressing execute runs QueryData on a worker thread while the UI thread pumps messages. QueryData
 * runs one SQL batch, loads the form, registers the rows as MASTER and sets queryOk, and only
 * after the worker has ended does ExecuteReport check queryOk and show the report in the preview
 * control.
 */
using System;
using System.Data;
using System.Threading;

using Elvotor.Util;
using Elvotor.Garmenix.Report;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Garmenix.LicenseServer;

using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepSales_DayOfWeekReport : frmReportUI_Fx
    {
        /// <summary>
        /// Base name shared by the form file path, the window title lookup and the ReportName
        /// parameter, so a form file and resource entries under this exact name are expected.
        /// </summary>
        private string reportName = "Sales_DayOfWeekReport";

        public frmRepSales_DayOfWeekReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General; 
            
            CreateMenuBar();

            // The form path is fixed here once, giving FR_ReportFormFolder followed by
            // \Sales_DayOfWeekReport.frx.
            FR_ReportFormFileName = FR_ReportFormFolder + "\\" + reportName + ".frx";

            this.Load += new EventHandler(frmRepSales_DayOfWeekReport_Load);
        }
        public void GetAppearanceLanguage() 
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        
        private DevExpress.XtraBars.BarEditItem    editDate;
        private DevExpress.XtraBars.BarEditItem    editBranch;
        private void CreateMenuBar() {
            DevExpress.XtraBars.BarEditItem         edit;
            
            edit = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editDate = edit;
            // Defaults the range to the whole current month, from its first to its last day.
            SetStartDate(edit, Elvotor.Util.PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(edit, Elvotor.Util.PxDate.LastDayOfMonth(DateTime.Today));
                      
            edit = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editBranch = edit;

            CreateEditReportLanguage();
            
            DevExpress.XtraBars.BarButtonItem by = CreateButtonExecute();
            by.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(by, true));
            ExucuteBarItem = by;                
        }
        private void frmRepSales_DayOfWeekReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // In a front session the branch is set to the current one and the picker is hidden, so
            // QueryData filters on the branch chosen here and the user cannot change it.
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
            Thread th = new Thread(new ThreadStart(QueryData)); 
            // Copies the UI culture so any culture-dependent lookups made on the worker match the
            // form's thread.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();
            // Pumps messages while waiting so the form keeps repainting. The loop ends as soon as
            // the worker has ended.
            while (th.IsAlive)
            { 
                System.Windows.Forms.Application.DoEvents();
            }
            
            StopReport();
            // queryOk is set only at the very end of QueryData, so an empty result, a failed form
            // load or an aborted worker leaves it unset by that run.
            if (!queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, the auto-shrink settings are cleared from the report
                // objects and the report is prepared here before it is shown.
                if (!AutoShrink)
                {
                    Elvotor.Base.Document.PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                System.Windows.Forms.SendKeys.Send("{DOWN}");
            }
            catch
            {
                // If preparing or showing fails, the form file is reloaded and opened in the
                // report designer instead of a preview.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }
        private void QueryData()
        {
            // The branch table holds every MAS_BH id when nothing is chosen, else only the
            // selected ids; the other two id tables stay empty. sp_Rep_Sales with SummaryBy=Date
            // fills @Table with daily rows, which are summed per branch and weekday, so the four
            // or five Mondays of a month fold into one row. The CASE assumes DATEPART(dw) gives 1
            // for Sunday, which depends on the server's DATEFIRST setting. RowOrder renumbers
            // Monday as 1 and Sunday as 7, but the statement itself orders by the dw number.
            string SQLString = @"                        
            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
           (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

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
            EXEC    sp_Rep_Sales "
                    + Elvotor.Data.PxSQL.ToDate(GetStartDate(editDate)) + " , " 
                    + Elvotor.Data.PxSQL.ToDate(GetEndDate(editDate)) + "," +
            @"
            @TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Date' 

            SELECT  BH_Id, " + ReportLanguagePrefix + @"BHName BHName, 
 
			        CASE DATEPART(dw,WorkDate)
					        WHEN	1	THEN	'" + PxResource.GetStringControls("Sunday", ReportLanguage) + @"'
				            WHEN	2	THEN	'" + PxResource.GetStringControls("Monday", ReportLanguage) + @"'
					        WHEN	3	THEN	'" + PxResource.GetStringControls("Tuesday", ReportLanguage) + @"'
					        WHEN	4	THEN	'" + PxResource.GetStringControls("Wednesday", ReportLanguage) + @"'
					        WHEN	5	THEN	'" + PxResource.GetStringControls("Thursday", ReportLanguage) + @"'
					        WHEN	6	THEN	'" + PxResource.GetStringControls("Friday", ReportLanguage) + @"'
					        WHEN	7	THEN	'" + PxResource.GetStringControls("Saturday", ReportLanguage) + @"'
			        END	AS	DayName,
			        CASE DATEPART(dw,WorkDate)
					        WHEN	1	THEN	7
					        WHEN	2	THEN	1
					        WHEN	3	THEN	2
					        WHEN	4	THEN	3
					        WHEN	5	THEN	4
					        WHEN	6	THEN	5
					        WHEN	7	THEN	6			
			        END	AS	RowOrder,

			        SUM(Qty)		Qty,
			        SUM(Subtotal)		Subtotal,
			        SUM(DiscountAmt)	DiscountAmt,
			        SUM(Total)		Total,
			        SUM(VatAmt)		VatAmt,
			        SUM(Net)		Net,
			        SUM(Val)		Val,
			        SUM(ValReturn)		ValReturn,
			        SUM(QtySales)		QtySales,
			        SUM(TransSales)		TransSales,
			        SUM(TransReturn)	TransReturn			
						
	        FROM @Table	
	
	        GROUP	BY	BH_Id, " + ReportLanguagePrefix + @"BHName, DATEPART(dw,WorkDate)            
            ORDER   BY " + ReportLanguagePrefix + "BHName, BH_Id, DATEPART(dw,WorkDate)";

            PxDb db = new PxDb();
            PxData datLib = new PxData(db);
            // The batch runs as a single call; only its final SELECT returns rows, and these
            // become Tables[0].
            DataSet data = datLib.GetDataSet(SQLString);
            
            // A null result or zero rows ends the worker here. PxReport.AlertNoReportData gets the
            // empty check and the form title, and a true return aborts the thread before queryOk
            // is set.
            if ((data == null) || (PxReport.AlertNoReportData(data.Tables[0].Rows.Count == 0, this.Text)))
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // If the form file cannot be loaded, the worker returns without setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
            {
                return;
            }

            DataTable dt = data.Tables[0];
            // MASTER is the name the data source is looked up by below, when it is enabled.
            dt.TableName = "MASTER";

            report.RegisterData(data);

            // The language goes in as its integer value, while the title is looked up in the
            // chosen report language rather than the UI language.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);                                
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            SetReportElementText(((FastReport.Base)report).ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            // Set last, so ExecuteReport shows the report only after the data, the parameters and
            // the element texts are all in place.
            queryOk = true;
        }
    }
}
