/*
 * A sales-by-product report form: the constructor builds a toolbar of filter editors whose values
 * the query reads later, and the Execute button runs QueryData on a worker thread while the UI
 * thread pumps messages until it ends. QueryData builds one SQL batch that fills a table variable
 * from sp_Rep_Sales with a Sku summary, then selects the branches and the detail rows. Those two
 * result sets go to PxReportSheet.WriteBranchSheets, and the workbook is shown at the end.
 */
using System.Data;
using DevExpress.XtraBars;
using System;
using System.Threading;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_SkuReport : frmReportUI
    {
        #region Construction
        /// <summary>
        /// Called from the Load handler, so the title follows the UI culture in effect when the
        /// form loads.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        private void CreateMenuBar()
        {
            BarEditItem eDateRange = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eDateRange));
            this.editDate = eDateRange;
            // The date range defaults to the whole current month, from its first day to its last.
            SetStartDate(eDateRange, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(eDateRange, PxDate.LastDayOfMonth(DateTime.Today));

            // Editors are stored in fields so that QueryData can read the chosen filters when it
            // runs.
            BarEditItem eBranch = CreateEditGetBranch(true);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eBranch));
            this.editBranch = eBranch;

            // The product list editor is filled from GetDataTableTypeU_MP(false) once, when the
            // menu bar is built, not each time the report runs.
            BarEditItem eMPList = CreateEditProductList(GetDataTableTypeU_MP(false));
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eMPList));
            this.editProductList = eMPList;

            BarEditItem eProductRoot = CreateEditProductRoot();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eProductRoot));
            this.editProductRoot = eProductRoot;
                
            // When this editor's value equals true, QueryData adds ShowPS_Parent=True to the
            // option string passed to sp_Rep_Sales.
            BarEditItem eProductSetReport = CreateEditProductSetReport();
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(eProductSetReport));
            this.editProductSetReport = eProductSetReport;

            CreateEditReportLanguage();
            BarButtonItem buton = CreateButtonExecute();
            buton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            // The second argument starts a new toolbar group for the Execute button.
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(buton,true));
        }
        #endregion
        /// <summary>
        /// Resource key for the window title, read on Load.
        /// </summary>
        string reportName = "Sales_SkuReport";
        private DevExpress.XtraBars.BarEditItem editDate;
        private DevExpress.XtraBars.BarEditItem editBranch;
        private DevExpress.XtraBars.BarEditItem editProductList;
        private DevExpress.XtraBars.BarEditItem editProductRoot;
        private DevExpress.XtraBars.BarEditItem editProductSetReport;
        private System.ComponentModel.IContainer components = null;


        //----------------[ Form Event ]------------------//
        public frmExRepSales_SkuReport()
        {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;
            CreateMenuBar(); 
            // The title is set on Load rather than here, after construction has finished.
            this.Load += new EventHandler(frmExRepSales_SkuReport_Load);     
        }
        private void frmExRepSales_SkuReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }


        //----------------[ Report ]------------------//
        private void ExecuteReport(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // StartReport and StopReport bracket the whole run. StopReport is reached only after
            // the worker has ended, whether it finished normally, returned early on no data, or
            // aborted itself.
            this.StartReport();
            // This report always runs QueryData. There is no treatment split here.
            Thread t = new Thread(new ThreadStart(QueryData));
            // The worker thread takes the caller's UI culture so that resource lookups and
            // formatting follow the form's language.
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            t.Start();
            while (t.IsAlive) Application.DoEvents();            
            this.StopReport();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Sales per product (sp_Rep_Sales by Sku) of the chosen branches and
        /// products: a Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The branch and product-list fragments come first because the literal below uses
            // @TableBH_Id and @TableU_MP without declaring them. The product list is read from the
            // editor's bound DataTable at run time. INSERT ... EXEC fills @Table by column
            // position, so the table's columns must stay in the order sp_Rep_Sales returns them.
            // For example, a null or false set-report value gives 'SummaryBy=Sku', and true gives
            // 'SummaryBy=Sku,ShowPS_Parent=True'. The aliased BHName, MPName and UMName columns
            // take the language prefix, so the sheet writer sees the same names in either
            // language.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql((DataTable)((RepositoryItemPxProductListEdit)editProductList.Edit).ProductList.DataSource) + @"
                DECLARE @TableXX_Id TableTypeXX_Id

                DECLARE	@Table TABLE
	            (
		            BH_Id		int,
		            TBHName		varchar(20),
		            EBHName		varchar(20),
		            MP_Id		int,
		            BC_Id		int,
		            UM_Id		int,
		            UMRatio		decimal(19,6),
		            Price		decimal(19,6),
		            MPType		int,
		            MPCode		varchar(20),
		            BCCode		varchar(20),
		            TMPName		varchar(100),
		            EMPName		varchar(100),
		            TUMName		varchar(100),
		            EUMName		varchar(100),
		            Qty			decimal(19,6),
		            Total		decimal(19,6),
		            Discount	decimal(19,6),
		            Net			decimal(19,6),
		            Val			decimal(19,6)
	            )
	            INSERT	@Table
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku" + (editProductSetReport.EditValue != null && editProductSetReport.EditValue.Equals(true) ? ",ShowPS_Parent=True" : "") + @"'

                -- branches --
                SELECT  DISTINCT BH_Id, " + ReportLanguagePrefix + @"BHName BHName FROM @Table ORDER BY " + ReportLanguagePrefix + @"BHName

                -- rows --
                SELECT  T.BH_Id, T." + ReportLanguagePrefix + @"BHName BHName, T.MPCode, T.BCCode, T." + ReportLanguagePrefix + @"MPName MPName,
                        T." + ReportLanguagePrefix + @"UMName UMName, T.UMRatio, T.Price, T.Qty, T.Total, T.Discount, T.Net, T.Val
                FROM    @Table T
                ORDER   BY T.BH_Id, T.MPCode, T.UMRatio";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet makes the worker abort itself, which ends the UI wait loop in
            // ExecuteReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Table 0 holds the distinct branches and table 1 holds the detail rows. Only the row
            // count decides the no-data alert.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Each column spec names a field of the rows table, then a format kind and a width,
            // and Sum is added on the numeric columns. The field names must match the aliases in
            // the rows SELECT.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "BHName:Text:16", "MPCode:Text:14", "BCCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Price:Val:10", "Qty:Qty:10:Sum", "Total:Val:12:Sum", "Discount:Val:12:Sum", "Net:Val:12:Sum", "Val:Val:12:Sum"));
            // The workbook is opened hidden and shown only after every sheet has been written.
            xl.Show();
        }

        #endregion

        /// <summary>
        /// components holds the container created in InitializeComponent. It is disposed only on an
        /// explicit dispose, before the base form's cleanup.
        /// </summary>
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
            components = new System.ComponentModel.Container();
        }

    }


}
