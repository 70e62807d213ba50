/*
 * Lets the user edit, in a grid, the products assigned to one touch button, keyed by a group id
 * and a row and column position. The caller's DataTable is edited in place through a filtered
 * DataView. Products reach a row in two ways. One is a picker opened from the button on either
 * code column. The other is typing a code and leaving the cell, which runs a lookup. Both paths
 * end in the array overload of SetRowCellValue, which fills the focused row and appends one row
 * per further match. InitNewRow stamps the button's keys on new rows so the filter keeps showing
 * them, and closing copies the first row's name to FirstRowMPName.
 */
using System;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Master;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.ComponentModel;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// Edits the products on one touch button, identified by pg_id, aRow and aCol, directly in the
    /// given table. On close, FirstRowMPName holds the first row's name.
    /// </summary>
    public class frmTouchProductItems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// pg_id, aRow and aCol are used both in the row filter and as the values written into new
        /// rows, so the two uses must stay in step.
        /// </summary>
        private int pg_id;
        private int aRow;
        private int aCol;
        /// <summary>
        /// Written only in the FormClosing handler, so the caller reads it after the form has
        /// closed.
        /// </summary>
        public String FirstRowMPName;
        /// <summary>
        /// Owned by the caller; the grid edits it through a DataView over it, so the caller's rows
        /// change directly.
        /// </summary>
        private DataTable tableMP;

        /// <summary>
        /// Runs from the Load handler, after InitializeComponent has built the controls and grid
        /// columns whose text it changes.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(Controls);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridMP);
        }

        /// <summary>
        /// InitializeComponent must run first, because the lines after it replace the editors of
        /// columns it creates and attach handlers to its grid view.
        /// </summary>
        public frmTouchProductItems(DataTable tableMP, int pg_id, int aRow, int aCol)
        {
            InitializeComponent();
            this.tableMP = tableMP;
            this.pg_id = pg_id;
            this.aRow = aRow;
            this.aCol = aCol;

            // Both code columns open the same list picker, from the button or with F4.
            column_MPCode.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // Both code columns share one ButtonClick handler, but each has its own Validating
            // handler, so typed text is matched differently per column.
            column_BCCode.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            (column_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (column_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);

            (column_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (column_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BCCode_ButtonClick);

            (column_MPCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(MPCode_Validating);
            (column_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(BCCode_Validating);

            // The unit cell shows each UM_Id by its full name. Its buttons are cleared because the
            // column is display-only.
            column_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(column_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.FullName);
            (column_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // The quantity cell cannot be cleared to null.
            rTextNumber.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rTextNumber.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTextNumber.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            this.column_Qty.ColumnEdit = rTextNumber;

            // rAction is the editor of gridColumn1, the per-row delete button.
            this.rAction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rAction_ButtonClick);
            this.viewMP.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.view_InitNewRow);

            LoadData();

            // The form sees Escape before the grid does, so Escape closes the form even while a
            // cell is focused.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmTouchProductItems_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTouchProductItems_KeyDown);
            this.FormClosing += new FormClosingEventHandler(this.frmTouchProductItems_FormClosing);
        }

        private void frmTouchProductItems_Load(Object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Setting Handled stops the key going further. Close still raises FormClosing, so Escape
        /// also commits edits and sets FirstRowMPName.
        /// </summary>
        private void frmTouchProductItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void frmTouchProductItems_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Commit the cell and row still being edited, so that a name just looked up counts
            // when the first row is read.
            viewMP.CloseEditor();
            viewMP.UpdateCurrentRow();

            // The cast relies on LoadData having bound a DataView. Index 0 is the first of this
            // button's rows in view order.
            DataView dvMP = viewMP.DataSource as DataView;
            // With no rows left, FirstRowMPName keeps whatever it held before, which is null if it
            // was never set.
            if (dvMP.Count > 0)
            {
                // PxConvert.ToString turns the cell's object value, which may be DBNull, into a
                // string.
                FirstRowMPName = PxConvert.ToString(dvMP[0]["MPName"]);
            }
        }

        /// <summary>
        /// Deleting through the DataView removes the row from the caller's tableMP.
        /// </summary>
        private void rAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Rows can be removed only through this button, because the grid's own row deletion is
            // turned off.
            viewMP.DeleteRow(viewMP.FocusedRowHandle);
        }

        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int i = e.RowHandle;

            // New rows must carry this button's keys, or the row filter would hide them as soon as
            // they are committed.
            viewMP.SetRowCellValue(i, "PG_Id", pg_id);
            viewMP.SetRowCellValue(i, "ARow", aRow);
            viewMP.SetRowCellValue(i, "ACol", aCol);
            // BC_Id stays -1 until a product is picked into the row.
            viewMP.SetRowCellValue(i, "BC_Id", -1);
        }

        /// <summary>
        /// For example, three picked rows: the first overwrites whatever product the focused row
        /// held. AddNewRow is then called twice, each time raising InitNewRow so the key columns
        /// are set before the values are copied in.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;

            // The first match fills the focused row, and each further match is appended as a new
            // row.
            for (int i = 0; i < source.Length; i++)
            {
                // On the new-item row with no data row behind it yet, a row is added first so the
                // values have somewhere to go.
                if (i > 0)
                {
                    viewMP.AddNewRow();
                }
                else if ((viewMP.IsNewItemRow(viewMP.FocusedRowHandle)) && (viewMP.GetRow(viewMP.FocusedRowHandle) == null)) //Fixed กรณีที่มีการยิง BarCoode
                {
                    viewMP.AddNewRow();
                }

                SetRowCellValue(viewMP.FocusedRowHandle, source[i]);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps picker or lookup columns onto grid fields, renaming TMPName to MPName and Price1 to
        /// ListPrice. The source row must carry every column read here.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source)
        {
            int i = rowHandle;

            viewMP.SetRowCellValue(i, "BCCode", source["BCCode"]);
            viewMP.SetRowCellValue(i, "MPCode", source["MPCode"]);
            viewMP.SetRowCellValue(i, "BC_Id", source["BC_Id"]);
            viewMP.SetRowCellValue(i, "MP_Id", source["MP_Id"]);
            viewMP.SetRowCellValue(i, "MPName", source["TMPName"]);
            viewMP.SetRowCellValue(i, "ListPrice", source["Price1"]);
            viewMP.SetRowCellValue(i, "UM_Id", source["UM_Id"]);
            viewMP.SetRowCellValue(i, "UMRatio", source["UMRatio"]);
            // Every picked product starts at quantity 1.
            viewMP.SetRowCellValue(i, "Qty", 1);
        }

        /// <summary>
        /// Called once from the constructor, so the filter uses the keys passed in then.
        /// </summary>
        private void LoadData()
        {
            DataView dvMP = new DataView(tableMP);
            // The view shows only this button's rows. For example, pg_id 3, aRow 1 and aCol 2 give
            // "PG_Id = 3 AND ARow = 1 AND ACol = 2". The view sits over the caller's own table, so
            // adds, edits and deletes land in tableMP.
            dvMP.RowFilter = "PG_Id = " + pg_id + " AND ARow = " + aRow + " AND ACol = " + aCol;
            gridMP.DataSource = dvMP;
        }

        /// <summary>
        /// The sender is not examined, so both code columns open the same picker with only the
        /// selling-items filter. GetItems returns the chosen rows.
        /// </summary>
        private void BCCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string filter = PxSQL.CreateAndCriteria(new string[]
            {
                PxBaseMas.Product.Barcode.FilterString.SellingItems
            });

            // A null or empty pick leaves the grid unchanged.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, filter);
            if (rows == null || rows.Length <= 0)
            {
                return;
            }

            SetRowCellValue(rows);
        }

        /// <summary>
        /// Runs when the MPCode editor is left. It passes GetItems two extra criteria built from
        /// the trimmed text. For example, A'1 becomes "MPCode = 'A''1'" and a LIKE over '%A''1%'.
        /// </summary>
        private void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            // Single quotes are doubled so the typed text stays inside the quoted literal of the
            // filter expression.
            string textfind = txt.Text.Trim().Replace("'", "''");

            string filter = PxSQL.CreateAndCriteria(new string[]
            {
                PxBaseMas.Product.Barcode.FilterString.SellingItems
            });

            // The lookup gets an exact match on MPCode and a partial match on the code or either
            // name.
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, filter, "MPCode = '" + textfind + "'",
                "(MPCode Like '%" + textfind + "%' OR TMPName Like '%" + textfind + "%' OR EMPName Like '%" + textfind + "%')");
            // No match in either criterion leaves the row untouched.
            if (rows == null || rows.Length <= 0)
            {
                // Cancelling keeps the editor open on the text that found no product.
                e.Cancel = true;
                return;
            }

            SetRowCellValue(rows);
            // After a lookup from either column, focus moves to the barcode column.
            viewMP.FocusedColumn = viewMP.Columns["BCCode"];
        }

        /// <summary>
        /// Same steps as MPCode_Validating, but both criteria test only BCCode. For example, 885
        /// gives "BCCode = '885'" and "BCCode Like '%885%'".
        /// </summary>
        private void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            string textfind = txt.Text.Trim().Replace("'", "''");

            string filter = PxSQL.CreateAndCriteria(new string[]
            {
                PxBaseMas.Product.Barcode.FilterString.SellingItems
            });

            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, filter, "BCCode = '" + textfind + "'",
                "BCCode Like '%" + textfind + "%'");
            if (rows == null || rows.Length <= 0)
            {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(rows);
            // As in the MPCode handler, focus returns to the barcode column after a successful
            // lookup.
            viewMP.FocusedColumn = viewMP.Columns["BCCode"];
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides building controls, this sets rules other methods depend on. Grid row deletion is
        /// off, leaving rAction as the only way to delete. The new-item row sits at the bottom, and
        /// new rows take focus. sbClose has DialogResult OK, so clicking it closes a modal form
        /// with OK. The UMRatio column is never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchProductItems));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridMP = new CustomGrid.PxGridControl();
            this.viewMP = new CustomGrid.PxGridView();
            this.column_PG_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_ACol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_ARow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_MPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridMP
            // 
            this.gridMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridMP.Location = new System.Drawing.Point(0, 0);
            this.gridMP.MainView = this.viewMP;
            this.gridMP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMP.Name = "gridMP";
            this.gridMP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rAction});
            this.gridMP.Size = new System.Drawing.Size(677, 148);
            this.gridMP.TabIndex = 1;
            this.gridMP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMP});
            // 
            // viewMP
            // 
            this.viewMP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewMP.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMP.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewMP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewMP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewMP.Appearance.Row.Options.UseFont = true;
            this.viewMP.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewMP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewMP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.column_PG_Id,
            this.column_ACol,
            this.column_ARow,
            this.column_BC_Id,
            this.column_MPCode,
            this.column_BCCode,
            this.column_MPName,
            this.column_ListPrice,
            this.column_Qty,
            this.column_UM_Id,
            this.column_UMRaio,
            this.gridColumn1});
            this.viewMP.GridControl = this.gridMP;
            this.viewMP.IndicatorWidth = 40;
            this.viewMP.Name = "viewMP";
            this.viewMP.NewItemRowActAsBarButton = false;
            this.viewMP.NumberRowIndicator = true;
            this.viewMP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMP.OptionsNavigation.AutoFocusNewRow = true;
            this.viewMP.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewMP.OptionsSelection.InvertSelection = true;
            this.viewMP.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewMP.OptionsView.EnableAppearanceEvenRow = true;
            this.viewMP.OptionsView.EnableAppearanceOddRow = true;
            this.viewMP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewMP.OptionsView.ShowGroupPanel = false;
            // 
            // column_PG_Id
            // 
            this.column_PG_Id.Caption = "PG_Id";
            this.column_PG_Id.FieldName = "PG_Id";
            this.column_PG_Id.Name = "column_PG_Id";
            // 
            // column_ACol
            // 
            this.column_ACol.Caption = "ACol";
            this.column_ACol.FieldName = "ACol";
            this.column_ACol.Name = "column_ACol";
            // 
            // column_ARow
            // 
            this.column_ARow.Caption = "ARow";
            this.column_ARow.FieldName = "ARow";
            this.column_ARow.Name = "column_ARow";
            // 
            // column_BC_Id
            // 
            this.column_BC_Id.Caption = "BC_Id";
            this.column_BC_Id.FieldName = "BC_Id";
            this.column_BC_Id.Name = "column_BC_Id";
            this.column_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.column_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.column_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.column_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // column_MPCode
            // 
            this.column_MPCode.Caption = "รหัสสินค้า";
            this.column_MPCode.FieldName = "MPCode";
            this.column_MPCode.Name = "column_MPCode";
            this.column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPCode.OptionsColumn.FixedWidth = true;
            this.column_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.column_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.column_MPCode.OptionsFilter.AllowFilter = false;
            this.column_MPCode.Tag = "%MPCode";
            this.column_MPCode.Visible = true;
            this.column_MPCode.VisibleIndex = 0;
            this.column_MPCode.Width = 112;
            // 
            // column_BCCode
            // 
            this.column_BCCode.Caption = "บาร์โค้ด";
            this.column_BCCode.FieldName = "BCCode";
            this.column_BCCode.Name = "column_BCCode";
            this.column_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.column_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_BCCode.OptionsColumn.FixedWidth = true;
            this.column_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.column_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.column_BCCode.OptionsFilter.AllowFilter = false;
            this.column_BCCode.Tag = "%Barcode";
            this.column_BCCode.Visible = true;
            this.column_BCCode.VisibleIndex = 1;
            this.column_BCCode.Width = 132;
            // 
            // column_MPName
            // 
            this.column_MPName.Caption = "ชื่อสินค้า";
            this.column_MPName.FieldName = "MPName";
            this.column_MPName.Name = "column_MPName";
            this.column_MPName.OptionsColumn.AllowEdit = false;
            this.column_MPName.OptionsColumn.AllowFocus = false;
            this.column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPName.OptionsColumn.ShowInCustomizationForm = false;
            this.column_MPName.OptionsFilter.AllowAutoFilter = false;
            this.column_MPName.OptionsFilter.AllowFilter = false;
            this.column_MPName.Tag = "%MPName";
            this.column_MPName.Visible = true;
            this.column_MPName.VisibleIndex = 5;
            this.column_MPName.Width = 121;
            // 
            // column_ListPrice
            // 
            this.column_ListPrice.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.column_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.column_ListPrice.Caption = "ราคาขาย";
            this.column_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.column_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_ListPrice.FieldName = "ListPrice";
            this.column_ListPrice.Name = "column_ListPrice";
            this.column_ListPrice.OptionsColumn.AllowEdit = false;
            this.column_ListPrice.OptionsColumn.AllowFocus = false;
            this.column_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.column_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_ListPrice.OptionsColumn.FixedWidth = true;
            this.column_ListPrice.OptionsColumn.ReadOnly = true;
            this.column_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.column_ListPrice.Tag = "%ListPrice";
            this.column_ListPrice.Visible = true;
            this.column_ListPrice.VisibleIndex = 4;
            this.column_ListPrice.Width = 70;
            // 
            // column_Qty
            // 
            this.column_Qty.Caption = "จำนวน";
            this.column_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.column_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_Qty.FieldName = "Qty";
            this.column_Qty.Name = "column_Qty";
            this.column_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.column_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_Qty.OptionsColumn.FixedWidth = true;
            this.column_Qty.OptionsFilter.AllowAutoFilter = false;
            this.column_Qty.OptionsFilter.AllowFilter = false;
            this.column_Qty.Tag = "%Qty";
            this.column_Qty.Visible = true;
            this.column_Qty.VisibleIndex = 2;
            this.column_Qty.Width = 64;
            // 
            // column_UM_Id
            // 
            this.column_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.column_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.column_UM_Id.Caption = "หน่วยนับ";
            this.column_UM_Id.FieldName = "UM_Id";
            this.column_UM_Id.Name = "column_UM_Id";
            this.column_UM_Id.OptionsColumn.AllowEdit = false;
            this.column_UM_Id.OptionsColumn.AllowFocus = false;
            this.column_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.column_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_UM_Id.OptionsColumn.FixedWidth = true;
            this.column_UM_Id.OptionsColumn.ReadOnly = true;
            this.column_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.column_UM_Id.OptionsColumn.TabStop = false;
            this.column_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.column_UM_Id.OptionsFilter.AllowFilter = false;
            this.column_UM_Id.Tag = "%UM_Id";
            this.column_UM_Id.Visible = true;
            this.column_UM_Id.VisibleIndex = 3;
            this.column_UM_Id.Width = 54;
            // 
            // column_UMRaio
            // 
            this.column_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.column_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.column_UMRaio.Caption = "อัตรา";
            this.column_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.column_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_UMRaio.FieldName = "UMRatio";
            this.column_UMRaio.Name = "column_UMRaio";
            this.column_UMRaio.OptionsColumn.AllowEdit = false;
            this.column_UMRaio.OptionsColumn.AllowFocus = false;
            this.column_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.column_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_UMRaio.OptionsColumn.FixedWidth = true;
            this.column_UMRaio.OptionsColumn.ReadOnly = true;
            this.column_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.column_UMRaio.OptionsColumn.TabStop = false;
            this.column_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.column_UMRaio.OptionsFilter.AllowFilter = false;
            this.column_UMRaio.Tag = "%UMRatio";
            this.column_UMRaio.Width = 41;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.ColumnEdit = this.rAction;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.OptionsColumn.TabStop = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 48;
            // 
            // rAction
            // 
            this.rAction.AutoHeight = false;
            this.rAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ลบ", 54, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("rAction.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Remove", null, true)});
            this.rAction.Name = "rAction";
            this.rAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 148);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(677, 45);
            this.panelControl1.TabIndex = 2;
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbClose.Location = new System.Drawing.Point(590, 10);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(75, 23);
            this.sbClose.TabIndex = 0;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            // 
            // frmTouchProductItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 193);
            this.Controls.Add(this.gridMP);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTouchProductItems";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.gridMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// viewMP is the view every handler reads and writes, and its DataSource is the filtered
        /// DataView.
        /// </summary>
        private CustomGrid.PxGridControl gridMP;
        private CustomGrid.PxGridView viewMP;
        private DevExpress.XtraGrid.Columns.GridColumn column_PG_Id;
        private DevExpress.XtraGrid.Columns.GridColumn column_ACol;
        private DevExpress.XtraGrid.Columns.GridColumn column_ARow;
        private DevExpress.XtraGrid.Columns.GridColumn column_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn column_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn column_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn column_MPName;
        private DevExpress.XtraGrid.Columns.GridColumn column_ListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn column_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn column_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn column_UMRaio;
        /// <summary>
        /// Unbound column that only hosts the rAction delete button.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rAction;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Closing through this button also passes through the FormClosing handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbClose;
    }
}
