/*
 * Builds a quarterly purchase summary for one chosen year, split by branch. The toolbar holds a
 * year editor, a branch editor and a report language choice. The execute button runs QueryData on
 * a worker thread and waits by pumping UI messages. QueryData runs sp_Rep_Purchase with
 * 'SummaryBy=Quarter' over the whole year, loads the .frx form, registers the result as MASTER and
 * fills the title parameters. It sets queryOk only when every step succeeded. ExecuteReport reads
 * that flag to decide whether to show the preview.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepPurchase_QuarterlyReport : frmReportUI_Fx
    {
        /// <summary>
        /// Key for the localized titles and the Purchase_QuarterlyReport.frx form file name.
        /// </summary>
        string reportName = "Purchase_QuarterlyReport";

        public void GetAppearanceLanguage() // เปลี่ยนภาษา
        {
            this.Text = PxResource.GetStringReport(reportName);
        }

        public frmRepPurchase_QuarterlyReport()
        {
            InitializeComponent();

            ReportKind = frmReportUI.ReportKinds.General;

            CreateMenuBar();

            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName + ".frx";

            base.Load += new EventHandler(frmRepPurchase_QuarterlyReport_Load);
        }

        void frmRepPurchase_QuarterlyReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();

            // Front office users are restricted to the current branch; the editor is disabled and
            // hidden, but QueryData still takes its filter from it.
            if (IsFront) // FrontOffice 
            {
                SetBranchEditToCurrentBranchId(editBranch);  // กำหนดให้แสดง BranchId เท่ากับ CurremtBranchId
                editBranch.Enabled = false;
                editBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Editors created in CreateMenuBar; QueryData reads the year from editYear and the branch
        /// filter from editBranch.
        /// </summary>
        DevExpress.XtraBars.BarEditItem editYear;
        DevExpress.XtraBars.BarEditItem editBranch;

        private void CreateMenuBar()  // Create Menu
        {
            BarEditItem edit = CreateEditYear();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editYear = edit;

            edit = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(edit));
            editBranch = edit;

            CreateEditReportLanguage();

            // The execute button is linked after the editors, starting a new group, and its click
            // runs ExecuteReport.
            BarButtonItem exucute = CreateButtonExecute();
            exucute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(exucute, true));  // กำหนดปุ่ม
            ExucuteBarItem = exucute;
        }

        void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            Thread queryDataThread = new Thread(QueryData);
            // Copying the culture makes resource lookups inside QueryData, such as the Year label,
            // match the form's culture.
            queryDataThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            queryDataThread.Start();
            // Waiting with DoEvents keeps the window responsive, so user input can still be
            // processed while the worker runs.
            while (queryDataThread.IsAlive) // wait until QueryData finish
                System.Windows.Forms.Application.DoEvents();

            StopReport();
            // Without queryOk set by QueryData there is nothing prepared to preview, so the method
            // ends here.
            if (!queryOk)
                return;

            try
            {
                // With auto-shrink off, shrink settings are cleared on all child objects and the
                // report is prepared explicitly before preview.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview = previewControl;
                report.Show();
                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // If preparing or showing throws, the form file is reloaded and opened in the
                // designer.
                report.Load(FR_ReportFormFileName);
                report.Design();
            }
        }

        void QueryData()
        {
            // An empty branch selection inserts every MAS_BH id; otherwise only the selected ids
            // go into @TableBH_Id. The other two table parameters are passed empty. @Table must
            // list the procedure's quarter result columns in the same count and order, because
            // INSERT ... EXEC maps them by position. EditValue must hold a boxed int for the
            // unboxing casts. For a year Y, the range passed is 1 January Y to 31 December Y.
            string query = @" 
                DECLARE @TableBH_Id TableTypeBH_Id
                INSERT	@TableBH_Id SELECT Id FROM MAS_BH " +
                (GetBranchIsEmpty(editBranch) ? "" : " WHERE Id IN(" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + ")") +
                @"

                DECLARE @TableXX_Id TableTypeXX_Id 

                DECLARE @TableU_MP TableTypeU_MP 
            
                DECLARE	@Table TABLE
	            (
		            BH_Id		int, 
		            TBHName		varchar(20), 
		            EBHName		varchar(20), 
		            AQuarter	int,
		            TQuarter    varchar(30),
		            EQuarter    varchar(30),
		            Qty			decimal(19,6),
		            Subtotal	decimal(19,6),
		            DiscountAmt	decimal(19,6),
		            Total		decimal(19,6),
		            VatAmt		decimal(19,6),
		            Net			decimal(19,6),
		            Val			decimal(19,6),
		            ValReturn	decimal(19,6),
		            QtyPurch	decimal(19,6),		
		            TransPurch	decimal(19,6),
		            TransReturn	decimal(19,6)
	            )	
                INSERT  @Table
                EXEC    sp_Rep_Purchase " +
                        PxSQL.ToDate(new DateTime((int)editYear.EditValue, 1, 1)) + " , " +
                        PxSQL.ToDate(new DateTime((int)editYear.EditValue, 12, 31)) +
                        @",@TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Quarter'

                SELECT  " + ReportLanguagePrefix + @"BHName BHName, " +
                            ReportLanguagePrefix + @"Quarter QuarterName, * FROM @Table ORDER BY "
                            + ReportLanguagePrefix + "BHName, BH_Id, AQuarter,"
                            + ReportLanguagePrefix + "Quarter ";

            PxDb db = new PxDb();
            PxData d = new PxData(db);
            DataSet ds = d.GetDataSet(query);

            // No data set or no rows aborts the worker thread before any report setup, so queryOk
            // is never set.
            if (ds == null || PxReport.AlertNoReportData((ds.Tables[0].Rows.Count == 0), this.Text))  // Query ผิดพลาด หรือไม่พบข้อมูล
            {
                Thread.CurrentThread.Abort();   // สั่งหยุด thread นี้
                return;
            }

            // If the form file cannot be loaded, the method returns with queryOk still unset.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName))  // โหลด File frx ***
                return;
            
            // ตั้งค่ารายงาน
            DataTable dtMaster = ds.Tables[0];
            // The first result table is named MASTER to match the data source the form file uses
            // and the Enabled call below.
            dtMaster.TableName = "MASTER";

            report.RegisterData(ds); // ส่งข้อมูลไปออกรายงาน

            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", PxResource.GetStringReport(reportName, ReportLanguage));
            // ReportDate is the Year label in the report language, two spaces, and the year as the
            // year editor displays it.
            report.SetParameterValue("ReportDate",PxResource.GetStringControls("Year", ReportLanguage)
                   + "  " + ((RepositoryItemPxYearEdit)editYear.Edit).GetDisplayText(editYear.EditValue));

            SetReportElementText(report.ChildObjects, ReportLanguage);

            report.GetDataSource("MASTER").Enabled = true;
            queryOk = true;
        }
    }
}
