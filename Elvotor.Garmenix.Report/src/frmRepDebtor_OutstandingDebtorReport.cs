/*
 * Builds and shows the outstanding debtor report: for each branch and customer with a non-zero
 * balance, that balance and the unpaid documents behind it. The toolbar offers a branch list, an
 * optional customer group and the report language, and Load sets the title and fixes the branch on
 * a front terminal. ExecuteReport runs QueryData on a worker thread and previews the report only
 * when QueryData has set queryOk. QueryData fills one table from sp_Rep_AR_Movement and one from
 * sp_Rep_AR_UnpaidDoc in a single batch. It returns a MASTER set of balances and a DETAIL set of
 * documents, related by BH_Id and CT_Id.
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
	/// <summary>
	/// Has no date editor; the movement procedure receives dates that are fixed in the SQL batch.
	/// </summary>
	public class frmRepDebtor_OutstandingDebtorReport : frmReportUI_Fx
	{
		/// <summary>
		/// Also names the layout file, Debtor_OutstandingDebtorReport.frx, in the report folder.
		/// </summary>
		string reportName = "Debtor_OutstandingDebtorReport";

		private BarEditItem editBranch;
		private BarEditItem editCustomerGroup;
		private System.ComponentModel.IContainer components;

		public void GetAppearanceLanguage()
		{
			// Only the window title is localized; no editor caption changes.
			this.Text = PxResource.GetStringReport(reportName);
		}

		private void CreateMenuBar()
		{
			var editBranch = CreateEditGetBranch(true);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editBranch));
			this.editBranch = editBranch;

			var editCustomerGroup = CreateEditGetCustomerGroup();
			tools.LinksPersistInfo.Add(new LinkPersistInfo(editCustomerGroup));
			this.editCustomerGroup = editCustomerGroup;

			CreateEditReportLanguage();

			BarButtonItem buttonExecute = CreateButtonExecute();
			buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute, true));
			this.ExucuteBarItem = buttonExecute;
		}

		public frmRepDebtor_OutstandingDebtorReport()
		{
			InitializeComponent();

			this.ReportKind = ReportKinds.General;
			CreateMenuBar();
			this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";
			this.Load += new EventHandler(frmRepDebtor_OutstandingDebtorReport_Load);
		}

		void frmRepDebtor_OutstandingDebtorReport_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
			// A front terminal sees only its own branch, because the branch editor is set,
			// disabled and hidden.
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
			// The worker takes the UI culture so localized text it builds matches the UI thread.
			t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			t.Start();
			// Blocks this handler but not the UI until the worker finishes or aborts.
			while (t.IsAlive)
			{
				Application.DoEvents();
			}
			StopReport();
			// queryOk is set to true only by the last line of QueryData.
			if (!queryOk)
				return;
			try
			{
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
				// On any preparation or display error, the layout is reopened in the FastReport
				// designer.
				report.Load(FR_ReportFormFileName);
				report.Design();
			}
		}

		private void QueryData()
		{
			// @SDate and @EDate hold the same fixed date literal and are passed to
			// sp_Rep_AR_Movement. The branch table holds every branch when nothing is selected,
			// otherwise only the selected ids.
			string strCommand = @"
         
                DECLARE @SDate date = '3000.1.1'
                DECLARE @EDate date = '3000.1.1'

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
			 (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableU_CT TableTypeU_CT ";
			// A chosen group becomes one row with the group id, CT_Id -1 and UseField 'GX';
			// otherwise the table stays empty.
			if (editCustomerGroup.EditValue != null)
			{
				strCommand += @"
                    INSERT	@TableU_CT(GX_Id,CT_Id,UseField) 
                    VALUES(" + PxConvert.ToInt32(editCustomerGroup.EditValue) + @", -1, 'GX')  ";
			}
			// Both temp tables must match their procedures' result columns by position, as INSERT
			// ... EXEC requires. MASTER keeps movement rows with a non-zero X_Balance and adds
			// DocCount, the number of unpaid documents for the same branch and customer; the LEFT
			// JOIN leaves DocCount NULL when there are none. Example: a balance of 500 with three
			// unpaid documents gives one MASTER row with DocCount 3, while a zero balance drops
			// the customer and its documents.
			strCommand += @"

	            DECLARE	@Table_Movement TABLE
	            (
		            X_RowNo int, BH_Id int, CT_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCreidt bit, RdebtMethod int, Remark varchar(max),
		            Net decimal(19,6), 
		            PaidAmount decimal(19,6), 
		            RevStatus varchar(100),		
		            X_Trn_Amount decimal(19,6),
		            X_Inc_Amount decimal(19,6),
		            X_Dec_Amount decimal(19,6),
		            X_Rev_Amount decimal(19,6),
		            X_Balance decimal(19,6)
	            )
	
                INSERT	@Table_Movement 
                EXEC	sp_Rep_AR_Movement @TableBH_Id, @TableU_CT, @SDate, @EDate
 


	            DECLARE	@Table_Unpaid TABLE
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
	
                INSERT	@Table_Unpaid 
                EXEC	sp_Rep_AR_UnpaidDoc @TableBH_Id , @TableU_CT 

                -- MASTER --

                SELECT  R.*, BH." + ReportLanguagePrefix + @"BHName BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName  
                FROM    
                (

                    SELECT	M.BH_Id, M.CT_Id, M.X_Balance, U.DocCount

                    FROM    @Table_Movement M LEFT OUTER JOIN 
	                    (
                                SELECT	BH_Id, CT_Id, COUNT(*) DocCount FROM @Table_Unpaid GROUP BY BH_Id, CT_Id 
                            )	U 
                                ON U.BH_Id = M.BH_Id AND U.CT_Id = M.CT_Id

                     WHERE  M.X_Balance <> 0

                )   R                        
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = R.CT_Id 
    		
	            ORDER   BY BH." + ReportLanguagePrefix + "BHName, R.BH_Id, CT." + ReportLanguagePrefix + @"CTName, R.CT_Id
                

                -- DETAIL --


                SELECT  U.*, ST." + ReportLanguagePrefix + @"FullName STName,

						CAST(CASE WHEN GETDATE() < RevDate THEN abs(DateDiff(day, getdate(),RevDate))  ELSE NULL END as varchar) + ' --->' DaysBeforeDue,
						' --->' + CAST(CASE WHEN GETDATE() > RevDate THEN abs(DateDiff(day, getdate(),RevDate))  ELSE NULL END as varchar) DaysOverDue, 

                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 

                FROM    @Table_Unpaid U 
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = U.ST_Id

                WHERE   EXISTS(SELECT 1 FROM @Table_Movement M WHERE M.BH_Id = U.BH_Id AND M.CT_Id = U.CT_Id AND M.X_Balance <> 0) 

                ORDER   BY RevDate, DocNo ";

			PxDb db = new PxDb();
			PxData data = new PxData(db);
			DataSet dataset = data.GetDataSet(strCommand);
			// A null dataset, or an empty MASTER that AlertNoReportData reports, aborts the worker
			// before queryOk is set.
			if (dataset == null || PxReport.AlertNoReportData(dataset.Tables[0].Rows.Count == 0, this.Text))
			{
				System.Threading.Thread.CurrentThread.Abort();
				return;
			}

			// A layout that fails to load also ends the query without queryOk.
			if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
				return;

			DataTable dataMaster = dataset.Tables[0];
			dataMaster.TableName = "MASTER";

			// DETAIL holds only unpaid documents whose branch and customer have a non-zero
			// balance, ordered by RevDate and DocNo. DaysBeforeDue is the count followed by '
			// --->' while RevDate is still ahead, and DaysOverDue is ' --->' followed by the count
			// once it has passed. The other column is NULL because concatenating NULL yields NULL.
			// For a RevDate of today, GETDATE() is later than midnight, so DaysOverDue is '
			// --->0'.
			DataTable dataDetail = dataset.Tables[1];
			dataDetail.TableName = "DETAIL";
			// This Relations.Add overload creates constraints. Each BH_Id and CT_Id pair must be
			// unique in MASTER, and every DETAIL pair must exist in MASTER, or the call throws.
			// The EXISTS filter on DETAIL keeps the second rule.
			dataset.Relations.Add("Master_Detail", new DataColumn[] { dataMaster.Columns["BH_Id"], dataMaster.Columns["CT_Id"] },
													new DataColumn[] { dataDetail.Columns["BH_Id"], dataDetail.Columns["CT_Id"] });
			report.RegisterData(dataset);

			// Unlike the due payment report, no ReportDate parameter is set, because this report
			// has no date input.
			report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
			report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
			SetReportElementText(report.ChildObjects, ReportLanguage);
			report.GetDataSource("MASTER").Enabled = true;
			report.GetDataSource("DETAIL").Enabled = true;
			// Last step; only now may ExecuteReport show the report.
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
