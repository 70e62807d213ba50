using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.User;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepInventory_StockCardReport : frmReportUI
    {
        #region Variable

        private string reportName = "Inventory_StockCardReport";

        private BarEditItem editDate;
        private BarEditItem editBranch;

        private BarEditItem editMPCode;
        #endregion

        #region Initailize

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }


        /// <summary>
        /// Builds the toolbar in display order: date range, branch, item code, report language,
        /// execute. There is no warehouse filter on this form.
        /// </summary>
        private void CreateMenuBar()
        {
            //Edit Date
            BarEditItem ibeDate = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeDate));
            this.editDate = ibeDate;

            // The default range is the current calendar month; any day in March gives 1 March to
            // 31 March.
            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));

            //Edit Branch
            BarEditItem ibeBranch = new BarEditItem(this.barManager);
            RepositoryItemPxGridLookUpEdit ribeBranch = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(ribeBranch, PxBaseMas.Company.Branch.ActiveViews.Active);
            ibeBranch.Edit = ribeBranch;
            ibeBranch.Tag = "%Branch";
            ibeBranch.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            ibeBranch.Width = 150;

            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeBranch));
            //////////////////
            this.editBranch = ibeBranch;
            //////////////////

            // Set default value for branch based on current user
            this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;




            //Edit Product
            BarEditItem ibeMPCode;
            RepositoryItemButtonEdit ribeMPCode;
            ibeMPCode = new BarEditItem(this.barManager);
            ribeMPCode = new RepositoryItemButtonEdit();
            ibeMPCode.Edit = ribeMPCode;
            ibeMPCode.Tag = "%MPCode";
            ibeMPCode.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            ibeMPCode.Width = 80;
            // The Shown handler sends F8, so this shortcut activates the item editor when the form
            // appears.
            ibeMPCode.ItemShortcut = new BarShortcut(Keys.F8);
            // Typed codes are upper-cased as entered, matching the exact search on MPCode.
            ribeMPCode.CharacterCasing = CharacterCasing.Upper;
            // Enter does not run validation; the lookup runs when the editor validates on leaving.
            ribeMPCode.ValidateOnEnterKey = false;
            ribeMPCode.Validating += new CancelEventHandler(this.rMPCode_Validating);
            ribeMPCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rMPCode_ButtonClick);

            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeMPCode));
            ///////////////////
            this.editMPCode = ibeMPCode;
            ///////////////////

            CreateEditReportLanguage();

            //Create Execute
            BarButtonItem ibExecute = CreateButtonExecute();
            ibExecute.ItemClick += new ItemClickEventHandler(this.ExecuteReport);
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Read once when the form is created.
        /// </summary>
        private bool costVisible = PxUser.CurrentUser.CostVisible;

        public frmExRepInventory_StockCardReport()
            : base()
        {
            InitializeComponent();

            this.ReportKind = ReportKinds.Extra;
            this.CreateMenuBar();

            this.Load += new EventHandler(this.frmExRepInventory_StockCardReport_Load);
            this.Shown += new EventHandler(this.frmExRepInventory_StockCardReport_Shown);
        }

        private void frmExRepInventory_StockCardReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmExRepInventory_StockCardReport_Shown(object sender, EventArgs e)
        {
            // The branch default is already set in CreateMenuBar, so Shown only needs to move to
            // the item editor.
            SendKeys.Send("{F8}");
        }

        /// <summary>
        /// Picks an item from the inventory item list. The shared PxState guard keeps
        /// rMPCode_Validating idle while this handler runs.
        /// </summary>
        private void rMPCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TextEdit ctrl = (TextEdit)sender;

            if (PxState.InUpdate(ctrl)) return;

            PxState.BeginUpdate(ctrl);


            DataRow[] dr = PxBaseMas.Product.Barcode.GetItems(false, PxBaseMas.Product.Barcode.FilterString.InventoryItems);

            // With no selection the current item code is left unchanged; otherwise only the first
            // row is used.
            if (dr == null || dr.Length == 0)
            {
                ctrl.Focus();
            }
            else
            {
                ctrl.ErrorText = "";
                ctrl.Focus();

                this.editMPCode.EditValue = dr[0]["MPCode"];
                this.editMPCode.Hint = dr[0][PxResource.Prefix + "MPName"].ToString();
            }

            PxState.EndUpdate(ctrl);
        }

        /// <summary>
        /// Resolves the typed text to an item. The exact condition matches code or either name; the
        /// Like condition matches them as substrings.
        /// </summary>
        private void rMPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit ctrl = (TextEdit)sender;

            if (PxState.InUpdate(ctrl)) return;

            PxState.BeginUpdate(ctrl);


            // Single quotes are doubled so the text stays inside the quoted literals; A'B becomes
            // 'A''B'.
            string findText = ctrl.Text.Trim().Replace("'", "''");

            bool itemActiveOnly = false;
            string filterString = PxBaseMas.Product.Barcode.FilterString.InventoryItems;
            string operatorString = "(MPCode = '" + findText + "' OR TMPName = '" + findText + "' OR EMPName = '" + findText + "')";
            string suggestString = "(MPCode Like '%" + findText + "%' OR TMPName Like '%" + findText + "%' OR EMPName Like '%" + findText + "%')";

            DataRow[] dr = PxBaseMas.Product.Barcode.GetItems(itemActiveOnly, filterString, operatorString, suggestString);

            if (dr == null || dr.Length == 0)
            {
                ctrl.ErrorText = "Invalid Item Code!";
                ctrl.Focus();
            }
            else
            {
                ctrl.ErrorText = "";

                this.editMPCode.EditValue = dr[0]["MPCode"];
                this.editMPCode.Hint = dr[0][PxResource.Prefix + "MPName"].ToString();
            }

            PxState.EndUpdate(ctrl);
        }
        #endregion


        #region Utility



        #endregion

        #region Button Execute report

        /// <summary>
        /// The query runs on a worker thread. Messages are pumped until it leaves the Running
        /// state, then StopReport is called.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // Copies the UI culture so the worker uses the form's resource language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();

            while (th.ThreadState == ThreadState.Running)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }
        #endregion



    }
}
