/*
 * Builds a supplier sales report for a date range and chosen branches, and writes it to Excel.
 * CreateMenuBar adds a date range that defaults to the current month, a branch chooser, a language
 * choice and an execute button. Execute runs QueryData on a worker thread while the UI thread
 * pumps messages. One SQL batch returns three results: the branches present, a per-supplier
 * summary, and per-branch supplier rows. QueryData turns the summary into a Summary sheet and adds
 * one sheet per branch, each written by SupplierReport.
 */
using System;
using System.Data;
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
    public partial class frmExRepSales_SupplierReport : frmReportUI
    {
        #region Variable

        /// <summary>
        /// Resource key for the caption and the sheet titles.
        /// </summary>
        private string reportName = "Sales_SupplierReport";

        private BarEditItem editDate;

        private BarEditItem editBranch;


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

            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));

            //Edit Branch
            BarEditItem ibeBranch = CreateEditGetBranch(true);

            // The branch item comes from CreateEditGetBranch; QueryData reads it through
            // GetBranchIsEmpty and GetBranchSelectedIds.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeBranch));
            //////////////////
            this.editBranch = ibeBranch;
            //////////////////
            CreateEditReportLanguage();

            //Create Execute
            BarButtonItem ibExecute = CreateButtonExecute();
            ibExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor

        public frmExRepSales_SupplierReport()
            : base()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepSales_SupplierReport_Load);
        }

        private void frmExRepSales_SupplierReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        #endregion

        #region Utility



        #endregion

        #region Button Execute report

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // The worker gets the UI culture so resource strings match the form's language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();

            // The handler stays here until QueryData ends; DoEvents keeps the form responsive.
            while (th.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }

        private void QueryData()
        {
            string sql = string.Empty;

            // Each run makes its own PxDb for the worker thread rather than sharing one with the
            // UI.
            PxDb db = new PxDb(); //Create PxDb is to create Multi-Thread
            PxData oData = new PxData(db);
            DataSet ds = new DataSet();
            DataTable dtBHs = new DataTable();
            DataTable dtSummary = new DataTable();
            DataTable dtData = new DataTable();

            string rptLang = this.ReportLanguagePrefix;

            // No branch chosen means every MAS_BH row is used; otherwise ids are joined with
            // commas into an IN list. sp_Rep_Sales gets empty @TableXX_Id and @TableU_MP with a
            // Supplier summary option. The supplier name falls back from FullName to SPName, and
            // that ISNULL expression is repeated in GROUP BY and ORDER BY because a select alias
            // cannot be grouped on.
            sql =
                @"                        
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 

                DECLARE	@Table TABLE
	                (
                        BH_Id		int, 
		                TBHName		varchar(20), 
		                EBHName		varchar(20),  
		                SP_Id		int,
		                TSPName		varchar(100), 
		                ESPName		varchar(100),  
		                Qty			decimal(19,6), 
		                Net			decimal(19,6),
		                Val			decimal(19,6) 
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + @" , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Supplier_Supplier' 
 
                -- dt_BySupplier_Branchs --
                SELECT  DISTINCT BH_Id, " + rptLang + @"BHName BHName FROM @Table ORDER BY " + rptLang + "BHName" +
                @"
                -- dt_BySupplier_Summary --
                SELECT  T.SP_Id, SP.SPCode, ISNULL(SP." + rptLang + @"FullName, SP." + rptLang + "SPName) SPName, " +
                @"SUM(Qty			) Qty,
		                SUM(Net			) Net,
		                SUM(Val			) Val
                FROM    @Table T LEFT OUTER JOIN MAS_SP SP ON SP.Id = T.SP_Id 
                GROUP	BY	T.SP_Id, SP.SPCode, ISNULL(SP." + rptLang + @"FullName, SP." + rptLang + "SPName) " +
                @"ORDER   BY ISNULL(SP." + rptLang + @"FullName, SP." + rptLang + "SPName) " +
                @"
                -- dt_BySupplier_Data --
                SELECT  T.BH_Id, T.SP_Id, SP.SPCode, ISNULL(SP." + rptLang + @"FullName, SP." + rptLang + "SPName) SPName, * " +
                @"FROM    @Table T LEFT OUTER JOIN MAS_SP SP ON SP.Id = T.SP_Id 
                ORDER   BY T.BH_Id, ISNULL(SP." + rptLang + @"FullName, SP." + rptLang + "SPName) " +
                @"
                "
                ;

            ds = oData.GetDataSet(sql);

            if (ds == null)
            {
                // A failed query ends the worker, and ExecuteReport's wait loop then calls
                // StopReport.
                Thread.CurrentThread.Abort();

                return;
            }

            // Table order follows the three SELECTs in the batch: branches, summary, then data.
            dtBHs = ds.Tables[0];
            dtSummary = ds.Tables[1];
            dtData = ds.Tables[2];

            // The check is on the summary rows; with none, no workbook is written.
            if (PxReport.AlertNoReportData(dtSummary.Rows.Count == 0, this.Text)) return;


            PxExcel ex = new PxExcel(false);

            // Every sheet other than the one named Sheet1 is deleted, and ex.oWS is then renamed
            // Summary.
            foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in ex.oWB.Sheets)
            {
                if (sheet.Name != "Sheet1")
                {
                    sheet.Delete();
                }
            }

            ex.oWS.Name = "Summary";
            this.SupplierReport(ex, dtSummary, ex.oWS.Name);


            string BHName;
            Microsoft.Office.Interop.Excel.Worksheet newSheet;
            DataView dv;

            foreach (DataRow drBH in dtBHs.Rows)
            {
                BHName = PxConvert.ToString(drBH["BHName"]);


                // add a worksheet and move it to the end
                newSheet = (Microsoft.Office.Interop.Excel.Worksheet)ex.oWB.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Sheets.Add inserts before the active sheet, so each new sheet is moved after the
                // last one to keep branch sheets after Summary in dtBHs order.
                newSheet.Move(Type.Missing, ex.oWB.Sheets[ex.oWB.Sheets.Count]);

                newSheet.Name = BHName;
                // SupplierReport writes to ex.oWS, so it is pointed at the new sheet first.
                ex.oWS = newSheet;


                dv = new DataView(dtData);

                // The filter keeps one branch's rows, e.g. "BH_Id=4", and ToTable copies them into
                // a new table for that sheet.
                dv.RowFilter = "BH_Id=" + PxConvert.ToInt32(drBH["BH_Id"]);

                this.SupplierReport(ex, dv.ToTable(), BHName);
            }




            // The workbook is shown only after the summary and all branch sheets are written.
            ex.Show();
        }

        #endregion
        #region SupplierReport

        /// <summary>
        /// Writes the current sheet of ex: the report name, sheet and dates, then a row per
        /// supplier of table with its quantity, net sales and value, and a total row.
        /// </summary>
        private void SupplierReport(PxExcel ex, DataTable table, string sheetName)
        {
            PxResource.Languages lang = ReportLanguage;
            // The last argument is true only for Qty, Net and Val, the numeric columns; code and
            // name are text columns with false.
            PxReportSheet.Column[] columns = new PxReportSheet.Column[]
            {
                new PxReportSheet.Column("SPCode", PxResource.GetStringControls("SPCode", lang), ex.NumberFormat_Text, 14, false),
                new PxReportSheet.Column("SPName", PxResource.GetStringControls("SPName", lang), ex.NumberFormat_Text, 30, false),
                new PxReportSheet.Column("Qty", PxResource.GetStringControls("Qty", lang), ex.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("Net", PxResource.GetStringControls("Net", lang), ex.NumberFormat_Val, 14, true),
                new PxReportSheet.Column("Val", PxResource.GetStringControls("Val", lang), ex.NumberFormat_Val, 14, true),
            };
            // The title joins the report name and the sheet name, e.g. "name : Summary", in the
            // report language.
            PxReportSheet.Write(ex, PxResource.GetStringReport(reportName, lang) + " : " + sheetName, GetDateString(editDate), table, columns);
        }

        #endregion

    }
}
