using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Master;

using Excel = Microsoft.Office.Interop.Excel;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepSales_SkuReport_FX : frmReportUI
    {
        #region The Designed Desktop

        private BarEditItem editDate;
        private BarEditItem editBranch;
        /// <summary>
        /// Product group chosen through the button dialog.
        /// </summary>
        private BarEditItem editProductGroup;

        private System.ComponentModel.IContainer components;

        #endregion

        private string reportName = "Sales_SkuReport_FX";

        #region frmExRepSales_SkuReport_FX

        public frmExRepSales_SkuReport_FX()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();

            this.Load += new EventHandler(frmExRepSales_SkuReport_FX_Load);
        }

        private void frmExRepSales_SkuReport_FX_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        #endregion

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);

        }

        private void CreateMenuBar()
        {
            BarEditItem editItem;

            editItem = CreateEditDateRange();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            this.editDate = editItem;
            // The default range is the whole current month.
            SetStartDate(editItem, PxDate.FirstDayOfMonth(System.DateTime.Today));
            SetEndDate(editItem, PxDate.LastDayOfMonth(System.DateTime.Today));

            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            // Button-only editor with the text box hidden, so a group can be set only through the
            // button dialog.
            editItem = new BarEditItem(this.barManager, new RepositoryItemButtonEdit());
            editItem.Tag = "%ProductGroup";
            editItem.PaintStyle = BarItemPaintStyle.Caption;
            editItem.Width = 150;
            (editItem.Edit as RepositoryItemButtonEdit).TextEditStyle = TextEditStyles.HideTextEditor;
            (editItem.Edit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(editProductGroup_ButtonClick);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editProductGroup = editItem;

            CreateEditReportLanguage();

          


            BarButtonItem itemExecute= CreateButtonExecute();
            itemExecute.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(itemExecute, true));

         }

        /// <summary>
        /// Stays -1 until a group is picked. After that it holds the chosen group Id.
        /// </summary>
        private int gx_id = -1;

        private void editProductGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the first returned row is used. A null or empty result leaves the previous Id,
            // caption and hint unchanged.
            DataRow[] rows = PxBaseMas.Product.Group.GetGroups(false);
            if (rows != null && rows.Length > 0) 
            {
                gx_id = PxConvert.ToInt32(rows[0]["Id"]);
                editProductGroup.EditValue = PxConvert.ToString(rows[0]["GXName"]);
                // The caption shows GXName and the hint shows the group's FullPath.
                this.editProductGroup.Hint = PxConvert.ToString(rows[0]["FullPath"]);      
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            StartReport();

            // Runs QueryData on a worker thread that takes the caller's UI culture, so resource
            // text and formats on that thread follow the screen language.
            Thread threadShowDytFX = new Thread(new ThreadStart(QueryData));
            threadShowDytFX.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            threadShowDytFX.Start();
            while (threadShowDytFX.ThreadState == System.Threading.ThreadState.Running) Application.DoEvents();
            StopReport();
        }

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
