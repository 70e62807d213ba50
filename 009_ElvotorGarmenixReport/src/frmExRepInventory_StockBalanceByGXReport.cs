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

    private bool costVisible = User.PxUser.CurrentUser.CostVisible;

    public frmExRepInventory_StockBalanceByGXReport()
    {
      InitializeComponent();

      ReportKind = ReportKinds.Extra;
      
      CreateMenuBar();

      Load += new EventHandler(frmRepVat_SaleReport_Load);
    }

    public void GetAppearanceLanguage()
    {
      Text = PxResource.GetStringReport(reportName);
    }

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
      // Value 1 is the "Recursive Sum" item, so totals are rolled up unless the user switches to
      // 0.
      editReportType.EditValue = 1;
    }

    private void ExecuteReport(object sender, ItemClickEventArgs e)
    {
      if (editBranch.EditValue == null)
      {
        // With no branch chosen, the report runs for the current user's branch.
        editBranch.EditValue = User.PxUser.CurrentUser.BH_Id;
      }

      StartReport();

      System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
      // The worker thread takes the UI culture so any text it produces matches the screen
      // language.
      t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
      t.Start();

      while (t.ThreadState == System.Threading.ThreadState.Running)
      {
        Application.DoEvents();
      }

      StopReport();
    }

    /// <summary>
    /// Writes a three-row header from (sRow, sCol): branch names, then warehouse names, then
    /// Qty/Value captions per warehouse, and ends with a Total block. Branches follow dtBHName row
    /// order, and each takes the dtWHName rows with its BH_Id.
    /// </summary>
    private void Excel_Header_Branch_Warehouse_Bal_Val_With_Total(Excel._Worksheet ws, int sRow, int sCol, int nColumnForEachWH, DataTable dtBHName, DataTable dtWHName)
    {
      int rowExcel = sRow;
      int colExcel = sCol;
      int excelColumnStart;
      foreach (DataRow rowBH in dtBHName.Rows)
      {
        // BH_Id is converted to an integer so the filter is a numeric comparison.
        DataRow[] RowWHofBH = dtWHName.Select("BH_Id = " + PxConvert.ToInt32(rowBH["BH_Id"]));

        ws.Cells[rowExcel, colExcel] = rowBH["BHName"].ToString();
        // The branch caption spans all its warehouses. For example, 2 warehouses at 3 columns each
        // span 6 columns, so 5 extra columns are merged.
        Excel_MergeNextColumn(ws, rowExcel, colExcel, RowWHofBH.Length * nColumnForEachWH - 1);
        foreach (var rowWH in RowWHofBH)
        {
          ws.Cells[rowExcel + 1, colExcel] = rowWH["WHName"].ToString();
          Excel_MergeNextColumn(ws, rowExcel + 1, colExcel, nColumnForEachWH - 1);

          excelColumnStart = colExcel;

          // With 3 columns per warehouse, the first column gets an empty caption and Qty/Value
          // shift right. With any other width, Qty and Value take the first two columns.
          if (nColumnForEachWH == 3)
          {
            ws.Cells[rowExcel+2, excelColumnStart++] = "";
          }

          ws.Cells[rowExcel + 2, excelColumnStart] = "Qty";
          // The number format is set on the whole column, so data rows written below are formatted
          // too.
          Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Qty_Format);

          ws.Cells[rowExcel + 2, excelColumnStart] = "Value";
          Excel_SetColumnNumberFormat(ws, excelColumnStart++, Const_Val3p_Format);

          // After both loops, colExcel is the first column past the last warehouse, where Total
          // starts.
          colExcel = colExcel + nColumnForEachWH;
        }
      }

      ws.Cells[rowExcel, colExcel] = "Total";
      // Total has no warehouse row, so its caption is merged down over both the branch and
      // warehouse rows.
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

      // Styles the two caption rows from sCol through the last Total column.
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
  }
}
