/*
 * Builds an Excel workbook that lists, for each branch, the treatment sessions performed in a
 * chosen date range. The constructor sets up a toolbar with a date range, branch, report language
 * and an execute button. Clicking execute runs QueryData on a worker thread while the UI thread
 * keeps pumping messages. QueryData runs one SQL batch that returns the branches that have
 * sessions and the session rows. It then creates a sheet per branch with a title block and passes
 * that branch's rows to GenReport, which writes the headers and one bulk data block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraBars;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_CustomerPerformDailyReport: Elvotor.Garmenix.Report.frmReportUI
    {
        /// <summary>
        /// Date range picker; QueryData reads its start and end both for the SQL date filter and
        /// for the row-3 subtitle of each sheet.
        /// </summary>
        private BarEditItem editDate;
        /// <summary>
        /// Branch picker; when its selection is empty, the query adds no branch condition at all.
        /// </summary>
        private BarEditItem editBranch;

        /// <summary>
        /// Sets the window title from the report's resource string; it is run from the Load
        /// handler.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem edit;

            // The range defaults to the whole current month, from its first day to its last day.
            edit = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editDate = edit;
            this.editDate.Tag = "%PerformDate";
            this.SetStartDate(edit, PxDate.FirstDayOfMonth(DateTime.Today));
            this.SetEndDate(edit, PxDate.LastDayOfMonth(DateTime.Today));

            edit = CreateEditGetBranch(true);
            edit.Tag = "%PerformBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      

    }

        #region  Constructor

        /// <summary>
        /// Resource key used both for the window title and for the title written on each sheet.
        /// </summary>
        string reportName = "Treatment_CustomerPerformDailyReport";

        public frmExRepTreatment_CustomerPerformDailyReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepTreatment_CustomerPerformDailyReport_Load);
        }

        #endregion

        private void frmExRepTreatment_CustomerPerformDailyReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // StartReport and StopReport bracket the run; StopReport is reached only once the
            // worker thread is no longer alive, including when it aborts itself.
            this.StartReport();
                
            System.Threading.Thread repThread;
            repThread = new System.Threading.Thread(this.QueryData);
            // The worker takes the UI thread's culture so that resource lookups and formatting on
            // it match the form.
            repThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            repThread.Start();

            // Pumps messages so the form stays responsive until the worker has
            // ended. StopReport runs only after that.
            while (repThread.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }

        private void QueryData()
        {
            PxDb db = new PxDb();
            PxData px = new PxData(db);

            DataSet ds = new DataSet();
            DataTable dt_BH = new DataTable();

            // The batch fills a table variable once and then returns two result sets in order: the
            // branches found in it, then its rows sorted by branch, date, start and end time,
            // customer name and code. Voided and refunded bookings are excluded, and the date
            // bounds come from the picker.
            string cmd = @"          
 
	        DECLARE	@Table Table(
		        BH_Id		int,
		        CTName		varchar(100),
		        PFDate		date,
		        S_Time		datetime,
		        E_Time		datetime,
                MPCode      varchar(20),
		        MPName		varchar(100), 
		        STName		varchar(100) 
	        )

	        INSERT	@Table		

			SELECT	PF.BH_Id, CT.TCTName CTName, PFDate, PF.S_Time, PF.E_Time, MP.MPCode, MP.TMPName MPName, ST.TSTName STName
            FROM	NCB_CB CB	LEFT OUTER JOIN MAS_CT CT ON CT.Id = CB.CT_Id, 
					NCB_PF PF,
					NCB_PI PI	LEFT OUTER JOIN MAS_ST ST ON ST.Id = PI.ST_Id
								LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id
            WHERE	CB.Id = PF.CB_Id AND PF.Id = PI.PF_Id AND
		            CB.Voided = 'False' AND Refunded = 'False' AND
                    PF.PFDate BETWEEN " + (PxSQL.ToDate(GetStartDate(editDate))) + " AND " + (PxSQL.ToDate(GetEndDate(editDate))) +@" 
                    " + (GetBranchIsEmpty(editBranch) ? "" : " AND PF.BH_Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @" 
		    ORDER	BY	PF.BH_Id, PF.PFDate, PF.S_Time, PF.E_Time, CT.TCTName, MP.MPCode

            SELECT  Id BH_Id, TBHName BHName FROM MAS_BH WHERE Id IN (SELECT BH_Id FROM @Table)
        	
            SELECT  * FROM @Table
	   
            ";

            // A null result ends the worker here, so no workbook is built; the wait loop in
            // ExecuteReport then sees the thread as not alive.
            ds = px.GetDataSet(cmd);
            if (ds == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            dt_BH = ds.Tables[0];
            DataTable dt = ds.Tables[1];

            // With no detail rows, the alert is shown and the method returns before Excel is
            // touched.
            if (PxReport.AlertNoReportData(dt.Rows.Count == 0, this.Text)) return;

            PxExcel xl = new PxExcel(false);
            PxResource.Languages switchLang = this.ReportLanguage;

            DateTime startDate =  GetStartDate(editDate);
            DateTime endDate =  GetEndDate(editDate);
            foreach(DataRow dr_BH in dt_BH.Rows)
            {
                // Each branch gets its own sheet named after it: title on row 1, branch name on
                // row 2, date range on row 3, column headers on row 4.
                xl.oWS = this.Excel_CreateNewSheet(xl.oWB, dr_BH["BHName"].ToString());
                xl.SetText(1, 1, PxResource.GetStringReport(reportName, switchLang), 18, true);
                xl.SetText(2, 1, PxConvert.ToString(dr_BH["BHName"]), 12, true);
                xl.SetText(3, 1, GetDateString(editDate), 12, true);

                // Picks this branch's detail rows by its integer id; GenReport is only called when
                // at least one matches.
                DataRow[] dr_R = dt.Select("BH_Id = " + PxConvert.ToInt32(dr_BH["BH_Id"]));
                if (dr_R.Length > 0)
                {
                    GenReport(xl, dr_R, 4, 1);
                }
            }

            // Sheets named Sheet1 to Sheet3 are deleted only after at least one branch row was
            // processed, so they stay when no branch sheet was made.
            if (dt_BH.Rows.Count > 0)
            {
                foreach (Microsoft.Office.Interop.Excel.Worksheet wsheet in xl.oWB.Sheets)
                {
                    if (wsheet.Name == "Sheet1" || wsheet.Name == "Sheet2" || wsheet.Name == "Sheet3")
                    {
                        wsheet.Delete();
                    }
                }
            }
            xl.Show();
        }

        /// <summary>
        /// Writes one branch block: a header row, then the rows as one 2D array set through a
        /// single Value2 assignment, then thin borders and the data font over the data plus one
        /// total row. The header row is fixed at 4 whatever hRow is passed in.
        /// </summary>
        private void GenReport(PxExcel xl, DataRow[] rows, int hRow, int sCol)
        {
            PxResource.Languages switchLang = this.ReportLanguage;

            #region Header

            hRow = 4;
            xCol = sCol;
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Date", switchLang), xl.NumberFormat_Date, 10);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Time", switchLang), xl.NumberFormat_Text, 12);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CTName", switchLang), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("MPName", switchLang), xl.NumberFormat_Text, 30);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("STName", switchLang), xl.NumberFormat_Text, 30);
            
            // Five headers starting at sCol give a colCount of 5.
            int colCount = xCol - sCol;

            // With 10 rows, data spans sheet rows 5 to 14 and the total row is 15.
            this.sDataRow = hRow + 1;
            this.eDataRow = sDataRow + rows.Length - 1;

	        this.sDataCol = sCol;
	        this.eDataCol = this.sDataCol + colCount - 1;

            this.sFTotalRow = eDataRow + 1;
            this.eFTotalRow = sFTotalRow;

            this.sReportCol = sCol;
            this.eReportCol = this.sReportCol + colCount - 1;            

            xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);
            #endregion  Header
            
            // Array cell [r, c] maps to sheet row sDataRow + r and column sDataCol + c, so column
            // order must match the headers above.
            object[,] data = new object[rows.Length, colCount];
            int r = 0;
            foreach (DataRow dr_R in rows)
            {
                int c = 0;
                data[r, c++] = PxConvert.ToDateTime(dr_R["PFDate"]);
                // Start and end times are combined into one text cell under the Time header.
                data[r, c++] = PxDate.GetTimeRangeText(PxConvert.ToDateTime(dr_R["S_Time"]), PxConvert.ToDateTime(dr_R["E_Time"]));
                data[r, c++] = dr_R["CTName"];
                data[r, c++] = dr_R["MPName"];
                data[r, c++] = dr_R["STName"];
                r++;
            }

            // Writing the whole block in one assignment avoids a cell-by-cell loop; the guard
            // skips the write when there are no rows.
            if (rows.Length > 0) xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol).Value2 = data;

            
            // Borders run from the header row through the total row.
            xl.GetRange(hRow, sDataCol, eFTotalRow, eReportCol).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            oRange = xl.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
            oRange.Font.Name = xl.Font_Data_Font_Name;
            oRange.Font.Size = xl.Font_Data_Font_Size;
        }
    }
}
