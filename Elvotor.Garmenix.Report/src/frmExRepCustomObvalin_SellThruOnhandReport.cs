/*
 * Builds a sell-through report per branch: for each product it sets the quantity and retail sold
 * in a date range against the quantity now on hand in the branch's warehouses. Toolbar edits made
 * in the constructor hold the filters. ExecuteReport runs QueryData on a worker thread while
 * pumping UI messages. QueryData reads the edits, sends one SQL batch, and passes the branch and
 * row result sets to PxReportSheet.WriteBranchSheets to fill an Excel workbook.
 */
using System.Data;
using Elvotor.Base.Document;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Elvotor.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Elvotor.Base.Master;
using System.Drawing;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepCustomObvalin_SellThruOnhandReport : frmReportUI
    {
        public frmExRepCustomObvalin_SellThruOnhandReport()
        {
            InitializeComponent();
            this.ReportKind = frmReportUI.ReportKinds.Extra;
			this.CreateMenuBar();
            this.Load += new System.EventHandler(this.frmExRepCustomObvalin_SellThruOnhandReport_Load);
        }

        /// <summary>
        /// Resource key for the window title and the workbook title.
        /// </summary>
        private string reportName = "CustomObvalin_SellThruOnhandReport";
        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editProductModelList;
        private BarEditItem editProductBrand;
        private BarEditItem editProductColor;
        private BarEditItem editReportType;
        private BarEditItem editRankBy;
        /// <summary>
        /// Check box; when on, products without a sale are dropped even if they have stock.
        /// </summary>
        private BarEditItem editOnlySoldItems;
        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
            (this.editOnlySoldItems.Edit as RepositoryItemCheckEdit).Caption = PxResource.SetText_TH_EN("เฉพาะที่มีการขาย", "Only Sold Items");
        }

        private void CreateMenuBar()
        {
			BarEditItem edit;

			// Date
			edit = CreateEditDateRange();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editDate = edit;
			// The period defaults to the first through the last day of the current month.
			SetStartDate(edit, PxDate.FirstDayOfMonth(System.DateTime.Today));
			SetEndDate(edit, PxDate.LastDayOfMonth(System.DateTime.Today));

			// Branch
			edit = CreateEditGetBranch(true);
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editBranch = edit;

			// Product Model List
			edit = CreateEditProductModelList(GetDataTableTypeU_MD());
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductModelList = edit;

			// Product Brand
			edit = CreateEditProductBrand();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductBrand = edit;

			// Product Color
			edit = CreateEditProductColor();
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editProductColor = edit;

            // Only Sold Items
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            // A null value is drawn unchecked, matching QueryData, which treats anything but true
            // as off.
            repositoryItemCheckEdit.NullStyle = StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            editOnlySoldItems = new BarEditItem(barManager, repositoryItemCheckEdit);
            editOnlySoldItems.Width = 120;
            editOnlySoldItems.Appearance.Font = PxStyle.FontTahoma8_75pt_Regular;
            // Starts checked, so by default only sold products appear.
            editOnlySoldItems.EditValue = true;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editOnlySoldItems, true));


			// Type
			RepositoryItemImageComboBox repType = new RepositoryItemImageComboBox();
			// Item values are the ints 0 and 1; the load handler selects 0.
			repType.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.SetText_TH_EN("รุ่น-สี", "Model-Color"), 0), new ImageComboBoxItem(PxResource.SetText_TH_EN("รุ่น-สี-ขนาด", "Model-Color-Size"), 1)});

			edit = new BarEditItem(barManager, repType);
			edit.Width = 140;
			edit.Tag = "%Report";
			edit.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit, true));
            editReportType = edit;

            // Rank By
            RepositoryItemImageComboBox repRankBy = new RepositoryItemImageComboBox();
			// Values 0, 1 and 2 choose the ORDER BY in QueryData: product code, sold quantity, or
			// sold retail.
			repRankBy.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.SetText_TH_EN("เรียงตามรหัสรุ่นสินค้า", "Sort by Model Code"), 0), new ImageComboBoxItem(PxResource.SetText_TH_EN("จัดอันดับตามจำนวนขาย", "Ranking by Sold Qty."), 1), new ImageComboBoxItem(PxResource.SetText_TH_EN("จัดอันดับตามยอดขาย", "Ranking by Sold Retail"), 2) });

			edit = new BarEditItem(barManager, repRankBy);
			edit.Width = 140;
			edit.PaintStyle = BarItemPaintStyle.CaptionInMenu;
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
			editRankBy = edit;

			// Report Language
			this.CreateEditReportLanguage();

			// Button Execute
            BarButtonItem button = CreateButtonExecute();
			button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
			tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
        }

        private void frmExRepCustomObvalin_SellThruOnhandReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();

            // Defaults are applied on load so neither combo box starts empty; rank 0 orders by
            // product code.
            this.editReportType.EditValue = 0;
            this.editRankBy.EditValue = 0;
        }


        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();

            // The worker gets the UI culture so resource text follows the form's language.
            Thread thrQuery = new Thread(new ThreadStart(QueryData));
            thrQuery.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thrQuery.Start();

            // DoEvents keeps the form responsive until the worker ends, whether it finished,
            // returned on no data, or aborted.
            while (thrQuery.IsAlive)
                Application.DoEvents();

            StopReport();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Sell-through of the chosen branches in the period per product
        /// (of the chosen brand when one is picked): the quantity and retail sold (sp_Rep_Sales by
        /// Sku), the quantity on hand today in the branches' warehouses, and the sell-through
        /// share sold / (sold + on hand). Ranked by product code, sold quantity or sold retail;
        /// with "only sold items" products with no sale are left out. A Summary sheet and one
        /// sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // Any rank value other than 1 or 2 falls back to ordering by product code alone.
            int rankBy = PxConvert.ToInt32(editRankBy.EditValue);
            // onlySold chooses the DELETE in the batch: rows with no sale go, or, when off, only
            // rows with neither sale nor stock.
            bool onlySold = editOnlySoldItems.EditValue != null && editOnlySoldItems.EditValue.Equals(true);
            // An empty brand means every product in MAS_MP; otherwise the value is converted to
            // int and limits both the sales kept and the stock read.
            string brand = Convert.ToString(editProductBrand.EditValue);

            // Sales from sp_Rep_Sales are kept only for products in the brand's set. They are
            // unioned with stock balances of the selected branches' warehouses, each side zero in
            // the other's columns, then grouped by branch and product. Sold quantity is Qty *
            // UMRatio, so 3 of a unit with ratio 12 and 20 on hand give SoldQty 36, OnHand 20 and
            // SellThru 36 / 56, about 0.64. SellThru is 0 when sold plus on hand is 0.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql(null) + @"
                DECLARE @TableXX_Id TableTypeXX_Id

                DECLARE	@Sales TABLE
	            (
		            BH_Id int, TBHName varchar(20), EBHName varchar(20), MP_Id int, BC_Id int, UM_Id int, UMRatio decimal(19,6),
		            Price decimal(19,6), MPType int, MPCode varchar(20), BCCode varchar(20), TMPName varchar(100), EMPName varchar(100),
		            TUMName varchar(100), EUMName varchar(100), Qty decimal(19,6), Total decimal(19,6), Discount decimal(19,6), Net decimal(19,6), Val decimal(19,6)
	            )
	            INSERT	@Sales
                EXEC    sp_Rep_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Sku'

                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                DECLARE @TableMP_Id TableTypeMP_Id
                INSERT  @TableMP_Id SELECT Id FROM MAS_MP " + (brand.Length == 0 ? "" : "WHERE BD_Id = " + PxConvert.ToInt32(brand)) + @"
                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE @Table TABLE (BH_Id int, MP_Id int, SoldQty decimal(19,6), SoldRetail decimal(19,6), OnHand decimal(19,6))
                INSERT  @Table
                SELECT  BH_Id, MP_Id, SUM(SoldQty), SUM(SoldRetail), SUM(OnHand)
                FROM    (
                        SELECT BH_Id, MP_Id, Qty * UMRatio SoldQty, Net SoldRetail, CAST(0 AS decimal(19,6)) OnHand FROM @Sales WHERE MP_Id IN (SELECT MP_Id FROM @TableMP_Id)
                        UNION ALL
                        SELECT WH.BH_Id, B.MP_Id, 0, 0, B.Bal_Qty FROM dbo.tv_StockBalance(NULL, @TableWH_Id, @TableMP_Id) B INNER JOIN MAS_WH WH ON WH.Id = B.WH_Id
                        ) R
                GROUP   BY BH_Id, MP_Id
                " + (onlySold ? "DELETE @Table WHERE SoldQty = 0" : "DELETE @Table WHERE SoldQty = 0 AND OnHand = 0") + @"

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, T.SoldQty, T.SoldRetail, T.OnHand,
                        CASE WHEN T.SoldQty + T.OnHand <> 0 THEN T.SoldQty / (T.SoldQty + T.OnHand) ELSE 0 END SellThru
                FROM    @Table T LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                ORDER   BY T.BH_Id, " + (rankBy == 1 ? "T.SoldQty DESC, " : rankBy == 2 ? "T.SoldRetail DESC, " : "") + @"MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // A null data set aborts the worker, which ends the wait loop in ExecuteReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Tables[1] is the row set; with no rows the alert is shown and no workbook is made.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Tables[0] lists the branches by name and Tables[1] the rows ordered by branch; the
            // column names given to Columns must match the names selected in the rows query.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "MPCode:Text:14", "MPName:Text:30", "SoldQty:Qty:10:Sum", "SoldRetail:Val:12:Sum", "OnHand:Qty:10:Sum", "SellThru:Percent:9"));
            xl.Show();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the container created by InitializeComponent before the base form disposes.
            if (disposing && components != null)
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
