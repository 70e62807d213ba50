/*
 * Produces an Excel reorder-point workbook for the branches picked on the toolbar. It lays the
 * rows out either one sheet per branch or one sheet per branch warehouse. The constructor builds
 * the toolbar and sets the layout selector, and Load sets the title and default branch. The
 * execute button runs QueryData on a worker thread while the form pumps messages. QueryData sends
 * one SQL batch, reads three result sets by index, writes three title rows per sheet and passes
 * the matching data rows to GenReport, which lays out a fixed column table from row 5.
 */
using System;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Resource;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using Elvotor.Controls;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepInventory_ReorderPointReport : frmReportUI
    {
        /// <summary>
        /// Enum values double as the combo box item values; the combo offers SortBySKU (0) and
        /// SeparateByWarehouse (1).
        /// </summary>
        private enum ReportType { SortBySKU, SeparateByWarehouse, SeparateBySupplier };

        private BarEditItem editBranch;
        private BarEditItem editReportType;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Resource key for the window title and for row 1 of every sheet.
        /// </summary>
        private string reportName = "Inventory_ReorderPointReport";

        public frmExRepInventory_ReorderPointReport()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();
            // This is set after CreateMenuBar because the editor exists only from then on. The
            // value 1 is SeparateByWarehouse, which is the default layout.
            editReportType.EditValue = 1;

            Load += new System.EventHandler(frmExRepInventory_ReorderPointReport_Load);
        }

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        private void frmExRepInventory_ReorderPointReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
            // Preselects the user's own branch in the branch picker.
            editBranch.EditValue = PxUser.CurrentUser.BH_Id;
        }

        private void CreateMenuBar()
        {
            // In QueryData an empty branch picker means every branch; otherwise only the selected
            // ids are used.
            BarEditItem editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // Items show localized captions and carry the enum value as a boxed int, which
            // reportType unboxes.
            RepositoryItemImageComboBox rImageComboBox = new RepositoryItemImageComboBox();
            rImageComboBox.Items.AddRange(
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new ImageComboBoxItem(PxResource.GetStringReport("SortBySKU"), (int)ReportType.SortBySKU),
                new ImageComboBoxItem(PxResource.GetStringReport("SeparateByWarehouse"), (int)ReportType.SeparateByWarehouse)
            });
            editItem = new BarEditItem(this.barManager, rImageComboBox);
            editItem.Width = 160;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editReportType = editItem;

            CreateEditReportLanguage();

            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }

        /// <summary>
        /// EditValue is unboxed as int, so it must hold a boxed int, such as an item value or the 1
        /// set in the constructor; null or any other type throws.
        /// </summary>
        private ReportType reportType { get { return (ReportType)(int)editReportType.EditValue; } }

        /// <summary>
        /// QueryData runs on a separate thread that copies this thread's UI culture, so resource
        /// lookups there use the same language. Application.DoEvents is called until that thread
        /// ends, and StopReport runs afterward whether the thread returned or aborted itself.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();
            System.Threading.Thread newThread = new System.Threading.Thread(QueryData);
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();

            while (newThread.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();
        }

        /// <summary>
        /// Builds and runs the batch, then writes sheets in the layout reportType selects. The C#
        /// reads tables 0, 1 and 2 in the order of the SELECTs in the batch.
        /// </summary>
        private void QueryData()
        {
            // An empty picker drops the WHERE, so @TableBH_Id gets every branch and @TableWH_Id
            // every warehouse of those branches. @Table must match sp_Rep_ReorderPoint's columns
            // in order, because INSERT ... EXEC maps them by position. Table 0 lists the branches
            // that have data, and table 1 their warehouses with BH_Id, which the sheet loops
            // select on.
            string StrSQL = @" 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"

                DECLARE	@TableWH_Id	TableTypeWH_Id
	            INSERT	@TableWH_Id	SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id) 
                               
                DECLARE	@Table      TABLE(
	                    MP_Id		int,
	                    WH_Id		int,
	                    UM_Id		int,
	                    UMRatio		decimal(19,6),
	                    MinQty		decimal(19,6),
	                    MaxQty		decimal(19,6),
	                    ROPQty		decimal(19,6),
	                    UM_Id_Ord	decimal(19,6),
	                    OrdQty		decimal(19,6),
	                    In_Stock	decimal(19,6),
	                    On_Ordered	decimal(19,6),
	                    BalQty		decimal(19,6),
	                    MPCode		varchar(20),
	                    TMPName		varchar(100),
	                    EMPName		varchar(100),
	                    MPType		int,
	                    Vatable		bit,
	                    SP_Id		int,
	                    TSPName		varchar(100),
	                    ESPName		varchar(100),
	                    TUMName		varchar(20),
	                    EUMName		varchar(20),
	                    BC_Id		int,
	                    BCCode		varchar(20),
	                    ListPrice	decimal(19,6))

	            INSERT	@Table
                EXEC    sp_Rep_ReorderPoint @TableWH_Id 

                -- dt_BHName --
                SELECT  DISTINCT WH.BH_Id, BH." + PxResource.Prefix + @"BHName BHName FROM @Table T, MAS_BH BH, MAS_WH WH WHERE BH.Id = WH.BH_Id AND T.WH_Id = WH.Id

                -- dt_WHName --
                SELECT  DISTINCT WH.BH_Id, T.WH_Id, WH.WHCode, WH." + PxResource.Prefix + @"WHName WHName FROM @Table T, MAS_WH WH WHERE T.WH_Id = WH.Id ";

            // The data SELECT is table 2 in both layouts. SortBySKU joins MAS_WH to add BH_Id,
            // which the per-branch sheet filter needs. Rows are ordered by branch, product code,
            // warehouse code, then larger unit ratio first. Name columns use PxResource.Prefix,
            // while the sheet texts use ReportLanguage.
            if (reportType == ReportType.SortBySKU)
            {
                StrSQL += @"
                    -- dt_Data --
                    SELECT  " + PxResource.Prefix + @"MPName MPName, " + PxResource.Prefix + @"UMName UMName,WH.WHCode,WH." + PxResource.Prefix + @"WHName WHName,WH.BH_Id,* FROM @Table T LEFT OUTER JOIN MAS_WH WH ON WH.Id = T.WH_Id ORDER BY WH.BH_Id, MPCode, WH.WHCode, UMRatio DESC
                    ";
            }
            else if (reportType == ReportType.SeparateByWarehouse)
            {
                // Rows are ordered by warehouse, product code, then larger unit ratio first.
                // Sheets select rows by WH_Id here, so no BH_Id join is needed.
                StrSQL += @"
                    -- dt_Data --
                    SELECT  " + PxResource.Prefix + @"MPName MPName, " + PxResource.Prefix + @"UMName UMName, * FROM @Table WH_Id ORDER BY WH_Id, MPCode, UMRatio DESC
                    ";
            }

            PxDb db = new PxDb();
            PxData dm = new PxData(db);
            DataSet ds = dm.GetDataSet(StrSQL);

            // When GetDataSet returns null, the worker aborts its own thread, so no workbook is
            // opened and ExecuteReport's wait loop sees the thread end.
            if (ds == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            DataTable dtBH = ds.Tables[0];
            DataTable dtWH = ds.Tables[1];
            DataTable dtData = ds.Tables[2];

            // No workbook is created when the data table is empty and AlertNoReportData returns
            // true.
            if (PxReport.AlertNoReportData(dtData.Rows.Count == 0, this.Text))
            {
                return;
            }

            PxExcel objXL = new PxExcel(false);

            PxResource.Languages rl = this.ReportLanguage;

            // Each branch's warehouses get one sheet each, named "branch name (warehouse code)". A
            // branch with two warehouses gives two sheets, each holding only that warehouse's
            // rows.
            if (reportType == ReportType.SeparateByWarehouse)
            {
                foreach (DataRow bh in dtBH.Rows)
                {
                    DataRow[] drWHs = dtWH.Select("BH_Id = " + PxConvert.ToInt32(bh["BH_Id"]));
                    foreach (DataRow wh in drWHs)
                    {
                        objXL.oWS = Excel_CreateNewSheet(objXL.oWB, bh["BHName"].ToString() + " (" + wh["WHCode"].ToString() + ")");

                        // Row 1 holds the title in size 18, row 2 a date line from today to today,
                        // and row 3 the branch with the warehouse name. Row 4 stays blank, and
                        // GenReport starts at row 5.
                        objXL.SetText(1, 1, PxResource.GetStringReport(reportName, rl), 18, true);
                        objXL.SetText(2, 1, PxResource.GetStringControls("Date", ReportLanguage) + " " + PxDate.GetDateRangeText(DateTime.Today, DateTime.Today, ReportLanguage), 10, true);

                        objXL.SetText(3, 1, bh["BHName"].ToString() + " (" + wh["WHName"].ToString() + ")", 10, true);

                        DataRow[] drDatas = dtData.Select("WH_Id = " + PxConvert.ToInt32(wh["WH_Id"]));
                        GenReport(objXL, drDatas);
                    }
                }

                // Sheets with these three names are deleted only once at least one branch row
                // produced sheets.
                if (dtBH.Rows.Count > 0)
                {
                    foreach (Worksheet objWS in objXL.oWB.Sheets)
                    {
                        if (objWS.Name == "Sheet1" || objWS.Name == "Sheet2" || objWS.Name == "Sheet3")
                        {
                            objWS.Delete();
                        }
                    }
                }
            }
            else if (reportType == ReportType.SortBySKU)
            {
                // One sheet per branch, holding that branch's rows across all its warehouses,
                // selected by the BH_Id that the SortBySKU query joined in.
                foreach (DataRow bh in dtBH.Rows)
                {
                    objXL.oWS = Excel_CreateNewSheet(objXL.oWB, bh["BHName"].ToString());

                    objXL.SetText(1, 1, PxResource.GetStringReport(reportName, rl), 18, true);
                    objXL.SetText(2, 1, PxResource.GetStringControls("Date", ReportLanguage) + " " + PxDate.GetDateRangeText(DateTime.Today, DateTime.Today, ReportLanguage), 10, true);
                    objXL.SetText(3, 1, bh["BHName"].ToString(), 10, true);

                    DataRow[] drDatas = dtData.Select("BH_Id = " + PxConvert.ToInt32(bh["BH_Id"]));
                    GenReport(objXL, drDatas);
                }

                // Sheets with these three names are deleted only when table 0 had at least one
                // branch.
                if (dtBH.Rows.Count > 0)
                {
                    foreach (Worksheet objWS in objXL.oWB.Sheets)
                    {
                        if (objWS.Name == "Sheet1" || objWS.Name == "Sheet2" || objWS.Name == "Sheet3")
                        {
                            objWS.Delete();
                        }
                    }
                }
            }

            objXL.Show();
        }

        protected override void Dispose(bool disposing)
        {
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
        #region GenReport

        /// <summary>
        /// Writes the rows of one sheet under the three title rows the caller wrote: a row per
        /// product and warehouse with its order point figures (minimum, maximum, reorder point, stock, on order, balance and the
        /// quantity to order), and a total row.
        /// </summary>
        private void GenReport(PxExcel xl, DataRow[] drDatas)
        {
            PxResource.Languages lang = ReportLanguage;
            // The order here is the column order on the sheet. Each key must be a column of every
            // row passed in, and the BalQty header uses the Balance resource key. Only the
            // In_Stock, On_Ordered, BalQty and OrdQty columns pass true as their last argument.
            PxReportSheet.Column[] columns = new PxReportSheet.Column[]
            {
                new PxReportSheet.Column("MPCode", PxResource.GetStringControls("MPCode", lang), xl.NumberFormat_Text, 14, false),
                new PxReportSheet.Column("MPName", PxResource.GetStringControls("MPName", lang), xl.NumberFormat_Text, 30, false),
                new PxReportSheet.Column("BCCode", PxResource.GetStringControls("BCCode", lang), xl.NumberFormat_Text, 14, false),
                new PxReportSheet.Column("UMName", PxResource.GetStringControls("UMName", lang), xl.NumberFormat_Text, 8, false),
                new PxReportSheet.Column("UMRatio", PxResource.GetStringControls("UMRatio", lang), xl.NumberFormat_UMRatio, 8, false),
                new PxReportSheet.Column("MinQty", PxResource.GetStringControls("MinQty", lang), xl.NumberFormat_Qty, 10, false),
                new PxReportSheet.Column("MaxQty", PxResource.GetStringControls("MaxQty", lang), xl.NumberFormat_Qty, 10, false),
                new PxReportSheet.Column("ROPQty", PxResource.GetStringControls("ROPQty", lang), xl.NumberFormat_Qty, 10, false),
                new PxReportSheet.Column("In_Stock", PxResource.GetStringControls("In_Stock", lang), xl.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("On_Ordered", PxResource.GetStringControls("On_Ordered", lang), xl.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("BalQty", PxResource.GetStringControls("Balance", lang), xl.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("OrdQty", PxResource.GetStringControls("OrdQty", lang), xl.NumberFormat_Qty, 10, true),
                new PxReportSheet.Column("ListPrice", PxResource.GetStringControls("ListPrice", lang), xl.NumberFormat_Val, 11, false),
            };
            // The table starts at row 5, column 1, below the three title rows the caller wrote.
            PxReportSheet.WriteTable(xl, 5, 1, drDatas, columns);
        }

        #endregion

    }
}
