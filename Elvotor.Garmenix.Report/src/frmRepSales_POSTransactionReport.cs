/*
 * Builds a POS transaction report for one branch and a date range, optionally narrowed by terminal
 * codes and a document-number range. It can be sorted by document number or by date, and can
 * include payments. ExecuteReport replaces any earlier report object, then runs QueryData on a
 * worker thread while the UI keeps pumping messages. QueryData sends one SQL batch that returns
 * five result sets in a fixed order: PT, PR, PY, PI, PX. It names these tables and links them with
 * DataRelations on the shared document key. It then registers the DataSet with a single FastReport
 * form and fills in the title, date and branch parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FastReport.Data;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Report
{
    public partial class frmRepSales_POSTransactionReport : frmReportUI_Fx
    {
        #region LANGUAGE

        /// <summary>
        /// The check box caption comes from a Thai/English text pair chosen by the current
        /// language, while the title comes from the report resource.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
            ((RepositoryItemCheckEdit)editShowPayment.Edit).Caption = PxResource.SetText_TH_EN("แสดงการรับชำระ", "Show Receieved a Payments");
        }

        #endregion

        #region BarItems

        BarEditItem editDate;
        BarEditItem editDocNo;
        BarEditItem editBranch;
        BarEditItem editTMCode;
        BarEditItem editReportType;
        /// <summary>
        /// Holds a check box whose null state is drawn greyed. QueryData turns its value into a
        /// bool that decides which branch id is passed to the payment procedure.
        /// </summary>
        BarEditItem editShowPayment;
        
        void CreateMenuBar()
        {
            // Date
            BarEditItem editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editDate = editItem;
            SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

            // DocNo
            editItem = CreateEditDocNoRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editDocNo = editItem;

            // Branch
            editItem = new BarEditItem(barManager);
            RepositoryItemPxGridLookUpEdit reposiBranch = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(reposiBranch, PxBaseMas.Company.Branch.ActiveViews.All);
            editItem.Edit = reposiBranch;
            editItem.Tag = "%Branch"; editItem.PaintStyle = BarItemPaintStyle.Caption; editItem.Width = 150;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editBranch = editItem;

            // TMCode
            editItem = CreateEditTMCode(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem)); editTMCode = editItem;

            // Report Type
            RepositoryItemImageComboBox reposiReportType = new RepositoryItemImageComboBox();
            // The combo stores the enum's int values (SortByDocNo = 0, SortByDate = 1), which the
            // reportType property casts back.
            reposiReportType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {   new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SortByDocNo"), (int)ReportType.SortByDocNo, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringReport("SortByDate"), (int)ReportType.SortByDate, -1), });
            editItem = new BarEditItem(barManager, reposiReportType);
            editItem.Width = 110;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem, true)); editReportType = editItem;

            // Show Payment
            RepositoryItemCheckEdit reposiShowPayment = new RepositoryItemCheckEdit();
            reposiShowPayment.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            reposiShowPayment.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            editItem = new BarEditItem(barManager, reposiShowPayment);
            editItem.Width = 120;
            editItem.Appearance.Font = PxStyle.FontTahoma8_75pt_Regular;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem, true)); editShowPayment = editItem;

            // ReportLanguage
            CreateEditReportLanguage();

            BarButtonItem buttonExecute = CreateButtonExecute();
            buttonExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonExecute, true)); ExucuteBarItem = buttonExecute;
        }

        #endregion

        #region Main Program

        /// <summary>
        /// Only SortByDocNo and SortByDate are offered in the combo. QueryData picks the title
        /// suffix and ORDER BY from them.
        /// </summary>
        private enum ReportType { SortByDocNo, SortByDate, GroupByCustomer, GroupByEmployee };
        string reportName = "Sales_POSTransactionReport";

        public frmRepSales_POSTransactionReport()
        {
            InitializeComponent();
            this.ReportKind = ReportKinds.General;

            CreateMenuBar();
            // There is one form file for both sort orders. Only the title and the row order
            // change.
            FR_ReportFormFileName = FR_ReportFormFolder + @"\" + reportName +@".frx";
            // 0 selects SortByDocNo. EditValue must hold a boxed int, because reportType unboxes
            // it directly.
            this.editReportType.EditValue = 0;
            this.Load += new System.EventHandler(this.frmRepSales_POSTransactionReport_Load);
            
        }

        private ReportType reportType { get { return (ReportType)(int)editReportType.EditValue; } }
        
        private void frmRepSales_POSTransactionReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            // On a front station, the branch is locked to the current user's branch, and the
            // editor is disabled and hidden.
            if (IsFront)
            {
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
                editBranch.Enabled = false;
                editBranch.Visibility = BarItemVisibility.Never;
            }
        }

        private void ExecuteReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty branch falls back to the current user's branch, so QueryData never sends id
            // 0 from a null value.
            if (editBranch.EditValue == null) editBranch.EditValue = PxUser.CurrentUser.BH_Id;
            // A new Report object replaces the old one before each run, so data and relations from
            // a previous run are not carried over.
            if (report != null) { report.Dispose(); report = new FastReport.Report(); }
            StartReport();
            // The query runs on a worker thread that takes the UI culture, so resource strings
            // resolve in the same language. The loop pumps messages until the worker has
            // ended, so StopReport follows the data load.
            System.Threading.Thread thd = new System.Threading.Thread(this.QueryData);
            thd.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            thd.Start();
            while (thd.IsAlive) { Application.DoEvents(); }
            StopReport();
            
            try
            {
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
            catch (Exception ex)
            {
                // When the message text mentions System.OutOfMemoryException, only an error box is
                // shown. Any other failure opens the form in the designer.
                if (ex.Message.Contains("System.OutOfMemoryException"))
                {
                    MessageBox.Show(ex.Message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                { report.Load(FR_ReportFormFileName); report.Design(); }
            }
        }

        private void QueryData()
        {
            int BH_Id = PxConvert.ToInt32(editBranch.EditValue);
            bool ShowPayment = PxConvert.ToBoolean(editShowPayment.EditValue);

            string reportTitle = PxResource.GetStringReport(reportName);
          
            // The default matches SortByDocNo, so any other enum value sorts by terminal and
            // document number.
            string orderBy = "PT.TMCode, PT.AbbNo";

            if (reportType == ReportType.SortByDocNo)
            {
                reportTitle = reportTitle + " " + PxResource.GetStringReport("SortByDocNo", ReportLanguage);
                orderBy = "PT.TMCode, PT.AbbNo";
            }
            else if (reportType == ReportType.SortByDate)
            {
                reportTitle = reportTitle + " " + PxResource.GetStringReport("SortByDate", ReportLanguage);
                // The date is put first, so documents come out by date, then by terminal and
                // number.
                orderBy = "PT.AbbDate, PT.TMCode, PT.AbbNo";
            }

            // If the form file is missing, a message is shown and the method returns before the
            // query runs, so no data is registered.
            if (!System.IO.File.Exists(FR_ReportFormFileName)) { MessageBox.Show("ไม่พบฟอร์ม : " + FR_ReportFormFileName); return; }

            string paraTMCode = "";
            if (editTMCode.EditValue != null)
            {
                // Quotes are doubled, spaces removed and commas turned into quoted separators. For
                // example, "T1, T2" becomes " AND TMCode IN ('T1','T2')". The same clause is added
                // to all four direct SELECTs.
                paraTMCode = " AND TMCode IN ('" + editTMCode.EditValue.ToString().Replace("'", "''").Replace(" ", "").Replace(",", "','") + "')";
            }

            string paraDocNo = "";
            RepositoryItemPxTextStartEndEdit editPxTextStartEnd = editDocNo.Edit as RepositoryItemPxTextStartEndEdit;
            if (!editPxTextStartEnd.IsEmpty)
            {
                // The document number is matched against TMCode+AbbNo. A single value gives
                // equality and a range gives BETWEEN. An empty editor adds no filter.
                if (editPxTextStartEnd.SingleValue)
                    paraDocNo = " AND TMCode+AbbNo = " + PxSQL.ToValues(editPxTextStartEnd.Start);
                else
                    paraDocNo = " AND TMCode+AbbNo BETWEEN " + PxSQL.ToValues(editPxTextStartEnd.Start) + " AND " + PxSQL.ToValues(editPxTextStartEnd.End);
            }

            // The five result sets must come back in this order, because they are read by index
            // 0–4 below. Each one carries BH_Id, AbbDate, TMCode and AbbNo for the relations. The
            // PR join adds fixed names for PX_Id values -2, -3 and -4. When ShowPayment is false,
            // the payment procedure gets -1 instead of the branch id. PI keeps rows where
            // ItemNo_PS is null and ItemRf is null or AbbType is 'R'. PX keeps rows that have both
            // ItemRf and PX_Id.
            string cmd = @"
	            DECLARE	@BH_Id int = " + BH_Id + @"
	            DECLARE	@SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
	            DECLARE	@EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"	 
	
                ------  PT

	            SELECT	PT.*, CT.TCTName CustomerName, CS.TSTName CashierName, ST.TSTName EmployeeName
	            FROM	POS_PT PT	LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id 
						            LEFT OUTER JOIN MAS_ST CS ON CS.Id = PT.CashierId 
						            LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id 
	            WHERE	PT.BH_Id = @BH_Id AND PT.AbbDate BETWEEN @SDate AND @EDate 
			            " + paraTMCode + @"	
                        " + paraDocNo + @"	
	            ORDER BY " + orderBy + @"  
	 

                ------  PR  ต้องเลือกเฉพาะ Column ที่ต้องการออกในรายงานเท่านั้น เพราะใช้ Memory เยอะมาก เป็นรายงานที่จำนวนหน้าเยอะ

                SELECT	PR.BH_Id,PR.AbbDate,PR.TMCode,PR.AbbNo,PR.PX_Id,PR.ItemNo,
                        'Vourcher# '+PR.CVC_No VoucherNo, PR.DVal,  
						CASE DType WHEN 'R' THEN dbo.FormatCurrency(PR.DVal,2,0) + '%' ELSE dbo.FormatCurrency(PR.DVal,2,0) END DiscountStr,
						PX.PXName
	            FROM	POS_PR PR   
						LEFT OUTER JOIN (	SELECT	Id, PXName FROM PX_PROMO UNION 
											SELECT	-2, 'Customer Discount' UNION 
											SELECT	-3, 'Member Discount' UNION 
											SELECT	-4, 'Use Point'	)            
						PX ON PX.Id = PR.PX_Id 
	            WHERE	PR.BH_Id = @BH_Id AND PR.AbbDate BETWEEN @SDate AND @EDate 
			            " + paraTMCode + @"	
                        " + paraDocNo + @"	
                ORDER   BY PR.BH_Id,PR.AbbDate,PR.TMCode,PR.AbbNo,PR.ItemNo	


                ------  PY 

	            DECLARE @TableBH_Id TableTypeBH_Id
	            INSERT	@TableBH_Id VALUES(" + (ShowPayment ? BH_Id.ToString() : "-1") + @")
	            EXEC    sp_REP_POS_PAYMENT @SDate ,@EDate ,@TableBH_Id, 'PY' 


                ------  PI ต้องเลือกเฉพาะ Column ที่ต้องการออกในรายงานเท่านั้น เพราะใช้ Memory เยอะมาก เป็นรายงานที่จำนวนหน้าเยอะ

                SELECT	PI.BH_Id,PI.AbbDate,PI.TMCode,PI.AbbNo,PI.ItemNo,
                        PI.ItemVoided, PI.Vatable, PI.Price, PI.Qty, PI.DiscountStr, PI.Total,
                        MP.MPCode Product_Code, MP.TMPName Description, UM.TFullName UMName
	            FROM	POS_PI PI   LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id 
                                    LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = PI.BC_Id 
                                    LEFT OUTER JOIN MAS_LU UM ON UM.Id = PI.UM_Id 
	            WHERE	PI.BH_Id = @BH_Id AND PI.AbbDate BETWEEN @SDate AND @EDate AND ItemNo_PS IS NULL AND 
			            (PI.ItemRf IS NULL OR PI.AbbType = 'R')
                        " + paraTMCode + @"			
                        " + paraDocNo + @"	
	            ORDER BY PI.BH_Id,PI.AbbDate,PI.TMCode,PI.AbbNo,PI.ItemNo	
	 

                ------  PX
    
                SELECT	PI.BH_Id,PI.AbbDate,PI.TMCode,PI.AbbNo,PI.ItemNo,PI.ItemRf,
                        PI.DiscountStr, PI.Total, 
                        MP.MPCode Product_Code, MP.TMPName Description, UM.TFullName UMName, PX.PXCode, PX.PXName
	            FROM	POS_PI PI	LEFT OUTER JOIN MAS_MP MP ON MP.Id = PI.MP_Id 
                                    LEFT OUTER JOIN MAS_MP_BC BC ON BC.Id = PI.BC_Id 
                                    LEFT OUTER JOIN MAS_LU UM ON UM.Id = PI.UM_Id 
						            LEFT OUTER JOIN PX_PROMO PX ON PX.Id = PI.PX_Id 
	            WHERE	PI.BH_Id = @BH_Id AND PI.AbbDate BETWEEN @SDate AND @EDate AND ItemNo_PS IS NULL AND 
			            PI.ItemRf IS NOT NULL AND PI.PX_Id IS NOT NULL
			            " + paraTMCode + @"
                        " + paraDocNo + @"	
	            ORDER BY PI.BH_Id,PI.AbbDate,PI.TMCode,PI.AbbNo,PI.ItemRf 

            ";

            DataSet ds = PxReport.Data.GetDataSet(cmd);

            DataTable tablePT = ds.Tables[0];
            DataTable tablePR = ds.Tables[1];
            DataTable tablePY = ds.Tables[2];
            DataTable tablePI = ds.Tables[3];
            DataTable tablePX = ds.Tables[4];
            // These names are the data source names the form binds to and that are enabled at the
            // end.
            tablePT.TableName = "PT";tablePR.TableName = "PR";tablePY.TableName = "PY";tablePI.TableName = "PI";tablePX.TableName = "PX";
            DataRelationCollection r = ds.Relations;
            // Each header row in PT is linked to its PR, PY and PI rows on the four-column
            // document key. Passing false creates no constraints, so duplicate keys or child rows
            // without a header do not throw.
            r.Add("PT_PR", new DataColumn[] { tablePT.Columns["BH_Id"], tablePT.Columns["AbbDate"], tablePT.Columns["TMCode"], tablePT.Columns["AbbNo"] },
                        new DataColumn[] { tablePR.Columns["BH_Id"], tablePR.Columns["AbbDate"], tablePR.Columns["TMCode"], tablePR.Columns["AbbNo"] }, false);
            r.Add("PT_PY", new DataColumn[] { tablePT.Columns["BH_Id"], tablePT.Columns["AbbDate"], tablePT.Columns["TMCode"], tablePT.Columns["AbbNo"] },
                        new DataColumn[] { tablePY.Columns["BH_Id"], tablePY.Columns["AbbDate"], tablePY.Columns["TMCode"], tablePY.Columns["AbbNo"] }, false);
            r.Add("PT_PI", new DataColumn[] { tablePT.Columns["BH_Id"], tablePT.Columns["AbbDate"], tablePT.Columns["TMCode"], tablePT.Columns["AbbNo"] },
                        new DataColumn[] { tablePI.Columns["BH_Id"], tablePI.Columns["AbbDate"], tablePI.Columns["TMCode"], tablePI.Columns["AbbNo"] }, false);
            // Despite its name, this relation links PI to PX. The parent key ends in ItemNo and
            // the child key ends in ItemRf, so each item row gets the promotion rows that refer to
            // it.
            r.Add("PI_PR", new DataColumn[] { tablePI.Columns["BH_Id"], tablePI.Columns["AbbDate"], tablePI.Columns["TMCode"], tablePI.Columns["AbbNo"], tablePI.Columns["ItemNo"] },
                        new DataColumn[] { tablePX.Columns["BH_Id"], tablePX.Columns["AbbDate"], tablePX.Columns["TMCode"], tablePX.Columns["AbbNo"], tablePX.Columns["ItemRf"] }, false);
            
            // Makes FastReport keep prepared pages in a file cache rather than in memory. It is
            // set before the form is loaded.
            report.UseFileCache = true;
            if (!PxReport.LoadReportForm(report, FR_ReportFormFileName)) return;
            report.RegisterData(ds);
            report.SetParameterValue("ReportLanguage", (int)ReportLanguage);
            report.SetParameterValue("ReportName", reportTitle);
            report.SetParameterValue("ReportDate", GetDateString(editDate));
            // The branch name is looked up from the same id the query used.
            report.SetParameterValue("ReportBranch", PxBaseMas.Company.Branch.GetBranchName(PxConvert.ToInt32(editBranch.EditValue)));
            SetReportElementText(report.ChildObjects, ReportLanguage);
            report.GetDataSource("PT").Enabled = true;
            report.GetDataSource("PR").Enabled = true;
            report.GetDataSource("PY").Enabled = true;
            report.GetDataSource("PI").Enabled = true;
            report.GetDataSource("PX").Enabled = true;
        }

        #endregion
    }
}
