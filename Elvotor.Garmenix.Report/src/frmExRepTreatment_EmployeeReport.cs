/*
 * Builds a report of treatment counts per branch, employee and treatment for a date range, and
 * opens it as a spreadsheet. The branch and employee pickers are optional filters. The constructor
 * puts date, branch, employee, language and execute controls on the toolbar. The execute button
 * runs QueryData on a worker thread and pumps UI messages until that thread ends. QueryData reads
 * the three picker fields and sends one SQL batch that returns a branch list and the count rows.
 * It then passes both tables to PxReportSheet.WriteBranchSheets.
 */
using Elvotor.User;
using System.Data;
using System;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Controls;

using FastReport;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Export.Html;
using FastReport.Export.Text;
using FastReport.Export.OoXML;

namespace Elvotor.Garmenix.Report
{
	public partial class frmExRepTreatment_EmployeeReport : frmReportUI
	{
		/// <summary>
		/// Held as fields so QueryData can read the picker values from the worker thread.
		/// </summary>
		private BarEditItem editDate;
		private BarEditItem editBranch;
		private BarEditItem editEmployee;

		public void GetAppearanceLanguage()
		{
			Text = PxResource.GetStringReport(reportName);
		}

		private void CreateMenuBar()
		{
			// get date range
			var editRange = CreateEditDateRange();
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editRange));
			editDate = editRange;
			editDate.Tag = "%PerformDate";

			// The default range is the current month, from its first day to its last.
			SetStartDate(editRange, PxDate.FirstDayOfMonth(DateTime.Today));
			SetEndDate(editRange, PxDate.LastDayOfMonth(DateTime.Today));

			// get branch
			var editBranch = CreateEditGetBranch(true);
			editBranch.Tag = "%PerformBranch";
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
			this.editBranch = editBranch;

			// get employee
			var editEmployee = CreateEditGetEmployee(true);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editEmployee));
			this.editEmployee = editEmployee;

			// language
			CreateEditReportLanguage();

			// execute button
			BarButtonItem barButtonExecute = CreateButtonExecute();
			barButtonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
			// The true argument starts a new group, which sets the execute button apart from the
			// filters.
			tools.LinksPersistInfo.Add(new LinkPersistInfo(barButtonExecute, true));
		}

		string reportName = "Treatment_EmployeeReport";

		public frmExRepTreatment_EmployeeReport()
		{
			InitializeComponent();
			ReportKind = ReportKinds.Extra;

			CreateMenuBar();

			Load += new EventHandler(frmExRepTreatment_EmployeeReport_Load);
		}

		#region events

		private void frmExRepTreatment_EmployeeReport_Load(object sender, System.EventArgs e)
		{
			GetAppearanceLanguage();
		}
		
		private void ExecuteReport(object sender, ItemClickEventArgs e)
		{
			StartReport();

			// The worker gets the UI thread's UI culture, so culture-dependent lookups made there
			// match those on the form.
			Thread oThread = new Thread(new ThreadStart(this.QueryData));
			oThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			oThread.Start();

			// Wait for the thread to terminate.
			while (oThread.IsAlive)
			{
				// Give the GUI thread a chance to execute.
				Application.DoEvents();
			}
			
			// Reached once the worker has ended, including when it aborts itself on a null data
			// set.
			StopReport();
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Treatments performed in the chosen branches in the period, per
        /// employee (the chosen ones, every one when none is) and treatment: the times performed and the
        /// customers served. A Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The batch opens with the SQL from BranchSql, which has to supply the @TableBH_Id
            // table read in the WHERE clause. The ST_Id filter is added only when employees are
            // picked: ids 3 and 8 add "AND PI.ST_Id IN (3,8)", and an empty picker adds nothing,
            // so every ST_Id counts. Rows with a CancelDt are skipped and BETWEEN keeps both end
            // dates. Customers counts distinct CT_Id within each branch, ST_Id and MP_Id group. A
            // customer served by two employees therefore counts once in each of their rows.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (BH_Id int, ST_Id int, MP_Id int, Times int, Customers int)
                INSERT  @Table
                SELECT  PF.BH_Id, PI.ST_Id, PI.MP_Id, COUNT(*), COUNT(DISTINCT CB.CT_Id)
                FROM    NCB_PF PF INNER JOIN NCB_PI PI ON PI.PF_Id = PF.Id
                                  INNER JOIN NCB_CB CB ON CB.Id = PF.CB_Id
                WHERE   PF.CancelDt IS NULL AND PF.PFDate BETWEEN @SDate AND @EDate AND PF.BH_Id IN (SELECT BH_Id FROM @TableBH_Id)" + (GetEmployeeIsEmpty(editEmployee) ? "" : " AND PI.ST_Id IN (" + PxConvert.ToStringComma(GetEmployeeSelectedIds(editEmployee)) + ")") + @"
                GROUP   BY PF.BH_Id, PI.ST_Id, PI.MP_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, ST.STCode, ST." + ReportLanguagePrefix + @"STName STName, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, T.Times, T.Customers
                FROM    @Table T LEFT OUTER JOIN MAS_ST ST ON ST.Id = T.ST_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                ORDER   BY T.BH_Id, ST.STCode, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            // Tables[0] is the branch list ordered by name, and Tables[1] holds the count rows
            // ordered by BH_Id, STCode and MPCode.
            DataSet ds = data.GetDataSet(sql);
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Only the count rows are tested. When there are none and AlertNoReportData returns
            // true, no spreadsheet is built.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The column specs follow the order of the Tables[1] columns after BH_Id. Sum is set
            // only on Times and Customers.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "STCode:Text:10", "STName:Text:24", "MPCode:Text:14", "MPName:Text:30", "Times:Int:10:Sum", "Customers:Int:10:Sum"));
            xl.Show();
        }

        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form is disposed whether or not disposing is set.
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
