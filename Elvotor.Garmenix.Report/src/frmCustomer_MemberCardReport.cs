/*
 * Builds a member-card report as an Excel workbook from a toolbar of a purchase-date range, an
 * issuing-branch picker, a checked list of card prefixes read from the database, a report-language
 * choice and an execute button. Execute runs QueryData on a worker thread while the UI thread
 * waits, then calls StopReport. QueryData reads the bar items' values and builds one SQL batch
 * that returns a branch table and then a card-row table. It hands both tables to PxReportSheet to
 * write the sheets. The editor fields are assigned in CreateMenuBar and are only read after that.
 */
using Elvotor.User;
using Elvotor.Controls;
using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FastReport;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmCustomer_MemberCardReport : frmReportUI
    {
        /// <summary>
        /// Key passed to PxResource.GetStringReport for both the form title and the workbook title.
        /// </summary>
        string reportName = "Customer_MemberCardReport"; // ดูที่ Db.

        private enum Actions
        {
            ToExcel,
            PrintLabel
        }

        private DataTable dt_UnregisCard, dt_RegisCard;

        /// <summary>
        /// Kept so QueryData can read the chosen values; all three are assigned in CreateMenuBar,
        /// which the constructor runs.
        /// </summary>
        private BarEditItem editDate, editBranch, editCardPrefix;

        private System.ComponentModel.IContainer components;
        
        public frmCustomer_MemberCardReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;

            // Building the toolbar in the constructor sets the bar item fields before Load or any
            // click can read them.
            this.CreateMenuBar();

            this.Load += new System.EventHandler(frmCustomer_MemberCardReport_Load);

        }// void

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }// void

        private void CreateMenuBar()
        {
            // END (Create Date)
            BarEditItem e = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editDate = e;
            editDate.Caption = PxResource.SetText_TH_EN("ยอดซื้อวันที่", "Purchase Date");
            // These month bounds are only initial values; the Load handler replaces them with the
            // first and last days of the current year.
            SetStartDate(e, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(e, PxDate.LastDayOfMonth(System.DateTime.Today));

            // HEAD (Branch)
            e = CreateEditGetBranch(true);
            e.Caption = PxResource.SetText_TH_EN("สาขาที่ทำบัตรสมาชิก", "Branch of Member");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editBranch = e;

            // HEAD (Card Type)
            string _sql = @"
                SELECT	PF.CD_Id, CD.CDName, PF.Id PF_Id, Prefix+ISNULL(REPLICATE('9', RunDigit),'') Mask 
                FROM	MAS_CD CD, MAS_CD_PF PF
                WHERE	CD.Id = PF.CD_Id 
                ORDER   BY PF.S_Date DESC "; // CD_Id
            // One row per prefix, newest S_Date first. Mask is the prefix followed by RunDigit
            // nines, so prefix 'MB' with RunDigit 4 gives 'MB9999'. When RunDigit is NULL,
            // REPLICATE yields NULL and ISNULL leaves just the prefix.
            DataTable dt_CardType = PxReport.Data.GetDataTable(_sql);

            RepositoryItemCheckedComboBoxEdit item = new RepositoryItemCheckedComboBoxEdit();
            item.SelectAllItemVisible = false;
            item.ShowButtons = false;
            item.ShowPopupCloseButton = false;
            DevExpress.XtraEditors.Controls.CheckedListBoxItem ci;
            foreach (DataRow dr in dt_CardType.Rows)
            {
                ci = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                // The prefix Id becomes the item value, so the editor's EditValue is a
                // comma-separated list of these Ids that QueryData passes into the SQL split.
                ci.Value = PxConvert.ToInt32(dr["PF_Id"]);
                ci.Description = PxConvert.ToString(dr["CDName"]) + " ( " + PxConvert.ToString(dr["Mask"]) + " )";
                item.Items.Add(ci);
            }
            e = new BarEditItem(barManager, item);
            e.Width = 250;
            e.Tag = "%MemberCardType";
            e.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The second argument starts a new group, so a separator comes before the card-type
            // editor.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e, true));
            editCardPrefix = e;

            // HEAD (Report Language)
            CreateEditReportLanguage();

            // HEAD (Report)
            {
                BarButtonItem b = CreateButtonExecute();
                b.ItemClick += new ItemClickEventHandler(ExecuteReport);
                tools.LinksPersistInfo.Add(new LinkPersistInfo(b, true));
            }



        }// void

        private void frmCustomer_MemberCardReport_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();

            // Overrides the month range from CreateMenuBar, so the form opens on the whole current
            // year.
            SetStartDate(editDate, PxDate.FirstDayOfYear(System.DateTime.Today));
            SetEndDate(editDate, PxDate.LastDayOfYear(System.DateTime.Today));

        }// void

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();
            
            Thread thread = new Thread(new ThreadStart(QueryData));
            // Copying the culture lets resource lookups on the worker resolve in the same language
            // as the form.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            // Pumps messages so the form keeps repainting while the worker runs. The loop ends as
            // soon as the worker has ended.
            while (thread.IsAlive)
            {
                Application.DoEvents();
            }
            
            // Runs only after the worker has ended, whether it wrote a workbook, returned on empty
            // data or aborted.
            StopReport();
        }// void

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. The member cards of the chosen prefixes (every prefix when none is
        /// checked) issued by the chosen branches, with each holder's purchase and points in the period.
        /// A Summary sheet and one sheet per issuing branch.
        /// </summary>
        private void QueryData()
        {
            // Spaces are stripped, so "3, 7" becomes "3,7". With nothing checked, EditValue is
            // null and Convert.ToString gives "", which drops the prefix filter from the query.
            string prefixIds = Convert.ToString(editCardPrefix.EditValue).Replace(" ", "");
            // BranchSql supplies the @TableBH_Id table that the card query filters on. A card
            // counts when Active is NULL or 1. With prefixes chosen, its CardNo must start with a
            // chosen prefix of its own card type. Purchases use a half-open range up to the day
            // after @EDate, so an end date of 31 Jan still includes a sale at 18:00 that day.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"

                DECLARE @Table TABLE (BH_Id int, CT_Id int, CardNo varchar(50), CDName nvarchar(100), DateIssue datetime, DateExpire datetime)
                INSERT  @Table
                SELECT  CD.BH_Id_Issue, CD.CT_Id, CD.CardNo, C.CDName, CD.DateIssue, CD.DateExpire
                FROM    MAS_CT_CD CD LEFT OUTER JOIN MAS_CD C ON C.Id = CD.CD_Id
                WHERE   CD.BH_Id_Issue IN (SELECT BH_Id FROM @TableBH_Id) AND ISNULL(CD.Active, 1) = 1
                        " + (prefixIds.Length == 0 ? "" : "AND EXISTS(SELECT 1 FROM MAS_CD_PF PF WHERE PF.CD_Id = CD.CD_Id AND CD.CardNo LIKE PF.Prefix + '%' AND PF.Id IN (SELECT CAST(Value AS int) FROM dbo.tv_SplitValue(" + PxSQL.ToValues(prefixIds) + ", ',')))") + @"

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, T.CDName, T.CardNo, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName, T.DateIssue, T.DateExpire,
                        ISNULL(P.Purchase, 0) Purchase, ISNULL(P.Point, 0) Point
                FROM    @Table T LEFT OUTER JOIN MAS_CT CT ON CT.Id = T.CT_Id
                        LEFT OUTER JOIN (SELECT CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN
                                         WHERE ADate >= @SDate AND ADate < DATEADD(day, 1, @EDate) GROUP BY CT_Id) P ON P.CT_Id = T.CT_Id
                ORDER   BY T.BH_Id, T.CDName, T.CardNo";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            // Tables[0] is the distinct branch list and Tables[1] the card rows, in the order the
            // SELECTs appear.
            DataSet ds = data.GetDataSet(sql);
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Only the rows table is tested, and the run stops here before Excel is opened.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The field names in the column specs must match the aliases of the rows query; Sum is
            // set only on Purchase and Point.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "CDName:Text:16", "CardNo:Text:16", "CTCode:Text:12", "CTName:Text:24", "DateIssue:Date:11", "DateExpire:Date:11", "Purchase:Val:12:Sum", "Point:Val:10:Sum"));
            xl.Show();
        }

        #endregion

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



    }// class
}// namespace
