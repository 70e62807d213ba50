/*
 * Builds and shows a debtor report of unpaid receivable documents due on or before a chosen day,
 * for the chosen branches and an optional customer group. The constructor builds the toolbar and
 * sets the layout file, and Load localizes the captions. The execute button runs QueryData on a
 * worker thread while the UI thread keeps pumping messages, then previews the prepared report.
 * QueryData sends one SQL batch that fills a table from sp_Rep_AR_UnpaidDoc and keeps only rows
 * due by the chosen day. It registers that single result as MASTER and sets queryOk, which
 * ExecuteReport reads after the worker has ended.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
	public class frmRepDebtor_DuePaymentReport : frmReportUI_Fx
	{
		/// <summary>
		/// Keys the window title, the printed report name and the layout file name, which is this
		/// value plus .frx.
		/// </summary>
		string reportName = "Debtor_DuePaymentReport";

		/// <summary>
		/// One-day editor whose end date is the due-before day used by QueryData and printed as
		/// ReportDate.
		/// </summary>
		private BarEditItem editDate;
		private BarEditItem editBranch;
		/// <summary>
		/// Optional customer group; when its value is null, no group row is sent to the stored
		/// procedure.
		/// </summary>
		private BarEditItem editCustomerGroup;
		private System.ComponentModel.IContainer components;

		public void GetAppearanceLanguage()
		{
			this.Text = PxResource.GetStringReport(reportName);
			// Only Thai and US English get a caption here; any other language keeps the caption
			// CreateEditDateRange gave.
			if (PxResource.Language == PxResource.Languages.Thai)
				editDate.Caption = "ครบกำหนดก่อนวันที่";
			else if (PxResource.Language == PxResource.Languages.EnglishUS)
				editDate.Caption = "Due before";
		}

		private void CreateMenuBar()
		{
			var editReportRange = CreateEditDateRange();
			// SingleDate turns the range editor into a one-day picker, so the user chooses only
			// the due-before day.
			editReportRange.Width = 180;
			(editReportRange.Edit as RepositoryItemPxDateRangeEdit).SingleDate = true;
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportRange));
			this.editDate = editReportRange;

			// An empty branch selection is allowed; QueryData then sends every branch in MAS_BH.
			var editBranch = CreateEditGetBranch(true);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
			this.editBranch = editBranch;

			var editCustomerGroup = CreateEditGetCustomerGroup();
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editCustomerGroup));
			this.editCustomerGroup = editCustomerGroup;

			CreateEditReportLanguage();

			BarButtonItem buttonExecute = CreateButtonExecute();
			buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
			// The second argument starts a new group, so the execute button is set apart from the
			// filter editors.
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute, true));
			this.ExucuteBarItem = buttonExecute;
		}

		public frmRepDebtor_DuePaymentReport()
		{
			InitializeComponent();

			this.ReportKind = ReportKinds.General;
			CreateMenuBar();
			// ExecuteReport reloads this same path into the designer when showing the report
			// fails.
			this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";
			this.Load += new EventHandler(frmRepDebtor_DuePaymentReport_Load);
		}

		void frmRepDebtor_DuePaymentReport_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
			// On a front terminal the branch filter is fixed to the current branch and hidden, so
			// only that branch is queried.
			if (this.IsFront)
			{
				SetBranchEditToCurrentBranchId(editBranch);
				editBranch.Enabled = false;
				editBranch.Visibility = BarItemVisibility.Never;
			}
		}

		private void ExecuteReport(object sender, ItemClickEventArgs e)
		{
			StartReport();
			System.Threading.Thread t = new System.Threading.Thread(QueryData);
			// Copies the UI culture so that resource strings and date text built on the worker
			// match those of the UI thread.
			t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			t.Start();
			// DoEvents keeps the window painting and responsive while this handler waits for the
			// worker to end, whether it returns normally or aborts itself.
			while (t.IsAlive)
			{
				Application.DoEvents();
			}
			StopReport();
			// queryOk is set to true only by the last step of QueryData; no data, an abort or a
			// failed layout load never reaches that step.
			if (!queryOk)
				return;
			try
			{
				// With AutoShrink off, shrink settings are stripped from every report object and
				// the report is prepared here. With it on, Show is called without this step.
				if (!AutoShrink)
				{
					PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
					report.Prepare();
				}
				report.Preview = previewControl;
				report.Show();
				previewControl.Focus();
				SendKeys.Send("{DOWN}");
			}
			catch
			{
				// Any failure while preparing or showing reloads the layout from file and opens
				// the FastReport designer instead of the preview.
				report.Load(FR_ReportFormFileName);
				report.Design();
			}
		}

		private void QueryData()
		{
			// The chosen day as a SQL date literal, embedded twice in the filter below.
			string endDate = PxSQL.ToDate(GetEndDate(editDate));

			// Branch table: every MAS_BH id when nothing is selected; otherwise only the selected
			// ids, joined with commas into an IN list.
			string strCommand = @"
            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
			 (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

            DECLARE @TableU_CT TableTypeU_CT ";
			// A chosen group adds one row holding the group id, CT_Id -1 and UseField 'GX'; with
			// no group the table is passed empty.
			if (editCustomerGroup.EditValue != null)
			{
				strCommand += @"
                    INSERT	@TableU_CT(GX_Id,CT_Id,UseField) 
                    VALUES(" + PxConvert.ToInt32(editCustomerGroup.EditValue) + @", -1, 'GX')  ";
			}
			// INSERT ... EXEC maps columns by position, so the table must match the result of
			// sp_Rep_AR_UnpaidDoc column for column. ISNULL keeps every row without a RevDate.
			// Example: a RevDate one day after the chosen day is dropped, while a null RevDate
			// compares the chosen day with itself and is kept. Sorting by name and then by id
			// keeps each branch's rows, and each customer's rows, together even when two of them
			// share a name.
			strCommand += @"

	            DECLARE	@Table TABLE
	            (
                    DocId bigint, DocNo varchar(20), DocDate date, DocType varchar(10), DPCode varchar(10), BH_Id int, CT_Id int, ST_Id int, DueDate date, DocStatus int, IsCredit bit, Remark varchar(max),
		            VatType		int, 
		            VatRate		decimal(19,6),
		            Total		decimal(19,6),
		            VatAmt		decimal(19,6),
		            Net			decimal(19,6),
		            PaidAmount	decimal(19,6),
		            UnpaidAmount decimal(19,6),
		            BI_DocNo	varchar(20), 
		            RevDate		date    -- ถ้ามีการวางบิลให้ยึดตามวันที่นัดชำระในใบวางบิล
						            -- แต่ถ้าไม่มีการวางบิลให้ยึดวันครบกำหนดตาม Invoice
	            )
	
                INSERT	@Table 
                EXEC	sp_Rep_AR_UnpaidDoc @TableBH_Id , @TableU_CT 
     
                SELECT  R.*, BH." + ReportLanguagePrefix + @"BHName BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName,
                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 
                FROM    @Table R                  	
                            LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                            LEFT OUTER JOIN MAS_CT CT ON CT.Id = R.CT_Id
                        
                WHERE   ISNULL(RevDate," + endDate + ") <= " + endDate + @"
		                -- ถ้ามีการวางบิลให้ยึดตามวันที่นัดชำระในใบวางบิล
		                -- แต่ถ้าไม่มีการวางบิลให้ยึดวันครบกำหนดตาม Invoice
                        
                ORDER   BY BH." + ReportLanguagePrefix + "BHName, R.BH_Id, CT." + ReportLanguagePrefix + "CTName, R.CT_Id, RevDate ";


			PxDb db = new PxDb();
			PxData data = new PxData(db);
			DataSet dataset = data.GetDataSet(strCommand);
			// On a null dataset, or when AlertNoReportData returns true for an empty table, the
			// worker aborts itself. queryOk then stays unset and ExecuteReport returns without
			// showing anything.
			if (dataset == null || PxReport.AlertNoReportData(dataset.Tables[0].Rows.Count == 0, this.Text))
			{
				System.Threading.Thread.CurrentThread.Abort();
				return;
			}

			// A failed layout load also leaves queryOk unset.
			if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
				return;

			DataTable dataMaster = dataset.Tables[0];
			// The layout binds to a data source named MASTER, which is enabled once the dataset is
			// registered.
			dataMaster.TableName = "MASTER";

			report.RegisterData(dataset);
			report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
			// The report name is looked up in the chosen report language, which can differ from
			// the UI language used for the title.
			report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
			report.SetParameterValue("ReportDate", GetDateString(editDate));
			SetReportElementText(report.ChildObjects, ReportLanguage);
			report.GetDataSource("MASTER").Enabled = true;
			queryOk = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
