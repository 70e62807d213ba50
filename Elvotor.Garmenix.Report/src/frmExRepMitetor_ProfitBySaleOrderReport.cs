/*
 * Builds a per-sales-order profit report for a date range and writes it to one Excel sheet.
 * CreateMenuBar adds a date range that defaults to the current month, a language choice and an
 * execute button. Execute runs QueryData on a worker thread while the UI thread pumps messages.
 * QueryData joins invoice items that refer to a sales order with their stock card rows, sums
 * sales, cost and profit per order, and writes the result.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepMitetor_ProfitBySaleOrderReport : frmReportUI
    {
        #region Variable

        /// <summary>
        /// Resource key for the caption and, in the report language, the sheet title.
        /// </summary>
        private string reportName = "Mitetor_ProfitBySaleOrderReport";

        private BarEditItem editDate;

        #endregion

        #region Initailize

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }


        private void CreateMenuBar()
        {
            //Edit Date
            BarEditItem ibeDate = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeDate));
            this.editDate = ibeDate;

            // Defaults to the current month, first through last day.
            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));


            CreateEditReportLanguage();

            //Create Execute
            BarButtonItem ibExecute = CreateButtonExecute();
            ibExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor


        public frmExRepMitetor_ProfitBySaleOrderReport()
            : base()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;
            this.CreateMenuBar();

            // The handler's name differs from the class name but is the one defined below.
            this.Load += new EventHandler(this.frmExRepManeey_ProfitBySaleOrderReport_Load);
        }

        private void frmExRepManeey_ProfitBySaleOrderReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        #endregion

        #region Utility

        #endregion

        #region Button Execute report

        /// <summary>
        /// The query runs on a worker thread. Messages are pumped until it has ended,
        /// then StopReport is called.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // The UI culture is copied so the worker's resource lookups match the form's language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();

            // ExecuteReport does not return until QueryData ends; DoEvents keeps the form
            // painting.
            while (th.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }

        #endregion
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Profit per sales order: the invoices of the period (voided ones
        /// left out) whose items come from a sales order, their sales value and the cost the stock
        /// cards give those items, summed per order, on one sheet.
        /// </summary>
        private void QueryData()
        {
            // Only AR_HS and AR_HX invoices whose status is not -1 count, and only items whose
            // Ref_DocType is AR_SO. The end bound is exclusive at the day after @EDate, so times
            // during the end day are included. The cost is the negated stock card value: X_Trn_Val
            // -120 gives cost 120, and a missing card row gives 0. With sales 500, profit is 500 -
            // 120 = 380. sp_StockCardProcessAllPending runs before the SELECT that reads STK_CRD.
            string sql = @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"
                DECLARE @Voided int = -1

                EXEC    sp_StockCardProcessAllPending

                SELECT  SO.DocNo, SO.DocDate, BH." + ReportLanguagePrefix + @"BHName BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName CTName,
                        SUM(I.Val) Sales, SUM(-ISNULL(C.X_Trn_Val, 0)) Cost, SUM(I.Val) - SUM(-ISNULL(C.X_Trn_Val, 0)) Profit
                FROM    DOC_SX_I I INNER JOIN DOC_AR_AR H ON H.Id = I.DocId AND H.DocType = I.DocType
                                   INNER JOIN DOC_AR_SO SO ON SO.Id = I.Ref_DocId
                                   LEFT OUTER JOIN STK_CRD C ON C.DocId = I.DocId AND C.SrcDocType = I.DocType AND C.ItemId = I.ItemId
                                   LEFT OUTER JOIN MAS_BH BH ON BH.Id = SO.BH_Id
                                   LEFT OUTER JOIN MAS_CT CT ON CT.Id = SO.CT_Id
                WHERE   I.Ref_DocType = 'AR_SO' AND H.DocType IN ('AR_HS', 'AR_HX') AND ISNULL(H.DocStatus, 0) <> @Voided AND
                        H.DocDate >= @SDate AND H.DocDate < DATEADD(day, 1, @EDate)
                GROUP   BY SO.DocNo, SO.DocDate, BH." + ReportLanguagePrefix + @"BHName, CT.CTCode, CT." + ReportLanguagePrefix + @"CTName
                ORDER   BY SO.DocDate, SO.DocNo";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            System.Data.DataSet ds = data.GetDataSet(sql);
            // A failed query ends the worker, which lets ExecuteReport's wait loop finish.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // With no order rows, nothing is written to Excel.
            if (PxReport.AlertNoReportData(ds.Tables[0].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The report goes on the workbook's first sheet, named Profit.
            PxReportSheet.UseFirstSheet(xl, "Profit");
            // Sales, cost and profit are the summed columns; the order, branch and customer
            // columns are text or date.
            PxReportSheet.Write(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0],
                PxReportSheet.Columns(lang, "DocNo:Text:16", "DocDate:Date:11", "BHName:Text:16", "CTCode:Text:12", "CTName:Text:24",
                    "Sales:Val:14:Sum", "Cost:Val:14:Sum", "Profit:Val:14:Sum"));
            xl.Show();
        }

        #endregion

    }
}
