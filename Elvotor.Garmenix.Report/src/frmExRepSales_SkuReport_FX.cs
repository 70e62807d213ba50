/*
 * Builds an Excel report of sales per product over a date range, for the chosen branches and, when
 * one is picked, a single product group. The group button handler stores the picked group's Id in
 * gx_id, which QueryData reads when it builds its SQL; -1 leaves the group filter out.
 * ExecuteReport runs QueryData on a worker thread. QueryData joins SQL from PxReportSheet helpers
 * with its own batch around sp_Rep_Sales 'SummaryBy=Sku', then hands the branch list, the rows and
 * a column spec to PxReportSheet.WriteBranchSheets.
 */
using Elvotor.User;
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Master;

using Excel = Microsoft.Office.Interop.Excel;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_SkuReport_FX : frmReportUI
    {
        #region The Designed Desktop

        /// <summary>
        /// Date range for the sp_Rep_Sales bounds and for the date text on the sheets.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        /// <summary>
        /// Button editor for the product group; its text shows the group picked through
        /// editProductGroup_ButtonClick.
        /// </summary>
        private BarEditItem editProductGroup;

        private System.ComponentModel.IContainer components;

        #endregion

        private string reportName = "Sales_SkuReport_FX";

        #region frmExRepSales_SkuReport_FX

        public frmExRepSales_SkuReport_FX()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();

            this.Load += new EventHandler(frmExRepSales_SkuReport_FX_Load);
        }

        private void frmExRepSales_SkuReport_FX_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        #endregion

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
            SetStartDate(editItem, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(System.DateTime.Today));

            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // The text editor is hidden, so the shown value changes only through the button click
            // handler, not by typing.
            editItem = new BarEditItem(this.barManager, new RepositoryItemButtonEdit());
            editItem.Tag = "%ProductGroup";
            editItem.PaintStyle = BarItemPaintStyle.Caption;
            editItem.Width = 150;
            (editItem.Edit as RepositoryItemButtonEdit).TextEditStyle = TextEditStyles.HideTextEditor;
            (editItem.Edit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(editProductGroup_ButtonClick);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editProductGroup = editItem;

            CreateEditReportLanguage();

          


            // The true argument starts a new link group before Execute.
            BarButtonItem itemExecute= CreateButtonExecute();
            itemExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemExecute, true));

         }

        private int gx_id = -1;

        /// <summary>
        /// Only the first returned row is used; a null or empty result leaves gx_id, the text and
        /// the hint as they were.
        /// </summary>
        private void editProductGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(false);
            if (rows != null && rows.Length > 0) 
            {
                gx_id = PxConvert.ToInt32(rows[0]["Id"]);
                editProductGroup.EditValue = PxConvert.ToString(rows[0]["GXName"]);
                // The hint shows the group's FullPath, while the box shows only GXName.
                this.editProductGroup.Hint = PxConvert.ToString(rows[0]["FullPath"]);      
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            // The worker gets this thread's UI culture; the click waits with DoEvents until it
            // ends, then calls StopReport.
            Thread threadShowDytFX = new Thread(new ThreadStart(QueryData));
            threadShowDytFX.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            threadShowDytFX.Start();
            while (threadShowDytFX.IsAlive) Application.DoEvents();
            StopReport();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Sales per product (sp_Rep_Sales by Sku) of the chosen branches, of the
        /// chosen product group when one is picked: a Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // @TableBH_Id and @TableU_MP are not declared in the inline part, so they must come
            // from the helper SQL placed before the optional INSERT and the EXEC. With gx_id 12
            // the added line is "INSERT @TableU_MP(GX_Id,MP_Id,UseField) VALUES(12,-1,'GX')".
            // INSERT ... EXEC maps by position, so @Table's columns must match the Sku output of
            // sp_Rep_Sales in order. The rows SELECT renames the prefixed columns to BHName,
            // MPName and UMName, and orders by branch, MPCode and UMRatio.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql(null) + (gx_id == -1 ? "" : "INSERT @TableU_MP(GX_Id,MP_Id,UseField) VALUES(" + gx_id + ",-1,'GX')") + @"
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
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku'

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
            // With no DataSet the worker aborts itself; with an empty rows result set the alert
            // shows and no workbook opens.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Each column spec gives field, format, width and, on the totals columns, Sum, as in
            // "Qty:Qty:10:Sum". The fields must match the aliases of the rows SELECT. Tables[0]
            // gives the branch list and Tables[1] the rows.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "BHName:Text:16", "MPCode:Text:14", "BCCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Price:Val:10", "Qty:Qty:10:Sum", "Total:Val:12:Sum", "Discount:Val:12:Sum", "Net:Val:12:Sum", "Val:Val:12:Sum"));
            xl.Show();
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is disposed here; the rest is left to the base form.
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
