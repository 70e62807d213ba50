/*
 * Builds a customer purchase-and-points report for a chosen date range and set of branches, and
 * either exports it to Excel or prints labels. The constructor adds a toolbar with a date range
 * (current month by default), a branch picker, a report language and two buttons that both run
 * ExecuteReport. ExecuteReport runs QueryData on a worker thread and pumps UI messages until that
 * thread ends. QueryData builds one SQL batch that returns per-branch purchase and point pivots
 * plus one customer detail row each, and stores the detail rows in dt_Data for label printing. For
 * the Excel action it lays out two-row headers and writes all data cells in a single array
 * assignment.
 */
using System;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Range = Microsoft.Office.Interop.Excel.Range;
using XlBorderWeight = Microsoft.Office.Interop.Excel.XlBorderWeight;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Base.Master;

namespace Elvotor.Garmenix.Report
{
    public partial class frmCustomer_PurchaseNPointReport : frmReportUI
    {
        string reportName = "Customer_PurchaseNPointReport";

        public frmCustomer_PurchaseNPointReport()
        {
            InitializeComponent();
            // Menu items are built and their handlers attached here in the constructor; the title
            // is set later in the Load handler.
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();
            Load += new EventHandler(frmCustomer_PurchaseNPointReport_Load);
        }

        private void CreateMenuBar()
        {
            #region Create Edit
            BarEditItem barEdit;

            barEdit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit));
            editDate = barEdit;
            // The date range defaults to the whole current month, e.g. a day in March gives March
            // 1 to March 31.
            SetStartDate(barEdit, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(barEdit, PxDate.LastDayOfMonth(DateTime.Today));

            barEdit = CreateEditGetBranch(true);
            barEdit.Tag = "%AmountOfBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(barEdit));
            editBranch = barEdit;

            CreateEditReportLanguage();
            #endregion

            #region Create Button
            BarButtonItem barButton;


            barButton = CreateButtonExecute();
            // Both buttons share ExecuteReport, which tells them apart by comparing e.Item with
            // the stored button references.
            barButton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(barButton, true));

