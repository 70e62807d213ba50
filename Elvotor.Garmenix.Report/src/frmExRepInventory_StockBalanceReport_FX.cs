/*
 * Builds an Excel stock balance report as of one date. The toolbar collects the date, branches, an
 * optional product group, display options and the report language. The execute button runs
 * QueryData on a worker thread while the UI thread keeps pumping messages until it ends. QueryData
 * builds one SQL batch from branch and product-list fragments, runs it, and passes its branch and
 * row tables to PxReportSheet.WriteBranchSheets, then shows the workbook. The group button and the
 * worker share gx_id. ExecuteReport may set editBranch before the worker starts reading it.
 */
using System.Threading;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;

namespace Elvotor.Garmenix.Report
{
    public partial class frmExRepInventory_StockBalanceReport_FX : frmReportUI
    {
        /// <summary>
        /// A single-date editor, not a range. QueryData takes the balance date from GetStartDate on
        /// it and the header text from GetDateString.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        /// <summary>
        /// Shows only the picked group's name, with its full path as the hint. The id used by the
        /// query is kept in gx_id.
        /// </summary>
        private BarEditItem editProductGroup;
        private BarEditItem editReportOption;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The same resource key gives both the window title and the title written to the workbook.
        /// </summary>
        private string reportName = "Inventory_StockBalanceReport_FX";
        private bool costVisible = PxUser.CurrentUser.CostVisible;
        /// <summary>
        /// Stays -1 until a group is picked with the product group button.
        /// </summary>
        private int gx_id = -1;

        public frmExRepInventory_StockBalanceReport_FX()
        {
            InitializeComponent();
            ReportKind = ReportKinds.Extra;
            CreateMenuBar();
            // Checks the options with values 0, 1, 3 and 4 and leaves 2 unchecked. This must run
            // after CreateMenuBar, which creates editReportOption.
            editReportOption.EditValue = "0, 1, 3, 4";

            // The Load handler only sets the title. The branch is not preset here; ExecuteReport
            // fills it in when it is still empty.
            Load += new System.EventHandler(frmRepVat_SaleReport_Load);
        }

        public void GetAppearanceLanguage()
        {
            Text = PxResource.GetStringReport(reportName);
        }

