/*
 * Builds a report of goods shipped out of the chosen branches, summed per receiving branch and
 * product. The toolbar holds a month-default date range, a branch picker, a product-group button
 * that sets gx_id, the report language and an execute button. Execute fills in a default branch
 * and runs QueryData on a worker thread, pumping UI messages until the thread ends. QueryData
 * builds one SQL batch from the toolbar values and gx_id, then writes the branches and rows tables
 * to Excel through PxReportSheet.
 */
using Elvotor.User;
using Elvotor.Controls;
using System.Threading;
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
    /// <summary>
    /// Resource key used both for the window title and, with the chosen report language, for the
    /// sheet title.
    /// </summary>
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
      // Toolbar links appear in the order they are added to LinksPersistInfo.
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editDate = editItem;
      // The default range is the whole current month.
      SetStartDate(editItem, PxDate.FirstDayOfMonth(DateTime.Today));
      SetEndDate(editItem, PxDate.LastDayOfMonth(DateTime.Today));

      editItem = CreateEditGetBranch(true);
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)editItem));
      editBranch = editItem;

      // The text editor is hidden, so a group can only be set through the button's picker, not
      // typed.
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
      // The second argument starts a new link group, separating the execute button from the
      // filters before it.
      tools.LinksPersistInfo.Add(new LinkPersistInfo((BarItem)buttonItem, true));
    }

    private void editProductGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      DataRow[] dr = Base.Master.PxBaseMas.Product.Group.GetGroups(false);
      
      // Only the first returned row is used. When nothing is returned, the previous group, hint
      // and gx_id stay as they were.
      if (dr != null && dr.Length > 0)
      {
        // QueryData reads gx_id on the worker thread to add the group filter; the button shows the
        // name and its Hint shows the full path.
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

      // ExecuteReport does not return until QueryData ends, while DoEvents keeps the window
      // painting. StopReport runs after every ending of the worker, including an early return with
      // no data.
      while (t.IsAlive)
      {
        Application.DoEvents();
      }

      StopReport();
    }
        #region QueryData

        /// <summary>
        /// Runs off the UI thread. Goods shipped (transfer-out documents, voided ones left out) from the
        /// chosen branches, of the chosen product group when one is picked, per receiving branch and
        /// product: a Summary sheet and one sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // BranchSql and ProductListSql supply the @TableBH_Id and @TableU_MP tables the batch
            // uses. A picked group inserts one row, so NOT EXISTS fails and items are limited to
            // products that tv_TTU_MP2MP returns for it. The date test uses DocDate < @EDate + 1
            // day, so documents from anywhere on the end day count. Each line adds Qty × UMRatio,
            // with UMRatio taken as 1 when null. ReportLanguagePrefix picks the name columns of
            // the report language.
            string sql = PxReportSheet.BranchSql(GetBranchIsEmpty(editBranch), GetBranchSelectedIds(editBranch)) + PxReportSheet.ProductListSql(null) + (gx_id == -1 ? "" : "INSERT @TableU_MP(GX_Id,MP_Id,UseField) VALUES(" + gx_id + ",-1,'GX')") + @"
                DECLARE @SDate date = " + PxSQL.ToDate(GetStartDate(editDate)) + @"
                DECLARE @EDate date = " + PxSQL.ToDate(GetEndDate(editDate)) + @"
                DECLARE @Voided int = -1
                
                DECLARE @Table TABLE (BH_Id int, BH_Id_TR int, MP_Id int, Qty decimal(19,6), Val decimal(19,6))
                INSERT  @Table
                SELECT  H.BH_Id, H.BH_Id_TR, I.MP_Id, SUM(I.Qty * ISNULL(I.UMRatio, 1)), SUM(I.Val)
                FROM    DOC_ST_ST H INNER JOIN DOC_SX_I I ON I.DocId = H.Id AND I.DocType = H.DocType
                WHERE   H.DocType = 'ST_TO' AND ISNULL(H.DocStatus, 0) <> @Voided AND
                        H.BH_Id IN (SELECT BH_Id FROM @TableBH_Id) AND
                        H.DocDate >= @SDate AND H.DocDate < DATEADD(day, 1, @EDate) AND
                        (NOT EXISTS(SELECT 1 FROM @TableU_MP) OR I.MP_Id IN (SELECT MP_Id FROM dbo.tv_TTU_MP2MP(@TableU_MP)))
                GROUP   BY H.BH_Id, H.BH_Id_TR, I.MP_Id

                -- branches --
                SELECT  DISTINCT T.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName FROM @Table T LEFT OUTER JOIN MAS_BH BH ON BH.Id = T.BH_Id ORDER BY BHName

                -- rows --
                SELECT  T.BH_Id, BT." + ReportLanguagePrefix + @"BHName BHName_TR, MP.MPCode, MP." + ReportLanguagePrefix + @"MPName MPName, UM." + ReportLanguagePrefix + @"LUName UMName, T.Qty, T.Val
                FROM    @Table T LEFT OUTER JOIN MAS_BH BT ON BT.Id = T.BH_Id_TR
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                                 LEFT OUTER JOIN MAS_LU UM ON UM.Id = MP.UM_Id_SU
                ORDER   BY T.BH_Id, BT." + ReportLanguagePrefix + @"BHName, MP.MPCode";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            // Tables[0] is the branches result and Tables[1] the rows result, in the order their
            // SELECTs appear in the batch.
            DataSet ds = data.GetDataSet(sql);
            // A null DataSet aborts the worker thread, which also ends the wait loop in
            // ExecuteReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // Only the rows table is checked. When it is empty, the method returns here if
            // AlertNoReportData reports true, and no workbook is built.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // The branches table gives one sheet per branch and the rows table fills them. Each
            // column spec names a field of the rows table, and Qty and Val are marked Sum.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "BHName_TR:Text:18", "MPCode:Text:14", "MPName:Text:30", "UMName:Text:8", "Qty:Qty:10:Sum", "Val:Val:12:Sum"));
            // The workbook is shown only after all sheets are written.
            xl.Show();
        }

        #endregion

  }
}
