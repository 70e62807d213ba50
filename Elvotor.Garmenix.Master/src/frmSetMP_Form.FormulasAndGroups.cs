/*
 * Runs the ingredient-style grids, the product-group assignment grid and the serial-number
 * warranty grids on the product setup form. Clicking the new-item row of the course grid (viewCB)
 * or the raw-material grid (viewRW) loads catalogue items of one product type and appends those
 * not yet present, keyed by the current ProductId. Product groups come from a SQL query that
 * yields one row per root group, with negative placeholder keys where nothing is assigned.
 * ProductGroupSaving writes that grid back one row at a time, and ProductGroupAcceptChanges then
 * copies the saved values into the O_ columns that the next save compares against. The warranty
 * grids are created on first access and share one table through two provider-filtered views.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using CustomGrid;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;

using Elvotor.Controls;
using Elvotor.Base.Master;
using PxMas = Elvotor.Base.Master.PxBaseMas;


namespace Elvotor.Garmenix.Master {
    public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm {

        #region RawMaterialFormulas

        void viewCB_RowClick(object sender, RowClickEventArgs e) {

            // Only the new-item row acts as a picker; clicks on ordinary rows fall through and do
            // nothing here.
            if(viewCB.IsNewItemRow(e.RowHandle)) {

                DataRow[] rows = null;

                // A failing lookup is swallowed and the click simply adds nothing.
                try {
                    string exp = "MPType = " + 105;
                    rows = PxBaseMas.Product.Barcode.GetItems(true,exp,exp,exp);
                } catch { return; }

                if(rows == null || rows.Length == 0) return;

                // Batching the inserts between BeginDataUpdate and EndDataUpdate lets the grid
                // refresh once instead of once per added row.
                viewCB.BeginDataUpdate();

                for(int i = 0; i < rows.Length; i++) {

                    Object id = rows[i]["BC_Id"];

                    // Rows.Find with two values needs a two-column primary key on the table; an
                    // item already listed for this product is skipped, so repeated clicks never
                    // add duplicates.
                    if(dtTreatmentCourse.Rows.Find(new Object[] { ProductId, id }) == null) {

                        DataRow newRow = dtTreatmentCourse.NewRow();
                        newRow["MP_Id"] = ProductId;
                        newRow["BC_Id"] = rows[i]["BC_Id"];
                        // Starting at Qty 1 with Amount equal to Price1 keeps the row consistent
                        // with the Qty × NormalPrice rule in viewCB_CellValueChanged.
                        newRow["Qty"] = 1;
                        newRow["Amount"] = rows[i]["Price1"];
                        newRow["MPCode"] = rows[i]["MPCode"];
                        newRow["BCCode"] = rows[i]["BCCode"];
                        newRow["MPName"] = rows[i][PxResource.Prefix + "MPName"];
                        newRow["NormalPrice"] = rows[i]["Price1"];
                        // Shows the unit name with its ratio, for example "Box (12x)".
                        newRow["UMInfo"] = rows[i][PxResource.Prefix + "UMName"].ToString() + " (" + rows[i]["UMRatio"].ToString() + "x)";
                        dtTreatmentCourse.Rows.Add(newRow);

                    }

                }

                viewCB.EndDataUpdate();

            }

        }

        /// <summary>
        /// Keeps Amount equal to Qty × NormalPrice: Qty 3 with NormalPrice 12.50 gives Amount
        /// 37.50. Only Qty edits recompute, so writing Amount does not run the calculation again.
        /// </summary>
        void viewCB_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if(e.Column.FieldName == "Qty") {
                ColumnView view = sender as ColumnView;
                decimal qty = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Qty"));
                decimal nor = new decimal(0);

                nor = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, "NormalPrice"));

                view.SetRowCellValue(e.RowHandle, "Amount", qty * nor);
                // Commits the recalculated row to the bound table right away.
                view.UpdateCurrentRow();
            }
        }
        #endregion

        #region Raw material formulas

        /// <summary>
        /// The bound table is whatever LoadDataRawMaterialFormulas assigned to gridRW, so this is
        /// only usable after that load.
        /// </summary>
        DataTable dtRawMaterialFormulas {
            get { return (DataTable)gridRW.DataSource; }
        }

        /// <summary>
        /// Wires the raw-material grid's events and builds its right-click menu, which holds a
        /// single Delete item.
        /// </summary>
        void InitRawMaterialFormulas() {

            viewRW.RowUpdated += new RowObjectEventHandler(viewRW_RowUpdated);
            viewRW.ValidateRow += new ValidateRowEventHandler(viewRW_ValidateRow);
            viewRW.InvalidRowException += new InvalidRowExceptionEventHandler(viewRW_InvalidRowException);
            viewRW.InitNewRow += new InitNewRowEventHandler(viewRW_InitNewRow);
            viewRW.KeyDown += new KeyEventHandler(viewRW_KeyDown);
            viewRW.RowClick += new RowClickEventHandler(viewRW_RowClick);
            viewRW.ShowingEditor += new System.ComponentModel.CancelEventHandler(viewRW_ShowingEditor);

            rawMaterialFormulasPopupMenu = new PopupMenu(barManager);
            rawMaterialFormulasButtonDelete = new BarButtonItem(barManager, "Delete");
            // The "%Delete" tag is kept as given; nothing in this code reads it.
            rawMaterialFormulasButtonDelete.Tag = "%Delete";
            rawMaterialFormulasButtonDelete.ItemClick += new ItemClickEventHandler(RawMaterialFormulasButtonDelete_ItemClick);
            rawMaterialFormulasPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(rawMaterialFormulasButtonDelete));
        }

        void LoadDataRawMaterialFormulas() {
            // Each load builds a fresh RawMaterialFormulas object for the current ProductId and
            // binds its table, replacing any unsaved grid contents.
            rawMaterialFormulas = new PxBaseMas.Product.RawMaterialFormulas(ProductId);
            gridRW.DataSource = rawMaterialFormulas.Table;
        }

        /// <summary>
        /// In read-only mode the new-item row is removed, so the picker in viewRW_RowClick cannot
        /// be reached. The rows take the style controller's read-only colour instead of white.
        /// </summary>
        void SetEditableOfRawMaterialFormulas(bool editable) {

            Color color;

            if(editable) {
                viewRW.NewItemRowActAsBarButton = true;
                viewRW.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                viewRW.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
                color = Color.White;
            } else {
                viewRW.NewItemRowActAsBarButton = false;
                viewRW.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                viewRW.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            viewRW.Appearance.Row.BackColor = color;
            viewRW.Appearance.Empty.BackColor = color;
            viewRW.OptionsBehavior.Editable = editable;
            viewRW.OptionsSelection.EnableAppearanceFocusedCell = editable;
            viewRW.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        bool ValidateRawMaterialFormulas() {
            // Passes only while no column error is set, such as the duplicate-material error
            // raised in viewRW_ValidateRow.
            return viewRW.HasColumnErrors == false;
        }

        void DeleteRawMaterialFormulas() {
            // Works on every selected row, not just the focused one, and hands them to
            // RawMaterialFormulas.Delete together with the true flag.
            int[] selectedRows = viewRW.GetSelectedRowsOfDataRow();
            PxBaseMas.Product.RawMaterialFormulas.Delete(viewRW.GetDataRows(selectedRows), true);
        }

        void RawMaterialFormulasButtonDelete_ItemClick(object sender, ItemClickEventArgs e) {
            DeleteRawMaterialFormulas();
        }

        #region Events for dtRawMaterialFormulas

        void viewRW_RowUpdated(object sender, RowObjectEventArgs e) {

        }

        /// <summary>
        /// Rejects a row whose MP_Id_RW matches another row in the table. The row being validated
        /// is taken from the focused handle, not e.RowHandle, so it does not count as its own
        /// duplicate.
        /// </summary>
        void viewRW_ValidateRow(object sender, ValidateRowEventArgs e) {

            ColumnView view = sender as ColumnView;
            int mp_Id = PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "MP_Id_RW"));
            int rowHandle = view.FocusedRowHandle;
            DataRow row = view.GetDataRow(rowHandle);

            foreach(DataRow iRow in dtRawMaterialFormulas.Rows) {
                if(iRow != row && PxConvert.ToInt32(iRow["MP_Id_RW"]) == mp_Id) {
                    // The error goes on the MPCode column, where the user sees the item, and its
                    // text comes from the localized "IsAlreadyExists" message.
                    view.SetColumnError(view.Columns["MPCode"], string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringControls("MPCode")));
                    e.Valid = false;
                    break;
                }
            }
        }

        void viewRW_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            // NoAction suppresses the grid's default error prompt, so the row stays invalid and
            // shows only the column error.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        void viewRW_InitNewRow(object sender, InitNewRowEventArgs e) {
            GridView view = sender as GridView;
            // A new row is tied to the current product as soon as it is created.
            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], ProductId);
        }

        void viewRW_KeyDown(object sender, KeyEventArgs e) {
            // The Delete key removes the selected rows only while the form is in edit mode.
            if(editMode) {
                if(e.KeyCode == Keys.Delete) {
                    DeleteRawMaterialFormulas();
                }
            }
        }

        /// <summary>
        /// Entering the new-item row from the keyboard would open a cell editor. Cancelling it and
        /// calling viewRW_RowClick with a made-up left click opens the same picker a mouse click
        /// does.
        /// </summary>
        void viewRW_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
            GridView view = sender as GridView;
            int rowHandle = view.FocusedRowHandle;
            if(view.IsNewItemRow(rowHandle)) {
                e.Cancel = true;
                viewRW_RowClick(sender, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0, false), rowHandle));
            }
        }

        void viewRW_RowClick(object sender, RowClickEventArgs e) {

            // Mirrors viewCB_RowClick, but for raw materials: items of another product type, found
            // with the third filter argument empty.
            if(viewRW.IsNewItemRow(e.RowHandle)) {

                DataRow[] rows = null;

                try {
                    string exp = "MPType = " + 4;
                    rows = PxBaseMas.Product.Barcode.GetItems(true, exp, exp, "");
                } catch { return; }

                if(rows == null || rows.Length == 0) return;

                viewRW.BeginDataUpdate();

                for(int i = 0; i < rows.Length; i++) {

                    Object id = rows[i]["MP_Id"];

                    Object[] keyValues = new Object[] { ProductId, id };

                    // The key is ProductId plus the material's MP_Id, matching the (MP_Id,
                    // MP_Id_RW) pair written below. Materials already listed are skipped.
                    if (dtRawMaterialFormulas.Rows.Find(keyValues) == null)
                    {

                        DataRow newRow = dtRawMaterialFormulas.NewRow();
                        newRow["MP_Id"] = ProductId;
                        newRow["MP_Id_RW"] = rows[i]["MP_Id"];
                        // Quantity starts at 0, so the user has to enter how much of the material
                        // is used.
                        newRow["Qty"] = 0;
                        newRow["MPCode"] = rows[i]["MPCode"];
                        newRow["MPName"] = rows[i][PxResource.Prefix + "MPName"];
                        // The unit text is looked up per material from its volume unit, not built
                        // from the picker row.
                        newRow["UMInfo"] = PxBaseMas.Product.GetRawMaterialVolumnUMName(PxConvert.ToInt32(rows[i]["MP_Id"]));
                        dtRawMaterialFormulas.Rows.Add(newRow);

                    }

                }

                viewRW.EndDataUpdate();

            }

        }

        #endregion
        #endregion

        #region ProductGroup

        /// <summary>
        /// Bound by LoadDataProductGroup; every group method below reads and writes this table
        /// through pxGridViewGM.
        /// </summary>
        DataTable dtProductGroup {
            get { return (DataTable)gridControlGM.DataSource; }
        }

        void InitProductGroup() {
            pxGridViewGM.InitNewRow += new InitNewRowEventHandler(pxGridViewGM_InitNewRow);
            (gridColumn_GM_PathName.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(productGroup_ButtonClick);
        }

        void LoadDataProductGroup() {

            // Returns one row per top-level group (GXLevel 0, no RootId). ROUND(GX_Id,-4) matches
            // an assignment to its root, so group 30025 falls under root 30000. An unassigned root
            // gets MP_Id = GX_Id = -RootId, for example -30000, which keeps the two-column key
            // unique across roots.
            string query = @"
            DECLARE @MP_Id int SET @MP_Id = " + ProductId + @" 
            SELECT	GX.Id RootId, GX.GXName RootName, dbo.sv_GetFullGXPath(GM.GX_Id) PathName, 
                    GM.MP_Id O_MP_Id, GM.GX_Id O_GX_Id, 
                    ISNULL(GM.MP_Id,-GX.Id) MP_Id, ISNULL(GM.GX_Id,-GX.Id) GX_Id
            FROM	MAS_MP_GX GX 
                    LEFT OUTER JOIN MAS_MP_GM GM ON ROUND(GM.GX_Id,-4) = GX.Id AND GM.MP_Id = @MP_Id
            WHERE	GX.GXLevel = 0 AND GX.RootId IS NULL
            ";

            gridControlGM.DataSource = PxBaseMas.Data.GetDataTable(query, "MAS_MP_GM");

            // The columns are made writable so that SelectProductGroup, RemoveProductGroup and the
            // preset below can assign them.
            dtProductGroup.Columns["MP_Id"].ReadOnly = false;
            dtProductGroup.Columns["GX_Id"].ReadOnly = false;
            dtProductGroup.Columns["PathName"].ReadOnly = false;

            // The primary key is (MP_Id, GX_Id). It stays unique because assigned rows carry
            // positive ids and empty rows carry their own negative root id.
            dtProductGroup.PrimaryKey = new DataColumn[] { dtProductGroup.Columns["MP_Id"], dtProductGroup.Columns["GX_Id"] };

            // For a product that has not been saved yet, the group currently active in the product
            // list form is preset, unless it is a system group. The root row with the same RootId
            // gets that group's id and its FullPath from the group table.
            if (currentDataRow.RowState == DataRowState.Added)
            {
                if (Elvotor.Base.Master.PxBaseMas.Product.FormItems != null)
                {
                    DataRow rw = ((frmSetMP)Elvotor.Base.Master.PxBaseMas.Product.FormItems).ActiveProductGroup;
                    if (rw != null)
                    {
                        if (!Elvotor.Base.Master.PxBaseMas.Product.Group.IsSystemGroup(rw))
                        {
                            foreach (DataRow row in dtProductGroup.Rows)
                            {
                                if (PxConvert.ToInt32(row["RootId"]) == PxConvert.ToInt32(rw["RootId"]))
                                {
                                    row["GX_Id"] = rw["Id"];
                                    DataTable dt = Elvotor.Base.Master.PxBaseMas.Product.Group.GetDataTable();
                                    // The group table's Find with a single id relies on that table
                                    // having a one-column primary key.
                                    DataRow rw1 = dt.Rows.Find(PxConvert.ToInt32(rw["Id"]));
                                    if (rw1 != null)
                                    {
                                        row["PathName"] = rw1["FullPath"];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the raw-material grid there is no new-item row to toggle, because the rows are
        /// fixed, one per root group.
        /// </summary>
        void SetEditableOfProductGroup(bool editable) {

            Color color;

            if(editable) {
                pxGridViewGM.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                color = Color.White;
            } else {
                pxGridViewGM.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            pxGridViewGM.Appearance.Row.BackColor = color;
            pxGridViewGM.Appearance.Empty.BackColor = color;
            pxGridViewGM.OptionsBehavior.Editable = editable;
            pxGridViewGM.OptionsSelection.EnableAppearanceFocusedCell = editable;
            pxGridViewGM.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Puts the focused row back into its unassigned form: MP_Id and GX_Id become -RootId and
        /// the path is cleared. On the next save the row then falls into the delete branch of
        /// ProductGroupSaving.
        /// </summary>
        void RemoveProductGroup() {
            ColumnView view = pxGridViewGM;
            int rootId = PxConvert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "RootId"));
            view.SetRowCellValue(view.FocusedRowHandle, "MP_Id", -rootId);
            view.SetRowCellValue(view.FocusedRowHandle, "GX_Id", -rootId);
            view.SetRowCellValue(view.FocusedRowHandle, "PathName", string.Empty);
        }

        /// <summary>
        /// Runs one statement per grid row and stops at the first failure, returning its message.
        /// Rows handled before it have already been written. It returns null when every row
        /// succeeds or the table is empty.
        /// </summary>
        PxErrorMsg ProductGroupSaving() {

            PxErrorMsg errorMessage = null;
            string query = "";

            foreach(DataRow row in dtProductGroup.Rows) {
                // A row counts as assigned only if it has a positive GX_Id and a non-empty path. A
                // row with a negative placeholder or a cleared path is deleted using its
                // originally loaded group id, O_GX_Id.
                if(PxConvert.ToInt32(row["GX_Id"]) > 0 && PxConvert.ToString(row["PathName"]) != String.Empty) {
                    // The update is keyed on the old group id, so moving a product to another
                    // group within the same root rewrites the existing link. A new insert happens
                    // only when no old link exists.
                    query = @"
                    DECLARE @MP_Id     INT; SET @MP_Id = " + ProductId + @"
                    DECLARE @New_GX_Id INT; SET @New_GX_Id = " + PxConvert.ToInt32(row["GX_Id"]) + @"
                    DECLARE @Old_GX_Id INT; SET @Old_GX_Id = " + PxConvert.ToInt32(row["O_GX_Id"]) + @"
                    
                    IF EXISTS(SELECT * FROM MAS_MP_GM WHERE MP_Id = @MP_Id AND GX_Id = @Old_GX_Id)
                    BEGIN
                        UPDATE MAS_MP_GM SET GX_Id = @New_GX_Id WHERE MP_Id = @MP_Id AND GX_Id = @Old_GX_Id
                    END ELSE BEGIN
                        INSERT MAS_MP_GM(MP_Id,GX_Id) VALUES(@MP_Id,@New_GX_Id)
                    END    
                    ";
                } else {
                    query = @"
                    DELETE MAS_MP_GM WHERE MP_Id = " + ProductId + " AND GX_Id = " + PxConvert.ToInt32(row["O_GX_Id"]);
                }
                errorMessage = PxBaseMas.Db.ExecQuery(query);
                if(errorMessage != null) {
                    return errorMessage;
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// After a successful save, this copies the current ids into O_GX_Id and O_MP_Id and marks
        /// the rows unchanged. Without it, the next save would look for the old link and insert a
        /// second one.
        /// </summary>
        void ProductGroupAcceptChanges() {
            foreach(DataRow row in dtProductGroup.Rows) {
                if(row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) {
                    row["O_GX_Id"] = row["GX_Id"];
                    row["O_MP_Id"] = row["MP_Id"];
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Opens a tree dialog limited to the focused row's root and its descendants, leaving out
        /// the two groups named in the query. If OK is pressed on an allowed node, the row is
        /// assigned to that group.
        /// </summary>
        void SelectProductGroup() {

            frmGroupList frm = new frmGroupList(false, frmGroupList.TitleCaption.Group);
            frm.ButtonNew.Visible = false;

            frm.TreeList.KeyFieldName = "Id";
            frm.TreeList.ParentFieldName = "ParentId";
            frm.TreeList.ImageIndexFieldName = "GXLevel";
            frm.TreeList.SelectImageList = new PxCollection().ImageCollectionTreeListLevel;
            frm.TreeList.OptionsBehavior.Editable = false;
            frm.TreeList.OptionsView.ShowColumns = false;
            frm.TreeList.OptionsView.ShowHorzLines = false;
            frm.TreeList.OptionsView.ShowIndicator = false;
            frm.TreeList.OptionsView.ShowVertLines = false;

            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn1.FieldName = "GXLevel";
            treeListColumn1.Name = "GXLevel";
            treeListColumn1.Width = 69;
            treeListColumn2.FieldName = "GXName";
            treeListColumn2.MinWidth = 27;
            treeListColumn2.Name = "GXName";
            treeListColumn2.Visible = true;
            treeListColumn2.VisibleIndex = 0;
            treeListColumn2.Width = 209;
            frm.TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { treeListColumn1, treeListColumn2 });

            // The root comes from the focused grid row, so this must run while the row whose
            // button was pressed has focus.
            ColumnView view = pxGridViewGM;
            int rootId = PxConvert.ToInt32(pxGridViewGM.GetRowCellValue(view.FocusedRowHandle, "RootId"));

            string query = @"
            DECLARE @RootId INT; SET @RootId = " + rootId + @"
            SELECT  *, dbo.sv_GetFullGXPath(Id) PathName  FROM MAS_MP_GX 
            WHERE   GXName NOT IN ('<All>','<Ungroup>') AND (RootId = @RootId or Id = @RootId)
            ";

            DataTable dtResult = PxBaseMas.Data.GetDataTable(query, "MAS_MP_GX");
            frm.TreeList.DataSource = dtResult;
            frm.TreeList.ForceInitialize();

            // Expands the first node, which assumes the query returned at least one row.
            frm.TreeList.Nodes.FirstNode.Expanded = true;
            frm.TreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(productGroup_TreeList_FocusedNodeChanged);
            // OK starts disabled. productGroup_TreeList_FocusedNodeChanged enables it once a node
            // that is neither the root nor a system group gets focus.
            frm.ButtonOK.Enabled = false;
            frm.ShowDialog();

            if(frm.DialogResult == DialogResult.OK) {
                int id = (int)frm.Id;
                // The chosen node is looked up in the dialog's own result to get its full path. If
                // no row matches, the grid row is left unchanged.
                DataRow[] rows = dtResult.Select("Id = " + id);
                if(rows.Length > 0) {
                    view.SetRowCellValue(view.FocusedRowHandle, "MP_Id", ProductId);
                    view.SetRowCellValue(view.FocusedRowHandle, "GX_Id", id);
                    view.SetRowCellValue(view.FocusedRowHandle, "PathName", rows[0]["PathName"].ToString());
                }
            }
        }

        void productGroup_TreeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
            DevExpress.XtraTreeList.TreeList tree = sender as DevExpress.XtraTreeList.TreeList;
            DataRow row = ((DataRowView)tree.GetDataRecordByNode(e.Node)).Row;
            frmGroupList form = (frmGroupList)tree.FindForm();
            // The root itself and system groups cannot be chosen as a product's group.
            form.ButtonOK.Enabled = !Elvotor.Base.Master.PxBaseMas.Product.Group.IsRoot(row) && !Elvotor.Base.Master.PxBaseMas.Product.Group.IsSystemGroup(row);
        }

        void productGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // The first button of the path editor opens the picker, and any other button clears
            // the assignment.
            if(e.Button.Index == 0) {
                SelectProductGroup();
            } else {
                RemoveProductGroup();
            }
        }

        /// <summary>
        /// A new group row is created with the current ProductId.
        /// </summary>
        void pxGridViewGM_InitNewRow(object sender, InitNewRowEventArgs e) {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], ProductId);
        }

        #endregion

        #region SN_Warranty

        /// <summary>
        /// The grid is created the first time this is read: a grid control is added to the supplier
        /// tab and filled to the page. Later reads return the same view.
        /// </summary>
        PxGridView pxGridViewSN_SP {
            get {
                if(_pxGridViewSN_SP == null) {
                    PxGridControl gridControl = new PxGridControl();
                    xtraTabPage_SN_Warranty_SP.Controls.Add(gridControl);
                    gridControl.Dock = DockStyle.Fill;
                    _pxGridViewSN_SP = CreateSN_WarrantyGridView(gridControl);
                }
                return _pxGridViewSN_SP;
            }
        }

        /// <summary>
        /// Created on first use, the same way as the supplier grid, but on the US tab.
        /// </summary>
        PxGridView pxGridViewSN_US {
            get {
                if(_pxGridViewSN_US == null) {
                    PxGridControl gridControl = new PxGridControl();
                    xtraTabPage_SN_Warranty_US.Controls.Add(gridControl);
                    gridControl.Dock = DockStyle.Fill;
                    _pxGridViewSN_US = CreateSN_WarrantyGridView(gridControl);
                }
                return _pxGridViewSN_US;
            }
        }

        /// <summary>
        /// Gives the view of whichever warranty tab is selected, or null if neither tab is
        /// selected, so callers have to handle null.
        /// </summary>
        PxGridView sn_WarrantySelectedView {
            get {
                if(xtraTabControl_SN_Warranty.SelectedTabPage == xtraTabPage_SN_Warranty_SP) {
                    return pxGridViewSN_SP;
                } else if(xtraTabControl_SN_Warranty.SelectedTabPage == xtraTabPage_SN_Warranty_US) {
                    return pxGridViewSN_US;
                }
                return null;
            }
        }

        void InitSN_Warranty() {

            // Builds the warranty grids' right-click menu, which holds a single Delete item.
            sn_WarrantyPopupMenu = new PopupMenu(barManager);
            sn_WarrantyButtonDelete = new BarButtonItem(barManager, "Delete");
            sn_WarrantyButtonDelete.Tag = "%Delete";
            sn_WarrantyButtonDelete.ItemClick += new ItemClickEventHandler(sn_WarrantyButtonDelete_ItemClick);
            sn_WarrantyPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(sn_WarrantyButtonDelete));
        }

        void LoadDataSN_Warranty() {

            // One table is loaded for the product. Both grids show views of that same table,
            // filtered by provider, and reading the two view properties also creates both grids.
            dtSN_Warranty = PxMas.Product.SN_Warranty.GetDataTable(ProductId);

            pxGridViewSN_SP.GridControl.DataSource = PxMas.Product.SN_Warranty.GetDataView(dtSN_Warranty, PxMas.Product.SN_Warranty.Providers.Supplier);
            pxGridViewSN_US.GridControl.DataSource = PxMas.Product.SN_Warranty.GetDataView(dtSN_Warranty, PxMas.Product.SN_Warranty.Providers.US);

        }

        #endregion

    }

}
