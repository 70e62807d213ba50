/*
 * Builds a stock balance report form. Its toolbar holds date, branch, product root, report type
 * and language editors, plus an Execute button. Execute runs the query on a worker thread while
 * the UI thread keeps pumping messages, then writes the result to Excel. The constructor builds
 * the toolbar before Load fires, and Load sets the title and the default report type. QueryData
 * reads the editors' current values and hands the two result tables to PxReportSheet to build the
 * sheets. A separate helper writes a three-row branch, warehouse and Qty/Value header with a Total
 * block to a worksheet.
 */
using Elvotor.User;
using Elvotor.Controls;
using System.Threading;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace Elvotor.Garmenix.Report
{
  public partial class frmExRepInventory_StockBalanceByGXReport : frmReportUI
  {
    private string reportName = "Inventory_StockBalanceByGXReport";

    private BarEditItem editDate;
    private BarEditItem editBranch;
    private BarEditItem editProductRoot;
    private BarEditItem editReportType;

    /// <summary>
    /// This is captured once when the form is created, while QueryData reads
    /// PxUser.CurrentUser.CostVisible afresh each time it runs.
    /// </summary>
    private bool costVisible = User.PxUser.CurrentUser.CostVisible;

    public frmExRepInventory_StockBalanceByGXReport()
    {
      InitializeComponent();

      ReportKind = ReportKinds.Extra;
      
      CreateMenuBar();

      // The title and default report type are set on Load, after CreateMenuBar has made the
      // editors they touch.
      Load += new EventHandler(frmRepVat_SaleReport_Load);
    }

    public void GetAppearanceLanguage()
    {
      Text = PxResource.GetStringReport(reportName);
    }

    /// <summary>
    /// Each editor is added to the toolbar in order and kept in a field, so later handlers can read
    /// its EditValue. A true second argument to LinkPersistInfo starts a new toolbar group.
    /// </summary>
    private void CreateMenuBar()
    {
      BarEditItem editItem;

      editItem = CreateEditDate();
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editDate = editItem;

      editItem = CreateEditGetBranch(true);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editBranch = editItem;

      editItem = CreateEditProductRoot();
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editProductRoot = editItem;

      var ImageRecursive = new RepositoryItemImageComboBox();
      // EditValue holds 0 or 1 from these items, and Load selects 1, which is Recursive Sum.
      ImageRecursive.Items.AddRange(new ImageComboBoxItem[] { 
               new ImageComboBoxItem(PxResource.SetText_TH_EN("ไม่กระทบยอด","No Recursive"), 0),
               new ImageComboBoxItem(PxResource.SetText_TH_EN("กระทบยอดรวม", "Recursive Sum"), 1),
               });

      editItem = new BarEditItem(barManager, ImageRecursive);
      editItem.Width = 160;
      editItem.Tag = "%Report";
      editItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem, true));
      editReportType = editItem;

      CreateEditReportLanguage();

      BarButtonItem buttonItem;

      buttonItem = CreateButtonExecute();
      buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)buttonItem, true));
    }

    private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
    {
      GetAppearanceLanguage();
      editReportType.EditValue = 1;
    }

    private void ExecuteReport(object sender, ItemClickEventArgs e)
    {
      // With no branch chosen, the user's own branch is filled in, so the query always has at
      // least one branch.
      if (editBranch.EditValue == null)
      {
        editBranch.EditValue = User.PxUser.CurrentUser.BH_Id;
      }

      StartReport();

      // The worker copies the UI culture so that resource lookups inside QueryData use the same
      // language as the form.
      System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
      t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
      t.Start();

      // DoEvents keeps the form responsive until the thread ends, so StopReport runs only after
      // QueryData has returned or been aborted.
      while (t.IsAlive)
      {
        Application.DoEvents();
      }

      StopReport();
    }

    /// <summary>
    /// Row sRow holds branch names, sRow+1 warehouse names and sRow+2 the Qty/Value captions. Each
    /// warehouse gets nColumnForEachWH columns, and when that is 3 the first caption is blank.
    /// Example: with sCol 2, width 2 and one branch of three warehouses, the warehouses start at
    /// columns 2, 4 and 6, the branch span argument is 3*2-1=5, and Total starts at 8.
    /// </summary>
    private void Excel_Header_Branch_Warehouse_Bal_Val_With_Total(Excel._Worksheet ws, int sRow, int sCol, int nColumnForEachWH, DataTable dtBHName, DataTable dtWHName)
    {
      int rowExcel = sRow;
      int colExcel = sCol;
      int excelColumnStart;
      foreach (DataRow rowBH in dtBHName.Rows)
      {
        // The warehouses of a branch come from dtWHName rows with the same BH_Id, in table order.
        DataRow[] RowWHofBH = dtWHName.Select("BH_Id = " + PxConvert.ToInt32(rowBH["BH_Id"]));

        ws.Cells[rowExcel, colExcel] = rowBH["BHName"].ToString();
        Excel_MergeNextColumn(ws, rowExcel, colExcel, RowWHofBH.Length * nColumnForEachWH - 1);
        foreach (var rowWH in RowWHofBH)
        {
          ws.Cells[rowExcel + 1, colExcel] = rowWH["WHName"].ToString();
          Excel_MergeNextColumn(ws, rowExcel + 1, colExcel, nColumnForEachWH - 1);

          excelColumnStart = colExcel;

          if (nColumnForEachWH == 3)
          {
            ws.Cells[rowExcel+2, excelColumnStart++] = "";
          }

          ws.Cells[rowExcel + 2, excelColumnStart] = "Qty";
          Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Qty_Format);

          ws.Cells[rowExcel + 2, excelColumnStart] = "Value";
          Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Val3p_Format);

          // colExcel advances only per warehouse, so each branch block ends at its last warehouse
          // and the next branch starts right after it.
          colExcel = colExcel + nColumnForEachWH;
        }
      }

      ws.Cells[rowExcel, colExcel] = "Total";
      // Total has no warehouse row of its own, so it merges rows sRow and sRow+1 across its whole
      // block.
      ws.Range[ws.Cells[rowExcel, colExcel], ws.Cells[rowExcel + 1, colExcel + nColumnForEachWH - 1]].Merge(Type.Missing);

      excelColumnStart = colExcel;
      if (nColumnForEachWH == 3)
      {
        ws.Cells[rowExcel + 2, excelColumnStart++] = "";
      }

      ws.Cells[rowExcel + 2, excelColumnStart] = "Qty";
      Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Qty_Format);

      ws.Cells[rowExcel + 2, excelColumnStart] = "Value";
      Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Val3p_Format);

      // Bold, row height and centering apply to the two caption rows, from sCol through the end of
      // the Total block.
      oRange = ws.Range[ws.Cells[rowExcel, sCol], ws.Cells[rowExcel + 1, colExcel + nColumnForEachWH - 1]];
      oRange.Font.Bold = true;
      oRange.Font.Size = 9;
      oRange.RowHeight = 30;
      oRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
      oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

      oRange = ws.Range[ws.Cells[rowExcel + 2, sCol], ws.Cells[rowExcel + 2, colExcel + nColumnForEachWH - 1]];
      oRange.Font.Size = 9;
      oRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
      oRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
    }
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Stock balance on the chosen date of the chosen branches per product
        /// group under the chosen root (products in no group of it under <Ungroup>), from the stock
        /// cards; costs are left out for a user who may not see them. A Summary sheet and one sheet per
        /// branch.
        /// </summary>
        private void QueryData()
        {
            int rootId;
            // An empty or non-numeric root leaves rootId at 0.
            int.TryParse(Convert.ToString(editProductRoot.EditValue), out rootId);
            // The batch builds the branch and product lists and limits warehouses to the chosen
            // branches. It brings stock cards up to date for every product, then takes balances at
            // the start date and drops zero-quantity rows. The last two SELECTs are read as
            // ds.Tables[0] for branches and ds.Tables[1] for group rows. A product in several
            // groups under the root adds its balance to each of those groups.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql(null) + @"
                DECLARE @rootId int = " + rootId + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

                DECLARE @TableMP_Id TableTypeMP_Id
                INSERT  @TableMP_Id SELECT Id FROM MAS_MP

                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE @Table TABLE (WH_Id int, MP_Id int, Bal_Qty decimal(19,6), Bal_UnitPrice decimal(19,6), Bal_Val decimal(19,6))
                INSERT  @Table SELECT * FROM dbo.tv_StockBalance(" + PxSQL.ToDate(GetStartDate(editDate)) + @", @TableWH_Id, @TableMP_Id)
                DELETE  @Table WHERE Bal_Qty = 0
                " + (PxUser.CurrentUser.CostVisible ? "" : "UPDATE @Table SET Bal_UnitPrice = NULL, Bal_Val = NULL") + @"

                -- branches --
                SELECT  DISTINCT WH.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id
                ORDER   BY BHName

                -- rows --
                SELECT  WH.BH_Id, ISNULL(GX.GXName, '<Ungroup>') GXName, SUM(T.Bal_Qty) Bal_Qty, SUM(T.Bal_Val) Bal_Val
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id
                                 LEFT OUTER JOIN MAS_MP_GM GM ON GM.MP_Id = T.MP_Id AND GM.GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE RootId = @rootId)
                                 LEFT OUTER JOIN MAS_MP_GX GX ON GX.Id = GM.GX_Id
                GROUP   BY WH.BH_Id, ISNULL(GX.GXName, '<Ungroup>')
                ORDER   BY WH.BH_Id, GXName";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet ends the worker thread at once, which lets the wait loop in
            // ExecuteReport finish.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // When there are no group rows, AlertNoReportData handles the message and the Excel
            // step is skipped.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The branch table decides the branch sheets, and the group rows fill them under the
            // listed columns in the chosen report language.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), PxResource.GetStringControls("Date", ReportLanguage) + " " + GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "GXName:Text:30", "Bal_Qty:Qty:12:Sum", "Bal_Val:Val:14:Sum"));
            // The workbook is shown only after all its sheets have been written.
            xl.Show();
        }

        #endregion

  }
}
