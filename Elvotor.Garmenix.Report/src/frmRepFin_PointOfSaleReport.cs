/*
 * Builds a point-of-sale finance report for a date range and a set of branches, grouped by
 * terminal, cashier, salesperson or shift. The toolbar editors are created once in the constructor
 * and read when the execute button is clicked. ExecuteReport runs QueryData on a worker thread and
 * pumps UI messages until that thread ends. QueryData runs three SQL batches for sales, payments
 * and credit-card payments, links the results with two relations, registers them with the
 * FastReport report and sets its parameters. ExecuteReport then previews the report, or opens the
 * designer if preview fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FastReport.Data;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepFin_PointOfSaleReport : frmReportUI_Fx
    {

        /// <summary>
        /// Each value doubles as the value of one report-type combo item, so the reportType
        /// property can cast the editor's EditValue straight back to this enum.
        /// </summary>
        private enum ReportType
        {
            TerminalReport = 0,
            CashierReport = 1,
            SalesReport = 2,
            ShiftReport = 3
        }

        /// <summary>
        /// These editors are created in CreateMenuBar and read later by QueryData on the worker
        /// thread to get the dates, branches and grouping.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem editDate;
        private DevExpress.XtraBars.BarEditItem editBranch;
        private DevExpress.XtraBars.BarEditItem editReportType;

        public void GetAppearanceLanguage()
        {
            this.Text = Elvotor.Resource.PxResource.GetStringReport("POS_FinanceReport");
        }

        /// <summary>
        /// Adds the editors to the toolbar in this order: date range, branch, report type, report
        /// language, execute button. Passing true to LinkPersistInfo starts a new link group before
        /// that item.
        /// </summary>
        private void CreateMenuBar()
        {
            // Edit Date Range
            DevExpress.XtraBars.BarEditItem itemDate = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(itemDate));
            this.editDate = itemDate;
            
            // Edit Branch
            DevExpress.XtraBars.BarEditItem editGetBranch = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editGetBranch));
            this.editBranch = editGetBranch;
            
            // Edit ReportType
            RepositoryItemImageComboBox combo = new RepositoryItemImageComboBox();
            // Each item stores the enum value as a boxed int, so EditValue always holds an int
            // once one of these items is chosen.
            combo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] 
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("POS_Fin_TerminalReport"), (int)ReportType.TerminalReport),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("POS_Fin_CashierReport"), (int)ReportType.CashierReport),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("POS_Fin_SalesReport"), (int)ReportType.SalesReport),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("POS_Fin_ShiftReport"), (int)ReportType.ShiftReport)
            });
            
            DevExpress.XtraBars.BarEditItem editreportType = new BarEditItem(barManager, combo);
            editreportType.Width = 160;
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(editreportType, true));
            this.editReportType = editreportType;

            // Edit Language
            CreateEditReportLanguage();

            // Button
            DevExpress.XtraBars.BarButtonItem itemButton = CreateButtonExecute();
            itemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(itemButton, true));
            // Kept in the base form's ExucuteBarItem field next to the click handler wired above.
            this.ExucuteBarItem = itemButton;
        }

        /// <summary>
        /// EditValue is unboxed to int before the enum cast, so it must already hold an int; the
        /// constructor sets it for that reason.
        /// </summary>
        private ReportType reportType { get { return (ReportType)(int)editReportType.EditValue; } }

        public frmRepFin_PointOfSaleReport()
        {
            InitializeComponent();
            ReportKind = frmReportUI.ReportKinds.General;
            CreateMenuBar();
            // Without this default EditValue would be null and the first read of reportType would
            // throw while unboxing.
            editReportType.EditValue = (int)ReportType.TerminalReport;
            this.Load += new EventHandler(frmRepFin_PointOfSaleReport_Load);
        }

        #region EVENT -------------------------------------------------------------------- 
        /// <summary>
        /// Sets the window title from resources; on a front installation the branch is fixed to the
        /// current branch and its editor is disabled and hidden.
        /// </summary>
        private void frmRepFin_PointOfSaleReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Check & Set Branch For Front 
            if (IsFront)
            {
                SetBranchEditToCurrentBranchId(editBranch);
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        #endregion EVENT -----------------------------------------------------------------

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Check Login Branch
            if (GetBranchSelectedIds(editBranch).Length == 0)
            {
                SetBranchEditToCurrentBranchId(editBranch);
            }

            StartReport();

            // QueryData runs on its own thread so the form can keep handling messages through
            // DoEvents; copying the UI culture makes resource lookups on that thread use the same
            // language.
            Thread t = new Thread(new ThreadStart(QueryData));
            t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture; // record as thread current
            t.Start();
            // The loop ends when QueryData returns or when it aborts itself after a failed query.
            while (t.IsAlive)
            { Application.DoEvents(); }

            StopReport();

            try
            {
                // When auto-shrink is off, the shrink settings are cleared from every report
                // object and the report is prepared again before preview.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl;
                this.report.Show();
                previewControl.Focus();
                // After focus moves to the preview, a simulated Down key is sent to it.
                SendKeys.Send("{DOWN}");
            }

            catch
            {
                // If preparing or showing fails, the form file is loaded again and the FastReport
                // designer opens instead of the preview.
                report.Load(this.FR_ReportFormFileName);
                report.Design();
            }
        }

        /// <summary>
        /// Sets the form file for the chosen grouping, then runs the sales, payment and credit-card
        /// queries in that order. It stops at the first one that returns null, before any report
        /// form is loaded or data is registered.
        /// </summary>
        private void QueryData()
        {
            PxDb db = new PxDb();
            PxData da = new PxData(db);

            string p_master = "";
            string p_create = "";
            string p_type = "";

            // Each report type sets four linked values: the .frx form file, the key column used in
            // the relations, that column's definition inside the table variables, and the
            // two-letter type code passed to the stored procedures. For example, CashierReport
            // gives "CashierId", "CashierId int," and "CS".
            if (reportType == ReportType.TerminalReport)
            {
                FR_ReportFormFileName = FR_ReportFormFolder + "\\POS_TerminalReport.frx";
                p_master = "TMCode";
                p_create = "TMCode varchar(6),";
                p_type = "TM";
            }

            else if (reportType == ReportType.CashierReport)
            {
                FR_ReportFormFileName = FR_ReportFormFolder + "\\POS_CashierReport.frx";
                p_master = "CashierId";
                p_create = "CashierId int,";
                p_type = "CS";
            }

            else if (reportType == ReportType.SalesReport)
            {
                FR_ReportFormFileName = FR_ReportFormFolder + "\\POS_SalesReport.frx";
                p_master = "ST_Id";
                p_create = "ST_Id int,";
                p_type = "ST";
            }

            else if (reportType == ReportType.ShiftReport)
            {
                FR_ReportFormFileName = FR_ReportFormFolder + "\\POS_ShiftReport.frx";
                p_master = "ShiftNo";
                p_create = "ShiftNo int,";
                p_type = "SF";
            }

            // This branch-filter prefix starts all three batches. It fills @TableBH_Id with every
            // MAS_BH id when no branch is selected, otherwise only the selected ids.
            string p_query = "" +
                "\r\n" +
                "                DECLARE @TableBH_Id TableTypeBH_Id\r\n" +
                "                INSERT\t@TableBH_Id SELECT Id FROM MAS_BH " + (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") + "\r\n" +
                "            ";

            string p_joinST = "";

            // cols is the select list shared by all three queries: branch id, localized branch
            // name, then the grouping column. Cashier and sales also add a staff name and the
            // MAS_ST join.
            List<string> cols = new List<string>();
            cols.Add("P.BH_Id");
            cols.Add("BH." + ReportLanguagePrefix + "BHName BranchName");
            if (reportType == ReportType.TerminalReport)
            {
                cols.Add("P.TMCode");
            }
            else if (reportType == ReportType.CashierReport)
            {
                cols.Add("P.CashierId, ST." + ReportLanguagePrefix + "FullName CashierName");
                p_joinST = " LEFT OUTER JOIN MAS_ST ST ON ST.Id = P.CashierId ";
            }
            else if (reportType == ReportType.SalesReport)
            {
                cols.Add("P.ST_Id, ST." + ReportLanguagePrefix + "FullName SalesName");
                p_joinST = " LEFT OUTER JOIN MAS_ST ST ON ST.Id = P.ST_Id ";
            }
            else if (reportType == ReportType.ShiftReport)
            {
                cols.Add("ShiftNo");
            }
            // Strips the alias words so the same list can be used in GROUP BY and ORDER BY. For
            // example, if the prefix is E, "BH.EBHName BranchName" becomes "BH.EBHName ", and
            // "P.CashierId, ST.EFullName CashierName" becomes "P.CashierId, ST.EFullName ".
            string p_sumColumns = PxConvert.ToStringComma(cols).Replace("BranchName", "").Replace("CashierName", "").Replace("SalesName", "");
            string p_orderBy = p_sumColumns;

            // POS Sales *****************************************************************
            string p_sql = "" +
                p_query +
                "" +
                "\r\n                    DECLARE @TablePOS_Sales \r\n                    TABLE  (\r\n                            BH_Id\t\t\tint, \r\n                            AbbDate\t\t\tdatetime, \r\n                            " + p_create + "\r\n                            Qty\t\t\t\tdecimal(19,6), \r\n                            QtySale\t\t\tdecimal(19,6), \r\n                            Summary\t\t\tdecimal(19,6), \r\n                            ItemDiscount\tdecimal(19,6), \r\n                            Subtotal\t\tdecimal(19,6), \r\n                            Subtotal_Norm\tdecimal(19,6), \r\n                            DiscountAmt\t\tdecimal(19,6), \r\n                            DiscountAmt_Vat\tdecimal(19,6), \r\n                            Total\t\t\tdecimal(19,6), \r\n                            Total_Vat\t\tdecimal(19,6), \r\n                            VatAmt\t\t\tdecimal(19,6), \r\n                            Net\t\t\t\tdecimal(19,6), \r\n                            Val\t\t\t\tdecimal(19,6), \r\n                            RoundAmt\t\tdecimal(19,6), \r\n                            ChargeAmt\t\tdecimal(19,6), \r\n                            ValReturn\t\tdecimal(19,6))  \r\n" +
                "\r\n                    INSERT  @TablePOS_Sales EXEC sp_Rep_POS_Sales " + PxSQL.ToDate(GetStartDate(editDate)) + "," + PxSQL.ToDate(GetEndDate(editDate)) + ", @TableBH_Id, " + PxSQL.ToVarchar(p_type) + ", 'True' \r\n" +
                "            \r\n" +
                "                    SELECT " + PxConvert.ToStringComma(cols) + ",\r\n                            ISNULL(SUM(P.Qty),0)\t\t\t\tQty, \r\n\t\t\t\t            ISNULL(SUM(P.QtySale),0)\t\t\tQtySale, \r\n\t\t\t\t            ISNULL(SUM(P.Summary),0)\t\t\tSummary, \r\n\t\t\t\t            ISNULL(SUM(P.ItemDiscount),0)\t    ItemDiscount, \r\n\t\t\t\t            ISNULL(SUM(P.Subtotal),0)\t\t    Subtotal, \r\n\t\t\t\t            ISNULL(SUM(P.Subtotal_Norm),0)  \tSubtotal_Norm, \r\n\t\t\t\t            ISNULL(SUM(P.DiscountAmt),0)\t\tDiscountAmt, \r\n\t\t\t\t            ISNULL(SUM(P.DiscountAmt_Vat),0)\tDiscountAmt_Vat, \r\n\t\t\t\t            ISNULL(SUM(P.Total),0)\t\t\t    Total, \r\n\t\t\t\t            ISNULL(SUM(P.Total_Vat),0)\t\t    Total_Vat, \r\n\t\t\t\t            ISNULL(SUM(P.VatAmt),0)\t\t\t    VatAmt, \r\n\t\t\t\t            ISNULL(SUM(P.Net),0)\t\t\t\tNet, \r\n\t\t\t\t            ISNULL(SUM(P.Val),0)\t\t\t\tVal, \r\n\t\t\t\t            ISNULL(SUM(P.RoundAmt),0)\t\t    RoundAmt,\r\n\t\t\t\t            ISNULL(SUM(P.ChargeAmt),0)\t\t    ChargeAmt,\r\n\t\t\t\t            ISNULL(SUM(P.ValReturn),0)\t\t    ValReturn,\r\n" +
                "\r\n                            SUM(ISNULL(P.Summary,0)-ISNULL(P.ValReturn,0)) SummaryWithOutReturn, \r\n                            SUM(ISNULL(P.Net,0)+ISNULL(P.ChargeAmt,0)+ISNULL(P.RoundAmt,0)) GrandTotal\r\n" +
                "\r\n                FROM\t@TablePOS_Sales P " + p_joinST + ", MAS_BH BH\r\n                WHERE   (P.BH_Id = BH.Id) \r\n                GROUP BY " + p_sumColumns + " ORDER BY " + p_orderBy + "";

            // The table variable declares the grouping column from p_create between AbbDate and
            // Qty, so INSERT EXEC can take the procedure's rows in that column order. Derived sums
            // are SummaryWithOutReturn = Summary − ValReturn and GrandTotal = Net + ChargeAmt +
            // RoundAmt, with nulls counted as 0. For example, Net 100, ChargeAmt 5 and RoundAmt
            // −0.25 give 104.75. The name "POS_SALES" is also the data source enabled at the end.
            System.Data.DataTable dtSales = da.GetDataTable(p_sql, "POS_SALES");
            if (dtSales == null)
            {
                // Ending the worker thread here also ends the wait loop in ExecuteReport.
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }
                       
            // POS Payment ***************************************************************
            string p_qpayment = "" +
                p_query +
                "" +
                "\r\n                    DECLARE @TablePOS_Payment \r\n                    TABLE  ( \r\n        \t                BH_Id\t\t\tint, \r\n                            AbbDate\t\t\tdatetime, \r\n                            " + p_create + "\r\n                            PayType\t\t\tvarchar(1),\r\n                            TypeDescription varchar(40),\r\n                            Cash_Tender\t\tdecimal(19,6), \r\n                            PayAmount   \tdecimal(19,6))  \r\n" +
                "\r\n                    INSERT  @TablePOS_Payment EXEC sp_Rep_POS_Payment " + PxSQL.ToDate(GetStartDate(editDate)) + "," + PxSQL.ToDate(GetEndDate(editDate)) + ", @TableBH_Id, " + PxSQL.ToVarchar(p_type) + "" +
                "\r\n" +
                "\r\n                    SELECT " + PxConvert.ToStringComma(cols) + ", \r\n                            P.PayType, P.TypeDescription,\r\n                            ISNULL(SUM(P.Cash_Tender),0)    Cash_Tender, \r\n\t\t\t\t            ISNULL(SUM(P.PayAmount),0)\t\tPayAmount\t\t\t\t       \r\n" +
                "\r\n                    FROM\t@TablePOS_Payment P " + p_joinST + ", MAS_BH BH\r\n                    WHERE   (P.BH_Id = BH.Id) \r\n                    GROUP BY " + p_sumColumns + ",P.PayType, P.TypeDescription  \r\n                    ORDER BY " + p_orderBy + "";

            // Payments are grouped by PayType and TypeDescription as well, so one sales row can
            // have several payment rows with the same branch and key.
            System.Data.DataTable dtPayment = da.GetDataTable(p_qpayment, "POS_PAYMENT");
            if (dtPayment == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // POS Payment CR ************************************************************
            string p_qpayment_cr = "" +
                p_query +
                "" +
                "\r\n                    DECLARE @TablePOS_Payment_CR \r\n                    TABLE  ( \r\n                            BH_Id\t\t\tint, \r\n\t                        AbbDate\t\t\tdatetime, \r\n\t                        " + p_create + "\r\n\t                        CreditCard_CR_Id    int,\r\n                            CreditCard_Name varchar(50),\r\n\t                        PayAmount   \tdecimal(19,6))  \r\n" +
                "\r\n                    INSERT  @TablePOS_Payment_CR EXEC sp_Rep_POS_Payment_CR " + PxSQL.ToDate(GetStartDate(editDate)) + "," + PxSQL.ToDate(GetEndDate(editDate)) + ", @TableBH_Id, " + PxSQL.ToVarchar(p_type) + "                  " +
                "\r\n" +
                "\r\n                    SELECT " + PxConvert.ToStringComma(cols) + ", \r\n                            'D' PayType, P.CreditCard_CR_Id, P.CreditCard_Name, \r\n\t\t\t\t            ISNULL(SUM(P.PayAmount),0)\tPayAmount\t\t\t\t       \r\n" +
                "\r\n                    FROM\t@TablePOS_Payment_CR P " + p_joinST + ", MAS_BH BH\r\n                    WHERE   (P.BH_Id = BH.Id) \r\n                    GROUP BY " + p_sumColumns + ", P.CreditCard_CR_Id, P.CreditCard_Name\r\n                    ORDER BY " + p_orderBy + "";

            // Credit-card rows all get the constant PayType 'D' and are grouped by card id and
            // name within each branch and key.
            System.Data.DataTable dtPayment_CR = da.GetDataTable(p_qpayment_cr, "POS_PAYMENT_CR");
            if (dtPayment_CR == null)
            {
                System.Threading.Thread.CurrentThread.Abort();
                return;
            }

            // Load any report file *******************************************************************
            if (PxReport.LoadReportForm(report, this.FR_ReportFormFileName) == false)
            {
                // If the form file cannot be loaded, nothing is registered or set on the report.
                return;
            }

            // The three tables must be added to one DataSet before the relations below can join
            // them.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(dtSales);
            ds.Tables.Add(dtPayment);
            ds.Tables.Add(dtPayment_CR);

            // The key is the branch id plus the grouping column set in p_master. By default,
            // adding a relation also places a unique constraint on that pair in the sales table
            // and a foreign key on the child table. Every payment key pair must therefore also
            // appear in sales.
            ds.Relations.Add(
                "Sale_Payment",
                new DataColumn[]
                {
                    dtSales.Columns["BH_Id"],
                    dtSales.Columns[p_master]
                },
                new DataColumn[]
                {
                    dtPayment.Columns["BH_Id"],
                    dtPayment.Columns[p_master]
                }
            );

            ds.Relations.Add(
                "Sale_Payment_CR",
                new DataColumn[]
                {
                    dtSales.Columns["BH_Id"],
                    dtSales.Columns[p_master]
                },
                new DataColumn[]
                {
                    dtPayment_CR.Columns["BH_Id"],
                    dtPayment_CR.Columns[p_master]
                }
            );

            // Register Data
            report.RegisterData(ds);

            // Send Parameter to ReportForm ***********************************************************
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            // ReportDate and ReportLanguage are set as parameters of the loaded form.
            report.SetParameterValue("ReportDate", GetDateString(editDate));

            // The title is looked up in the chosen report language, not the UI language used for
            // the combo items.
            string p_reportName = string.Empty;
            if (reportType == ReportType.TerminalReport)
            {
                p_reportName = PxResource.GetStringReport("POS_Fin_TerminalReport", ReportLanguage);
            }
            else if (reportType == ReportType.CashierReport)
            {
                p_reportName = PxResource.GetStringReport("POS_Fin_CashierReport", ReportLanguage);
            }
            else if (reportType == ReportType.SalesReport)
            {
                p_reportName = PxResource.GetStringReport("POS_Fin_SalesReport", ReportLanguage);
            }
            else if (reportType == ReportType.ShiftReport)
            {
                p_reportName = PxResource.GetStringReport("POS_Fin_ShiftReport", ReportLanguage);
            }
            // " (POS)" is appended to the chosen report title.
            report.SetParameterValue("ReportName", p_reportName + " (POS)");

            SetReportElementText(report.ChildObjects, ReportLanguage);

            // Each registered table is fetched by the name given to GetDataTable and enabled so
            // the form can bind to it.
            DataComponentBase dscb1 = report.GetDataSource("POS_SALES");
            dscb1.Enabled = true;
            DataComponentBase dscb2 = report.GetDataSource("POS_PAYMENT");
            dscb2.Enabled = true;
            DataComponentBase dscb3 = report.GetDataSource("POS_PAYMENT_CR");
            dscb3.Enabled = true;
        }
    }
}
