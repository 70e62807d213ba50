/*
 * Lists members whose active cards expire within a chosen date range, with contact details,
 * issuing branch, and purchase and points over the active point period. The execute and
 * print-label buttons share ExecuteReport, which maps the clicked item to an Actions value and
 * passes it to QueryData on a worker thread. QueryData always runs the query, stores the rows in
 * dt_Data and sets queryOk when rows exist. The workbook is written only for ToExcel. Label
 * printing happens back on the UI thread after the worker ends, so dt_Data and queryOk are the
 * state the two threads share.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FastReport;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public class frmCustomer_MembershipExpireReport : frmReportUI
    {
        /// <summary>
        /// Key used both for the form title and for the sheet title in QueryData.
        /// </summary>
        string reportName = "Customer_MembershipExpireReport"; // ดูที่ Db.

        private enum Actions
        {
            ToExcel,
            PrintLabel
        }

        private BarEditItem editDate, editBranch;

        /// <summary>
        /// Kept so ExecuteReport can tell a label click apart from an execute click.
        /// </summary>
        private BarButtonItem buttonPrintLabel;


        /// <summary>
        /// Written by the worker thread and read by ExecuteReport for labels only after that thread
        /// has ended.
        /// </summary>
        private DataTable dt_Data;

        private System.ComponentModel.IContainer components;
        
        public frmCustomer_MembershipExpireReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;

            this.CreateMenuBar();

            this.Load += new System.EventHandler(frmCustomer_MembershipExpireReport_Load);
        }// void

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }// void

        private void CreateMenuBar()
        {
            // END (Create Date)
            BarEditItem e = CreateEditDateRange();
            // The month range set below stays as the default, since this form's Load handler
            // leaves the dates alone.
            e.Caption = PxResource.SetText_TH_EN("จะหมดอายุภายในวันที่", "Will Expires on");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editDate = e;
            SetStartDate(e, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(e, PxDate.LastDayOfMonth(System.DateTime.Today));

            // HEAD (Branch)
            e = CreateEditGetBranch(true);
            e.Tag = "%MemberOfBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editBranch = e;

            // HEAD (Report Language)
            CreateEditReportLanguage();

            // HEAD (Report)
            BarButtonItem b = CreateButtonExecute();
            b.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(b, true));

            b = CreateButtonPrintLabel();
            // Both buttons use the same handler; the action comes from the clicked item.
            b.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(b, true));
            buttonPrintLabel = b;
        }// void

        private void frmCustomer_MembershipExpireReport_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();

        }// void

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            // Starts as ToExcel, so any other item raising the event runs the export.
            Actions action = Actions.ToExcel;

            if (e.Item == ButtonExecute)
            {
                action = Actions.ToExcel;
            }
            else if (e.Item == buttonPrintLabel)
            {
                action = Actions.PrintLabel;
            }
            
            // The parameterized start passes the action as an object, and QueryData casts it back.
            Thread thread = new Thread(new ParameterizedThreadStart(QueryData));
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thread.Start(action);
            while (thread.IsAlive)
            {
                Application.DoEvents();
            }
            
            StopReport();

            // Labels print here on the UI thread after the worker has finished, from the rows
            // QueryData left in dt_Data, only when this run's query read rows. The worker's switch
            // has no PrintLabel case.
            if (action == Actions.PrintLabel && this.queryOk)
            {
                PxReport.PrintLabel(dt_Data);
            }

        }// void

        private void QueryData(object arg)
        {
            DateTime activeStart, activeEnd;

            // The purchase and points window comes from this active period, not from the expiry
            // range the user picks.
            PxBaseMas.CRM.GetActivePointPeriod(out activeStart, out activeEnd);

            // @Table sums purchases and points per customer within the active period, counting
            // only customers with an active card that expires in the chosen range. BETWEEN
            // includes both ends. The customer query gives one row per such card, so a member with
            // two expiring cards appears twice. The left join leaves Purchase and Point NULL for
            // members with no purchases. The branch filter is added only when branches are picked.
            // Rows sort by the TBHName column whatever the report language.
            string _sql = @"

                DECLARE	@Table TABLE
			            (
				            CT_Id		int,  
				            Purchase    decimal(19,6),
				            Point       decimal(19,6)
                        )
                INSERT  @Table
                SELECT	CT_Id, SUM(Purchase) Purchase, SUM(Point) Point FROM MAS_CT_PN PN 
                WHERE   ADate BETWEEN " + PxSQL.ToValues(activeStart) + " AND " + PxSQL.ToValues(activeEnd) + @" AND
                        EXISTS(SELECT 1 FROM MAS_CT_CD CT_CD 
                                WHERE CT_CD.CT_Id = PN.CT_Id AND CT_CD.Active = 'True' AND CT_CD.DateExpire BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + " AND " + PxSQL.ToDate(GetEndDate(editDate)) + @" )
                GROUP   BY CT_Id                  

                -- Customer --              

                SELECT  CT.Id CT_Id, CT.CTCode, CT.TCTName, CT.TFullName, CT.ECTName, CT.EFullName, 
                        CT.Addr_Row1, CT.Addr_Row2, CT.Addr_Province, CT.Addr_ZipCode,
                        CT.Phone, CT.Mobile, CT.Email, CT.BirthDate,
                        BH." + ReportLanguagePrefix + @"BHName, CD.CDName, CT_CD.CardNo, CT_CD.DateIssue, CT_CD.DateExpire,
                        TS.Purchase, TS.Point
                FROM    MAS_CT CT LEFT OUTER JOIN @Table TS ON TS.CT_Id = CT.Id
                        , 
		                MAS_CT_CD CT_CD 
			                LEFT OUTER JOIN MAS_CD CD ON CD.Id = CT_CD.CD_Id 
			                LEFT OUTER JOIN MAS_BH BH ON BH.Id = CT_CD.BH_Id_Issue

                WHERE   CT.Id = CT_CD.CT_Id AND CT_CD.Active = 'True' AND 
                        CT_CD.DateExpire BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + " AND " + PxSQL.ToDate(GetEndDate(editDate)) + @" 
                        " + (GetBranchIsEmpty(editBranch) ? "" : " AND BH.Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @"
                ORDER   BY  BH.TBHName, CT_CD.DateExpire  
            ";

            PxDb db = new PxDb();
            PxData data = new PxData(db); // Agent
            DataSet ds = data.GetDataSet(_sql);
            if (ds == null)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            // The INSERT returns no result set, so the customer SELECT is the first table.
            dt_Data = ds.Tables[0];
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count == 0, this.Text))
            {
                return;
            }
            // Set only after rows are found, so labels print only for a run that returned data.
            this.queryOk = true;

            Actions action = (Actions)(arg);


            // Only ToExcel has work here; a PrintLabel run ends after loading dt_Data.
            switch (action)
            {

                case Actions.ToExcel:

                    PxExcel xl = new PxExcel(false);
                    PxResource.Languages l = ReportLanguage;

                    // Row 1 holds the title and row 2 the date range; the column headers go on row
                    // 3.
                    xl.SetText(1, 1, PxResource.GetStringReport(reportName, l), 18, true);
                    xl.SetText(2, 1, GetDateString(editDate), 12, true);

                    // // Grid Column Header
                    hRow = 3;
                    sCol = 1;
                    xCol = sCol;

                    // Sixteen headers are created in a fixed order that data_Row must follow
                    // column by column below. xCol is incremented after each one.
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(ReportLanguagePrefix + "BHName", l),
                        xl.NumberFormat_Text, 25);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(ReportLanguagePrefix + "CTName", l),
                        xl.NumberFormat_Text, 25);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(ReportLanguagePrefix + "FullName", l),
                        xl.NumberFormat_Text, 30);

                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row1", l),
                        xl.NumberFormat_Text, 30);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row2", l), 
                        xl.NumberFormat_Text, 30);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Province", l), 
                        xl.NumberFormat_Text, 15);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_ZipCode", l), 
                        xl.NumberFormat_Text, 15);

                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Phone", l),
                        xl.NumberFormat_Text, 20);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Mobile", l),
                        xl.NumberFormat_Text, 20);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Email", l),
                        xl.NumberFormat_Text, 20);

                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("BirthDate", l),
                        xl.NumberFormat_Date, 11);

                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("MemberCardType", l),
                        xl.NumberFormat_Text, 20);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CD_DateIssue", l),
                        xl.NumberFormat_Date, 11);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CD_DateExpire", l),
                        xl.NumberFormat_Date, 11);

                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("PurchaseAmount", l),
                        xl.NumberFormat_Val, 15);
                    xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Point", l),
                        xl.NumberFormat_Val, 15);

                    // With sCol 1 and sixteen headers, xCol ends at 17, so dtCol is 16.
                    int dtCol = xCol - sCol;

                    sDataRow = hRow + 1;
                    // With 40 rows, the data fills rows 4 to 43 and the total row is 44.
                    eDataRow = sDataRow + dt_Data.Rows.Count - 1;
                    sDataCol = sCol;
                    eDataCol = sDataCol + dtCol - 1;

                    // The total row gets only borders and the data font here; no values are
                    // written to it.
                    sFTotalRow = eDataRow + 1;
                    eFTotalRow = sFTotalRow;

                    sReportCol = sCol;
                    eReportCol = sReportCol + dtCol - 1;

                    xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);
                    xl.SetRowHeight(hRow, 50);

                    // Filling one 2-D array and assigning it through Value2 writes the whole block
                    // in a single range call instead of cell by cell.
                    object[,] data_Row = new object[dt_Data.Rows.Count, dtCol];
                    int irow = 0;
                    foreach (DataRow dr in dt_Data.Rows)
                    {
                        int col = 0;
                        data_Row[irow, col++] = dr[ReportLanguagePrefix + "BHName"];
                        data_Row[irow, col++] = dr[ReportLanguagePrefix + "CTName"];
                        data_Row[irow, col++] = dr[ReportLanguagePrefix + "FullName"];
                        data_Row[irow, col++] = dr["Addr_Row1"];
                        data_Row[irow, col++] = dr["Addr_Row2"];
                        data_Row[irow, col++] = dr["Addr_Province"];
                        data_Row[irow, col++] = dr["Addr_ZipCode"];
                        data_Row[irow, col++] = dr["Phone"];
                        data_Row[irow, col++] = dr["Mobile"];
                        data_Row[irow, col++] = dr["Email"];
                        data_Row[irow, col++] = dr["BirthDate"];
                        data_Row[irow, col++] = dr["CDName"];
                        data_Row[irow, col++] = dr["DateIssue"];
                        data_Row[irow, col++] = dr["DateExpire"];
                        data_Row[irow, col++] = dr["Purchase"];
                        data_Row[irow, col++] = dr["Point"];
                        irow++;
                    }
                    // With no rows, eDataRow would be sDataRow - 1 and the range would be
                    // inverted, so the write is skipped.
                    if (dt_Data.Rows.Count > 0)
                    {
                        oRange = xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol);
                        oRange.Value2 = data_Row;
                    }
                    // Thin borders cover everything from the header row through the total row.
                    oRange = xl.GetRange(hRow, sDataCol, eFTotalRow, eReportCol);
                    oRange.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

                    // The data font starts below the header, so the header keeps its own styling.
                    oRange = xl.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
                    oRange.Font.Name = xl.Font_Data_Font_Name;
                    oRange.Font.Size = xl.Font_Data_Font_Size;

                    xl.Show();
                    break;

            }// switch

        }// void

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
            this.components = new System.ComponentModel.Container();
        }



    }// class
}// namespace
