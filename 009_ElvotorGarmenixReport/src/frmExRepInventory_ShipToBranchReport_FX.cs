using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeList.Nodes;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Util;

namespace Elvotor.Garmenix.Report
{
  public partial class frmExRepInventory_ShipToBranchReport_FX : frmReportUI
  {
    private string reportName = "Inventory_ShipToBranchReport_FX";

    private BarEditItem editDate;
    private BarEditItem editBranch;
    private BarEditItem editProductGroup;
    /// <summary>
    /// Stays -1 until a product group is picked.
    /// </summary>
    private int gx_id = -1;
    private bool costVisible = User.PxUser.CurrentUser.CostVisible;

    public frmExRepInventory_ShipToBranchReport_FX()
    {
      InitializeComponent();

      ReportKind = ReportKinds.Extra;
      
      CreateMenuBar();

      Load += new EventHandler(frmRepVat_SaleReport_Load);
    }

    public void GetAppearanceLanguage()
    {
      Text = PxResource.GetStringReport(reportName);
    }

    private void CreateMenuBar()
    {
      BarEditItem editItem;

      editItem = CreateEditDateRange();
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editDate = editItem;
      // The default range is the whole current month.
      SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
      SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

      editItem = CreateEditGetBranch(true);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editBranch = editItem;

      editItem = new BarEditItem(barManager, new RepositoryItemButtonEdit());
      editItem.Tag = "%ProductGroup";
      editItem.PaintStyle = BarItemPaintStyle.Caption;
      editItem.Width = 150;
      (editItem.Edit as RepositoryItemButtonEdit).TextEditStyle = TextEditStyles.HideTextEditor;
      (editItem.Edit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(editProductGroup_ButtonClick);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editProductGroup = editItem;

      CreateEditReportLanguage();

      BarButtonItem buttonItem;

      buttonItem = CreateButtonExecute();
      buttonItem.ItemClick += new ItemClickEventHandler(ExecuteReport);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)buttonItem, true));
    }

    private void editProductGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      DataRow[] dr = Base.Master.PxBaseMas.Product.Group.GetGroups(false);
      
      // Only the first returned row is used. When nothing is returned, the previous group, hint
      // and gx_id stay as they were.
      if (dr != null && dr.Length > 0)
      {
        gx_id = PxConvert.ToInt32(dr[0]["Id"]);
        editProductGroup.EditValue = PxConvert.ToString(dr[0]["GXName"]);
        editProductGroup.Hint = PxConvert.ToString(dr[0]["FullPath"]);
      }
    }

    private void frmRepVat_SaleReport_Load(object sender, EventArgs e)
    {
      GetAppearanceLanguage();
    }

    private void ExecuteReport(object sender, ItemClickEventArgs e)
    {
      if (editBranch.EditValue == null)
      {
        // With no branch chosen, the report runs for the current user's branch.
        editBranch.EditValue = User.PxUser.CurrentUser.BH_Id;
      }

      StartReport();

      System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(QueryData));
      // The worker thread takes the UI culture so any text it produces matches the screen
      // language.
      t.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
      t.Start();

      while (t.ThreadState == System.Threading.ThreadState.Running)
      {
        Application.DoEvents();
      }

      StopReport();
    }
  }
}
