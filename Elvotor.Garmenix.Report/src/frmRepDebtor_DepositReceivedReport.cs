/*
 * Builds a FastReport report of DOC_AR_AI documents for a date range, branches and an optional
 * customer group, together with the DOC_AR_AR documents that refer to them. A check box can limit
 * the report to documents with a positive remaining value. The constructor builds the toolbar
 * through CreateMenuBar, and the Load handler sets the captions, including the check box caption,
 * and pins the branch in front mode. Execute runs QueryData on a worker thread while the UI thread
 * pumps messages, and shows the report only when QueryData sets queryOk. QueryData links the two
 * result tables as MASTER and DETAIL on the MASTER Id.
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
    public class frmRepDebtor_DepositReceivedReport : frmReportUI_Fx
    {
        private string reportName = "Debtor_DepositReceivedReport";
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editCustomerGroup;
        private BarEditItem btnOutstandingOnly;
        private IContainer components;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

            // Only Thai and EnglishUS set a check box caption; any other language leaves it as
            // created.
            if (PxResource.Language == PxResource.Languages.Thai)
                ((RepositoryItemCheckEdit)btnOutstandingOnly.Edit).Caption = "เฉพาะที่มียอดคงเหลือ";
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                ((RepositoryItemCheckEdit)btnOutstandingOnly.Edit).Caption = "Outstanding only";
        }

        private void CreateMenuBar()
        {
            BarEditItem editItem;

            editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editBranch = editItem;

            editItem = CreateEditGetCustomerGroup();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editCustomerGroup = editItem;

            // The check box is built by hand: it is grayed when its value is null, 130 wide, and
            // added with a group start so it sits apart from the editors before it.
            RepositoryItemCheckEdit repEdit_OutstandingOnly = new RepositoryItemCheckEdit();
            repEdit_OutstandingOnly.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            repEdit_OutstandingOnly.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            btnOutstandingOnly = new BarEditItem(barManager, repEdit_OutstandingOnly);
            btnOutstandingOnly.Width = 130;
            btnOutstandingOnly.Appearance.Font = PxStyle.FontTahoma8_75pt_Regular;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(btnOutstandingOnly, true));

            CreateEditReportLanguage();

            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);

            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));

            this.ExucuteBarItem = buttonItem;
        }

        public frmRepDebtor_DepositReceivedReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.General;
            CreateMenuBar();

            this.FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";

            this.Load += new EventHandler(frmRepDebtor_DepositReceivedReport_Load);
        }

        private void frmRepDebtor_DepositReceivedReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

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
            t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t.Start();
            // Pumps messages until the worker ends, so the preview is built only after QueryData
            // has finished.
            while (t.IsAlive)
            {
                Application.DoEvents();
            }

            StopReport();
            // queryOk is assigned only at QueryData's last line; its abort and its early return
            // both skip it.
            if (!this.queryOk)
            {
                return;
            }

            try
            {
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
                // Any failure while preparing or showing reloads the form file and opens the
                // FastReport designer instead; the exception is discarded.
                this.report.Load(FR_ReportFormFileName);
                this.report.Design();
            }
        }

        void QueryData()
        {
            // A checked box adds a positive-balance condition to both queries below.
            bool isAppliedDoc = PxConvert.ToBoolean(btnOutstandingOnly.EditValue);
            string sql;

            // Val_Bal is Val minus Val_Cut minus SR_Amount: for example, 1000 - 300 - 200 = 500.
            // With the box checked, a row needs that result above zero, so 500 stays and 0 is
            // dropped. Rows whose DocStatus equals @Unapplied (0) or @Voided (-1) are skipped. The
            // optional branch and group conditions each end in AND, so they chain onto the date
            // condition. The second SELECT returns DOC_AR_AR rows whose AI_DocId lies in a
            // similarly filtered set of DOC_AR_AI ids.
            sql = @"                        
                DECLARE	@Unapplied int	SET @Unapplied = 0
                DECLARE	@Voided int		SET @Voided = -1

                SELECT	H.*, H.Val - H.Val_Cut - SR_Amount Val_Bal, BH." + ReportLanguagePrefix + @"BHName BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName  
                FROM	DOC_AR_AI H
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                WHERE	H.DocStatus NOT IN (@Unapplied,@Voided) AND 
                        " + (GetBranchIsEmpty(editBranch) ? "" : " BH_Id IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ") AND ") + @"
                        " + (editCustomerGroup.EditValue == null ? "" : " CT.GX_Id = " + PxConvert.ToInt32(editCustomerGroup.EditValue) + " AND ") + @"
                        H.DocDate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + @" AND " + PxSQL.ToDate(GetEndDate(editDate)) + (isAppliedDoc ? "AND (H.Val - H.Val_Cut - SR_Amount) > 0 " : "") + @"

                ORDER   BY BH." + ReportLanguagePrefix + @"BHName, H.BH_Id, CT." + ReportLanguagePrefix + @"CTName, H.CT_Id, H.DocNo 
 
                ------

                SELECT	DocNo,DocDate,DPCode,BH_Id,CT_Id,DocStatus,Remark,AI_DocId,AI_DocNo,AI_Amount,VatType,VatRate,Total,VatAmt,Net
	            FROM	DOC_AR_AR H  
                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = H.CT_Id
	            WHERE	H.AI_DocId IN (
                        SELECT  Id FROM DOC_AR_AI AI
                        WHERE   AI.DocStatus NOT IN (@Unapplied,@Voided) AND 
                                " + (GetBranchIsEmpty(editBranch) ? "" : " AI.BH_Id IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ") AND ") + @"
                                " + (editCustomerGroup.EditValue == null ? "" : " CT.GX_Id = " + PxConvert.ToInt32(editCustomerGroup.EditValue) + " AND ") + @" 
                                AI.DocDate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + @" AND " + PxSQL.ToDate(GetEndDate(editDate)) + (isAppliedDoc ? "AND (AI.Val - AI.Val_Cut - AI.SR_Amount) > 0 " : "") + ")";

            PxDb db;
            PxData pd;

            db = new PxDb();
            pd = new PxData(db);

            // Tables[0] and Tables[1] map to the two SELECTs, DOC_AR_AI first and DOC_AR_AR
            // second.
            DataSet ds = pd.GetDataSet(sql);
            // A null DataSet aborts the worker at once. Otherwise a true result from
            // AlertNoReportData for an empty MASTER aborts it. Both paths end the thread before
            // queryOk is set.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))
                return;

            DataTable dtMASTER, dtDETAIL;
            dtMASTER = ds.Tables[0];
            dtMASTER.TableName = "MASTER";

            dtDETAIL = ds.Tables[1];
            dtDETAIL.TableName = "DETAIL";
            // Links each MASTER row by Id to the DETAIL rows whose AI_DocId matches. The
            // relation's constraints require Id to be unique in MASTER and each DETAIL AI_DocId to
            // be present there.
            ds.Relations.Add("Master_Detail", dtMASTER.Columns["Id"],  dtDETAIL.Columns["AI_DocId"]);

            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // ReportDate carries the editor's range as text from GetDateString.
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            FastReport.Data.DataComponentBase dc;
            dc = report.GetDataSource("MASTER");
            dc.Enabled = true;

            dc = report.GetDataSource("DETAIL");
            dc.Enabled = true;
            // Set last, so it is true only when loading, registering and enabling the data have
            // all succeeded.
            this.queryOk = true;
        }

        protected override void Dispose(bool disposing)
        {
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
