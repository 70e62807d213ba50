/*
 * Serves the warranty, history and stock tabs of the product form. Serial warranty rows live in
 * dtSN_Warranty and are edited through grid views that share one set of handlers. Those handlers
 * fill each new row with a temporary Id, the current ProductId, a provider chosen by which view
 * raised the event, and today's date. The purchase history, sale history and stock balance grids
 * load only while their own tab page is selected, and they skip the query when the bound table's
 * first row already belongs to ProductId. The SetEditable methods switch editing, the new-item row
 * and the read-only colours together, and the Validate methods report whether any column error is
 * pending.
 */
namespace Elvotor.Garmenix.Master
{
    using Elvotor.App.LicenseServer;
    using Elvotor.Base.FingerPrint;
    using Elvotor.Base.Master;
    using Elvotor.Base.Stock;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using CustomGrid;
    using PxMas = Elvotor.Base.Master.PxBaseMas;
    using static Elvotor.Base.Master.PxBaseMas.Product;

    public partial class frmSetMP_Form : XtraForm
    {
        /// <summary>
        /// Builds a fresh view for grid with seven columns: Id, MP_Id and Provider are hidden, then
        /// Description, WarrantyTerm, WarrantyDetail and StartDate are shown in that order. Every
        /// view made here is wired to the same pxGridViewSN_ handlers. Those handlers tell views
        /// apart by comparing the sender with pxGridViewSN_SP and pxGridViewSN_US. The view becomes
        /// grid's MainView before it is returned.
        /// </summary>
        private PxGridView CreateSN_WarrantyGridView(PxGridControl grid)
        {
            PxGridView view = new PxGridView(grid);
            view.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 222);
            view.Appearance.HeaderPanel.Options.UseFont = true;
            view.Appearance.HorzLine.BackColor = Color.DimGray;
            view.Appearance.HorzLine.Options.UseBackColor = true;
            view.Appearance.Row.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
            view.Appearance.Row.Options.UseFont = true;
            view.Appearance.SelectedRow.Font = new Font("Tahoma", 8.25f, FontStyle.Underline);
            view.Appearance.VertLine.BackColor = Color.DimGray;
            view.Appearance.VertLine.Options.UseBackColor = true;
            view.IndicatorWidth = 20+4;
            view.NewItemRowActAsBarButton = false;
            view.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            // Deletion is left to pxGridViewSN_KeyDown, wired below, which calls DeleteSN_Warranty
            // so that the last row cannot be removed.
            view.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            view.OptionsNavigation.AutoFocusNewRow = true;
            view.OptionsNavigation.EnterMoveNextColumn = true;
            view.OptionsSelection.InvertSelection = true;
            view.OptionsView.ShowDetailButtons = false;
            view.OptionsView.ShowGroupPanel = false;
            // A fixed 64-pixel row height leaves room for several lines of WarrantyDetail text,
            // and the other visible cells are top-aligned so their text lines up with the first
            // line of the memo.
            view.RowHeight = 64;
            view.RowUpdated += new RowObjectEventHandler(this.pxGridViewSN_RowUpdated);
            view.ValidateRow += new ValidateRowEventHandler(this.pxGridViewSN_ValidateRow);
            view.InvalidRowException += new InvalidRowExceptionEventHandler(this.pxGridViewSN_InvalidRowException);
            view.InitNewRow += new InitNewRowEventHandler(this.pxGridViewSN_InitNewRow);
            view.KeyDown += new KeyEventHandler(this.pxGridViewSN_KeyDown);
            // Clearing first makes the seven columns added below the view's complete column set.
            view.Columns.Clear();
            GridColumn column = view.Columns.Add();
            column.FieldName = "Id";
            column.Visible = false;
            column = view.Columns.Add();
            column.FieldName = "MP_Id";
            column.Visible = false;
            column = view.Columns.Add();
            column.FieldName = "Provider";
            column.Visible = false;
            // Provider stays hidden, and pxGridViewSN_InitNewRow fills it according to the view
            // the row is entered in.
            column = view.Columns.Add();
            column.FieldName = "Description";
            column.OptionsColumn.FixedWidth = true;
            column.Tag = "%Description";
            column.Visible = true;
            column.VisibleIndex = 0;
            column.Width = 140;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
            column = view.Columns.Add();
            column.FieldName = "WarrantyTerm";
            column.OptionsColumn.FixedWidth = true;
            column.Tag = "%WarrantyTerm";
            column.DisplayFormat.FormatType = FormatType.Numeric;
            // The month word sits as literal text inside a custom numeric format, so the sample
            // term 12 displays as 12, a space and the localized month word.
            column.DisplayFormat.FormatString = "##0 " + PxResource.GetStringControls("Month") + ";;";
            column.Visible = true;
            column.VisibleIndex = 1;
            column.Width = 120;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
            column = view.Columns.Add();
            column.FieldName = "WarrantyDetail";
            column.Tag = "%WarrantyDetail";
            column.Visible = true;
            column.VisibleIndex = 2;
            column.Width = 445;
            // The memo editor accepts Enter and Tab, so inside this cell they put a line break or
            // a tab into the detail text instead of moving on as EnterMoveNextColumn does in the
            // other columns.
            column.ColumnEdit = new RepositoryItemMemoEdit();
            ((RepositoryItemMemoEdit) column.ColumnEdit).AcceptsReturn = true;
            ((RepositoryItemMemoEdit) column.ColumnEdit).AcceptsTab = true;
            column = view.Columns.Add();
            column.FieldName = "StartDate";
            column.OptionsColumn.FixedWidth = true;
            column.Tag = "%SN_StartDate";
            column.Visible = true;
            column.VisibleIndex = 3;
            column.Width = 100;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
            // Setting MainView and then forcing initialization puts the columns and handlers in
            // place before the caller binds data or reads the view.
            grid.MainView = view;
            grid.ForceInitialize();
            return view;
        }

