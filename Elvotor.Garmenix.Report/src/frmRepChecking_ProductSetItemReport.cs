/*
 * Lists every product set with its item count, together with the items in each set, in a
 * FastReport preview. The toolbar editors and the report file path are set up in the constructor.
 * On execute, QueryData runs on a worker thread. It loads the form, registers a MASTER/DETAIL
 * DataSet and sets the parameters, and it sets queryOk only when every step succeeds. Back on the
 * UI thread, ExecuteReport shows the prepared report only if queryOk is set.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using FastReport;
using FastReport.Data;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// The product sets (fixed and non-fixed) with the items they are made of, so sets with
    /// no item or with items of no product stand out. The date and branch criteria of the
    /// screen name the report; sets are master data of every branch.
    /// </summary>
    public partial class frmRepChecking_ProductSetItemReport : frmReportUI_Fx
    {
        private BarEditItem editDate;
        private BarEditItem editBranch;

        private string reportName = "Checking_ProductSetItemReport";

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            // A single date is used; it feeds only the ReportDate parameter.
            BarEditItem itemDate = CreateEditDate();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemDate));
            this.editDate = itemDate;
            SetStartDate(itemDate, DateTime.Today);

            BarEditItem itemBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemBranch));
            this.editBranch = itemBranch;

            CreateEditReportLanguage();

            BarButtonItem itemButton = CreateButtonExecute();
            itemButton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemButton, true));
            // Hands the button to the base form as its execute item.
            this.ExucuteBarItem = itemButton;
        }

        public frmRepChecking_ProductSetItemReport()
        {
            this.ReportKind = ReportKinds.General;
            CreateMenuBar();
            // The path is built from reportName, for example FR_ReportFormFolder +
            // "\Checking_ProductSetItemReport.frx".
            this.FR_ReportFormFileName = this.FR_ReportFormFolder + @"\" + reportName + ".frx";
            this.Load += new EventHandler(frmRepChecking_ProductSetItemReport_Load);
        }

        private void frmRepChecking_ProductSetItemReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // In front mode the branch is fixed to the current one and the editor is hidden, so
            // the user cannot change it.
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
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            while (t.IsAlive) { Application.DoEvents(); }

            StopReport();
            // queryOk is set only on the last line of QueryData, so a null result, no data or a
            // failed form load all stop here.
            if (!queryOk) return;

            try
            {
                // With AutoShrink off, the shrink settings are cleared from every object and the
                // report is prepared again before it is shown.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }
                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
            }
            catch
            {
                // Any failure while preparing or showing reloads the form file and opens it in the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        /// <summary>
    /// Runs on a worker thread: the sets go into MASTER (with their item count), their items
    /// into DETAIL, related by MP_Id.
        /// </summary>
        private void QueryData()
        {
            // The ItemCount subquery gives 0 for a set with no rows in MAS_MP_PS, which is how
            // empty sets show up. The item query uses left joins so that a row whose barcode or
            // product is missing still appears, with null codes.
            string sql = @"
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @MPType_FixedSet int = 102
                DECLARE @MPType_NonFixedSet int = 103

                SELECT  MP.Id MP_Id, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, MP.MPType,
                        (SELECT COUNT(*) FROM MAS_MP_PS PS WHERE PS.MP_Id = MP.Id) ItemCount
                FROM    MAS_MP MP
                WHERE   MP.MPType IN (@MPType_FixedSet, @MPType_NonFixedSet)
                ORDER   BY MP.MPCode

                SELECT  PS.MP_Id, PS.BC_Id, BC.BCCode, IMP.MPCode, IMP." + ReportLanguagePrefix + @"MPName MPName, PS.Qty, PS.DiscountPrice
                FROM    MAS_MP_PS PS
                        LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = PS.BC_Id
                        LEFT OUTER JOIN MAS_MP IMP ON IMP.Id = BC.MP_Id
                WHERE   PS.MP_Id IN (SELECT Id FROM MAS_MP WHERE MPType IN (@MPType_FixedSet, @MPType_NonFixedSet))
                ORDER   BY PS.MP_Id, IMP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // AlertNoReportData runs only when ds is not null; in both cases the worker thread
            // ends before queryOk is set.
            if (ds == null || PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) { Thread.CurrentThread.Abort(); return; }

            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            ds.Tables[0].TableName = "MASTER";
            ds.Tables[1].TableName = "DETAIL";
            // Adding the relation also creates a unique constraint on MASTER.MP_Id and a foreign
            // key on DETAIL.MP_Id. Both queries filter on the same set types, so every DETAIL
            // MP_Id has a MASTER row.
            ds.Relations.Add("MASTER_DETAIL", ds.Tables[0].Columns["MP_Id"], ds.Tables[1].Columns["MP_Id"]);

            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            // These parameter names must match parameters defined in the .frx form.
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            // Both registered sources are enabled explicitly so the form's bands can bind to them.
            report.GetDataSource("MASTER").Enabled = true;
            report.GetDataSource("DETAIL").Enabled = true;
            queryOk = true;
        }
    }
}
