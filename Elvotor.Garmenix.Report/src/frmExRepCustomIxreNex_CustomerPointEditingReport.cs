/*
 * Builds a customer point-editing report. A toolbar collects a date range, branches, a report type
 * and a language, and its execute button runs QueryData on a worker thread. QueryData builds one
 * SQL batch from those toolbar values and loads the result. It then writes a new Excel sheet with
 * a title, a date line, a 13-column header row and one block of data rows. The layout fields
 * (hRow, sCol, sDataRow and the rest) are set inside QueryData just before they are read, so each
 * run recomputes them.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Elvotor.Garmenix.Report
{
	public partial class frmExRepCustomIxreNex_CustomerPointEditingReport : frmReportUI
	{
        /// <summary>
        /// Key passed to PxResource.GetStringReport for both the form caption and the Excel title.
        /// </summary>
        string reportName = "CustomIxreNex_CustomerPointEditingReport";


        #region Generate Appearance
			public void GetAppearanceLanguage()
			{
				// Unlike the Excel title in QueryData, no report language is passed here.
				this.Text = PxResource.GetStringReport(reportName);  
			}
		#endregion

		#region Generate Menu/Tool bars
		private void CreateMenuBar()
		{

			BarEditItem editItem;

                // เลือกวันที่
                editItem = CreateEditDateRange();
				this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editItem));
				editDate = editItem;
				// The range defaults to the 1st through the last day of today's month.
				this.SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
				this.SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));


            // เลือกสาขา
            editItem = CreateEditGetBranch(true);
				this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editItem));
				// QueryData reads this item through GetBranchIsEmpty and GetBranchSelectedIds.
				editBranch = editItem;

            //Report Type
                RepositoryItemImageComboBox editImage = new RepositoryItemImageComboBox();
                // The item values 0, 1 and 2 are what QueryData reads as nReportType. 0 adds no
                // point filter, 1 keeps bills whose Point is non-zero, and 2 keeps bills whose
                // Point is zero or NULL.
                editImage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ทั้งหมด", "All"), 0),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("มีการแก้ไขคะแนน", "Edited Point"), 1),
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.SetText_TH_EN("ไม่มีการแก้ไขคะแนน", "Unedited Point"), 2),
                });
                editItem = new DevExpress.XtraBars.BarEditItem(barManager, editImage);
                editItem.Width =  160;
                editItem.Tag = "%Report";
                editItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editItem, true));
                // Kept so that Load can set the default choice and QueryData can read the
                // selection.
                editReportType = editItem;



            // เลือกภาษา
            CreateEditReportLanguage();

            // ปุ่มประมวลผลรายงาน
            BarButtonItem btitem = CreateButtonExecute();
            btitem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            this.tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btitem, true));
        }

		#endregion
        /// <summary>
        /// ReportKind is set before the toolbar is built. The caption and the default report type
        /// are set in Load, not here.
        /// </summary>
        public frmExRepCustomIxreNex_CustomerPointEditingReport()
		{
			//Required designer variable.
			InitializeComponent();

			// Set Report Type
			this.ReportKind = ReportKinds.Extra;
		
			// Add any constructor code after InitializeComponent call
			CreateMenuBar();
			this.Load += new EventHandler(frmExRepCustomIxreNex_CustomerPointEditingReport_Load);
        }

        private void frmExRepCustomIxreNex_CustomerPointEditingReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // Selects "All", so a first run without touching the combo applies no point filter.
            editReportType.EditValue = 0;
        }

		#region Excecute Report
			/// <summary>
			/// Runs QueryData on a worker thread. DoEvents keeps the form painting while the
			/// worker is alive, and StopReport runs only after that loop ends.
			/// </summary>
			private void ExecuteReport(object sender, ItemClickEventArgs e)
			{
				StartReport();

				Thread oThread = new Thread(new ThreadStart(QueryData));
				// The worker gets the form thread's UI culture, so culture-dependent lookups made
				// during QueryData match the form.
				oThread.CurrentUICulture =  Thread.CurrentThread.CurrentUICulture;
				oThread.Start();
				while (oThread.IsAlive)
					System.Windows.Forms.Application.DoEvents();

				// Runs only after the worker has ended, including when QueryData returns early
				// because there is no data.
				StopReport();
			}
		#endregion

        private void QueryData()
        {
            // For example, 2 appends "AND ISNULL(PT.Point,0) = 0" to the WHERE clause, and 0
            // appends nothing.
            int nReportType = PxConvert.ToInt32(editReportType.EditValue);

            // The batch sets the date bounds and fills @TableBH_Id with every branch, or only the
            // selected ids. It then selects bills in the range for those branches. Name columns
            // carry ReportLanguagePrefix to pick the chosen language's variant. BillNo is TMCode
            // followed by AbbNo. The LEFT joins keep bills with no customer or staff, whose names
            // come back NULL. The ORDER BY keeps each branch's bills together by date and bill
            // number.
            string sQuery = @" 
            DECLARE	@SDate	date = " + PxSQL.ToDate(this.GetStartDate(editDate)) +
            @"
            DECLARE	@EDate	date = " + PxSQL.ToDate(this.GetEndDate(editDate)) +
            @"

            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " 
                + ((this.GetBranchIsEmpty(this.editBranch)) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(this.GetBranchSelectedIds(this.editBranch)) + ")")
            + @"

            SELECT	BH." + ReportLanguagePrefix + "BHName BHName, PT.TMCode+PT.AbbNo BillNo, AbbDate, MB_CardNo, \r\n                    CT." + ReportLanguagePrefix + @"CTName CTName, 
                    ST." + ReportLanguagePrefix + @"STName STName, ST.STCode, 
                    PT.Remark, Net, DiscountStr, ActualPoint, Point, Point_Total
            FROM	MAS_BH BH, @TableBH_Id T,
		            POS_PT PT	LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id
					            LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id
            WHERE	PT.BH_Id = BH.Id AND T.BH_Id = BH.Id AND PT.AbbDate BETWEEN @SDate AND @EDate
            " + ((nReportType == 2) ? " AND ISNULL(PT.Point,0) = 0" : ((nReportType == 1) ? " AND ISNULL(PT.Point,0) <> 0" : ""))
            + @"
            ORDER	BY BH." + ReportLanguagePrefix + @"BHName, PT.AbbDate, PT.TMCode, PT.AbbNo
            ";

            PxDb oDb = new PxDb();
            PxData oData = new PxData(oDb);
            DataSet ds = oData.GetDataSet(sQuery);
            // Aborting the worker ends the IsAlive loop in ExecuteReport, so StopReport still
            // runs.
            if (ds == null)
            {
                Thread.CurrentThread.Abort();
                return;
            }
            System.Data.DataTable dt = ds.Tables[0];

            // With zero rows, the alert is raised and the method returns before any Excel object
            // is created.
            if (PxReport.AlertNoReportData(dt.Rows.Count == 0, this.Text))
                return;

            PxExcel xl = new PxExcel(false);
            Resource.PxResource.Languages language = this.ReportLanguage;
            // Row 1 holds the title in the chosen report language, and row 2 holds the selected
            // date range.
            xl.SetText(1, 1, PxResource.GetStringReport(reportName, language), 18, true);
            xl.SetText(2, 1, GetDateString(editDate), 12, true);


            // ReportColumns

            hRow = 4;
            // Headers go on row 4 from column 1. Each CreateColumnHeader call advances xCol, so
            // after the 13 headers xCol is 14.
            sCol = 1;

            // Create DataTable
            xCol = sCol;
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("BHName", language), xl.NumberFormat_Text, 12);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CardNo", language), xl.NumberFormat_Text, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("CTName", language), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Date", language), xl.NumberFormat_Date, 11);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("BillNo", language), xl.NumberFormat_Text, 14);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Net", language), xl.NumberFormat_Val, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Discount", language), xl.NumberFormat_Text, 14);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.SetText_TH_EN("คะแนนก่อนแก้ไข", "Point before edited", language), xl.NumberFormat_Int, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.SetText_TH_EN("คะแนนที่แก้ไข", "Edited Point", language), xl.NumberFormat_Int, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.SetText_TH_EN("คะแนนหลังแก้ไข", "Summary Point", language), xl.NumberFormat_Int, 15);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("STCode", language), xl.NumberFormat_Text, 10);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("STName", language), xl.NumberFormat_Text, 25);
            xl.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Remark", language), xl.NumberFormat_Text, 50);

            // 14 - 1 gives 13 report columns.
            int iReportCol = xCol - sCol;


            // Data Format
            this.sDataRow = hRow + 1;
            // With 10 rows, the data fills rows 5 to 14 and columns 1 to 13. The total row is row
            // 15, which is bordered and given the data font although nothing is written there.
            this.eDataRow = sDataRow + dt.Rows.Count - 1;
            this.sDataCol = sCol;
            this.eDataCol = sDataCol + iReportCol - 1;
            this.sFTotalRow = this.eDataRow + 1;
            this.eFTotalRow = sFTotalRow;
            this.sReportCol = sCol;
            this.eReportCol = sReportCol + iReportCol - 1;
            xl.SetRangeColor(xl.GetRange(hRow, 1, hRow, eReportCol), xl.Color_Header_BackColor);

            // Fill Data To String
            object[,] oValue = new object[dt.Rows.Count, iReportCol];
            int iRow = 0;
            foreach (DataRow row in dt.Rows)
            {
                int iCol = 0;
                oValue[iRow, iCol++] = row["BHName"];
                oValue[iRow, iCol++] = row["MB_CardNo"];
                oValue[iRow, iCol++] = row["CTName"];
                oValue[iRow, iCol++] = row["AbbDate"];
                oValue[iRow, iCol++] = row["BillNo"];
                oValue[iRow, iCol++] = row["Net"];
                oValue[iRow, iCol++] = row["DiscountStr"];
                oValue[iRow, iCol++] = row["ActualPoint"];
                oValue[iRow, iCol++] = row["Point"];
                oValue[iRow, iCol++] = row["Point_Total"];
                oValue[iRow, iCol++] = row["STCode"];
                oValue[iRow, iCol++] = row["STName"];
                oValue[iRow, iCol++] = row["Remark"];
                iRow++;
            }

            // One Value2 assignment writes the whole block in a single call. It is skipped when
            // the array has no rows.
            if (dt.Rows.Count > 0)
                xl.GetRange(sDataRow, sDataCol, eDataRow, eDataCol).Value2 = oValue;

            // Border
            xl.GetRange(hRow, this.sDataCol, this.eFTotalRow, this.eReportCol).Borders.Weight = XlBorderWeight.xlThin;
            this.oRange = xl.GetRange(sDataRow, this.sDataCol, this.eFTotalRow, this.eReportCol);
            this.oRange.Font.Name = xl.Font_Data_Font_Name;
            this.oRange.Font.Size = xl.Font_Data_Font_Size;
            xl.SetColumnAutoFit(2, 12);

            // END 
            xl.Show();
        }
    }
}
