/*
 * Builds a deposit payable report from a date range, a branch selection, a supplier group and an
 * outstanding-only check box. It follows the same path as the creditor movement form:
 * ExecuteReport runs QueryData on a worker thread, waits while pumping messages, and shows the
 * preview only if queryOk was set. QueryData sends one batch with two SELECTs: one returns deposit
 * headers from DOC_AP_AE with a computed balance, and the other returns DOC_AP_AP rows linked to
 * those deposits. The two result tables are renamed MASTER and DETAIL and related by Id to
 * AE_DocId, so the layout can nest details under each deposit.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Summary description for frmRepCreditor_DepositPayableReport.
    /// </summary>
    public class frmRepCreditor_DepositPayableReport : frmReportUI_Fx
    {
        private DevExpress.XtraBars.BarEditItem     editDate;
        private DevExpress.XtraBars.BarEditItem     editBranch;
        private DevExpress.XtraBars.BarEditItem     editSupplierGroup;

        /// <summary>
        /// The check box is created in CreateMenuBar and captioned in GetAppearanceLanguage, and
        /// its EditValue is read by QueryData.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem     btnOutstandingOnly;

        private System.ComponentModel.IContainer components  = null;
        
        /// <summary>
        /// This value is both the resource key for the titles and the base name of the .frx layout
        /// file.
        /// </summary>
        private string                              reportName        = "Creditor_DepositPayableReport";
        public frmRepCreditor_DepositPayableReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Report Information
            ReportKind                      = frmReportUI.ReportKinds.General;

            // GetAppearanceLanguage casts btnOutstandingOnly.Edit, so the toolbar must be built
            // here, before Load fires.
            CreateMenuBar();

            FR_ReportFormFileName           = FR_ReportFormFolder + "\\" + reportName + ".frx";

            this.Load      += new EventHandler(frmRepCreditor_DepositPayableReport_Load);
        }

        private void frmRepCreditor_DepositPayableReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage ();

            //Set up Control under BranchType
            if (IsFront)
            { 
                // Under IsFront, the branch is preset to the current branch and then locked and
                // hidden.
                SetBranchEditToCurrentBranchId(editBranch);

                editBranch.Enabled          = false;
                editBranch.Visibility       = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        
        public void GetAppearanceLanguage()
        {
            this.Text                          = PxResource.GetStringReport(reportName);

            // A caption is set only for Thai and EnglishUS. Any other language leaves the check
            // box caption unchanged.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)   btnOutstandingOnly.Edit).Caption
                                    = "เฉพาะที่มียอดคงเหลือ";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)   btnOutstandingOnly.Edit).Caption
                                    = "Outstanding only"; 
            }
        }

        private void CreateMenuBar()
        {
            // Date
            DevExpress.XtraBars.BarEditItem ed              = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editDate                                        = ed;
            // The default range covers the current month, from its first day to its last.
            SetStartDate(ed, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ed, PxDate.LastDayOfMonth(DateTime.Today));

            // Branch
            ed                                              = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editBranch                                      = ed;

            // Supplier Group
            ed                                              = CreateEditGetSupplierGroup();
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(ed));
            editSupplierGroup                               = ed;

            // With NullStyle Grayed, a check box whose value is still null is drawn as a greyed,
            // indeterminate box.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit reCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            reCheck.NullStyle                               = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            reCheck.GlyphAlignment                          = DevExpress.Utils.HorzAlignment.Default;
            // Unlike the other editors, this one is built directly on barManager. A width of 130
            // leaves room for the caption.
            btnOutstandingOnly                              = new DevExpress.XtraBars.BarEditItem(barManager, reCheck);
            btnOutstandingOnly.Width                        = 130;
            btnOutstandingOnly.Appearance.Font              = PxStyle.FontTahoma8_75pt_Regular;
            // Passing true starts a new toolbar group before the check box.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btnOutstandingOnly, true));

            CreateEditReportLanguage();

            DevExpress.XtraBars.BarButtonItem btnE          = CreateButtonExecute();
            btnE.ItemClick                                  += new DevExpress.XtraBars.ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(btnE, true));
            ExucuteBarItem                                  = btnE;
        }

        // ExecuteReport
        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartReport();

            // Fetch data in thread
            Thread thread                                   = new Thread(QueryData);
            // The worker gets the current UI culture so that resource strings in QueryData match
            // the form's language.
            thread.CurrentUICulture                         = Thread.CurrentThread.CurrentUICulture;
            thread.Start();

            while (thread.IsAlive) Application.DoEvents();

            // Display report  
            StopReport();
            // queryOk becomes true only at the end of QueryData. An abort or a failed layout load
            // skips the preview.
            if (!queryOk) return;
            try
            {
                // With AutoShrink off, auto-shrink is cleared on the report objects and the report
                // is prepared again before Show.
                if (!AutoShrink)
                {
                    PxBaseDoc.Printing.ClearAutoShrink(report.ChildObjects);
                    report.Prepare();
                }

                report.Preview                              = previewControl;
                report.Show();

                previewControl.Focus();
                SendKeys.Send("{DOWN}");
            }
            catch
            {
                // Error, livecycle turn to design mode.
                report.Load(FR_ReportFormFileName);
                // On any failure in the try block, the layout is reloaded and opened in the
                // designer.
                report.Design();
            }
        }

        private void QueryData()
        {
            //Common
            bool showOutstandingOnly                        = PxConvert.ToBoolean(btnOutstandingOnly.EditValue);

            // Status values 0 and -1 are excluded in both queries. Val_Bal is Val − Val_Cut −
            // GR_Amount, so 10000 − 3000 − 2000 gives 5000. Outstanding-only keeps rows only where
            // this is greater than 0. Each optional branch or supplier-group filter ends in AND,
            // so the date BETWEEN always closes the condition. The second SELECT repeats the same
            // filters on DOC_AP_AE inside an IN subquery, which yields the detail rows of the
            // listed deposits.
            string cmd = @"                        
                DECLARE	@Unapplied int	SET @Unapplied = 0
                DECLARE	@Voided int		SET @Voided = -1

                SELECT	H.*, H.Val - H.Val_Cut - GR_Amount Val_Bal, BH." + ReportLanguagePrefix + "BHName BHName, SP.SPCode, SP." + ReportLanguagePrefix + @"SPName SPName  
                FROM	DOC_AP_AE H
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
                        LEFT OUTER JOIN MAS_BH BH ON BH.Id = H.BH_Id
                WHERE	H.DocStatus NOT IN (@Unapplied,@Voided) AND 
                        " + (GetBranchIsEmpty(editBranch) ? "" : @" BH_Id IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + @") AND ") + @"
                        " + (editSupplierGroup.EditValue == null ? "" : @" SP.GX_Id = " + PxConvert.ToInt32(editSupplierGroup.EditValue) + @" AND ") + @"
                        H.DocDate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + @" AND " + PxSQL.ToDate(GetEndDate(editDate)) + 
                         ( showOutstandingOnly ?  @"AND (H.Val - H.Val_Cut - GR_Amount) > 0 " : "" )  + @"

                ORDER   BY BH." + ReportLanguagePrefix + "BHName, H.BH_Id, SP." + ReportLanguagePrefix + @"SPName, H.SP_Id, H.DocNo 

                ------

                SELECT	DocNo,DocDate,DPCode,BH_Id,SP_Id,BillNo,DocStatus,Remark,AE_DocId,AE_DocNo,AE_Amount,H.VatType,H.VatRate,Total,VatAmt,Net
	            FROM	DOC_AP_AP H
                        LEFT OUTER JOIN MAS_SP SP ON SP.Id = H.SP_Id
	            WHERE	H.AE_DocId IN (
                        SELECT  Id FROM DOC_AP_AE AE
                        WHERE   AE.DocStatus NOT IN (@Unapplied,@Voided) AND 
                                " + (GetBranchIsEmpty(editBranch) ? "" : @" AE.BH_Id IN (" + PxConvert.ToStringComma(GetBranchSelectedIds(editBranch)) + @") AND ") + @"
                                " + (editSupplierGroup.EditValue == null ? "" : @" SP.GX_Id = " + PxConvert.ToInt32(editSupplierGroup.EditValue) + @" AND ") + @" 
                                AE.DocDate BETWEEN " + PxSQL.ToDate(GetStartDate(editDate)) + @" AND " + PxSQL.ToDate(GetEndDate(editDate) ) + 
                                ( showOutstandingOnly ?  @"AND (AE.Val - AE.Val_Cut - AE.GR_Amount) > 0 " : "" )  + @")";
            
    
            PxDb db                                 = new PxDb();
            PxData dm                               = new PxData(db);
            // GetDataSet returns the two SELECT results in order, so Tables[0] holds the deposits
            // and Tables[1] the detail rows.
            DataSet dtDs                               = dm.GetDataSet(cmd);

            // Only the deposit table is checked for rows. A deposit with no detail rows still
            // produces a report.
            if (dtDs == null || PxReport.AlertNoReportData(dtDs.Tables[0].Rows.Count == 0, this.Text))
	        {
                Thread.CurrentThread.Abort(); return;
	        }

            // If the layout fails to load, the method returns without setting queryOk.
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;

            //Rename DataTable
            DataTable dtMaster                      = dtDs.Tables[0];
            // The names MASTER and DETAIL must match the data sources the layout uses and enables
            // below.
            dtMaster.TableName                      = "MASTER";

            DataTable dtDetail                      = dtDs.Tables[1];
            // The Relations.Add overload used next also creates constraints. Id must therefore be
            // unique in MASTER, and every AE_DocId in DETAIL must match a MASTER Id, or the call
            // throws.
            dtDetail.TableName                      = "DETAIL";

            //Create Linking between Tables whose name has renamed
            dtDs.Relations.Add("Master_Detail", dtMaster.Columns["Id"], dtDetail.Columns["AE_DocId"]);

            // The whole DataSet is registered, including the Master_Detail relation.
            report.RegisterData(dtDs);
            report.SetParameterValue("ReportLanguage"		, (int) ReportLanguage);
            report.SetParameterValue("ReportName"           , PxResource.GetStringReport(reportName, ReportLanguage));
            report.SetParameterValue("ReportDate"           , GetDateString(editDate));
            SetReportElementText(report.ChildObjects        ,ReportLanguage);

            report.GetDataSource("MASTER").Enabled			= true;	
            // Both data sources are enabled so that the master and detail bands can be filled.
            report.GetDataSource("DETAIL").Enabled			= true;	
            // This flag is set last, after every other step has succeeded, and ExecuteReport reads
            // it.
            queryOk                                 = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components                              = new System.ComponentModel.Container();
        }
    }
}
