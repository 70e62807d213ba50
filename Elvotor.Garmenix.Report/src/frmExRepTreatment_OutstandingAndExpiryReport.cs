/*
 * Builds a treatment outstanding-and-expiry report. A toolbar collects branches and a language,
 * and its execute button runs QueryData on a worker thread. QueryData runs one SQL batch that
 * returns a branch list and the open treatment purchases. It creates one worksheet per branch,
 * lets GenReport fill each sheet with that branch's rows, and then removes the default sheets.
 * GenReport writes a seven-column table from row 4 and sets the shared layout fields for that
 * sheet.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.User;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepTreatment_OutstandingAndExpiryReport : frmReportUI
    {
        /// <summary>
        /// Key used for both the form caption and each sheet's title.
        /// </summary>
        string reportName = "Treatment_OutstandingAndExpiryReport";



        #region Generate Appearance
			public void GetAppearanceLanguage()
			{
				this.Text = PxResource.GetStringReport(reportName);  
			}
		#endregion

		#region Generate Menu/Tool bars
		private void CreateMenuBar()
		{

			BarEditItem editItem;


            // เลือกสาขา
            editItem = CreateEditGetBranch(true);   
            editItem.Tag = "%PurchaseBranch";
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editItem));
				// QueryData reads this item to limit purchases by CB.BH_Id.
				editBranch = editItem;            

            // เลือกภาษา

            CreateEditReportLanguage();

            // ปุ่มประมวลผลรายงาน
            BarButtonItem btitem = CreateButtonExecute();
            btitem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btitem, true));
        }

		#endregion
        /// <summary>
        /// ReportKind is set before the toolbar is built, and the caption is set in Load.
        /// </summary>
        public frmExRepTreatment_OutstandingAndExpiryReport()
		{
			//Required designer variable.
			InitializeComponent();

			// Set Report Type
			this.ReportKind = ReportKinds.Extra;
		
			// Add any constructor code after InitializeComponent call
			CreateMenuBar();
			this.Load += new EventHandler(frmExRepTreatment_OutstandingAndExpiryReport_Load);
        }

        private void frmExRepTreatment_OutstandingAndExpiryReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

		#region Excecute Report
			private void ExecuteReport(object sender, ItemClickEventArgs e)
			{
				StartReport();

				Thread oThread = new Thread(new ThreadStart(QueryData));
				// The worker gets the form thread's UI culture, so culture-dependent lookups in
				// QueryData match the form.
				oThread.CurrentUICulture =  Thread.CurrentThread.CurrentUICulture;
				oThread.Start();
				while (oThread.IsAlive)
					System.Windows.Forms.Application.DoEvents();

				// Runs only after the worker has ended, whether it finished or returned early.
				StopReport();
			}
		#endregion

        private void QueryData()
        {

            PxDb oDb = new PxDb();
            PxData oData = new PxData(oDb);
            
            DataSet dsTh = new DataSet();
            System.Data.DataTable dtTh = new System.Data.DataTable();

            // UTimes counts NCB_PI rows linked to the purchase through NCB_PF rows whose CancelDt
            // is NULL. The outer WHERE keeps only purchases with UTimes below NTimes that are
            // neither voided nor refunded. For those rows no CASE branch matches, so Status is
            // NULL, and GenReport derives its status text from ExpireDate instead. INSERT @Table
            // takes the derived columns plus Status by position, so their order must match the 13
            // declared columns.
            string sQueryTh =  @"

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

                                WHERE  1=1 " + ((GetBranchIsEmpty(editBranch)) ? "" : " AND CB.BH_Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + @" 

                        )       P
                        WHERE   UTimes < NTimes AND Voided = 'False' AND Refunded = 'False'
                        ORDER   BY CTName             
            
                SELECT  Id BH_Id, TBHName BHName FROM MAS_BH WHERE Id IN (SELECT BH_Id FROM @Table)

	            SELECT	* FROM @Table 
	   
            ";
            // The batch returns two result sets. Tables[0] holds the branches that have rows in
            // @Table, and Tables[1] holds the purchases.
            dsTh = oData.GetDataSet(sQueryTh);
            if (dsTh == null)
            {
                // Aborting the worker ends the IsAlive loop in ExecuteReport.
                Thread.CurrentThread.Abort();
                return;
            }
            System.Data.DataTable dtBH = dsTh.Tables[0];
            dtTh = dsTh.Tables[1];

            // With no outstanding purchases, the method returns before any Excel object is
            // created.
            if (PxReport.AlertNoReportData(dtTh.Rows.Count == 0, this.Text))
                return;

            PxExcel xl = new PxExcel(false);
            Resource.PxResource.Languages language = this.ReportLanguage;

            // Each branch gets a sheet named by BHName, and Select picks that branch's purchases
            // by BH_Id. Because the branch list comes from @Table, every branch has at least one
            // row.
            foreach (DataRow oTBH in dtBH.Rows)
            {
                xl.oWS = this.Excel_CreateNewSheet(xl.oWB, oTBH["BHName"].ToString());
                xl.SetText(1, 1, PxResource.GetStringReport(reportName, language), 18, true);
                xl.SetText(2, 1, PxConvert.ToString(oTBH["BHName"]), 14, true);
                DataRow[] rows_th = dtTh.Select("BH_Id = " + PxConvert.ToInt32(oTBH["BH_Id"]) + "");
                if (rows_th.Length > 0)
                {
                    GenReport(xl, rows_th, 4, 1);
                }
            }

            // ลบ Sheet1, Sheet2, Sheet3 ออก
            if (dtBH.Rows.Count > 0)
            {
                // The default sheets are deleted only after the branch sheets exist, so the
                // workbook still holds those sheets afterwards.
                foreach (Microsoft.Office.Interop.Excel._Worksheet worksheet in xl.oWB.Sheets)
                {
                    if (worksheet.Name == "Sheet1" || worksheet.Name == "Sheet2" || worksheet.Name == "Sheet3")
                    {
                        worksheet.Delete();
                    }
                }
            }
            // END 
            xl.Show();
        }

        /// <summary>
        /// The header is placed on row 4 whatever hRow is passed. The layout fields are rewritten
        /// on every call, so they describe only the current sheet.
        /// </summary>
        private void GenReport(PxExcel xl, DataRow[] rows, int hRow, int sCol)
        {
            Resource.PxResource.Languages language = this.ReportLanguage;
            // ReportColumns

            hRow = 4;
            // Create DataTable
            xCol = sCol;
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CTName", language), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("MPName", language), xl.NumberFormat_Text, 30);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("PurchaseDate", language), xl.NumberFormat_Date, 10);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Purchase", language), xl.NumberFormat_Qty, 8);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Balance", language), xl.NumberFormat_Qty, 8);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.SetText_TH_EN("วันหมดอายุ", "Expiry Date", language), xl.NumberFormat_Date, 14);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Status", language), xl.NumberFormat_Text, 30);
            // With sCol 1, xCol ends at 8, giving 7 columns.
            int iReportCol = xCol - sCol;


            // Data Format
            this.sDataRow = hRow + 1;
            // With 3 rows, the data fills rows 5 to 7 and columns 1 to 7. Row 8 is the bordered
            // total row.
            this.eDataRow = sDataRow + (rows.Length - 1);
            this.sDataCol = sCol;
            this.eDataCol = sDataCol + iReportCol - 1;
            this.sFTotalRow = this.eDataRow + 1;
            this.eFTotalRow = sFTotalRow;
            this.sReportCol = sCol;
            this.eReportCol = sReportCol + iReportCol - 1;
            xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);

            // Fill Data To String
            object[,] oValue = new object[rows.Length, iReportCol];
            int ix = 0;
            foreach (DataRow row in rows)
            {
                int iCol = 0;
                oValue[ix, iCol++] = row["CTName"];
                oValue[ix, iCol++] = row["MPName"];
                oValue[ix, iCol++] = PxConvert.ToDateTime(row["RegisDate"]);
                oValue[ix, iCol++] = row["NTimes"];
                // Balance is purchased minus used uses, for example 10 - 3 = 7.
                oValue[ix, iCol++] = PxConvert.ToInt32(row["NTimes"]) - PxConvert.ToInt32(row["UTimes"]);
                oValue[ix, iCol++] = PxConvert.ToDateTime(row["ExpireDate"]);
                // The label is blank while ExpireDate is after today. On or after the expiry day,
                // the cell shows the expired label, which takes no report-language argument,
                // unlike the headers.
                oValue[ix, iCol++] = (PxConvert.ToDateTime(row["ExpireDate"]) > DateTime.Today) ? "" : PxResource.SetText_TH_EN("หมดอายุุ", "Expired");
                ix++;
            }

            // One Value2 assignment writes the whole block. It is skipped when the array is empty.
            if (rows.Length > 0)
                xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol).Value2 = oValue;

            // Border
            xl.GetRange(hRow, this.sDataCol, this.eFTotalRow, this.eReportCol).Borders.Weight = XlBorderWeight.xlThin;
            this.oRange = xl.GetRange(sDataRow, this.sDataCol, this.eFTotalRow, this.eReportCol);
            this.oRange.Font.Name = xl.Font_Data_Font_Name;
            this.oRange.Font.Size = xl.Font_Data_Font_Size;
        }
    }
}
