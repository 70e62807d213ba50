/*
 * Builds the stock-balance report screen and its Excel output. The toolbar holds a single date,
 * branch, supplier list, product root, product list, a hand-built option checklist, the report
 * language and an execute button. Execute uses the user's own branch when none is chosen, then
 * runs QueryData on a worker thread while the UI thread pumps messages. QueryData turns the
 * editors' contents into one T-SQL batch. The batch narrows products by list and supplier,
 * processes stock cards for that product set, reads balances on the date and writes one Excel
 * sheet per branch. Excel_Header_Branch_Warehouse_Bal_Val_With_Total lays out a three-row
 * branch/warehouse header with a Total block.
 */
namespace Elvotor.Garmenix.Report {
    using System.Threading;
using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Elvotor.Controls;
    using Elvotor.Util;
    using Elvotor.Data;
    using System.Data;
    using Elvotor.User;
    using FastReport;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;

    using Elvotor.Resource;
    
    public partial class frmExRepInventory_StockBalanceReport : frmReportUI {
        private string reportName;

        private BarEditItem editDate;
        private BarEditItem editBranch;
        private BarEditItem editSupplierList;
        private BarEditItem editProductList;
        private BarEditItem editProductRoot;
        private BarEditItem editReportOption;
        
        /// <summary>
        /// Copy of the current user's cost-visibility flag, taken once when the form is built.
        /// </summary>
        private bool costVisible;

        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage() {
            this.Text = reportName.GetStringReport();
        }

        public frmExRepInventory_StockBalanceReport() {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;

            reportName = "Inventory_StockBalanceReport";
            costVisible = PxUser.CurrentUser.CostVisible;

            CreateMenuBar();

            // This must follow CreateMenuBar, which creates editReportOption. It checks options 0,
            // 1 and 3. The change handler does nothing here because item 2 stays unchecked.
            editReportOption.EditValue = "0, 1, 3";
            this.Load += new EventHandler(frmRepVat_SaleReport_Load);
        }

        private void CreateMenuBar() {
            BarEditItem iDate = CreateEditDate();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iDate));
            editDate = iDate;

