namespace Elvotor.Garmenix.Report {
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
        
        private bool costVisible;

        private System.ComponentModel.IContainer components;

        public void GetAppearanceLanguage() {
            this.Text = reportName.GetStringReport();
        }

        public frmExRepInventory_StockBalanceReport() {
            InitializeComponent();
            this.ReportKind = ReportKinds.Extra;

            reportName = "Inventory_StockBalanceReport";
            // Read once when the form is built. A later change to the user's cost visibility does
            // not reach an open form.
            costVisible = PxUser.CurrentUser.CostVisible;

            CreateMenuBar();

            // Set after CreateMenuBar because the editor is created there. The defaults are items
            // 0, 1 and 3. Item 2 is not among them, so the change handler leaves them checked.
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

            BarEditItem iSupplierList = CreateEditSupplierList(GetDataTableTypeU_SP());
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iSupplierList));
            editSupplierList = iSupplierList;
            BarEditItem iProductRoot = CreateEditProductRoot();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iProductRoot));
            editProductRoot = iProductRoot;

            BarEditItem iProductList = CreateEditProductList(GetDataTableTypeU_MP(false));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iProductList));
            editProductList = iProductList;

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
            // Clears the group separator on the link last added, so it stays in the same group as
            // the option editor.
            tools.LinksPersistInfo[tools.LinksPersistInfo.Count - 1].BeginGroup = false;

            BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(iExecute));


        }

        private void editReportOption_EditValueChanged(object sender, EventArgs e) {
            // Option 2 excludes the others: checking it clears items 0, 1 and 3. EditValue is then
            // rebuilt from the checked items, so the stored value matches the list.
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
            // With no branch chosen, the report uses the current user's branch. That value is
            // written back to the editor, so the query and the toolbar show it.
            if (editBranch.EditValue == null) {
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
            }

            this.StartReport();
            // The same worker-thread pattern as the shipment report: the UI thread pumps messages
            // until QueryData stops running.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
            thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            while (thread.ThreadState == System.Threading.ThreadState.Running) {
                System.Windows.Forms.Application.DoEvents();
            }
            this.StopReport();
        }

        /// <summary>
        /// Writes a three-row header starting at sRow. Row 1 holds branch names, each merged across
        /// all of its warehouse columns. Row 2 holds warehouse names, each merged across
        /// nColumnForEachWH columns. Row 3 holds the Qty and Value captions. A Total block follows
        /// the last warehouse. Example: a branch with 2 warehouses and nColumnForEachWH = 3 spans 6
        /// columns, sCol through sCol+5.
        /// </summary>
        private void Excel_Header_Branch_Warehouse_Bal_Val_With_Total(Microsoft.Office.Interop.Excel._Worksheet ws, int sRow, int sCol, int nColumnForEachWH, System.Data.DataTable dtBHName, System.Data.DataTable dtWHName) {
            int iRow = sRow;
            int iCol = sCol;
            int i;

            foreach (System.Data.DataRow drB in dtBHName.Rows) {
                // BH_Id is converted to an integer, so the filter expression compares against a
                // numeric literal.
                DataRow[] drW = dtWHName.Select("BH_Id = " + PxConvert.ToInt32(drB["BH_Id"]));

                ws.Cells[iRow, iCol] = drB["BHName"].ToString();
                Excel_MergeNextColumn(ws, iRow, iCol, drW.Length * nColumnForEachWH - 1);

                foreach (DataRow dr in drW) {
                    ws.Cells[iRow + 1, iCol] = dr["WHName"].ToString();
                    Excel_MergeNextColumn(ws, iRow + 1, iCol, nColumnForEachWH - 1);
                    i = iCol;

                    // With 3 columns per warehouse, the first column is left without a caption,
                    // and Qty and Value take the last two.
                    if (nColumnForEachWH == 3) {
                        ws.Cells[iRow + 2, i++] = "";
                    }

                    ws.Cells[iRow + 2, i] = "Qty";
                    // The number format is set on the whole column, so data rows written later
                    // under this caption are formatted as quantity or value.
                    Excel_SetColumnNumberFormat(ws, i++, Const_Qty_Format);
                    ws.Cells[iRow + 2, i] = "Value";
                    Excel_SetColumnNumberFormat(ws, i++, Const_Val3p_Format);

                    iCol += nColumnForEachWH;
                }
            }

            // iCol now points just past the last warehouse block. The Total caption is merged over
            // both the branch row and the warehouse row.
            ws.Cells[iRow, iCol] = "Total";
            ws.Range[ws.Cells[iRow, iCol], ws.Cells[iRow + 1, iCol + nColumnForEachWH - 1]].Merge();

            i = iCol;
            if (nColumnForEachWH == 3) {
                ws.Cells[iRow + 2, i++] = "";
            }

            ws.Cells[iRow + 2, i] = "Qty";
            Excel_SetColumnNumberFormat(ws, i++, Const_Qty_Format);
            ws.Cells[iRow + 2, i] = "Value";
            Excel_SetColumnNumberFormat(ws, i++, Const_Val3p_Format);
            

            // iRow still equals sRow here. The bold styling covers the top two rows from sCol
            // through the last Total column.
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