        private void frmRepVat_SaleReport_Load(object sender, System.EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void CreateMenuBar()
        {
            // Unlike a range editor, this item gives one day, used as both the balance date and
            // the header date.
            BarEditItem editItem = CreateEditDate();
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editDate = editItem;

            // QueryData passes GetBranchIsEmpty and the selected ids of this item to BranchSql,
            // which fills @TableBH_Id.
            editItem = CreateEditGetBranch(true);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editBranch = editItem;

            RepositoryItemButtonEdit rItemButtonEdit = new RepositoryItemButtonEdit();
            editItem = new BarEditItem(this.barManager, rItemButtonEdit);
            editItem.Tag = "%ProductGroup";
            editItem.PaintStyle = BarItemPaintStyle.Caption;
            editItem.Width = 150;
            // Typing is disabled, so the button is the only way to change the group. This keeps
            // the shown name in step with gx_id.
            rItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(editProductGroup_ButtonClick);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editProductGroup = editItem;

            editItem = new BarEditItem(this.barManager);
            RepositoryItemCheckedComboBoxEdit rCheckedComboBoxEdit = new RepositoryItemCheckedComboBoxEdit();
            // Each item's value equals its index in Items. The constructor's default string and
            // the EditValueChanged handler both rely on this, so reordering the items changes
            // which options they touch.
            rCheckedComboBoxEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)0, "แสดงยอดศูนย์"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)1, "แสดงยอดติดลบ"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)2, "เฉพาะยอดติดลบ"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)3, "แสดงแยกคลัง"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)4, "แสดงหน่วยใหญ่หน่วยย่อย"),
            });
            // With Select All hidden, the user cannot check all five items at once, which would
            // combine option 2 with the three options it excludes.
            rCheckedComboBoxEdit.ShowButtons = false;
            rCheckedComboBoxEdit.ShowPopupCloseButton = false;
            rCheckedComboBoxEdit.SelectAllItemVisible = false;
            editItem.Edit = rCheckedComboBoxEdit;
            editItem.Tag = "%Option";
            editItem.PaintStyle = BarItemPaintStyle.Caption;
            editItem.Width = 200;
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editItem));
            editReportOption = editItem;
            // The handler reads editReportOption.Edit, so it is attached only after the field has
            // been assigned.
            this.editReportOption.EditValueChanged += new EventHandler(editReportOption_EditValueChanged);

            CreateEditReportLanguage();

            BarButtonItem buttonItem = CreateButtonExecute();
            buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, true));
        }

        /// <summary>
        /// Option 2 cannot be combined with options 0, 1 and 4. Checking it clears those three, and
        /// the remaining checked items are written back to EditValue so the shown text matches.
        /// </summary>
        private void editReportOption_EditValueChanged(object sender, EventArgs e)
        {
            RepositoryItemCheckedComboBoxEdit editor = editReportOption.Edit as RepositoryItemCheckedComboBoxEdit;

            // Example: with 0, 1, 2 and 3 checked, items 0 and 1 are cleared, and EditValue is
            // rebuilt from the items still checked, 2 and 3.
            if (editor.Items[2].CheckState == CheckState.Checked)
            {
                editor.Items[0].CheckState = CheckState.Unchecked;
                editor.Items[1].CheckState = CheckState.Unchecked;
                editor.Items[4].CheckState = CheckState.Unchecked;
                editReportOption.EditValue = editor.GetCheckedItems();
            }
        }

        private void editProductGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the first returned group is used. A null or empty result keeps the previous
            // group, name and hint.
            DataRow[] groups = PxBaseMas.Product.Group.GetGroups(false);
            if (groups != null && groups.Length > 0)
            {
                gx_id = PxConvert.ToInt32(groups[0]["Id"]);
                editProductGroup.EditValue = PxConvert.ToString(groups[0]["GXName"]);
                editProductGroup.Hint = PxConvert.ToString(groups[0]["FullPath"]);
            }
        }

        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            // With no branch chosen, the report falls back to the current user's branch.
            if (editBranch.EditValue == null)
            {
                // The fallback is written into the toolbar item itself, so it stays selected for
                // later runs.
                editBranch.EditValue = PxUser.CurrentUser.BH_Id;
            }

            // QueryData runs on a worker thread. The UI culture is copied to it so resource
            // lookups there use the same language as the form.
            StartReport();
            System.Threading.Thread newThread = new System.Threading.Thread(QueryData);
            newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            newThread.Start();

            // Pumps window messages while the worker is alive, so the form keeps repainting.
            // StopReport runs once the worker has ended.
            while (newThread.IsAlive)
                System.Windows.Forms.Application.DoEvents();

            StopReport();
        }

        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Stock balance on the chosen date per warehouse of the chosen branches
        /// and product, of the chosen product group when one is picked, from the stock cards; costs are
        /// left out for a user who may not see them. A Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // BranchSql declares and fills @TableBH_Id, and ProductListSql(null) declares
            // @TableU_MP. When a group is picked, one row is added with that group id, MP_Id -1
            // and UseField 'GX', e.g. gx_id 12 gives VALUES(12,-1,'GX'). With no group,
            // @TableMP_Id takes every product in MAS_MP, so pending stock cards are processed for
            // all products. Rows with zero balance are deleted. Costs are nulled before any
            // SELECT, so no cost reaches the sheets. The INNER JOIN on MAS_WH drops rows whose
            // warehouse no longer exists.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql(null) + (gx_id == -1 ? "" : "INSERT @TableU_MP(GX_Id,MP_Id,UseField) VALUES(" + gx_id + ",-1,'GX')") + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)

                DECLARE @TableMP_Id TableTypeMP_Id
                IF EXISTS(SELECT 1 FROM @TableU_MP)
                    INSERT @TableMP_Id SELECT DISTINCT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)
                ELSE
                    INSERT @TableMP_Id SELECT Id FROM MAS_MP

                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE @Table TABLE (WH_Id int, MP_Id int, Bal_Qty decimal(19,6), Bal_UnitPrice decimal(19,6), Bal_Val decimal(19,6))
                INSERT  @Table SELECT * FROM dbo.tv_StockBalance(" + PxSQL.ToDate(GetStartDate(editDate)) + @", @TableWH_Id, @TableMP_Id)
                DELETE  @Table WHERE Bal_Qty = 0
                " + (PxUser.CurrentUser.CostVisible ? "" : "UPDATE @Table SET Bal_UnitPrice = NULL, Bal_Val = NULL") + @"

                -- branches --
                SELECT  DISTINCT WH.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id
                ORDER   BY BHName

                -- rows --
                SELECT  WH.BH_Id, WH.WHCode, WH." + ReportLanguagePrefix + @"WHName WHName, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName,
                        UM." + ReportLanguagePrefix + @"LUName UMName, T.Bal_Qty, T.Bal_UnitPrice, T.Bal_Val
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                                 LEFT OUTER JOIN MAS_LU UM ON UM.Id = MP.UM_Id_SU
                ORDER   BY WH.BH_Id, WH.WHCode, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // Abort raises ThreadAbortException on this worker, so the return is not reached. The
            // thread ends, which lets the DoEvents loop in ExecuteReport finish and call
            // StopReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Table indexes follow the SELECT order: 0 is the branch list, 1 is the balance rows.
            // With no rows the user is alerted and no workbook is opened.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Each column spec follows the pattern name:format:width, with an optional Sum flag.
            // Only Bal_Qty and Bal_Val carry it, since summing a unit price would give no
            // meaningful total. The branch table drives one sheet per branch, and rows are matched
            // to each branch by BH_Id from the row query.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), PxResource.GetStringControls("Date", ReportLanguage) + " " + GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "WHCode:Text:10", "WHName:Text:20", "MPCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Bal_Qty:Qty:10:Sum", "Bal_UnitPrice:Val:10", "Bal_Val:Val:12:Sum"));
            xl.Show();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases when disposing is true.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