            BarEditItem iBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iBranch));
            editBranch = iBranch;

            // QueryData reads this editor's DataSource table back row by row to build the supplier
            // filter.
            BarEditItem iSupplierList = CreateEditSupplierList(GetDataTableTypeU_SP());
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iSupplierList));
            editSupplierList = iSupplierList;
            BarEditItem iProductRoot = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iProductRoot));
            editProductRoot = iProductRoot;

            // QueryData passes this editor's DataSource table to PxReportSheet.ProductListSql.
            BarEditItem iProductList = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iProductList));
            editProductList = iProductList;

            // Each checklist item carries a value from 0 to 3. The checked values form the
            // EditValue, for example "0, 1, 3".
            BarEditItem iReportOption = new BarEditItem(barManager);
            RepositoryItemCheckedComboBoxEdit eRep;
            iReportOption.Edit = (eRep = new RepositoryItemCheckedComboBoxEdit());
            eRep.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "แสดงยอดศูนย์"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "แสดงยอดติดลบ"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "เฉพาะยอดติดลบ"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "แสดงหน่วยใหญ่หน่วยย่อย")
            });
            eRep.ShowButtons = false;
            eRep.ShowPopupCloseButton = false;
            eRep.SelectAllItemVisible = false;
            iReportOption.Tag = "%Option";
            iReportOption.PaintStyle = BarItemPaintStyle.Caption;
            iReportOption.Width = 200;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iReportOption));
            editReportOption = iReportOption;
            editReportOption.EditValueChanged += new EventHandler(editReportOption_EditValueChanged);


            CreateEditReportLanguage();
            // CreateEditReportLanguage has just added the last link. Clearing its BeginGroup
            // removes the separator between the options and the language choice.
            tools.LinksPersistInfo[tools.LinksPersistInfo.Count - 1].BeginGroup = false;

            BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iExecute));


        }

        private void editReportOption_EditValueChanged(object sender, EventArgs e) {
            // Item 2 excludes the others. When it is checked, items 0, 1 and 3 are unchecked and
            // EditValue is rebuilt from what remains, so checking 2 over "0, 1, 3" leaves just 2.
            if ((editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[2].CheckState == CheckState.Checked) {
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[0].CheckState = CheckState.Unchecked;
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[1].CheckState = CheckState.Unchecked;
                (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).Items[3].CheckState = CheckState.Unchecked;
                editReportOption.EditValue = (editReportOption.Edit as RepositoryItemCheckedComboBoxEdit).GetCheckedItems();
            }
        }

        private void frmRepVat_SaleReport_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // An empty branch choice falls back to the user's own branch, so the query always has
            // a branch to work with.
            if (editBranch.EditValue == null) {
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
            }

            this.StartReport();
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
            thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            while (thread.IsAlive) {
                System.Windows.Forms.Application.DoEvents();
            }
            this.StopReport();
        }

        /// <summary>
        /// Row sRow holds branch names, each merged across all its warehouses. Row sRow+1 holds
        /// warehouse names, each merged across nColumnForEachWH columns. Row sRow+2 holds the
        /// column labels. For a branch with 2 warehouses and 3 columns each, the branch cell merges
        /// 2 × 3 − 1 = 5 more cells, giving 6 columns. With 3 columns per warehouse, a blank
        /// leading column comes before Qty and Value.
        /// </summary>
        private void Excel_Header_Branch_Warehouse_Bal_Val_With_Total(Microsoft.Office.Interop.Excel._Worksheet ws, int sRow, int sCol, int nColumnForEachWH, System.Data.DataTable dtBHName, System.Data.DataTable dtWHName) {
            int iRow = sRow;
            int iCol = sCol;
            int i;

            foreach (System.Data.DataRow drB in dtBHName.Rows) {
                // dtWHName needs BH_Id and WHName columns, and only the warehouses of this branch
                // are taken.
                DataRow[] drW = dtWHName.Select("BH_Id = " + PxConvert.ToInt32(drB["BH_Id"]));

                ws.Cells[iRow, iCol] = drB["BHName"].ToString();
                Excel_MergeNextColumn(ws, iRow, iCol, drW.Length * nColumnForEachWH - 1);

                foreach (DataRow dr in drW) {
                    ws.Cells[iRow + 1, iCol] = dr["WHName"].ToString();
                    Excel_MergeNextColumn(ws, iRow + 1, iCol, nColumnForEachWH - 1);
                    i = iCol;

                    if (nColumnForEachWH == 3) {
                        ws.Cells[iRow + 2, i++] = "";
                    }

                    ws.Cells[iRow + 2, i] = "Qty";
                    // The number format is applied to the whole sheet column, not just the header
                    // cell.
                    Excel_SetColumnNumberFormat(ws, i++, Const_Qty_Format);
                    ws.Cells[iRow + 2, i] = "Value";
                    Excel_SetColumnNumberFormat(ws, i++, Const_Val3p_Format);

                    iCol += nColumnForEachWH;
                }
            }

            ws.Cells[iRow, iCol] = "Total";
            // After the last warehouse, Total spans both name rows and one warehouse block's
            // width.
            ws.Range[ws.Cells[iRow, iCol], ws.Cells[iRow + 1, iCol + nColumnForEachWH - 1]].Merge();

            i = iCol;
            if (nColumnForEachWH == 3) {
                ws.Cells[iRow + 2, i++] = "";
            }

            ws.Cells[iRow + 2, i] = "Qty";
            Excel_SetColumnNumberFormat(ws, i++, Const_Qty_Format);
            ws.Cells[iRow + 2, i] = "Value";
            Excel_SetColumnNumberFormat(ws, i++, Const_Val3p_Format);
            

            // The two name rows, from sCol to the end of Total, are bolded and centred, and the
            // label row below is only sized and centred.
            oRange = ws.Range[ws.Cells[iRow, sCol], ws.Cells[iRow + 1, iCol + nColumnForEachWH - 1]];
            oRange.Font.Bold = true;
            oRange.Font.Size = 9;
            oRange.RowHeight = 30;
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

            oRange = ws.Range[ws.Cells[iRow + 2, sCol], ws.Cells[iRow + 2, iCol + nColumnForEachWH - 1]];
            oRange.Font.Size = 9;            
            oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Stock balance on the chosen date per warehouse of the chosen branches
        /// and product (products and suppliers as listed, every product when none is), from the stock
        /// cards; costs are left out for a user who may not see them. A Summary sheet and one sheet per
        /// branch.
        /// </summary>
        private void QueryData()
        {
            // Each supplier-list row becomes one INSERT into @TableU_SP, which the batch declares
            // just before this text is placed. An empty list leaves the table empty, so no
            // supplier filter applies.
            string spSql = string.Empty;
            foreach (DataRow dr in ((DataTable)((RepositoryItemPxSupplierListEdit)editSupplierList.Edit).SupplierList.DataSource).Rows)
            {
                spSql += "INSERT @TableU_SP(GX_Id,SP_Id,UseField) VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["SP_Id"], dr["UseField"]) + ") ";
            }
            // The batch first collects the warehouses of the chosen branches. It then takes the
            // products expanded from the product list, or every product when the list is empty.
            // When suppliers are listed, it drops products whose supplier is not among them.
            // sp_StockCardProcessPartialPending runs on that same product set before
            // tv_StockBalance reads balances on the chosen date. Zero-quantity balances are always
            // removed. Unit price and value are nulled for a user without cost visibility.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql((DataTable)((RepositoryItemPxProductListEdit)editProductList.Edit).ProductList.DataSource) + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

                DECLARE @TableMP_Id TableTypeMP_Id
                IF EXISTS(SELECT 1 FROM @TableU_MP)
                    INSERT @TableMP_Id SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)
                ELSE
                    INSERT @TableMP_Id SELECT Id FROM MAS_MP

                DECLARE @TableU_SP TableTypeU_SP
                " + spSql + @"
                IF EXISTS(SELECT 1 FROM @TableU_SP)
                    DELETE @TableMP_Id WHERE MP_Id NOT IN (SELECT MP.Id FROM MAS_MP MP WHERE MP.SP_Id IN (SELECT SP_Id FROM dbo.tv_TTU_SP2SP(@TableU_SP)))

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
                SELECT  WH.BH_Id, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName WHName, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName,
                        UM." + ReportLanguagePrefix + @"LUName UMName, T.Bal_Qty, T.Bal_UnitPrice, T.Bal_Val
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                                 LEFT OUTER JOIN MAS_LU UM ON UM.Id = MP.UM_Id_SU
                ORDER   BY WH.BH_Id, WH.WHCode, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // With no data set the worker thread ends here, so the wait loop exits and the report
            // stops with no output.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // An empty rows table raises the no-data alert and stops before Excel is opened.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The subtitle is the localized "Date" caption followed by the chosen date. Only
            // quantity and value are summed, and unit price is left without a total.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), PxResource.GetStringControls("Date", ReportLanguage) + " " + GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "WHCode:Text:10", "WHName:Text:20", "MPCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Bal_Qty:Qty:10:Sum", "Bal_UnitPrice:Val:10", "Bal_Val:Val:12:Sum"));
            xl.Show();
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
 
    }
}