            barButton = CreateButtonPrintLabel();
            barButton.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(barButton, true));
            buttonPrintLabel = barButton;
            #endregion
        }

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        private void frmCustomer_PurchaseNPointReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        enum Actions { ToExcel, PrintLabel };
        /// <summary>
        /// Read when the form is created and reused for the Excel card-type headers and cell
        /// lookups; QueryData reads the same source again to build its SQL aliases, so the number
        /// of rows in each must agree.
        /// </summary>
        DataTable tableCD = PxBaseMas.Customer.MemberCardTypes.Table;
        BarEditItem editDate;
        BarEditItem editBranch;
        BarButtonItem buttonPrintLabel;
        DataTable dt_Data;


        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            // Any item other than the two known buttons falls back to the Excel export.
            Actions actionOption = Actions.ToExcel;
            if (e.Item == ButtonExecute) { actionOption = Actions.ToExcel; }
            else if (e.Item == buttonPrintLabel) { actionOption = Actions.PrintLabel; }

            Thread thread = new Thread(QueryData);
            // The worker thread gets the UI culture of the current thread, so resource strings
            // looked up inside QueryData follow the same language.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thread.Start(actionOption);
            // Busy-waits on the UI thread with DoEvents so the form keeps repainting while the
            // query and Excel export run.
            while (thread.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            StopReport();
            // Labels are printed only after the worker has finished and has set queryOk, which it
            // does only when rows were returned.
            if (actionOption == Actions.PrintLabel && queryOk)
            {
                PxReport.PrintLabel(dt_Data);
            }
        }

        void QueryData(Object arg)
        {
            DataTable tableMemberCard = PxBaseMas.Customer.MemberCardTypes.Table;
            int no = 1;
            string tableName;
            int cd_Id;
            string nfColumns = "";
            string nfJoins = "";
            // Each member card type becomes its own aliased join and column; with card types whose
            // Ids are 3 and 7, alias MemberCardNo_1 joins on CD_Id = 3 and MemberCardNo_2 on CD_Id
            // = 7, giving one card number column per type.
            foreach (DataRow rowCD in tableMemberCard.Rows)
            {
                tableName = "MemberCardNo_" + no.ToString();
                cd_Id = PxConvert.ToInt32(rowCD["Id"]);
                nfColumns += "," + tableName + ".CardNo AS MemberCardNo_" + no.ToString();
                nfJoins += @" LEFT OUTER JOIN MAS_CT_CD " + tableName + " ON ("                 +    tableName + ".CD_Id = " + cd_Id + ") AND ("         +
                                                                                                          tableName + ".CT_Id = CT.Id) AND ("                         +
                                                                                                          tableName + ".Active = 'True')\r\n                           ";
                no++;
            }

            // With no branch selected the WHERE clause is omitted and every branch is listed; the
            // resulting table drives both the pivot columns and the branch header blocks.
            string cpSQL = " \r\n                SELECT Id, BHCode, " + ReportLanguagePrefix + @"BHName BHName FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")");
            DataTable tableBH = PxReport.Data.GetDataTable(cpSQL, "MAS_BH");
            string BH_Column = PxConvert.ToStringComma(tableBH, "Id");
            // Turns the id list into bracketed pivot column names, e.g. "1,2,5" becomes
            // "[1],[2],[5]".
            BH_Column = "[" + BH_Column.Replace(",", "],[") + "]";


            // The batch returns three result sets in this order: the purchase pivot, the point
            // pivot, then customer details. The comma join with CT.Id = TS.CT_Id keeps only
            // customers with activity in the range, ordered by total purchase, highest first.
            cpSQL = @"

                DECLARE	@Table TABLE
	            (
		            BH_Id		int,  
		            CT_Id		int,  
		            Purchase    decimal(19,6),
		            Point       decimal(19,6)
                )
                INSERT  @Table
                SELECT	BH_Id, CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN PN 
                WHERE   ADate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + " AND " + PxSQL.ToDate(GetEndDate(editDate)) + @" 
                        " + (GetBranchIsEmpty(editBranch) ? "" : " AND BH_Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
                GROUP   BY BH_Id, CT_Id                 

                --DBCC DBREINDEX ('" + PxReport.Db.Connection.Database + @".dbo.MAS_CT_CD', IX_MAS_CT_CD, 80)

                -- PIVOT Table -- Purchase
                SELECT  * 
                FROM	(SELECT CT_Id, Purchase, BH_Id FROM @Table) S
                PIVOT	(SUM(Purchase) FOR BH_Id IN(" + BH_Column + @")) PV 
                
                -- Link PIVOT Table -- Point
                SELECT  * 
                FROM	(SELECT CT_Id, Point, BH_Id FROM @Table) S
                PIVOT	(SUM(Point) FOR BH_Id IN(" + BH_Column + @")) PV 

                -- Customer --
                SELECT  CT.Id CT_Id, CT.CTCode, CT.TCTName, CT.TFullName, CT.ECTName, CT.EFullName, 
                        CT.Addr_Row1, CT.Addr_Row2, CT.Addr_Province, CT.Addr_ZipCode,
                        CT.Phone, CT.Mobile, CT.Email, CT.BirthDate" + nfColumns + @", 
                        BH." + ReportLanguagePrefix + @"BHName BHName_BL, 
                        TS.Purchase, TS.Point
                FROM    MAS_CT CT " + nfJoins + @"
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = CT.BH_Id_BL 
                        ,                         
                        (   -- For sorting by Purchase amount --
                            SELECT	CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM @Table GROUP BY CT_Id
                        )   TS

                WHERE   CT.Id = TS.CT_Id
                ORDER   BY TS.Purchase DESC
 
            ";


            #region Get Data
            PxDb pxDb = new PxDb();
            PxData pxData = new PxData(pxDb);

            DataSet dsData = pxData.GetDataSet(cpSQL);
            // With no DataSet returned the worker thread is aborted, so queryOk stays unset and
            // nothing is printed or exported.
            if (dsData == null)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            // Table indexes follow the SELECT order in the batch: index 0 holds purchase per
            // branch and index 1 holds points per branch, despite the variable names.
            DataTable dt_Sum_Qty = dsData.Tables[0];
            DataTable dt_Sum_Cost = dsData.Tables[1];
            dt_Data = dsData.Tables[2];

            // An empty result shows the no-data alert and returns before queryOk is set.
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count == 0, Text))
            {
                return;
            }
            queryOk = true;

            // Keying the pivots on CT_Id lets the data loop find each customer's pivot row with
            // Rows.Find.
            dt_Sum_Qty.PrimaryKey = new DataColumn[] { dt_Sum_Qty.Columns["CT_Id"] };
            dt_Sum_Cost.PrimaryKey = new DataColumn[] { dt_Sum_Cost.Columns["CT_Id"] };
            #endregion

            #region Show Report - Excel
            // Label printing needs only dt_Data, so that action stops here and ExecuteReport
            // prints after the thread ends.
            if ((Actions)arg != Actions.ToExcel)
                return;

            PxExcel pxExcel = new PxExcel(false);

            PxResource.Languages lang = ReportLanguage;
            pxExcel.SetText(1, 1, PxResource.GetStringReport(reportName, lang), 18, true);
            pxExcel.SetText(2, 1, GetDateString(editDate), 12, true);




            #region Column Header
            // Headers start on row 4, below the title on row 1 and the date range on row 2.
            hRow = 4;
            sCol = 1;
            xCol = sCol;
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls(ReportLanguagePrefix + "CTName", lang), pxExcel.NumberFormat_Text, 25); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls(ReportLanguagePrefix + "FullName", lang), pxExcel.NumberFormat_Text, 30); pxExcel.MergeRow(hRow, xCol++, 1);

            // One text column per card type, in the same order as the MemberCardNo_ aliases so
            // headers and values stay aligned.
            foreach (DataRow rowCD in tableCD.Rows)
            {
                pxExcel.CreateColumnHeader(hRow, xCol, rowCD["CDName"].ToString(), pxExcel.NumberFormat_Text, 15); pxExcel.MergeRow(hRow, xCol++, 1);
            }

            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Addr_Row1", lang), pxExcel.NumberFormat_Text, 30); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Addr_Row2", lang), pxExcel.NumberFormat_Text, 30); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Addr_Province", lang), pxExcel.NumberFormat_Text, 15); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Addr_ZipCode", lang), pxExcel.NumberFormat_Text, 15); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Phone", lang), pxExcel.NumberFormat_Text, 20); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Mobile", lang), pxExcel.NumberFormat_Text, 20); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Email", lang), pxExcel.NumberFormat_Text, 20); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("BirthDate", lang), pxExcel.NumberFormat_Date, 11); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("PurchaseAmount", lang), pxExcel.NumberFormat_Val, 15); pxExcel.MergeRow(hRow, xCol++, 1);
            pxExcel.CreateColumnHeader(hRow, xCol, PxResource.GetStringControls("Point", lang), pxExcel.NumberFormat_Val, 15); pxExcel.MergeRow(hRow, xCol++, 1);

            // Each branch gets a block of two columns: its name on row 4 merged across both, with
            // Purchase and Point below it on row 5.
            int stockHeaderCol = xCol;
            foreach (DataRow rowBH in tableBH.Rows)
            {
                pxExcel.CreateColumnHeader(hRow, xCol, PxConvert.ToString(rowBH["BHName"]), pxExcel.NumberFormat_Text, 20, 45); pxExcel.MergeColumn(hRow, xCol, 1);

                pxExcel.CreateColumnHeader(hRow + 1, xCol, PxResource.GetStringControls("PurchaseAmount", lang), pxExcel.NumberFormat_Val, 10); pxExcel.SetColumnFontColor(xCol++, pxExcel.Color_ColumnQty_FontColor);
                pxExcel.CreateColumnHeader(hRow + 1, xCol++, PxResource.GetStringControls("Point", lang), pxExcel.NumberFormat_Val, 10);
            }
            oRange = pxExcel.GetRange(hRow, stockHeaderCol, hRow+1, stockHeaderCol + tableBH.Rows.Count * 2);
            oRange.Font.Name = pxExcel.Font_Data_Font_Name; oRange.Font.Size = pxExcel.Font_Data_Font_Size;

            // Example: 2 card types and 3 branches give 2 + 2 + 10 + 3 × 2 = 20 data columns.
            int dataCols = xCol - sCol;
            // Data starts two rows below the header start because branch headers take two rows;
            // one row after the data is kept as a total row that receives borders.
            sDataRow = hRow + 2;
            eDataRow = sDataRow + dt_Data.Rows.Count - 1;
            sDataCol = sCol;
            eDataCol = sDataCol + dataCols - 1;
            sFTotalRow = eDataRow + 1;
            eFTotalRow = sFTotalRow;
            sReportCol = sCol;
            eReportCol = sReportCol + dataCols - 1;
            pxExcel.SetRangeColor(pxExcel.GetRange(hRow, 1, hRow+1, eReportCol), pxExcel.Color_Header_BackColor); pxExcel.SetRowHeight(hRow, 50);
            #endregion

            #region Write Data

            // Cells are collected in memory and written with one Value2 assignment instead of one
            // interop call per cell.
            object[,] va = new object[dt_Data.Rows.Count, dataCols];

            int sva = 0;
            foreach (DataRow rowData in dt_Data.Rows)
            {
                int sca = 0;

                // Values must be added in exactly the header order above; a column added to one
                // place and not the other shifts every later column.
                va[sva, sca++] = PxConvert.ToString(rowData[ReportLanguagePrefix + "CTName"]);
                va[sva, sca++] = PxConvert.ToString(rowData[ReportLanguagePrefix + "FullName"]);

                // Restarts the counter so card columns are read as MemberCardNo_1 to
                // MemberCardNo_N for each row.
                no = 1;
                foreach (DataRow rowCD in tableCD.Rows)
                {
                    va[sva, sca++] = PxConvert.ToString(rowData["MemberCardNo_" + no.ToString()]);
                    no++;
                }

                va[sva, sca++] = rowData["Addr_Row1"];
                va[sva, sca++] = rowData["Addr_Row2"];
                va[sva, sca++] = rowData["Addr_Province"];
                va[sva, sca++] = rowData["Addr_ZipCode"];
                va[sva, sca++] = rowData["Phone"];
                va[sva, sca++] = rowData["Mobile"];
                va[sva, sca++] = rowData["Email"];
                va[sva, sca++] = rowData["BirthDate"];
                va[sva, sca++] = rowData["Purchase"];
                va[sva, sca++] = rowData["Point"];



                foreach (DataRow rowBH in tableBH.Rows)
                {
                    string bh_IdStr = PxConvert.ToString(rowBH["Id"]);
                    int ct_Id = PxConvert.ToInt32(rowData["CT_Id"]);
                    // Every detail row comes from customers in @Table, so both pivots have a row
                    // for it; pivot columns are named by branch id, and a branch with no activity
                    // gives a null cell, which shows as an empty cell.
                    DataRow rowQty = dt_Sum_Qty.Rows.Find(ct_Id);
                    va[sva, sca++] = rowQty[bh_IdStr];
                    DataRow rowCost = dt_Sum_Cost.Rows.Find(ct_Id);
                    va[sva, sca++] = rowCost[bh_IdStr];
                }
                sva++;
            }
            if (dt_Data.Rows.Count > 0)
            {
                ((Range)pxExcel.GetRange(sDataRow, sDataCol, eDataRow, eDataCol)).Value2 = va;
            }
            ((Range)pxExcel.GetRange(hRow, sDataCol, eFTotalRow, eReportCol)).Borders.Weight = XlBorderWeight.xlThin;
            // The data font is applied from the first data row through the total row, across all
            // report columns.
            oRange = pxExcel.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
            oRange.Font.Name = pxExcel.Font_Data_Font_Name; oRange.Font.Size = pxExcel.Font_Data_Font_Size;
            #endregion

            pxExcel.Show();
            #endregion
        }
    }
}
