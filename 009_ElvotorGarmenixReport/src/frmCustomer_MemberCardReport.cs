using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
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
    public partial class frmCustomer_MemberCardReport : frmReportUI
    {
        string reportName = "Customer_MemberCardReport"; // ดูที่ Db.

        private enum Actions
        {
            ToExcel,
            PrintLabel
        }

        private DataTable dt_UnregisCard, dt_RegisCard;

        private BarEditItem editDate, editBranch, editCardPrefix;

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds the toolbar before the form is shown. The date range set there is replaced when
        /// the form loads.
        /// </summary>
        public frmCustomer_MemberCardReport()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;

            this.CreateMenuBar();

            this.Load += new System.EventHandler(frmCustomer_MemberCardReport_Load);

        }// void

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }// void

        private void CreateMenuBar()
        {
            // END (Create Date)
            BarEditItem e = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editDate = e;
            editDate.Caption = PxResource.SetText_TH_EN("ยอดซื้อวันที่", "Purchase Date");
            SetStartDate(e, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(e, PxDate.LastDayOfMonth(System.DateTime.Today));

            // HEAD (Branch)
            e = CreateEditGetBranch(true);
            e.Caption = PxResource.SetText_TH_EN("สาขาที่ทำบัตรสมาชิก", "Branch of Member");
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e));
            editBranch = e;

            // HEAD (Card Type)
            string _sql = @"
                SELECT	PF.CD_Id, CD.CDName, PF.Id PF_Id, Prefix+ISNULL(REPLICATE('9', RunDigit),'') Mask 
                FROM	MAS_CD CD, MAS_CD_PF PF
                WHERE	CD.Id = PF.CD_Id 
                ORDER   BY PF.S_Date DESC "; // CD_Id
            // Mask is the prefix followed by RunDigit nines, so prefix "M" with RunDigit 4 gives
            // "M9999". ISNULL keeps the bare prefix when RunDigit is NULL.
            DataTable dt_CardType = PxReport.Data.GetDataTable(_sql);

            RepositoryItemCheckedComboBoxEdit item = new RepositoryItemCheckedComboBoxEdit();
            item.SelectAllItemVisible = false;
            item.ShowButtons = false;
            item.ShowPopupCloseButton = false;
            DevExpress.XtraEditors.Controls.CheckedListBoxItem ci;
            // One item per prefix row, newest start date first, so a card type with several
            // prefixes is listed once per prefix.
            foreach (DataRow dr in dt_CardType.Rows)
            {
                ci = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                // The checked value is the prefix id (PF_Id), not the card type id.
                ci.Value = PxConvert.ToInt32(dr["PF_Id"]);
                ci.Description = PxConvert.ToString(dr["CDName"]) + " ( " + PxConvert.ToString(dr["Mask"]) + " )";
                item.Items.Add(ci);
            }
            e = new BarEditItem(barManager, item);
            e.Width = 250;
            e.Tag = "%MemberCardType";
            e.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(e, true));
            editCardPrefix = e;

            // HEAD (Report Language)
            CreateEditReportLanguage();

            // HEAD (Report)
            {
                BarButtonItem b = CreateButtonExecute();
                b.ItemClick += new ItemClickEventHandler(ExecuteReport);
                tools.LinksPersistInfo.Add(new LinkPersistInfo(b, true));
            }



        }// void

        private void frmCustomer_MemberCardReport_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();

            // Load runs after the constructor, so the report opens on the whole current year
            // rather than the current month.
            SetStartDate(editDate, PxDate.FirstDayOfYear(System.DateTime.Today));
            SetEndDate(editDate, PxDate.LastDayOfYear(System.DateTime.Today));

        }// void

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();
            
            Thread thread = new Thread(new ThreadStart(QueryData));
            // Copies the UI culture so resource lookups on the worker use the same language.
            thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            thread.Start();
            // Pumps messages so the form keeps repainting while the worker runs. The loop ends as
            // soon as the worker is no longer in the Running state.
            while (thread.ThreadState == ThreadState.Running)
            {
                Application.DoEvents();
            }
            
            StopReport();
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
