/*
 * Builds a FastReport report of creditor balances from a branch filter and an optional supplier
 * group. The constructor calls CreateMenuBar to put the filter editors and the execute button on
 * the toolbar. The Load handler sets the caption and, in front mode, pins the branch. The execute
 * button runs QueryData on a worker thread while the UI thread pumps messages, and shows the
 * report in the preview control only if the worker set queryOk. QueryData sends one SQL batch that
 * returns a per-supplier balance table and an unpaid-document table, links them as MASTER and
 * DETAIL on branch and supplier, and registers them with the shared report object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;
using FastReport;

namespace Elvotor.Garmenix.Report
{
    public class frmRepCreditor_OutstandingCreditorReport : frmReportUI_Fx
    {
        /// <summary>
        /// Key used for the caption and report-name resource strings, and as the base name of the
        /// .frx form file.
        /// </summary>
        private string reportName = "Creditor_OutstandingCreditorReport";
        private BarEditItem editBranch;
        private BarEditItem editSupplierGroup;
        private IContainer components;

        public void GetAppearanceLanguage()
        {
            // The caption comes from a lookup without a language argument, unlike the ReportName
            // parameter in QueryData, which uses the chosen report language.
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem editItem;

            // Toolbar items appear in the order their links are added: branch, supplier group,
            // report language, then execute. The editors are kept in fields because QueryData
            // reads their values later.
            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editBranch = editItem;

            editItem = CreateEditGetSupplierGroup();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editSupplierGroup = editItem;

            CreateEditReportLanguage();

            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);

            // The second argument starts a new group, so the execute button is set apart from the
            // filter editors.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));

            this.ExucuteBarItem = buttonItem;
        }

        public frmRepCreditor_OutstandingCreditorReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.General;
            CreateMenuBar();

            // Gives FR_ReportFormFolder\Creditor_OutstandingCreditorReport.frx. QueryData loads
            // this form, and the preview's error path reloads it for the designer.
            this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";

            this.Load += new EventHandler(frmRepCreditor_OutstandingCreditorReport_Load);
        }

        private void frmRepCreditor_OutstandingCreditorReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front mode sets the branch editor to the current branch, then disables and hides it,
            // so QueryData filters on that branch only and the user cannot change it.
            if (IsFront) {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            StartReport();

            // Threading
            var t = new System.Threading.Thread(QueryData);
            // Copies the form thread's UI culture, so code on the worker that reads
            // CurrentUICulture sees the same culture as the form.
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Pumps messages while the query runs, so StopReport and the preview start only after
            // the worker has ended.
            while (t.IsAlive)
            {
                Application.DoEvents();
            }

            StopReport();
            // queryOk is set only as the last step of QueryData. The abort on missing data and the
            // return after a failed form load both leave before that point.
            if (!this.queryOk)
            {
                return;
            }

            try
            {
                // With AutoShrink off, auto-shrink settings are cleared from the report objects
                // and the report is prepared here before it is shown.
                if (!this.AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(this.report.ChildObjects);
                    this.report.Prepare();
                }
                this.report.Preview = this.previewControl;
                this.report.Show();
                this.previewControl.Focus();
                // Sends a Down key press to the preview, which has just received focus.
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Any failure while preparing or showing falls back to reloading the form file and
                // opening it in the FastReport designer; the exception itself is discarded.
                this.report.Load(FR_ReportFormFileName);
                this.report.Design();
            }
        }

        void QueryData()
        {
            string sql;

            // Both date variables hold the same fixed literal, so no user date range reaches the
            // movement procedure. The branch table gets every MAS_BH id when no branch is picked;
            // otherwise it gets only the selected ids inside IN(...).
            sql = @"         

                DECLARE @SDate date = '3000.1.1'
                DECLARE @EDate date = '3000.1.1'

                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
    (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")");

            // Declared even when no group is picked, because both procedures take it as an
            // argument.
            sql += @"

                DECLARE @TableU_SP TableTypeU_SP ";

            // With a supplier group chosen, one row carrying that group id, -1 and 'GX' goes into
            // @TableU_SP. With none, the table stays empty.
            if (editSupplierGroup.EditValue != null)
            {
                sql += @"
                        INSERT	@TableU_SP(GX_Id,SP_Id,UseField) 
                        VALUES(" + PxConvert.ToInt32(editSupplierGroup.EditValue) + ", -1, 'GX')  ";
            }

            // The first SELECT gives each movement row with a nonzero X_Balance plus its
            // branch-and-supplier unpaid-document count, which is NULL when the pair has none. The
            // second returns unpaid documents only for pairs with such a balance. Because
            // GETDATE() carries a time, a document due today gets DaysOverDue ' --->0'; one due in
            // 10 days gets '10 --->'. IsCredit 1 shows as 'Cr'.
            sql += @"

	            DECLARE	@Table_Movement TABLE
	            (
		            X_RowNo int, BH_Id int, SP_Id int, DocOrder int, DocType varchar(10), DocNo varchar(250), DocDate date, IsCreidt bit, RdebtMethod int, Remark varchar(max),
		            Net decimal(19,6), 
		            PaidAmount decimal(19,6), 
		            PayStatus varchar(100),		
		            X_Trn_Amount decimal(19,6),
		            X_Inc_Amount decimal(19,6),
		            X_Dec_Amount decimal(19,6),
		            X_Pay_Amount decimal(19,6),
		            X_Balance decimal(19,6)
	            )
	
                INSERT	@Table_Movement 
                EXEC	sp_Rep_AP_Movement @TableBH_Id, @TableU_SP, @SDate, @EDate
 
                

	            DECLARE	@Table_Unpaid TABLE
	            (
                    DocId bigint, DocNo varchar(20), DocDate date, DocType varchar(10), DPCode varchar(10), BH_Id int, SP_Id int, ST_Id int, DueDate date, DocStatus int, IsCredit bit, Remark varchar(max),
		            VatType		int, 
		            VatRate		decimal(19,6),
		            Total		decimal(19,6),
		            VatAmt		decimal(19,6),
		            Net			decimal(19,6),
		            PaidAmount	decimal(19,6),
		            UnpaidAmount decimal(19,6),
		            BI_DocNo	varchar(20), 
		            PayDate		date    -- ถ้ามีการวางบิลให้ยึดตามวันที่นัดชำระในใบวางบิล
						            -- แต่ถ้าไม่มีการวางบิลให้ยึดวันครบกำหนดตาม Invoice
	            )
	
                INSERT	@Table_Unpaid 
                EXEC	sp_Rep_AP_UnpaidDoc @TableBH_Id , @TableU_SP

                SELECT  R.*, BH." + ReportLanguagePrefix + @"BHName BHName, SP.SPCode, SP." + ReportLanguagePrefix + @"SPName SPName  
                FROM    
                (

                    SELECT	M.BH_Id, M.SP_Id, M.X_Balance, U.DocCount

                    FROM    @Table_Movement M LEFT OUTER JOIN 
		                    (
                                SELECT	BH_Id, SP_Id, COUNT(*) DocCount FROM @Table_Unpaid GROUP BY BH_Id, SP_Id 
                            )	U 
                                ON U.BH_Id = M.BH_Id AND U.SP_Id = M.SP_Id

                     WHERE  M.X_Balance <> 0

                )   R                        
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = R.BH_Id
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = R.SP_Id 
    		
	            ORDER   BY BH." + ReportLanguagePrefix + @"BHName, R.BH_Id, SP." + ReportLanguagePrefix + @"SPName, R.SP_Id
       
                SELECT  U.*, ST." + ReportLanguagePrefix + @"FullName STName,

						CAST(CASE WHEN GETDATE() < PayDate THEN abs(DateDiff(day, getdate(),PayDate))  ELSE NULL END as varchar) + ' --->' DaysBeforeDue,
						' --->' + CAST(CASE WHEN GETDATE() > PayDate THEN abs(DateDiff(day, getdate(),PayDate))  ELSE NULL END as varchar) DaysOverDue, 

                        CASE IsCredit WHEN 'True' THEN 'Cr' ELSE NULL END IsCreditStatus 

                FROM    @Table_Unpaid U 
                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = U.ST_Id

                WHERE   EXISTS(SELECT 1 FROM @Table_Movement M WHERE M.BH_Id = U.BH_Id AND M.SP_Id = U.SP_Id AND M.X_Balance <> 0) 

                ORDER   BY PayDate, DocNo ";

            PxDb db = new PxDb();
            PxData pd = new PxData(db);

            // Tables[0] and Tables[1] map to the two final SELECTs, balances first and unpaid
            // documents second.
            DataSet ds = pd.GetDataSet(sql);
            // A null DataSet aborts the worker at once. Otherwise AlertNoReportData gets whether
            // MASTER is empty, and a true result also aborts it. Either way the thread ends before
            // queryOk is set, and the wait loop in ExecuteReport stops.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // A failed form load also returns before queryOk is set, so nothing is shown.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
                return;

            DataTable dtMASTER, dtDETAIL;
            dtMASTER = ds.Tables[0];
            // These table names become the report data source names fetched and enabled below.
            dtMASTER.TableName = "MASTER";

            dtDETAIL = ds.Tables[1];
            dtDETAIL.TableName = "DETAIL";

            // Links each balance row to its unpaid documents on the branch-and-supplier pair.
            // Adding the relation also creates constraints, so each pair must be unique in MASTER
            // and each DETAIL pair must exist there. The EXISTS filter in the second query keeps
            // the latter.
            ds.Relations.Add("Master_Detail", new DataColumn[] { dtMASTER.Columns["BH_Id"], dtMASTER.Columns["SP_Id"] }, new DataColumn[] { dtDETAIL.Columns["BH_Id"], dtDETAIL.Columns["SP_Id"] });

            report.RegisterData(ds);
            // The language enum is passed as its integer value.
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            FastReport.Data.DataComponentBase dc;
            dc = report.GetDataSource("MASTER");
            // Both data sources are enabled after registration so the report form can bind to
            // them.
            dc.Enabled = true;

            dc = report.GetDataSource("DETAIL");
            dc.Enabled = true;
            // Set last, so it is true only when every step above has succeeded.
            this.queryOk = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
