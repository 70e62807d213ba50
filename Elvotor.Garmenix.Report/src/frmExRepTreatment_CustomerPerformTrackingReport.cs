/*
 * Builds an Excel workbook that lists active treatment courses for each branch. Each course shows
 * its purchase date, purchased and remaining sessions, and every session date listed under it. The
 * toolbar holds branch and customer-list filters, the report language and an execute button.
 * Execution runs QueryData on a worker thread while the UI thread pumps messages. QueryData builds
 * one SQL batch, with one INSERT per customer-list row, that returns the branches involved, the
 * course rows and their session dates. Each branch gets a sheet, and GenReport writes its courses,
 * adding rows when a course has more than one session date.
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
    public partial class frmExRepTreatment_CustomerPerformTrackingReport: Elvotor.Garmenix.Report.frmReportUI
    {
        /// <summary>
        /// Branch picker; an empty selection adds no branch condition to the course query.
        /// </summary>
        private BarEditItem editBranch;
        /// <summary>
        /// Customer list editor; QueryData reads its data source rows back and turns each one into
        /// SQL inserts.
        /// </summary>
        private BarEditItem editCustomerList;

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        private void CreateMenuBar()
        {
            BarEditItem edit;

            edit = CreateEditGetBranch(true);
            edit.Tag = "%PurchaseBranch";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editBranch = edit;
            
            // The editor is created with the table from GetDataTableTypeU_CT.
            edit = CreateEditCustomerList(GetDataTableTypeU_CT());
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            this.editCustomerList = edit;

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem iExecute = CreateButtonExecute();
            iExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(iExecute, true));      

    }

        #region  Constructor

        /// <summary>
        /// Resource key used for both the window title and each sheet's title.
        /// </summary>
        string reportName = "Treatment_CustomerPerformTrackingReport";

        public frmExRepTreatment_CustomerPerformTrackingReport()
        {
            InitializeComponent();

            this.ReportKind = Elvotor.Garmenix.Report.frmReportUI.ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepTreatment_CustomerPerformTrackingReport_Load);
        }

        #endregion

        private void frmExRepTreatment_CustomerPerformTrackingReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // StopReport runs only after the worker thread is no longer alive, including when it
            // aborts itself.
            this.StartReport();
                
            System.Threading.Thread repThread;
            repThread = new System.Threading.Thread(this.QueryData);
            // The worker copies the UI culture so resource strings on it match the form.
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

            // Opens the batch with the customer filter flag and a table variable of the
            // TableTypeU_CT type, which is filled next.
            string cmd = @"          

                DECLARE	@filterCT bit	
                DECLARE @TableU_CT TableTypeU_CT ";

            // Each row of the customer list becomes an INSERT of GX_Id, CT_Id and UseField; an
            // empty list adds no inserts.
            DataTable dt_CL = (DataTable)((RepositoryItemPxCustomerListEdit)editCustomerList.Edit).CustomerList.DataSource;
            foreach (DataRow dr in dt_CL.Rows)
            {
                cmd += "INSERT	@TableU_CT(GX_Id,CT_Id,UseField) \r\n" +
                         "                         VALUES(" + PxSQL.ToValues(dr["GX_Id"], dr["CT_Id"], dr["UseField"]) + ")";
            }
            // If any customer rows were inserted, they are resolved to customer ids through
            // tv_TTU_CT2CT and @filterCT enables the customer filter; otherwise every customer
            // passes. UTimes counts the items used by a course under sessions with no CancelDt.
            // Voided and refunded courses are dropped after the CASE, so Status is set only when
            // UTimes reaches NTimes and is otherwise NULL. Three result sets follow: branches,
            // courses ordered by customer name, and session dates per course ordered by date and
            // time.
            cmd += @"

                DECLARE	@TableCT_Id	TableTypeCT_Id 

                IF (EXISTS(SELECT TOP 1 * FROM @TableU_CT))
                BEGIN

                    INSERT @TableCT_Id SELECT CT_Id FROM tv_TTU_CT2CT(@TableU_CT)		
		            SET	@filterCT = 'True' 
        
                END	ELSE BEGIN
	
		            SET	@filterCT = 'False' 
	            END

	            DECLARE	@Table Table(
		
		            CB_Id		bigint,
                    BH_Id       int,
		            RegisDate	date,
		            ExpireDate	date,
		            NTimes		int, 
		            Refunded	bit, 
		            Voided		bit,
		            MPCode		varchar(20), 
		            MPName		varchar(100), 
		            BHName		varchar(100), 
		            CTName		varchar(100),
		            UTimes		int, 
		            Status		varchar(50)
	            )


	            INSERT	@Table
                SELECT	*, CASE WHEN Voided = 'True' THEN 'ยกเลิก' WHEN Refunded = 'True' THEN 'รับคืน' WHEN UTimes >= NTimes THEN 'ครบแล้ว' END Status
                        FROM    
                        (       SELECT  CB.Id CB_Id, CB.BH_Id, CB.RegisDate, CB.ExpireDate, CB.NTimes, CB.Refunded, CB.Voided,
							            MP.MPCode, MP.TMPName MPName, BH.TBHName BHName, CT.TCTName CTName,
                                        (   SELECT COUNT(*) FROM NCB_PI US, NCB_PF PF  
                                            WHERE  PF.CB_Id = CB.Id AND PF.Id = US.PF_Id AND PF.CancelDt IS NULL
                                        )   UTimes -- UsedTimes
                                FROM    NCB_CB CB LEFT OUTER JOIN MAS_MP MP ON MP.Id = CB.MP_Id
                                                    LEFT OUTER JOIN MAS_BH BH ON BH.Id = CB.BH_Id      
                                                        LEFT OUTER JOIN MAS_CT CT ON CT.Id = CB.CT_Id      

                                WHERE  1=1 " + (GetBranchIsEmpty(editBranch) ? "" : " AND CB.BH_Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @" 
	                                   AND (@filterCT = 'False' OR EXISTS(SELECT 1 FROM @TableCT_Id C WHERE C.CT_Id = CB.CT_Id ))    

                        )       P
                        WHERE   Voided = 'False' AND Refunded = 'False'
                        ORDER   BY CTName
                        
            
                SELECT  Id BH_Id, TBHName BHName FROM MAS_BH WHERE Id IN (SELECT BH_Id FROM @Table)

	            SELECT	* FROM @Table

                SELECT	PF.CB_Id, PF.PFDate, PF.S_Time, PF.E_Time, BH.TBHName BHName 
	            FROM	@Table T, NCB_PF PF LEFT OUTER JOIN MAS_BH BH ON BH.Id = PF.BH_Id
	            WHERE	T.CB_Id = PF.CB_Id
	            ORDER	BY PF.CB_Id, PF.PFDate, PF.S_Time, PF.E_Time 
	   
            ";

            // A null result ends the worker before any workbook is created.
            ds = px.GetDataSet(cmd);
            if (ds == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // Result sets in batch order: branches, courses, and session dates for the courses of
            // every branch.
            dt_BH = ds.Tables[0];
            DataTable dt = ds.Tables[1];
            DataTable dt_PFDate = ds.Tables[2];

            // With no course rows, the alert is shown and nothing is opened in Excel.
            if (PxReport.AlertNoReportData(dt.Rows.Count == 0, this.Text)) return;

            PxExcel xl = new PxExcel(false);
            PxResource.Languages switchLang = this.ReportLanguage;

            foreach(DataRow dr_BH in dt_BH.Rows)
            {
                // Title goes on row 1 and the branch on row 2; row 3 stays empty and the headers
                // go on row 4.
                xl.oWS = this.Excel_CreateNewSheet(xl.oWB, dr_BH["BHName"].ToString());
                xl.SetText(1, 1, PxResource.GetStringReport(reportName, switchLang), 18, true);
                xl.SetText(2, 1, PxConvert.ToString(dr_BH["BHName"]), 14, true);

                // Picks this branch's courses by id; dt_PFDate is passed whole, and GenReport
                // filters it for each course.
                DataRow[] dr_R = dt.Select("BH_Id = " + PxConvert.ToInt32(dr_BH["BH_Id"]));
                if (dr_R.Length > 0)
                {
                    GenReport(xl, dr_R, dt_PFDate, 4, 1);
                }
            }

            // Sheets named Sheet1 to Sheet3 are deleted only when at least one branch row was
            // processed.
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
        /// Writes a branch's courses as one row each with five course columns; the sixth column
        /// holds the session dates, one per row. The array is sized for every course plus every
        /// session row in all branches, but only rows 0 to r-1 fall inside the range that is
        /// written.
        /// </summary>
        private void GenReport(PxExcel xl, DataRow[] rows, DataTable dt_PFDate, int hRow, int sCol)
        {
            PxResource.Languages switchLang = this.ReportLanguage;

            #region Header

            hRow = 4;
            xCol = sCol;
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CTName", switchLang), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("MPName", switchLang), xl.NumberFormat_Text, 30);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("PurchaseDate", switchLang), xl.NumberFormat_Date, 10);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Purchase", switchLang), xl.NumberFormat_Qty, 8);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Balance", switchLang), xl.NumberFormat_Qty, 8);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.SetText_TH_EN("วันที่ตัดคอร์ส", "Perform Date", switchLang), xl.NumberFormat_Date, 14);

            // Six headers are added starting at sCol, so colCount is 6. With sCol 1, eDataCol
            // is 6.
            int colCount = xCol - sCol;

            // eDataRow is set after the loop, because the row count is only known once the session
            // dates have been laid out.
            this.sDataRow = hRow + 1;
            this.sDataCol = sCol;
            this.eDataCol = this.sDataCol + colCount - 1;
            this.sReportCol = sCol;
            this.eReportCol = this.sReportCol + colCount - 1;            

            xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);
            #endregion  Header

                object[,] data = new object[rows.Length + dt_PFDate.Rows.Count, colCount];

                int r = 0;
                foreach (DataRow dr_R in rows)
                {
                    int c = 0;
                    data[r, c++] = dr_R["CTName"];
                    data[r, c++] = dr_R["MPName"];
                    data[r, c++] = PxConvert.ToDateTime(dr_R["RegisDate"]);
                    data[r, c++] = dr_R["NTimes"];
                    // Balance is NTimes minus UTimes, e.g. 10 purchased and 3 used give 7.
                    data[r, c++] = PxConvert.ToInt32(dr_R["NTimes"]) - PxConvert.ToInt32(dr_R["UTimes"]);

                    // This course's session dates, already ordered by date and time in the SQL.
                    DataRow[] dr_C = dt_PFDate.Select("CB_Id = " + PxConvert.ToInt64(dr_R["CB_Id"]));

                    // Here c is 5, the Perform Date column. A single date sits beside the course
                    // row; with several dates, r moves on after each one, e.g. dates at r, r+1 and
                    // r+2 leave r at r+3.
                    foreach (DataRow dr_P in dr_C)
                    {
                        data[r, c] = PxConvert.ToDateTime(dr_P["PFDate"]);
                        if (dr_C.Length>1)
                        {
                            r++;
                        }
                    }
                    // Undoes the last advance so that the shared r++ below lands just after the
                    // last date row; a course with no dates keeps an empty date cell and takes one
                    // row.
                    if (dr_C.Length > 1)
                    {
                        r--;
                    }
                    r++;
                }

                // r counts the rows used: a course with three dates plus a course with none give r
                // = 4, so data covers sheet rows 5 to 8.
                eDataRow = sDataRow + (r - 1);

                // One total row follows the data and is included in the borders and in the font
                // range.
                sFTotalRow = eDataRow + 1;
                eFTotalRow = sFTotalRow;
                if (rows.Length > 0) xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol).Value2 = data;

                xl.GetRange(hRow, sDataCol, eFTotalRow, eReportCol).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

                oRange = xl.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
                oRange.Font.Name = xl.Font_Data_Font_Name;
                oRange.Font.Size = xl.Font_Data_Font_Size;
            }
    }
}
