/*
 * Lists customers of the selected branches who registered before the chosen period and bought
 * nothing in it, either as an Excel sheet or as printed labels. The constructor builds the
 * toolbar, and both of its buttons call ExecuteReport. That method runs QueryData on a worker
 * thread while pumping UI messages, then prints labels on the UI thread when that action was
 * chosen. QueryData generates one card-number column per member card type, runs a single SQL query
 * into dt_Data and, for the Excel action, lays out the rows and shows the workbook. The card-type
 * table is walked in the same order when building the SQL, the headers and each row, so the
 * MemberCardNo_n aliases line up with their columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Elvotor.User;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Forms;
using DevExpress.XtraBars;


namespace Elvotor.Garmenix.Report
{
    public class frmCustomer_InactiveCustomerReport : frmReportUI
    {
        /// <summary>
        /// Key for the report title in the resource lookup, used for both the form caption and the
        /// Excel title.
        /// </summary>
        private string reportName = "Customer_InactiveCustomerReport";

        private BarEditItem editDate = null;
        private BarEditItem editBranch = null;

        /// <summary>
        /// Kept so ExecuteReport can tell which of the two buttons raised ItemClick.
        /// </summary>
        private BarButtonItem buttonPrintLabel = null;

        /// <summary>
        /// Result of the last query, written by the worker thread in QueryData and read on the UI
        /// thread for label printing once the worker has ended.
        /// </summary>
        private DataTable dt_Data;

        private System.ComponentModel.IContainer components = null;

        #region GetAppearanceLanguage()
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }
        #endregion

        #region CreateMenuBar()
        private void CreateMenuBar()
        {
            BarEditItem editItem = null;
            BarButtonItem buttonItem = null;

            // editDate -------------------------------------
            editItem = CreateEditDateRange();
            editItem.Tag = null;
            // Caption in Thai or English; the range is the period in which the customer must have
            // no purchase.
            editItem.Caption = PxResource.SetText_TH_EN("ไม่มียอดซื้อในช่วงวันที่:", "Unpurchased on:");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;

            // Defaults to the current calendar month, from its first to its last day.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));


            // editBranch -------------------------------------
            editItem = CreateEditGetBranch(true);
            // The tag names the customer's registered-branch column, the same CT.BH_Id_BL the SQL
            // filters on.
            editItem.Tag = "%BH_Id_BL";
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // editReportLanguage -------------------------------------
            CreateEditReportLanguage();

            // buttonExecute -------------------------------------
            buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));

            // buttonPrintLabel -------------------------------------
            buttonItem = CreateButtonPrintLabel();
            // Same handler as the execute button; ExecuteReport checks e.Item to choose the
            // action.
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
            buttonPrintLabel = buttonItem;
        }
        #endregion

        #region frmCustomer_InactiveCustomerReport()
        /// <summary>
        /// Builds the toolbar once at construction; the caption is set later in the Load handler.
        /// </summary>
        public frmCustomer_InactiveCustomerReport()
        {
            InitializeComponent();

            ReportKind = ReportKinds.Extra;

            CreateMenuBar();
            
            Load += new EventHandler(frmCustomer_InactiveCustomerReport_Load);
        }
        #endregion

        #region frmCustomer_InactiveCustomerReport_Load()
        void frmCustomer_InactiveCustomerReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        #endregion

        #region ExecuteReport()
        void ExecuteReport(Object sender, ItemClickEventArgs e)
        {
            StartReport();

            // ToExcel is the fallback when the sender matches neither button.
            Actions action = Actions.ToExcel;

            if (e.Item == ButtonExecute)
            {
                action = Actions.ToExcel;
            }
            else if (e.Item == buttonPrintLabel)
            {
                action = Actions.PrintLabel;
            }

            Thread thread = new Thread(QueryData);
            // Copies the UI culture so resource strings looked up on the worker match the form's
            // language.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            // The action is passed as the thread argument and cast back to Actions in QueryData.
            thread.Start(action);
            // This loop pumps messages until QueryData has finished.
            while (thread.IsAlive)
            {
                // DoEvents keeps the form responsive, but ExecuteReport does not return until the
                // query and any Excel output are complete.
                Application.DoEvents();
            }

            StopReport();

            // Label printing happens here on the UI thread, only after the worker has filled
            // dt_Data and set queryOk.
            if (action == Actions.PrintLabel && queryOk)
            {
                 PxReport.PrintLabel(dt_Data);
            }
        }
        #endregion

        private enum Actions { ToExcel, PrintLabel }

        #region
        /// <summary>
        /// Worker-thread body. The SQL keeps customers whose registered branch is among the
        /// selected ones (every MAS_BH row when none are chosen) and whose RegisDate is before the
        /// start date. It also drops any customer with a MAS_CT_PN row inside the range where
        /// Purchase is above zero. Purchase is the customer's all-time total, with null for
        /// customers without purchase rows, and the rows are sorted by it in descending order.
        /// </summary>
        private void QueryData(Object arg)
        {
            // Create non-fixed columns ----------------
            DataTable dtMemberCardType = PxBaseMas.Customer.MemberCardTypes.Table;
            // Suffix n of MemberCardNo_n; starts at 1 and is restarted from 1 for every data row
            // below.
            int cardCol = 1;
            string dataMemberCardNo = "";
            string joinMemberCardNo = "";
            foreach (DataRow dr in dtMemberCardType.Rows)
            {
                string cardP = "MemberCardNo_" + cardCol.ToString();
                int intCD_Id = PxConvert.ToInt32(dr["Id"]);
                // Each card type adds one aliased column and one LEFT OUTER JOIN on MAS_CT_CD,
                // limited to that type and to active cards. A customer without such a card still
                // appears, with a null number. Example: two card types yield MemberCardNo_1 and
                // MemberCardNo_2.
                dataMemberCardNo += ("," + cardP + ".CardNo AS MemberCardNo_" + cardCol.ToString());
                joinMemberCardNo += (@" LEFT OUTER JOIN MAS_CT_CD " + cardP + " ON (" + cardP + ".CD_Id = " + intCD_Id + ")" +
                                          " AND (" + cardP + ".CT_Id = CT.Id) " +
                                           " AND  (" + cardP + ".Active = 'True')" + @"
                           ");
                cardCol++;
            }

            // SQL -----------------
            string sql = @"
        
            -- ลูกค้่าที่ไม่มียอดซื้อในช่วงวันที่กำหนด แยกตามสาขาที่ลงทะเบียน -- 
              
            DECLARE	@SDate	date = " + Elvotor.Data.PxSQL.ToDate(this.GetStartDate(editDate)) + @"
            DECLARE	@EDate	date = " + Elvotor.Data.PxSQL.ToDate(this.GetEndDate(editDate)) + @"

            DECLARE @TableBH_Id TableTypeBH_Id
            INSERT	@TableBH_Id SELECT Id FROM MAS_BH " + (this.GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(this.GetBranchSelectedIds(editBranch)) + ")") + @"
          
            SELECT	CT.*" + dataMemberCardNo + ", BH." + this.ReportLanguagePrefix + "BHName BHName_BL, P.Purchase" + @"
            FROM	MAS_CT CT	" + joinMemberCardNo + @"
                                LEFT OUTER JOIN MAS_BH BH ON BH_Id_BL = BH.Id 
					            LEFT OUTER JOIN (SELECT CT_Id, SUM(Purchase) Purchase FROM MAS_CT_PN GROUP BY CT_Id) P ON P.CT_Id = CT.Id
                                , @TableBH_Id BHx
            WHERE	BHx.BH_Id = CT.BH_Id_BL AND 
                    CT.RegisDate < @SDate AND
		            NOT EXISTS(SELECT 1 FROM MAS_CT_PN PN WHERE PN.Purchase > 0 AND PN.CT_Id = CT.Id AND PN.ADate BETWEEN @SDate AND @EDate)
            ORDER	BY  P.Purchase DESC -- CT.TCTName, BH." + this.ReportLanguagePrefix + @"BHName	
                ";

            PxDb db = new PxDb();
            PxData pd = new PxData(db);
            DataSet dsData = pd.GetDataSet(sql);

            // A null data set ends the worker by aborting its thread, so neither action is carried
            // out.
            if (dsData == null)
            {
                Thread.CurrentThread.Abort();
                return;
            }

            dt_Data = dsData.Tables[0];

            // With no rows an alert is shown, and the method returns before queryOk is set.
            if (PxReport.AlertNoReportData(dt_Data.Rows.Count == 0, this.Text))
            {
                return;
            }
            // Read by ExecuteReport to decide whether to print labels.
            queryOk = true;

            // Only ToExcel has a case; for PrintLabel the worker ends here and ExecuteReport
            // prints from dt_Data.
            switch ((Actions)arg)
            {
                case Actions.ToExcel:
                    {
                        PxExcel excel = new PxExcel(false);

                        // Create report header -------------------------
                        Elvotor.Resource.PxResource.Languages reportLanguage = this.ReportLanguage;
                        excel.SetText(1, 1, PxResource.GetStringReport(this.reportName, reportLanguage), 18, true);
                        // Row 2 repeats the period caption in the chosen report language, followed
                        // by the date range text.
                        string str = PxResource.SetText_TH_EN("ไม่มียอดซื้อในช่วงวันที่:", "Unpurchased on:", reportLanguage);
                        excel.SetText(2, 1, str + " " + GetDateString(this.editDate), 12, true);

                        // Create column headers -------------------------
                        hRow = 4; sCol = 1; xCol = sCol;
                        // Headers start at row 4, column 1; xCol advances once per header, so it
                        // ends one past the last column.
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(this.ReportLanguagePrefix + "CTName", reportLanguage), excel.NumberFormat_Text, 25);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls(this.ReportLanguagePrefix + "FullName", reportLanguage), excel.NumberFormat_Text, 30);                            
                        // One header per card type, named by CDName, in the same order as the
                        // MemberCardNo_n aliases.
                        foreach (DataRow drm in dtMemberCardType.Rows)
                        {
                            excel.CreateColumnHeader(hRow, xCol++, drm["CDName"].ToString(), excel.NumberFormat_Text, 15);
                        }
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row1", reportLanguage), excel.NumberFormat_Text, 30);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Row2", reportLanguage), excel.NumberFormat_Text, 30);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_Province", reportLanguage), excel.NumberFormat_Text, 15);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Addr_ZipCode", reportLanguage), excel.NumberFormat_Text, 15);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Phone", reportLanguage), excel.NumberFormat_Text, 20);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Mobile", reportLanguage), excel.NumberFormat_Text, 20);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("Email", reportLanguage), excel.NumberFormat_Text, 20);
                        excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("BirthDate", reportLanguage), excel.NumberFormat_Date, 11);
                        PxExcel.ColumnHeaders colHeader =
                            excel.CreateColumnHeader(hRow, xCol++, PxResource.GetStringControls("PurchaseAmount", reportLanguage), excel.NumberFormat_Val, 15);
                        // The note on the last header tells the reader that the amount is the
                        // all-time total, not the total inside the period.
                        colHeader.AddComment(PxResource.SetText_TH_EN("ยอดซื้อรวมทั้งหมด", "Total Purchase Amout", reportLanguage));

                        // The column count is 2 name columns, plus one per card type, plus 9 fixed
                        // columns. Example: with 3 card types xCol ends at 15, countCol is 14 and
                        // eReportCol is 14.
                        int countCol = xCol - sCol;
                        sDataRow = hRow + 1;
                        // Data starts at row 5; with 40 rows eDataRow is 44 and sFTotalRow, the
                        // row below, is 45.
                        eDataRow = sDataRow + dt_Data.Rows.Count - 1;
                        sDataCol = sCol;
                        eDataCol = sDataCol + countCol - 1;
                        sFTotalRow = eDataRow + 1;
                        eFTotalRow = sFTotalRow;
                        sReportCol = sCol;
                        eReportCol = sReportCol + countCol - 1;
                        excel.SetRangeColor(excel.GetRange(hRow, 1, hRow, eReportCol), excel.Color_Header_BackColor);

                        // Fill data rows -------------------------
                        object[,] arr = new object[dt_Data.Rows.Count, countCol];
                        // Rows are gathered into one 2-D array so that Excel receives them in a
                        // single range assignment instead of cell by cell.
                        int i = 0;
                        foreach (DataRow dr in dt_Data.Rows)
                        {
                            int c = 0;
                            arr[i, c++] = PxConvert.ToString(dr[this.ReportLanguagePrefix + "CTName"]);
                            arr[i, c++] = PxConvert.ToString(dr[this.ReportLanguagePrefix + "FullName"]);

                            // cardCol is reset for each row so the MemberCardNo_n lookups restart
                            // at 1.
                            cardCol = 1;
                            foreach (DataRow drmt in dtMemberCardType.Rows)
                            {
                                arr[i, c++] = PxConvert.ToString(dr["MemberCardNo_" + cardCol.ToString()]);
                                cardCol++;
                            }

                            // These nine fixed values must stay in the same order as the headers
                            // written above.
                            arr[i, c++] = dr["Addr_Row1"];
                            arr[i, c++] = dr["Addr_Row2"];
                            arr[i, c++] = dr["Addr_Province"];
                            arr[i, c++] = dr["Addr_ZipCode"];
                            arr[i, c++] = dr["Phone"];
                            arr[i, c++] = dr["Mobile"];
                            arr[i, c++] = dr["Email"];
                            arr[i, c++] = dr["BirthDate"];
                            arr[i, c++] = dr["Purchase"];

                            i++;
                        }
                        // Writes only when there is data; with zero rows eDataRow would sit one
                        // row above sDataRow.
                        if (dt_Data.Rows.Count > 0)
                        {
                            // Set value from Array
                            excel.GetRange(sDataRow, sDataCol, eDataRow, eDataCol).Value2 = arr;
                        }
                        // Set range properties
                        excel.GetRange(hRow, sDataCol, eFTotalRow, eReportCol).Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
                        // Together with the border line above, the formatting spans from the
                        // header down to sFTotalRow, one row past the data.
                        oRange = excel.GetRange(sDataRow, sDataCol, eFTotalRow, eReportCol);
                        oRange.Font.Name = excel.Font_Data_Font_Name;
                        oRange.Font.Size = excel.Font_Data_Font_Size;
                        // Makes the finished workbook visible to the user.
                        excel.Show();

                        break;
                    }
            }

        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Disposes the component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
