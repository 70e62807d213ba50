/*
 * Builds an Excel workbook of sales summed per CT_Id over a date range and a set of branches.
 * CreateMenuBar puts a date range, a branch picker, the report language and an Execute button on
 * the toolbar. ExecuteReport runs QueryData on a worker thread while the UI thread keeps pumping
 * messages. QueryData sends one SQL batch that loads sp_Rep_Sales output into a table variable and
 * returns three result sets: the branch list, totals per CT_Id across all branches, and rows per
 * branch. CustomerReport lays out the totals on a Summary sheet, then each branch's rows on its
 * own sheet placed after it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

using Excel = Microsoft.Office.Interop.Excel;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_CustomerReport : frmReportUI
    {
        #region The Designed Desktop

        /// <summary>
        /// Date range: QueryData reads it for the sp_Rep_Sales bounds, and CustomerReport reads it
        /// for the date line under each title.
        /// </summary>
        private BarEditItem editDate;
        /// <summary>
        /// Branch selection; when nothing is chosen, QueryData feeds every Id of MAS_BH into the
        /// query instead of an IN list.
        /// </summary>
        private BarEditItem editBranch;

        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Sets the caption from the report resource without a language argument, while
        /// CustomerReport passes the language chosen on the toolbar, so the caption and the sheet
        /// titles can differ.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem editItem;

            editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editDate = editItem;
            // The range starts out from PxDate.FirstDayOfMonth and PxDate.LastDayOfMonth of today,
            // so a run without edits covers the current month as those helpers define it.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(System.DateTime.Today));

            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            CreateEditReportLanguage();

            // Execute is added last; the true argument of LinkPersistInfo begins a new link group,
            // which sets it apart from the filter items before it.
            BarButtonItem itemExecute= CreateButtonExecute();
            itemExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemExecute, true));

         }

        /// <summary>
        /// Resource key for both the form caption and the title on every sheet.
        /// </summary>
        private string reportName = "Sales_CustomerReport";
        #region frmExRepSales_CustomerReport

        /// <summary>
        /// The toolbar is built here, once per form, so the Load handler only has to fill in the
        /// caption.
        /// </summary>
        public frmExRepSales_CustomerReport()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();

            this.Load += new EventHandler(frmExRepSales_CustomerReport_Load);
        }

        private void frmExRepSales_CustomerReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        #endregion

        /// <summary>
        /// The click handler does not return until QueryData ends, but Application.DoEvents keeps
        /// the form painting and responding meanwhile. StopReport runs once the thread is no longer
        /// alive, whether QueryData returned after writing, returned on no data, or aborted on a
        /// null DataSet.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread threadShowDytFX = new Thread(new ThreadStart(QueryData));
            // A new thread does not take this thread's UI culture, so it is copied before Start;
            // resource lookups on the worker then follow the same language.
            threadShowDytFX.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            threadShowDytFX.Start();
            while (threadShowDytFX.IsAlive) Application.DoEvents();
            StopReport();
        }

        private void QueryData()
        {
            string sql = string.Empty;

            #region Data Declare
            PxDb db = new PxDb();
            PxData glData = new PxData(db);
            DataSet dsReport = new DataSet();
            DataTable dtRptBranchs = new DataTable();
            DataTable dtRptData = new DataTable();
            DataTable dtRptDataBranches = new DataTable();
            #endregion

            #region Get Branches

            // The prefix is pasted in front of column names, so it must yield columns that exist;
            // a prefix of "E" turns the branch select into EBHName BHName and the name into
            // ISNULL(CT.EFullName, CT.ECTName).
            string langPrefix = ReportLanguagePrefix;

            // The branch table is filled from MAS_BH, with an IN list such as IN(3,7) only when
            // branches are picked; @TableXX_Id and @TableU_MP go in empty. INSERT ... EXEC maps by
            // position, so @Table's columns must match what sp_Rep_Sales returns for
            // 'SummaryBy=Customer_Customer', in order. The three SELECTs come back as Tables[0],
            // [1] and [2] in that order. The LEFT JOIN keeps rows whose CT_Id has no MAS_CT match,
            // with a null code and name, and the name falls back to CTName when FullName is null.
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
		                CT_Id		int,
		                TCTName		varchar(100), 
		                ECTName		varchar(100),  
		                Qty			decimal(19,6),
		                Subtotal	decimal(19,6),
		                DiscountAmt	decimal(19,6),
		                Total		decimal(19,6),
		                VatAmt		decimal(19,6),
		                Net			decimal(19,6),
		                Val			decimal(19,6),
		                ValReturn	decimal(19,6),
		                QtySale		decimal(19,6),	
		                TransSales	decimal(19,6),
		                TransReturn	decimal(19,6) 	
	                )	
	
                INSERT  @Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Customer_Customer' 
 
                -- dt_ByCustomer_Branchs --
                SELECT  DISTINCT BH_Id, " + langPrefix + "BHName BHName FROM @Table ORDER BY " + langPrefix + @"BHName

                -- dt_ByCustomer_Summary --
                SELECT  T.CT_Id, CT.CTCode, ISNULL(CT." + langPrefix + "FullName, CT." + langPrefix + @"CTName) CTName,
                        SUM(Qty			) Qty,
		                SUM(Subtotal	) Subtotal,
		                SUM(DiscountAmt	) DiscountAmt,
		                SUM(Total		) Total,
		                SUM(VatAmt		) VatAmt,
		                SUM(Net			) Net,
		                SUM(Val			) Val,
		                SUM(ValReturn	) ValReturn,
		                SUM(QtySale		) QtySale,
		                SUM(TransSales	) TransSales,
		                SUM(TransReturn	) TransReturn
                FROM    @Table T LEFT OUTER JOIN MAS_CT CT ON CT.Id = T.CT_Id 
                GROUP	BY	T.CT_Id, CT.CTCode, ISNULL(CT." + langPrefix + "FullName, CT." + langPrefix + @"CTName) 
                ORDER   BY ISNULL(CT." + langPrefix + "FullName, CT." + langPrefix + @"CTName) 

                -- dt_ByCustomer_Data --
                SELECT  T.BH_Id, T.CT_Id, CT.CTCode, ISNULL(CT." + langPrefix + "FullName, CT." + langPrefix + @"CTName) CTName, * 
                FROM    @Table T LEFT OUTER JOIN MAS_CT CT ON CT.Id = T.CT_Id 
                ORDER   BY T.BH_Id, ISNULL(CT." + langPrefix + "FullName, CT." + langPrefix + @"CTName) 
                ";

            #endregion

            // With no DataSet the worker aborts itself; the loop in ExecuteReport then sees the
            // thread gone and calls StopReport, and no workbook is opened.
            DataSet dataSet = glData.GetDataSet(sql);
            if (dataSet == null) { Thread.CurrentThread.Abort(); return; }

            // Mind the names: dtRptData holds the totals per CT_Id (the second SELECT), and
            // dtRptDataBranches holds the rows per branch (the third).
            dtRptBranchs = dataSet.Tables[0];
            dtRptData = dataSet.Tables[1];
            dtRptDataBranches = dataSet.Tables[2];

            // Checking the totals alone is enough: both result sets come from the same @Table, so
            // when the totals are empty the per-branch rows are too. When the alert fires, nothing
            // is written to Excel.
            if (PxReport.AlertNoReportData(dtRptData.Rows.Count == 0, this.Text)) return;

            #region Export Excel
            PxExcel excel = new PxExcel(false);
            #region Delete Worksheet Other
            // Every sheet except Sheet1 is removed, so the workbook starts from one sheet, which
            // becomes Summary; this method adds all the branch sheets after it.
            foreach (Excel.Worksheet worksheet in excel.oWB.Sheets)
            {
                if (worksheet.Name != "Sheet1") worksheet.Delete();
            }
            #endregion
            excel.oWS.Name = "Summary";
            // The Summary sheet gets the totals across every selected branch.
            CustomerReport(excel, dtRptData, excel.oWS.Name);

            // One sheet per row of Tables[0], so the sheets follow the BHName order of that
            // SELECT.
            foreach(DataRow rowBranch in dtRptBranchs.Rows)
            {
                string sheetName = PxConvert.ToString(rowBranch["BHName"]);
                // Sheets.Add with every argument missing inserts before the active sheet; Move
                // with only the After argument then sends the new sheet behind the current last
                // one, giving Summary first and then the branches as listed.
                Excel._Worksheet newSheet = excel.oWB.Sheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                newSheet.Move(Missing.Value, excel.oWB.Sheets[excel.oWB.Sheets.Count]);
                // BHName comes from a varchar(20) column, within Excel's 31-character limit for
                // sheet names.
                newSheet.Name = sheetName;
                // CustomerReport writes to excel.oWS, so the new sheet must become the current one
                // before the call.
                excel.oWS = newSheet;

                DataView viewDataBranch = new DataView(dtRptDataBranches);
                // For a BH_Id of 5 the filter is "BH_Id=5"; without a Sort the view keeps the SQL
                // order by name, and ToTable copies the matching rows into a fresh table for the
                // sheet.
                viewDataBranch.RowFilter = "BH_Id=" + PxConvert.ToInt32(rowBranch["BH_Id"]);
                CustomerReport(excel, viewDataBranch.ToTable(), sheetName);
            }
            // Excel is shown only after all sheets are written.
            excel.Show();
            
            #endregion
        }

        #region CustomerReport

        /// <summary>
        /// Writes the current sheet of excel: the report name, sheet and dates, then a row per
        /// customer of table with its quantities and amounts, and a total row.
        /// </summary>
        private void CustomerReport(PxExcel excel, DataTable table, string sheetName)
        {
            // Builds the column layout shared by the Summary and branch sheets. Each column names
            // a field of table, a header looked up in the report language, a number format and a
            // width. The last flag is true only on the eight numeric columns, not on CTCode and
            // CTName. Both tables passed in carry the CTCode and CTName aliases from the SQL.
            PxResource.Languages lang = ReportLanguage;
            PxReportSheet.Column[] columns = new PxReportSheet.Column[]
            {
                new PxReportSheet.Column("CTCode", PxResource.GetStringControls("CTCode", lang), excel.NumberFormat_Text, 14, false),
                new PxReportSheet.Column("CTName", PxResource.GetStringControls("CTName", lang), excel.NumberFormat_Text, 30, false),
                new PxReportSheet.Column("Qty", PxResource.GetStringControls("Qty", lang), excel.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("Subtotal", PxResource.GetStringControls("Subtotal", lang), excel.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("DiscountAmt", PxResource.GetStringControls("DiscountAmt", lang), excel.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("Total", PxResource.GetStringControls("Total", lang), excel.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("VatAmt", PxResource.GetStringControls("VatAmt", lang), excel.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("Net", PxResource.GetStringControls("Net", lang), excel.NumberFormat_Val, 12, true),
                new PxReportSheet.Column("TransSales", PxResource.GetStringControls("TransSales", lang), excel.NumberFormat_Int, 10, true),
                new PxReportSheet.Column("TransReturn", PxResource.GetStringControls("TransReturn", lang), excel.NumberFormat_Int, 10, true),
            };
            // The title is the report name in the chosen language, then " : " and the sheet name,
            // as in "<report name> : Summary"; the second argument is the range as text from the
            // date editor.
            PxReportSheet.Write(excel, PxResource.GetStringReport(reportName, lang) + " : " + sheetName, GetDateString(editDate), table, columns);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here; everything else is left to the base
            // form.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
      }
        #endregion
    }
}
