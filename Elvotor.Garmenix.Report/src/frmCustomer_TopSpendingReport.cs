/*
 * Builds a report of the customers with the highest summed purchases over a date range and the
 * chosen branches. It gives either one combined ranking or a separate top list per branch, and
 * either exports it to Excel or sends the combined list to label printing. Toolbar edits made in
 * the constructor hold the filters, and the Execute and Print Label buttons share one handler.
 * That handler normalizes the top count, then runs QueryData on a worker thread while pumping UI
 * messages. QueryData fills the shared dt_BHName and dt_Data tables and sets queryOk, and for
 * Excel it goes on to CombindedReport or SeparateReport, both of which pass row sets to GenReport
 * to lay out one grid per sheet. Label printing runs back on the UI thread after the worker ends,
 * using dt_Data of a combined query.
 */
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Report
{
    public class frmCustomer_TopSpendingReport : frmReportUI
    {

        /// <summary>
        /// Resource key for both the window title and the Excel title row.
        /// </summary>
        private string reportName = "Customer_TopSpendingReport";
        /// <summary>
        /// Member card types; GenReport walks these rows to add one card-number column each, in the
        /// same order QueryData numbered its MemberCardNo_n aliases.
        /// </summary>
        private DataTable tableCD = PxBaseMas.Customer.MemberCardTypes.Table;
        /// <summary>
        /// First result set of the query; it holds one row per branch only in Separate mode, where
        /// SeparateReport makes one sheet per row.
        /// </summary>
        private DataTable dt_BHName;
        /// <summary>
        /// Customer rows of the last query, read by the Excel builders and by label printing.
        /// </summary>
        private DataTable dt_Data;
        private BarEditItem editDate;
        private BarEditItem editBranch;
        /// <summary>
        /// Top count; ExecuteReport turns its value into an int before each run.
        /// </summary>
        private BarEditItem editTopNo;
        private BarEditItem editReportType;
        /// <summary>
        /// Kept as a field so the report type handler can enable it and ExecuteReport can tell
        /// which button was clicked.
        /// </summary>
        private BarButtonItem buttonPrintLabel;
        private System.ComponentModel.IContainer components;

        public frmCustomer_TopSpendingReport()
        {
            InitializeComponent();
            this.ReportKind = frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();
            // Set after CreateMenuBar because that is where editTopNo is created; by default 20
            // customers are listed.
            editTopNo.EditValue = 20;
            this.Load += new EventHandler(frmCustomer_TopSpendingReport_Load);
        }

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(this.reportName);
        }
    
        private void CreateMenuBar()
        {
            BarEditItem edit;

            // Date
            edit = CreateEditDateRange();
            // Edits are linked to the toolbar in creation order, which is the order the user sees.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editDate = edit;
            // The range defaults to the first through the last day of the current month.
            SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));

            // Branch
            edit = CreateEditGetBranch(true);
            edit.Tag = "%AmountOfBranch";
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit));
            editBranch = edit;

            // Report
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repReport = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            // The item values "Combinded" and "Separate" are what ReportType_EditValueChanged,
            // ExecuteReport and QueryData compare against, so the spelling must match in every
            // place.
            repReport.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Combinded"), "Combinded"), 
																								new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Separate"), "Separate")});

            edit = new BarEditItem(barManager, repReport);
            edit.Width = 160;
            edit.Tag = "%Report";
            edit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            edit.EditValueChanged += new System.EventHandler(ReportType_EditValueChanged);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit, true));
            editReportType = edit;

            // Top
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox repTop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // Preset choices only; ExecuteReport still converts whatever value the combo holds.
            repTop.Items.AddRange(new object[] { 10, 20, 50, 100 });
            edit = new BarEditItem(barManager, repTop);
            edit.Width = 84;
            edit.Tag = "%Top";
            edit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(edit, true));
            editTopNo = edit;

			// Report Language
			this.CreateEditReportLanguage();

            // Button Execute
            BarButtonItem button;

            button = CreateButtonExecute();
            // Execute and Print Label share ExecuteReport, which chooses the action from e.Item.
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));

            // Button Print Label
            button = CreateButtonPrintLabel();
            button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(button, true));
            buttonPrintLabel = button;
        }

        private void ReportType_EditValueChanged(object sender, EventArgs e)
        {
            // Label printing is offered only for the combined list, matching the check before
            // PxReport.PrintLabel in ExecuteReport.
            if (editReportType.EditValue.Equals("Combinded"))
                buttonPrintLabel.Enabled = true;
            else
                buttonPrintLabel.Enabled = false;
        }
        
        private void frmCustomer_TopSpendingReport_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();
            // Setting the value here raises ReportType_EditValueChanged, which enables Print Label
            // for the default combined report.
            editReportType.EditValue = "Combinded";
        }

        /// <summary>
        /// What to do once data is loaded: build the Excel workbook, or print labels from dt_Data.
        /// </summary>
        private enum Actions
        {
            ToExcel,
            PrintLabel
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Null becomes 0, a value that cannot convert, such as typed text, falls into the
                // catch and becomes 20, and "50" becomes 50.
                if (editTopNo.EditValue == null)
                    editTopNo.EditValue = 0;

                editTopNo.EditValue = Convert.ToInt32(editTopNo.EditValue);
            }
            catch
            {
                editTopNo.EditValue = 20;
            }

            StartReport();

            Actions action = Actions.ToExcel;

            // ToExcel is the default, so any item other than Print Label builds Excel.
            if (e.Item == this.ButtonExecute)
            {
                action = Actions.ToExcel;
            }
            else if (e.Item == this.buttonPrintLabel)
            {
                action = Actions.PrintLabel;
            }

            // The query runs on its own thread and is given the UI culture so resource strings
            // come out in the same language.
            Thread thrQuery = new Thread(new ParameterizedThreadStart(QueryData));
            thrQuery.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thrQuery.Start(action);

            // DoEvents keeps the form painting and responsive while this handler waits for the
            // worker to end.
            while (thrQuery.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();

            // Printing runs here on the UI thread after the worker has ended; QueryData sets
            // queryOk only once it found rows.
            if (action == Actions.PrintLabel && editReportType.EditValue.Equals("Combinded") && this.queryOk)
                PxReport.PrintLabel(dt_Data);

        }

        private void QueryData(object arg)
		{
            // Toolbar values are read from the worker thread; ExecuteReport has already made the
            // top count an int.
            int topNo = Convert.ToInt32(editTopNo.EditValue);
            DataTable tableCD = PxBaseMas.Customer.MemberCardTypes.Table;
            int count = 1;
            string field;
            int cdId;
            string fields = "";
            string tables = "";


            // Get table CardNo
            foreach (DataRow row in tableCD.Rows)
            {
                // One join per card type: with two types the select gains MemberCardNo_1.CardNo
                // and MemberCardNo_2.CardNo, each joined on its card type, the customer and an
                // active card. The numbering follows the row order of tableCD, which GenReport
                // relies on when it reads MemberCardNo_k back.
                field = "MemberCardNo_" + count.ToString();
                cdId = PxConvert.ToInt32(row["Id"]);
                fields += "," + field + ".CardNo AS MemberCardNo_" + count.ToString();
                tables += " LEFT OUTER JOIN MAS_CT_CD " + field + " ON (" + field + ".CD_Id = " + cdId + ") AND (" + field + ".CT_Id = CT.Id) AND (" + field + ".Active = 'True')\r\n                           ";
                count++;
            }


            string sql = string.Empty;
            // Combined mode sums purchases per customer over all selected branches and cuts the
            // list with TOP.
            if (editReportType.EditValue.Equals("Combinded"))
            {
                // The placeholder SELECT 1 keeps the customer rows as the second result set, so
                // Tables[1] holds them in both modes.
                sql += @"

                DECLARE	@Table TABLE
	            (
		            CT_Id		int,  
		            Purchase    decimal(19,6),
		            Point       decimal(19,6)
                )

                INSERT  @Table
                SELECT	TOP " + topNo + @" CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN PN
                WHERE   ADate BETWEEN " + PxSQL.ToDate(base.GetStartDate(editDate)) + " AND " + PxSQL.ToDate(base.GetEndDate(editDate)) + @" 
                        " + (GetBranchIsEmpty(editBranch) ? "" : " AND BH_Id IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
                GROUP   BY CT_Id
                ORDER	BY SUM(Purchase) DESC 
  
                -- Branch -- (Unuse)
                SELECT  1        

                -- Customer --
                SELECT  CT.*" + fields + @", T.*, BH.{0}BHName BHName_BL
                FROM    MAS_CT CT " + tables + @"
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = CT.BH_Id_BL 
                        , @Table T 
                WHERE   CT.Id = T.CT_Id 
                ORDER   BY T.Purchase DESC

                ";
            }
            else
            {
                // Separate mode numbers rows with ROW_NUMBER restarting per branch, so RowNumber
                // <= top keeps the top count in each branch, e.g. top 10 with 3 branches gives up
                // to 30 rows. Ties still get distinct numbers, so no branch exceeds the count, and
                // a customer buying in several branches appears under each.
                sql += @"

                DECLARE	@Table TABLE
	            (
                    BH_Id       int, 
		            CT_Id		int,  
		            Purchase    decimal(19,6),
		            Point       decimal(19,6)
                )

                INSERT  @Table 
                SELECT  BH_Id, CT_Id, Purchase, Point
                FROM    
                (
                    SELECT  ROW_NUMBER() OVER ( PARTITION BY BH_Id ORDER BY SUM(Purchase) DESC ) RowNumber,
                            BH_Id, CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN PN 
                    WHERE   ADate BETWEEN " + PxSQL.ToDate(base.GetStartDate(editDate)) + " AND " + PxSQL.ToDate(base.GetEndDate(editDate)) + @" 
                            " + (GetBranchIsEmpty(editBranch) ? "" : " AND BH_Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
                    GROUP   BY BH_Id, CT_Id 
                )   P
                WHERE   RowNumber <= " + topNo + @"  
  
                -- Branch --
                SELECT  DISTINCT T.BH_Id, BH.BHCode, BH.{0}BHName BHName 
                FROM    MAS_BH BH, @Table T 
                WHERE   BH.Id = T.BH_Id 
                GROUP   BY T.BH_Id, BH.BHCode, BH.{0}BHName  
                ORDER   BY BH.{0}BHName                 
            
                -- Customer --
                SELECT  CT.*" + fields + @", T.*, BH.{0}BHName BHName_BL
                FROM    MAS_CT CT " + tables + @"
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = CT.BH_Id_BL 
                        , @Table T 
                WHERE   CT.Id = T.CT_Id 
                ORDER   BY T.BH_Id, T.Purchase DESC

                ";
            }

            // Replaces every {0} with the language prefix, so a prefix P yields BH.PBHName; any
            // other brace in the SQL text would make string.Format throw.
            sql = string.Format(sql, ReportLanguagePrefix);

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet dataSet = data.GetDataSet(sql);

            // A null data set aborts the worker thread, which ends the wait loop in ExecuteReport
            // without building anything.
            if (dataSet == null)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // Tables[0] is the branch list in Separate mode and the single placeholder value in
            // Combined mode.
            dt_BHName = dataSet.Tables[0];
            dt_Data = dataSet.Tables[1];

            // With no rows the alert is shown and the method returns before queryOk is set.
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count == 0, this.Text))
                return;
            this.queryOk = true;

            Actions action = (Actions)arg;

            // For PrintLabel nothing more happens here; the print runs in ExecuteReport after the
            // thread ends.
            if (action == Actions.ToExcel)
            {
                if (editReportType.EditValue.Equals("Combinded"))
                    this.CombindedReport();
                else
                    this.SeparateReport();
            }

		}


        private void CombindedReport()
        {
            PxExcel xl = new PxExcel(false);
            Elvotor.Resource.PxResource.Languages rl = base.ReportLanguage;

            // Header
            xl.SetText(1, 1, PxResource.GetStringReport(reportName, rl), 18, true);
            // Row 1 holds the title and row 2 the date range; GenReport puts its grid at row 4.
            xl.SetText(2, 1, GetDateString(editDate), 12, true);

            // The always-true filter returns every row of dt_Data as an array, in the query's
            // purchase order.
            DataRow[] rows = dt_Data.Select("1 = 1");

            if (rows.Length > 0)
                this.GenReport(xl, rows, 4, 1);

            xl.Show();
        }

        private void SeparateReport()
        {
            PxExcel xl = new PxExcel(false);
            Elvotor.Resource.PxResource.Languages rl = base.ReportLanguage;

            foreach (DataRow dr in dt_BHName.Rows)
            {
                // One sheet per branch, named after the branch, each with the same title rows as
                // the combined report.
                xl.oWS = Excel_CreateNewSheet(xl.oWB, dr["BHName"].ToString());

                // Header
                xl.SetText(1, 1, PxResource.GetStringReport(reportName, rl), 18, true);
                xl.SetText(2, 1, GetDateString(editDate), 12, true);

                // Only that branch's customers, already ordered by purchase, so the Top column
                // restarts at 1 on each sheet.
                DataRow[] rows = dt_Data.Select("BH_Id = " + PxConvert.ToInt32(dr["BH_Id"]));

                if (rows.Length > 0)
                    this.GenReport(xl, rows, 4, 1);
            }


            // The workbook's default sheets named Sheet1 to Sheet3 are removed only when at least
            // one branch sheet was added.
            if (dt_BHName.Rows.Count > 0)
            {
                foreach (Microsoft.Office.Interop.Excel._Worksheet oWSX in xl.oWB.Sheets)
                {
                    if (oWSX.Name == "Sheet1" || oWSX.Name == "Sheet2" || oWSX.Name == "Sheet3")
                        oWSX.Delete();
                }

            }

            xl.Show();
        }

        private void GenReport(PxExcel xl, DataRow[] rows, int hRow, int sCol)
        {
            PxResource.Languages rl = base.ReportLanguage;

            // Init
            hRow = 4;
            xCol = sCol;

            // Column
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Top", rl), xl.NumberFormat_Qty, 8); // Top
            // Columns follow a fixed order that the oArr fill below must repeat exactly.
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(ReportLanguagePrefix + "CTName", rl), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(ReportLanguagePrefix + "FullName", rl), xl.NumberFormat_Text, 30);

            // One card-number column per card type, in tableCD row order.
            foreach (DataRow dr in tableCD.Rows)
            {
                xl.CreateColumnHeader(hRow, xCol++, dr["CDName"].ToString(), xl.NumberFormat_Text, 15); // Member Card No.
            }

            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row1", rl), xl.NumberFormat_Text, 30);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row2", rl), xl.NumberFormat_Text, 30);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Province", rl), xl.NumberFormat_Text, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_ZipCode", rl), xl.NumberFormat_Text, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Phone", rl), xl.NumberFormat_Text, 20);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Mobile", rl), xl.NumberFormat_Text, 20);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Email", rl), xl.NumberFormat_Text, 20);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("BirthDate", rl), xl.NumberFormat_Date, 11);
			xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("PurchaseAmount", rl), xl.NumberFormat_Val, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Point", rl), xl.NumberFormat_Val, 15);

            // The column count is 3 + card types + 10, e.g. 15 with two card types, covering
            // columns 1 to 15 from sCol 1. With 20 rows the data runs from row 5 to 24 and the
            // single footer row is 25.
            int col_num = xCol - sCol;
            this.sDataRow = hRow + 1;
            this.eDataRow = sDataRow + rows.Length - 1;
            this.sDataCol = sCol;
            this.eDataCol = sDataCol + col_num - 1;
			this.sFTotalRow = eDataRow + 1;
			this.eFTotalRow = sFTotalRow;
            this.sReportCol = sCol;
            this.eReportCol = sReportCol + col_num - 1;

            // Format Header
            xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);

            // Create Data
            object[,] oArr = new object[rows.Length, col_num];

            // ReportQty.Rows
            int i = 0;
            // Each array row repeats the header order: rank from 1, names, card numbers, contact
            // fields, then the purchase and point sums.
            foreach (DataRow dr in rows)
            {
                int j = 0;
                oArr[i, j++] = i + 1;
                oArr[i, j++] = PxConvert.ToString(dr[ReportLanguagePrefix + "CTName"]);
                oArr[i, j++] = PxConvert.ToString(dr[ReportLanguagePrefix + "FullName"]);

                // k numbers card columns from 1 the same way QueryData numbered its aliases.
                int k = 1;
                foreach (DataRow row in tableCD.Rows)
                {
                    oArr[i, j++] = PxConvert.ToString(dr["MemberCardNo_" + k.ToString()]);
                    k++;
                }

                oArr[i, j++] = dr["Addr_Row1"];
                oArr[i, j++] = dr["Addr_Row2"];
                oArr[i, j++] = dr["Addr_Province"];
                oArr[i, j++] = dr["Addr_ZipCode"];
                oArr[i, j++] = dr["Phone"];
                oArr[i, j++] = dr["Mobile"];
                oArr[i, j++] = dr["Email"];
                oArr[i, j++] = dr["BirthDate"];
				oArr[i, j++] = dr["Purchase"];
                oArr[i, j++] = dr["Point"];
                i++;
            }

            // The whole array is written with one Value2 assignment rather than one call per cell;
            // with no rows the range would end above its start, so it is skipped.
            if (rows.Length > 0)
                (xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol)).Value2 = oArr;


            // Format Data
            (xl.GetRange(hRow, sDataCol, eFTotalRow, eReportCol)).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            // Borders and data font reach down to the footer row below the data.
            oRange = xl.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
            oRange.Font.Name = xl.Font_Data_Font_Name;
            oRange.Font.Size = xl.Font_Data_Font_Size; 
        }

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