        /// <summary>
        /// Appends one starting warranty row for provider to dtSN_Warranty: a 12-month term
        /// described as Term of warranty, starting today, with a temporary Id and the current
        /// ProductId. WarrantyDetail is not set, so it keeps the column's default.
        /// </summary>
        private void SN_Warranty_CreateSampleDataRow(PxMas.Product.SN_Warranty.Providers provider)
        {
            DataRow row = this.dtSN_Warranty.NewRow();
            // Uses the same temporary-Id call as pxGridViewSN_InitNewRow, so rows made here and
            // rows entered in the grid draw their Ids from the same table column.
            row["Id"] = PxBaseMas.GetTemporaryId(this.dtSN_Warranty, "Id");
            row["MP_Id"] = this.ProductId;
            // The enum is stored as its integer value.
            row["Provider"] = (int) provider;
            row["StartDate"] = DateTime.Today;
            row["Description"] = "Term of warranty";
            row["WarrantyTerm"] = 12;
            this.dtSN_Warranty.Rows.Add(row);
        }

        /// <summary>
        /// Switches both warranty views at once. Editable gives row focus, a new-item row at the
        /// bottom and white rows. Read-only gives cell focus, no new-item row and the style
        /// controller's read-only back colour, and it turns off editing and focused-row and
        /// focused-cell highlighting.
        /// </summary>
        private void SetEditableOfSN_Warranty(bool editable)
        {
            Color color;
            if (editable)
            {
                this.pxGridViewSN_SP.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.pxGridViewSN_SP.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                this.pxGridViewSN_US.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.pxGridViewSN_US.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                this.pxGridViewSN_SP.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.pxGridViewSN_SP.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                this.pxGridViewSN_US.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.pxGridViewSN_US.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.pxGridViewSN_SP.Appearance.Row.BackColor = color;
            // The empty area below the last row gets the same colour as the rows, so the whole
            // grid body reads as editable or read-only.
            this.pxGridViewSN_SP.Appearance.Empty.BackColor = color;
            this.pxGridViewSN_SP.OptionsBehavior.Editable = editable;
            this.pxGridViewSN_SP.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.pxGridViewSN_SP.OptionsSelection.EnableAppearanceFocusedRow = editable;

            this.pxGridViewSN_US.Appearance.Row.BackColor = color;
            this.pxGridViewSN_US.Appearance.Empty.BackColor = color;
            this.pxGridViewSN_US.OptionsBehavior.Editable = editable;
            this.pxGridViewSN_US.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.pxGridViewSN_US.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Looks only at the view's pending column errors and runs no row validation of its own.
        /// </summary>
        private bool ValidateSN_Warranty(PxGridView view)
        {
            return !view.HasColumnErrors;
        }

        /// <summary>
        /// Refuses when the view has exactly one data row, and shows the
        /// CannotDeleteMustHaveOneItem message. Otherwise every selected data row is handed to
        /// SN_Warranty.Delete. The guard counts rows, not selections: with 3 rows and 2 selected,
        /// both selected rows are passed on.
        /// </summary>
        private void DeleteSN_Warranty(PxGridView view)
        {
            if (view.DataRowCount == 1)
            {
                string strStringMessages = PxResource.GetStringMessages("CannotDeleteMustHaveOneItem");
                MessageBox.Show(strStringMessages, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int[] selectedRows = view.GetSelectedRowsOfDataRow();
                SN_Warranty.Delete(view.GetDataRows(selectedRows), true);
            }
        }

        /// <summary>
        /// Acts on sn_WarrantySelectedView rather than on the sender, so that property decides
        /// whose rows are deleted.
        /// </summary>
        private void sn_WarrantyButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteSN_Warranty(this.sn_WarrantySelectedView);
        }

        private void pxGridViewSN_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        private void pxGridViewSN_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// NoAction stops the grid from showing its own error dialog when a warranty row fails
        /// validation.
        /// </summary>
        private void pxGridViewSN_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Fills the new row's hidden columns: a temporary Id from dtSN_Warranty and ProductId. The
        /// provider is chosen by the identity of the sender: Supplier for pxGridViewSN_SP and US
        /// for pxGridViewSN_US. A view that is neither of these leaves Provider unset. StartDate
        /// defaults to today in every case.
        /// </summary>
        private void pxGridViewSN_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], PxBaseMas.GetTemporaryId(this.dtSN_Warranty, "Id"));
            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], this.ProductId);
            if (view == this.pxGridViewSN_SP)
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["Provider"], PxMas.Product.SN_Warranty.Providers.Supplier);
            }
            else if (view == this.pxGridViewSN_US)
            {
                view.SetRowCellValue(e.RowHandle, view.Columns["Provider"], PxMas.Product.SN_Warranty.Providers.US);
            }
            view.SetRowCellValue(e.RowHandle, view.Columns["StartDate"], DateTime.Today);
        }

        /// <summary>
        /// The Delete key works only in editMode. Like the delete button, it targets
        /// sn_WarrantySelectedView whichever view received the key.
        /// </summary>
        private void pxGridViewSN_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.editMode && (e.KeyCode == Keys.Delete))
            {
                this.DeleteSN_Warranty(this.sn_WarrantySelectedView);
            }
        }

        /// <summary>
        /// Loads purchase lines only while xtp_PurchaseHistory is selected. A bound table whose
        /// first row has MP_Id equal to ProductId is reused, so leaving and returning to the tab
        /// for the same product runs no query. An empty result is never reused, because the
        /// row-count test fails, so a product with no purchases is queried again on each call.
        /// </summary>
        private void LoadDataPurchaseHistory()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtp_PurchaseHistory)
            {
                if (this.gridHP.DataSource != null)
                {
                    DataTable dataSource = (DataTable) this.gridHP.DataSource;
                    if ((dataSource.Rows.Count > 0) && dataSource.Rows[0]["MP_Id"].Equals(this.ProductId))
                    {
                        return;
                    }
                }
                // Selects purchase lines for ProductId from headers whose type starts with AP_H
                // and whose status is not 0 or -1, joined to supplier and barcode. They are sorted
                // by supplier name, date and document number. The supplier name column is chosen
                // by prefixing PxResource.Prefix and is aliased SPName, so the grid sees one field
                // name whatever the prefix.
                string str = "\r\n                SELECT\tSP." + PxResource.Prefix + "SPName SPName, H.DocNo, H.DocDate, I.MP_Id, I.UnitPrice, I.Qty, I.DiscountStr, I.Total, BC.BCCode, BC.UMRatio, BC.UMRatio\r\n                FROM\tDOC_AP_AP H, DOC_SX_I I, MAS_SP SP, MAS_MP_BC BC \r\n                WHERE\tH.Id = I.DocId AND H.DocType = I.DocType AND H.DocType LIKE 'AP_H%' AND H.DocStatus NOT IN (0,-1) AND SP.Id = H.SP_Id AND I.BC_Id = BC.Id AND I.MP_Id = " + this.ProductId + "\r\n                ORDER   BY SP." + PxResource.Prefix + "SPName, H.DocDate, H.DocNo ";
                this.gridHP.DataSource = (DataTable) PxBaseMas.Data.GetDataTable(str);
            }
        }

        /// <summary>
        /// Same tab check and reuse rule as LoadDataPurchaseHistory, applied to xtp_SaleHistory and
        /// gridHS.
        /// </summary>
        private void LoadDataSaleHistory()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtp_SaleHistory)
            {
                if (this.gridHS.DataSource != null)
                {
                    DataTable dataSource = (DataTable) this.gridHS.DataSource;
                    if ((dataSource.Rows.Count > 0) && dataSource.Rows[0]["MP_Id"].Equals(this.ProductId))
                    {
                        return;
                    }
                }
                // Two SELECTs joined by UNION ALL share one @MP_Id. The first takes invoice lines
                // from headers typed AR_H with status not 0 or -1. The second takes point-of-sale
                // lines where AbbType is S, AbbStatus is N and the item is not voided. POS rows
                // carry DocType POS and a bill number built from TMCode and AbbNo. That number
                // lands in DocNo, and AbbDate in DocDate, because a union takes its column names
                // from the first SELECT, and the final ORDER BY uses those names.
                string str = "\r\n\t            DECLARE\t@MP_Id int = " + this.ProductId + "\r\n\r\n\t            SELECT\tCT." + PxResource.Prefix + "CTName CTName, H.DocNo, H.DocDate, i.DocType, I.MP_Id, I.UnitPrice, I.Qty, I.DiscountStr, I.Total, BC.BCCode, BC.UMRatio, BC.UMRatio\r\n                FROM\tDOC_AR_AR H, DOC_SX_I I, MAS_CT CT, MAS_MP_BC BC \r\n                WHERE\tH.Id = I.DocId AND H.DocType = I.DocType AND H.DocType LIKE 'AR_H%' AND H.DocStatus NOT IN (0,-1) AND CT.Id = H.CT_Id AND I.BC_Id = BC.Id AND I.MP_Id = @MP_Id\r\n    \r\n\t            UNION\tALL     \r\n\t\r\n\t            SELECT\tCT." + PxResource.Prefix + "CTName CTName, PT.TMCode+PT.Abbno BillNo, PT.AbbDate, 'POS', PI.MP_Id, PI.Price, PI.Qty, PI.DiscountStr, PI.Total, BC.BCCode, BC.UMRatio, BC.UMRatio\r\n                FROM\tPOS_PT PT, POS_PI PI, MAS_CT CT, MAS_MP_BC BC \r\n                WHERE\tPT.BH_Id = PI.BH_Id AND PT.TMCode = PI.TMCode AND PT.AbbDate = PI.AbbDate AND PT.AbbNo = PI.AbbNo AND \r\n\t\t\t            PT.AbbType = 'S' AND PT.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND\r\n\t\t\t            CT.Id = PT.CT_Id AND PI.BC_Id = BC.Id AND PI.MP_Id = @MP_Id\r\n\r\n                ORDER   BY  DocDate, DocType, DocNo\r\n                ";
                this.gridHS.DataSource = (DataTable) PxBaseMas.Data.GetDataTable(str);
            }
        }

        /// <summary>
        /// Returns whatever table gridSTK_BAL is bound to. It is null before the first load and
        /// after CloseDataStockBalance.
        /// </summary>
        private DataTable dtStockBalance
        {
            get
            {
                return (DataTable) this.gridSTK_BAL.DataSource;
            }
        }

        /// <summary>
        /// Wires the stock balance handlers and shows the Bal_UnitPrice and Bal_Val columns only
        /// when costVisible is true. It also gives WH_Id a warehouse lookup editor. Each call
        /// attaches the handlers again, so it belongs in one-time setup.
        /// </summary>
        private void InitStockBalance()
        {
            this.viewSTK_BAL.RowUpdated += new RowObjectEventHandler(this.viewSTK_BAL_RowUpdated);
            this.viewSTK_BAL.ValidateRow += new ValidateRowEventHandler(this.viewSTK_BAL_ValidateRow);
            this.viewSTK_BAL.InvalidRowException += new InvalidRowExceptionEventHandler(this.viewSTK_BAL_InvalidRowException);
            this.viewSTK_BAL.InitNewRow += new InitNewRowEventHandler(this.viewSTK_BAL_InitNewRow);
            this.viewSTK_BAL.ShowingEditor +=new CancelEventHandler(viewSTK_BAL_ShowingEditor);

            this.viewSTK_BAL.Columns["Bal_UnitPrice"].Visible = costVisible;
            this.viewSTK_BAL.Columns["Bal_Val"].Visible = costVisible;

            RepositoryItemPxGridLookUpEdit cbeWarehouse = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(cbeWarehouse, true);
            this.viewSTK_BAL.Columns["WH_Id"].ColumnEdit = cbeWarehouse;
        }

        /// <summary>
        /// With DataSource null, the next LoadDataStockBalance skips its reuse check and queries
        /// again.
        /// </summary>
        private void CloseDataStockBalance()
        {
            this.gridSTK_BAL.DataSource = null;
        }

        /// <summary>
        /// Loads only while xtp_StockBalance is selected, and reuses the bound table when its first
        /// row has the current ProductId. Otherwise it runs PxBaseStock.StockCardProcess for the
        /// product under a wait form and then reads STK_BAL, so the stock card step always comes
        /// before the select. Grid updates stay suspended from BeginUpdate until the new table is
        /// bound.
        /// </summary>
        private void LoadDataStockBalance()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtp_StockBalance)
            {
                if (this.gridSTK_BAL.DataSource != null)
                {
                    DataTable dataSource = (DataTable) this.gridSTK_BAL.DataSource;
                    if ((dataSource.Rows.Count > 0) && dataSource.Rows[0]["MP_Id"].Equals(this.ProductId))
                    {
                        return;
                    }
                }
                this.gridSTK_BAL.BeginUpdate();
                PxWaitForm form = new PxWaitForm();
                PxBaseStock.StockCardProcess(this.ProductId, false);
                form.Close();
                // Each STK_BAL row for the product is joined to its warehouse and branch. It is
                // left-joined to brought-forward totals: ST_BF lines with status 1, summed per
                // warehouse. Two ST_BF lines of 5 and 3 in one warehouse give BF_Qty 8, and a
                // warehouse with none gets null BF_Qty and BF_Val. Rows are sorted by branch Id,
                // branch name and warehouse code.
                string strSelect = "\r\n                SELECT  B.BF_Qty, B.BF_Val, \r\n                        S.WH_Id, S.MP_Id, S.Bal_Qty, S.Bal_UnitPrice, S.Bal_Val \r\n                FROM    STK_BAL S LEFT OUTER JOIN\r\n                        (\r\n                            SELECT WH_Id, SUM(Qty) BF_Qty, SUM(Val) BF_Val FROM DOC_SX_I WHERE MP_Id = " + this.ProductId + " AND DocStatus = 1 AND DocType = 'ST_BF' GROUP BY WH_Id \r\n                        )   B ON B.WH_Id = S.WH_Id\r\n                        ,   MAS_WH WH, MAS_BH BH WHERE BH.Id = WH.BH_Id AND WH.Id = S.WH_Id AND S.MP_Id = " + this.ProductId + " ORDER BY BH.Id, BH." + PxResource.Prefix + "BHName, WH.WHCode ";
                DataTable table = PxBaseMas.Data.GetDataTable(strSelect, "STK_BAL");
                this.gridSTK_BAL.DataSource = table;
                this.gridSTK_BAL.EndUpdate();
            }
        }

        /// <summary>
        /// Same switch as SetEditableOfSN_Warranty, applied to viewSTK_BAL, and it also turns
        /// editing of vGridBP on or off along with it.
        /// </summary>
        private void SetEditableOfStockBalance(bool editable)
        {
            Color color;
            if (editable)
            {
                this.viewSTK_BAL.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.viewSTK_BAL.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                this.viewSTK_BAL.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.viewSTK_BAL.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.viewSTK_BAL.Appearance.Row.BackColor = color;
            this.viewSTK_BAL.Appearance.Empty.BackColor = color;
            this.viewSTK_BAL.OptionsBehavior.Editable = editable;
            this.viewSTK_BAL.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.viewSTK_BAL.OptionsSelection.EnableAppearanceFocusedRow = editable;

            this.vGridBP.OptionsBehavior.Editable = editable;
        }

        /// <summary>
        /// As with ValidateSN_Warranty, only pending column errors count.
        /// </summary>
        private bool ValidateStockBalance()
        {
            return !this.viewSTK_BAL.HasColumnErrors;
        }

        private void viewSTK_BAL_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Allows one row per warehouse. Select finds the table rows holding the entered WH_Id. One
        /// match that is a different row, or two or more matches, makes the row invalid and sets an
        /// IsAlreadyExists error on WH_Id. For example, if another row already holds warehouse 3
        /// and this row is set to 3, Select returns either that other row alone or both rows, and
        /// either way the row fails.
        /// </summary>
        private void viewSTK_BAL_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int id = PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "WH_Id"));
            DataRow[] rowArray = this.dtStockBalance.Select("WH_Id = " + id);
            if (rowArray.Length == 1)
            {
                if (rowArray[0] != view.GetDataRow(e.RowHandle))
                {
                    e.Valid = false;
                }
            }
            else if (rowArray.Length > 1)
            {
                e.Valid = false;
            }
            if (!e.Valid)
            {
                view.SetColumnError(view.Columns["WH_Id"], string.Format(PxResource.GetStringMessages("IsAlreadyExists"), view.GetRowCellDisplayText(e.RowHandle, "WH_Id")));
            }
            else
            {
                // Once the duplicate check has passed, the non-empty checks run in the order
                // WH_Id, BF_Qty, BF_Val, and && stops at the first one that fails.
                e.Valid = this.ValidateNonEmptyColumn(view, view.Columns["WH_Id"], e) && this.ValidateNonEmptyColumn(view, view.Columns["BF_Qty"], e) && this.ValidateNonEmptyColumn(view, view.Columns["BF_Val"], e);
            }
        }

        private void viewSTK_BAL_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Only MP_Id is preset. The user picks the warehouse, which viewSTK_BAL_ValidateRow then
        /// checks for duplicates.
        /// </summary>
        private void viewSTK_BAL_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], this.ProductId);
        }

        /// <summary>
        /// WH_Id can be edited only on the new-item row or on a row whose state is still Added. For
        /// any other row state, such as a loaded or modified row, the editor is cancelled, so an
        /// existing balance cannot be moved to another warehouse. Other columns are unaffected.
        /// </summary>
        private void viewSTK_BAL_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.viewSTK_BAL.FocusedColumn.FieldName == "WH_Id")
            {
                int rowHandle = this.viewSTK_BAL.FocusedRowHandle;
                if (!this.viewSTK_BAL.IsNewItemRow(rowHandle))
                {
                    DataRow dataRow = this.viewSTK_BAL.GetDataRow(rowHandle);
                    e.Cancel = dataRow.RowState != DataRowState.Added;
                }
            }
        }

        /// <summary>
        /// Returns the table bound to gridLOT_BF, or null once CloseDataLotBalance has run.
        /// </summary>
        private DataTable dtLotBalance
        {
            get
            {
                return (DataTable) this.gridLOT_BF.DataSource;
            }
        }

        /// <summary>
        /// Wires the lot grid's handlers and its WH_Id warehouse lookup the same way
        /// InitStockBalance does, but hides no cost columns.
        /// </summary>
        private void InitLotBalance()
        {
            this.viewLOT_BF.RowUpdated += new RowObjectEventHandler(this.viewLOT_BFRowUpdated);
            this.viewLOT_BF.ValidateRow += new ValidateRowEventHandler(this.viewLOT_BFValidateRow);
            this.viewLOT_BF.InvalidRowException += new InvalidRowExceptionEventHandler(this.viewLOT_BFInvalidRowException);
            this.viewLOT_BF.InitNewRow += new InitNewRowEventHandler(this.viewLOT_BFInitNewRow);
            this.viewLOT_BF.ShowingEditor += new CancelEventHandler(viewLOT_BFShowingEditor);

            RepositoryItemPxGridLookUpEdit cbeWarehouse = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(cbeWarehouse, true);
            this.viewLOT_BF.Columns["WH_Id"].ColumnEdit = cbeWarehouse;
        }

        private void CloseDataLotBalance()
        {
            this.gridLOT_BF.DataSource = null;
        }
    }
}
