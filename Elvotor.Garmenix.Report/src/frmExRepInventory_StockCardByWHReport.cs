/*
 * Builds a stock card report for one item in the warehouses of a branch and writes it to Excel.
 * CreateMenuBar adds these controls to the tool bar, left to right: a date range that defaults to
 * the current month, a branch lookup, a checked warehouse list, an item code box, a language
 * choice and an execute button. Picking a branch refills the warehouse list and sets its value to
 * every warehouse of that branch. The Shown handler sets the user's branch, which triggers that
 * refill, and then opens the item editor. The item code is resolved either by typing it in
 * (Validating) or through the lookup button. Execute runs QueryData on a worker thread, which
 * builds one SQL batch from the edit values and passes its two result sets to
 * PxReportSheet.WriteBranchSheets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
    public partial class frmExRepInventory_StockCardByWHReport : frmReportUI
    {
        #region Variable

        /// <summary>
        /// Resource key for the report; GetStringReport turns it into the form caption and, in the
        /// report language, into the sheet title.
        /// </summary>
        private string reportName = "Inventory_StockCardByWHReport";

        /// <summary>
        /// The tool bar items are kept in fields so the handlers and QueryData can read their
        /// EditValue after CreateMenuBar has returned.
        /// </summary>
        private BarEditItem editDate;
        private BarEditItem editBranch;
        
        /// <summary>
        /// Its Edit is a RepositoryItemCheckedComboBoxEdit. Its EditValue is a ", " separated list
        /// of warehouse ids, built in editBranch_EditValueChanged and parsed again in QueryData.
        /// </summary>
        private BarEditItem editWarehouse;
        /// <summary>
        /// EditValue holds the MPCode chosen by rMPCode_ButtonClick or rMPCode_Validating, and
        /// QueryData matches it against MAS_MP.MPCode.
        /// </summary>
        private BarEditItem editMPCode;

        #endregion

        #region Initailize

        public void GetAppearanceLanguage()
        {
            this.Text = PxResource.GetStringReport(reportName);
        }
        
        /// <summary>
        /// The order of the LinksPersistInfo.Add calls sets the order of the items on the tool bar.
        /// </summary>
        private void CreateMenuBar()
        {
            //Edit Date
            BarEditItem ibeDate = CreateEditDateRange();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeDate));
            this.editDate = ibeDate;

            // The range covers the whole current month; a day in a 30-day month gives the 1st
            // through the 30th.
            SetStartDate(ibeDate, PxDate.FirstDayOfMonth(DateTime.Today));
            SetEndDate(ibeDate, PxDate.LastDayOfMonth(DateTime.Today));

            //Edit Branch
            BarEditItem ibeBranch = new BarEditItem(this.barManager);
            RepositoryItemPxGridLookUpEdit ribeBranch = new RepositoryItemPxGridLookUpEdit();
            // The lookup offers only branches from the Active view.
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(ribeBranch, PxBaseMas.Company.Branch.ActiveViews.Active);
            ibeBranch.Edit = ribeBranch;
            ibeBranch.Tag = "%Branch";
            ibeBranch.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            ibeBranch.Width = 150;
           
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeBranch));
            //////////////////
            this.editBranch = ibeBranch;
            //////////////////

      
            //Warehouse
            BarEditItem ibeWarehouse = CreateEditWarehouseCheckedCombo();
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibeWarehouse));
            //////////////////
            this.editWarehouse = ibeWarehouse;
            //////////////////


            //Edit Product
            BarEditItem ibeMPCode;
            RepositoryItemButtonEdit ribeMPCode;
            ibeMPCode = new BarEditItem(this.barManager);
            ribeMPCode = new RepositoryItemButtonEdit();
            ibeMPCode.Edit = ribeMPCode;
            ibeMPCode.Tag = "%MPCode";
            ibeMPCode.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            ibeMPCode.Width = 80;
            // F8 activates the item editor; the Shown handler opens it as soon as the form appears.
            ibeMPCode.ItemShortcut = new BarShortcut(Keys.F8);
            // Typed text is forced to upper case before Validating searches on it.
            ribeMPCode.CharacterCasing = CharacterCasing.Upper;
            // With this off, Enter does not trigger validation; rMPCode_Validating runs only when
            // the editor validates on leaving.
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
            // The second argument starts a new link group, so the execute button is set apart from
            // the edit items.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(ibExecute, true));
        }

        #endregion

        #region Constructor

        private bool costVisible = PxUser.CurrentUser.CostVisible;
        
        public frmExRepInventory_StockCardByWHReport()
            : base()
        {
            InitializeComponent();
            
            this.ReportKind = ReportKinds.Extra;
            this.CreateMenuBar();

            // This handler is attached after CreateMenuBar, so no branch value has been set yet;
            // the first change comes from the Shown handler.
            this.editBranch.EditValueChanged += new EventHandler(editBranch_EditValueChanged);
     
            this.Load += new EventHandler(this.frmExRepInventory_StockCardByWHReport_Load);
            this.Shown += new EventHandler(this.frmExRepInventory_StockCardByWHReport_Shown);
        }

        private void frmExRepInventory_StockCardByWHReport_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmExRepInventory_StockCardByWHReport_Shown(object sender, EventArgs e)
        {
            // Setting the branch raises editBranch_EditValueChanged, which fills the warehouse
            // list; until this runs the warehouse list has no items.
            this.editBranch.EditValue = PxUser.CurrentUser.BH_Id;
           
            // SendKeys sends F8 under Mono as the key W, which the date box took as typed text.
            ((BarEditItemLink)this.editMPCode.Links[0]).ShowEditor();
        }

        /// <summary>
        /// Opens the inventory product lookup with no search text and, if a row comes back, takes
        /// the first row's code and name. The InUpdate guard makes any Validating raised on the
        /// same control while this runs return at once, so the Focus calls do not trigger a second
        /// search.
        /// </summary>
        private void rMPCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TextEdit ctrl = (TextEdit)sender;

            if (PxState.InUpdate(ctrl)) return;

            PxState.BeginUpdate(ctrl);


            DataRow[] dr = PxBaseMas.Product.Barcode.GetItems(false, PxBaseMas.Product.Barcode.FilterString.InventoryItems);

            // No row (the lookup gave nothing back) leaves the previous code and hint as they were
            // and only puts focus back in the box.
            if (dr == null || dr.Length == 0)
            {
                ctrl.Focus();
            }
            else
            {
                ctrl.ErrorText = "";
                ctrl.Focus();

                // The name column is picked by PxResource.Prefix, so the hint follows the resource
                // language rather than the report language.
                this.editMPCode.EditValue = dr[0]["MPCode"];
                this.editMPCode.Hint = dr[0][PxResource.Prefix + "MPName"].ToString();
            }

            PxState.EndUpdate(ctrl);
        }

        /// <summary>
        /// Resolves typed text to an item. On a match, the first returned row sets the code and
        /// hint. On no match, the box shows an error text and keeps focus.
        /// </summary>
        private void rMPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit ctrl = (TextEdit)sender;

            if (PxState.InUpdate(ctrl)) return;

            PxState.BeginUpdate(ctrl);


            // Single quotes are doubled so the text fits inside the SQL-style literals below; AB'C
            // becomes AB''C.
            string findText = ctrl.Text.Trim().Replace("'", "''");

            bool itemActiveOnly = false;
            string filterString = PxBaseMas.Product.Barcode.FilterString.InventoryItems;
            // Exact match on the code or on either name column.
            string operatorString = "(MPCode = '" + findText + "' OR TMPName = '" + findText + "' OR EMPName = '" + findText + "')";
            // Contains match on the same three columns, e.g. text AB matches any code or name
            // containing AB; GetItems receives both strings.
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

        /// <summary>
        /// Reloads the warehouse list for the chosen branch and selects all of it. Each item value
        /// is appended after ", ", then the leading two characters are cut: items 3, 5 and 9 give
        /// ", 3, 5, 9" and then "3, 5, 9".
        /// </summary>
        private void editBranch_EditValueChanged(object sender, EventArgs e)
         {
             int BH_Id = PxConvert.ToInt32(this.editBranch.EditValue);
             RepositoryItemCheckedComboBoxEdit ribeWarehouse = this.editWarehouse.Edit as RepositoryItemCheckedComboBoxEdit;
             PxBaseMas.Company.Warehouse.SetRepositoryItemCheckedComboBoxEdit(ribeWarehouse, BH_Id);


             string warehouse = string.Empty;
             foreach (CheckedListBoxItem item in ribeWarehouse.Items)
             {
                 warehouse = warehouse + ", " + item.Value.ToString();
             }
             // The length check keeps Remove from throwing when the branch has no warehouses; in
             // that case the value is the empty string.
             this.editWarehouse.EditValue = warehouse.Length >= 2 ? warehouse.Remove(0, 2) : warehouse;

         }
        #region Utility

        

        #endregion

        #region Button Execute report

        /// <summary>
        /// The query runs on a worker thread. Messages are pumped until that thread has
        /// ended, and only then is StopReport called.
        /// </summary>
        private void ExecuteReport(object sender, ItemClickEventArgs e)
        {
            this.StartReport();

            Thread th = new Thread(this.QueryData);
            // The worker gets the UI culture so resource strings it looks up come out in the same
            // language.
            th.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            th.Start();

            // The handler does not return until the worker ends; DoEvents keeps the form painting
            // and responding meanwhile.
            while (th.IsAlive)
            {
                Application.DoEvents();
            }

            this.StopReport();
        }
        #endregion



        #region QueryData

        /// <summary>
        /// Runs off the UI thread. The stock card of the chosen item (sp_Rep_StockCard) in the chosen
        /// warehouses of the chosen branches (all of them when none is picked): every movement with its
        /// running balance; costs are left out for a user who may not see them. A Summary sheet and one
        /// sheet per branch.
        /// </summary>
        private void QueryData()
        {
            // The batch uses @TableBH_Id from the BranchSql text. The item is looked up by code
            // with GX_Id -1. Every warehouse of the branches goes into @TableWH_Id, and a
            // non-empty warehouse list then deletes the ones not in it, after its spaces are
            // removed: "3, 5, 9" is split as 3,5,9. Pending stock card work for the item runs
            // before sp_Rep_StockCard. The first result is the branches and the second is the
            // movements, ordered by branch, warehouse and X_RowNo so each running balance reads
            // top to bottom.
            string sql = PxReportSheet.BranchSql(false, new[] { PxConvert.ToInt32(editBranch.EditValue) }) + @"
                DECLARE @TableU_MP TableTypeU_MP
                INSERT  @TableU_MP(GX_Id,MP_Id,UseField) SELECT -1, Id, 'MP' FROM MAS_MP WHERE MPCode = " + PxSQL.ToValues(Convert.ToString(editMPCode.EditValue)) + @"
                DECLARE @TableWH_Id TableTypeWH_Id
                INSERT  @TableWH_Id SELECT Id FROM MAS_WH WHERE BH_Id IN (SELECT BH_Id FROM @TableBH_Id)
                " + (string.IsNullOrEmpty(Convert.ToString(editWarehouse.EditValue)) ? "" : "DELETE @TableWH_Id WHERE WH_Id NOT IN (SELECT CAST(Value AS int) FROM dbo.tv_SplitValue(" + PxSQL.ToValues(Convert.ToString(editWarehouse.EditValue).Replace(" ", "")) + ", ','))") + @"

                DECLARE @TableMP_Id TableTypeMP_Id
                INSERT  @TableMP_Id SELECT DISTINCT MP_Id FROM @TableU_MP
                EXEC    sp_StockCardProcessPartialPending @TableMP_Id

                DECLARE @Table TABLE (DocId bigint, DocType varchar(10), ItemId int, DocNo nvarchar(30), DocDate datetime, DocStatus int, ItemNo int,
                        MP_Id int, Ref_DocId bigint, Ref_DocType varchar(10), Ref_ItemId int, GReturn bit, UM_Id int, UMRatio decimal(19,6), WH_Id int,
                        UnitPrice decimal(19,6), Qty decimal(19,6), Val decimal(19,6), X_RowNo int, X_Trn_Qty decimal(19,6), X_Trn_UnitPrice decimal(19,6),
                        X_Trn_Val decimal(19,6), X_Bal_Qty decimal(19,6), X_Bal_UnitPrice decimal(19,6), X_Bal_Val decimal(19,6))
                INSERT  @Table
                EXEC    sp_Rep_StockCard " + PxSQL.ToDate(GetStartDate(editDate)) + " , " + PxSQL.ToDate(GetEndDate(editDate)) + @", NULL, @TableWH_Id, @TableU_MP
                " + (PxUser.CurrentUser.CostVisible ? "" : "UPDATE @Table SET UnitPrice = NULL, Val = NULL, X_Trn_UnitPrice = NULL, X_Trn_Val = NULL, X_Bal_UnitPrice = NULL, X_Bal_Val = NULL") + @"

                -- branches --
                SELECT  DISTINCT WH.BH_Id, BH." + ReportLanguagePrefix + @"BHName BHName
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id LEFT OUTER JOIN MAS_BH BH ON BH.Id = WH.BH_Id
                ORDER   BY BHName

                -- rows --
                SELECT  WH.BH_Id, WH.WHCode, T.DocDate, T.DocType, T.DocNo, MP.MPCode, T.X_Trn_Qty, T.X_Trn_UnitPrice, T.X_Trn_Val, T.X_Bal_Qty, T.X_Bal_Val
                FROM    @Table T INNER JOIN MAS_WH WH ON WH.Id = T.WH_Id
                                 LEFT OUTER JOIN MAS_MP MP ON MP.Id = T.MP_Id
                ORDER   BY WH.BH_Id, WH.WHCode, T.X_RowNo";

            PxDb db = new PxDb();
            PxData data = new PxData(db);
            DataSet ds = data.GetDataSet(sql);
            // When the query fails, the worker ends itself; ExecuteReport then sees IsAlive false
            // and calls StopReport.
            if (ds == null) { Thread.CurrentThread.Abort(); return; }
            // The empty check is on Tables[1], the movement rows; with none, nothing is written to
            // Excel.
            if (PxReport.AlertNoReportData(ds.Tables[1].Rows.Count == 0, this.Text)) return;

            PxResource.Languages lang = ReportLanguage;
            PxExcel xl = new PxExcel(false);
            // Each column spec is name, format and width. Only the transaction quantity and value
            // carry Sum; unit price and the two running balance columns do not.
            PxReportSheet.WriteBranchSheets(xl, PxResource.GetStringReport(reportName, lang), GetDateString(editDate), ds.Tables[0], ds.Tables[1],
                PxReportSheet.Columns(lang, "WHCode:Text:10", "DocDate:Date:11", "DocType:Text:8", "DocNo:Text:16", "MPCode:Text:14", "X_Trn_Qty:Qty:10:Sum", "X_Trn_UnitPrice:Val:10", "X_Trn_Val:Val:12:Sum", "X_Bal_Qty:Qty:10", "X_Bal_Val:Val:12"));
            // The workbook is shown only after every sheet has been written.
            xl.Show();
        }

        #endregion

    }
}
