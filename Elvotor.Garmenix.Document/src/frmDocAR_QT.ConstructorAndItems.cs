/*
 * Builds the quotation form and runs its item grid, whose lines sit in View and whose product-set
 * members sit in View_PS. The constructor gives each grid its column editors, with View_PS reusing
 * View's, and wires grid, popup-menu, header and form events. It then runs the row-changed handler
 * once by hand and only after that binds the controls and loads items and info. A product picked
 * into a line is copied in by SetRowCellValue, which for a set also builds the members and, for a
 * non-fixed set, recomputes the line's total from them. Committed rows are saved through
 * Doc.SaveItems in RowUpdated, and closing while in edit mode is cancelled when Save fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using CustomGrid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// The quotation form's construction (editors, grid and form events, as the sale order it
    /// leads to sets them up) and its item grid: lines and product-set members.
    /// </summary>
    public partial class frmDocAR_QT
    {
        /// <summary>
        /// Supplies the 16-pixel images stored in image16 at construction; the popup's Delete glyph
        /// is read from image16, so that assignment must come before the menu is built.
        /// </summary>
        private PxCollection collection = new PxCollection();
        /// <summary>
        /// Source of the shared check editor used by both Vatable columns.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>Created by the menu in the editions that may delete; otherwise a placeholder.</summary>
        private BarButtonItem buttonDelete = new BarButtonItem();

        /// <summary>
        /// Doc and DocId are set before anything else because the flag panel, print menus and
        /// warehouse filter below all read Doc.
        /// </summary>
        public frmDocAR_QT(PxDocAR_QT doc)
        {
            InitializeComponent();

            this.Doc = doc;
            this.DocId = doc.DocId;

            // FG_Color is read as one 32-bit ARGB integer, so alpha, red, green and blue all come
            // from the stored value.
            bool hasFlag = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            this.image16 = collection.ImageCollection16;

            CreateMenuBar();

            // Printing and Excel export register against the same document parameters and id; the
            // export menu only becomes visible on F12.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // Each code column gets its own button editor, but both share BCCode_ButtonClick for
            // the button and F4 while validating through separate handlers.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // Unit price rejects null and edits in the app's number format; F4 or the button runs
            // UnitPrice_ButtonClick.
            RepositoryItemButtonEdit rButtonEdit = new RepositoryItemButtonEdit();
            gridColumn_I_UnitPrice.ColumnEdit = rButtonEdit;
            rButtonEdit.AllowNullInput = DefaultBoolean.False;
            rButtonEdit.EditFormat.FormatType = FormatType.Numeric;
            rButtonEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rButtonEdit.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            rButtonEdit.ButtonClick += new ButtonPressedEventHandler(UnitPrice_ButtonClick);
            rButtonEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // Its buttons are cleared after setup, so the unit column draws no drop-down button.
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // Only warehouses of the document's branch that sell are offered.
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            rLookUpEdit.AllowNullInput = DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            // The row filter keeps only warehouses flagged for selling in the document's branch
            // (Doc.BH_Id).
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(rLookUpEdit, Doc.BH_Id, "WHSelling = 'True'");
            rLookUpEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            // One editor instance serves both Qty and Total, so any change to its settings affects
            // both columns and their member-grid copies.
            RepositoryItemTextEdit rNumberEdit = new RepositoryItemTextEdit();
            rNumberEdit.AllowNullInput = DefaultBoolean.False;
            rNumberEdit.EditFormat.FormatType = FormatType.Numeric;
            rNumberEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rNumberEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rNumberEdit;
            gridColumn_I_Total.ColumnEdit = rNumberEdit;

            // CheckedChanged fires as soon as the box is toggled, before the editor's Validating
            // runs.
            RepositoryItemCheckEdit rCheckEdit = rxItem.GetRepositoryItemCheckEdit();
            rCheckEdit.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rCheckEdit;

            RepositoryItemPxDiscountEdit rDiscountEdit = new RepositoryItemPxDiscountEdit();
            rDiscountEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit;

            // The member grid uses the item grid's editors.
            gridColumn_D_MPCode.ColumnEdit = gridColumn_I_MPCode.ColumnEdit;
            gridColumn_D_BCCode.ColumnEdit = gridColumn_I_BCCode.ColumnEdit;
            // Because the repository items are shared, every handler attached above also fires for
            // member rows, so those handlers must act on whichever grid raised them.
            gridColumn_D_UnitPrice.ColumnEdit = gridColumn_I_UnitPrice.ColumnEdit;
            gridColumn_D_UM_Id.ColumnEdit = gridColumn_I_UM_Id.ColumnEdit;
            gridColumn_D_WH_Id.ColumnEdit = gridColumn_I_WH_Id.ColumnEdit;
            gridColumn_D_Qty.ColumnEdit = gridColumn_I_Qty.ColumnEdit;
            gridColumn_D_Total.ColumnEdit = gridColumn_I_Total.ColumnEdit;
            gridColumn_D_Vatable.ColumnEdit = gridColumn_I_Vatable.ColumnEdit;
            gridColumn_D_DiscountStr.ColumnEdit = gridColumn_I_DiscountStr.ColumnEdit;

            // Both grids get the same row lifecycle handlers; the handlers tell the grids apart by
            // sender or by FocusedView.
            foreach (PxGridView view in new PxGridView[] { View, View_PS })
            {
                view.KeyDown += new KeyEventHandler(view_KeyDown);
                view.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
                view.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
                view.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
                view.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
                view.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);
            }
            // Right-click menu, relation caption and bold set lines are wired on the item grid
            // only.
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(view_MasterRowGetRelationDisplayCaption);
            View.CustomDrawCell += new RowCellCustomDrawEventHandler(view_CustomDrawCell);

            // Four commands: Edit remark (Ctrl+R) and Insert each start a new group, and Preview
            // is a check button whose Down state drives both grids' preview.
            docItemsPopupMenu = new PopupMenu(barManager);
            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));
            docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));
            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));
            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            // Relies on image16 having been set earlier in the constructor.
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // Customer name is both typed (validated) and picked through the button; contact name
            // is validated separately.
            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);
            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            // VAT type, VAT rate and the header discount all recompute through
            // docAmount_Validating; VAT type also reacts at once on EditValueChanged.
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // Customer info is read before the row-changed pass, the binding and the item load
            // that follow.
            GetCustomerInfo();

            // The handler runs once by hand so that buttons and read-only states follow the
            // document before the binding and items load.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();
            LoadInfo();

            // KeyPreview lets frmDocAR_QT_KeyDown see F7, F8, F12, Esc and Ctrl+T even while a
            // grid or editor has focus.
            KeyPreview = true;
            Load += delegate { GetAppearanceLanguage(); };
            Shown += delegate { if (Doc.IsEdit) be_CTName.Focus(); };
            // In edit mode a false Save keeps the form open; Disposed saves once more and cannot
            // stop anything.
            FormClosing += delegate(object sender, FormClosingEventArgs e) { if (Doc.IsEdit) e.Cancel = !Save(); };
            Disposed += delegate { if (Doc.IsEdit) Save(); };
            KeyDown += new KeyEventHandler(frmDocAR_QT_KeyDown);
        }

        /// <summary>
        /// Form-level shortcuts: F8 opens the first tab and focuses the item grid, F7 goes to the
        /// header discount, and Ctrl+T goes to the date.
        /// </summary>
        private void frmDocAR_QT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // F12 shows the export menu.
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F7)
            {
                px_DiscountStr.Focus();
            }
        }

        #region Items

        /// <summary>True when the view shows the members of a non-fixed set (their value makes the set's).</summary>
        private bool IsNonFixedSetDetailView(ColumnView view)
        {
            // The set type comes from PxDocItemsSet.GetSetType for the given view relative to the
            // item grid, and is compared with the non-fixed value.
            return PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.NonFixedSet;
        }

        /// <summary>Writes the members of the set on the item grid's row again.</summary>
        private void CreateProductSetDetail(int rowHandle)
        {
            // GetDataRow yields null for handles without a data row, such as the new-item row, and
            // then nothing is built.
            DataRow master = this.View.GetDataRow(rowHandle);
            if (master != null)
                PxDocItemsSet.CreateSetDetail(Doc, this.iTable, this.dTable, master);
        }

        /// <summary>True when the view shows the members of a fixed set (they are not edited).</summary>
        private bool IsFixedSetDetailView(ColumnView view)
        {
            return PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.FixedSet;
        }

        /// <summary>
        /// The filtering is delegated to PxDocItemsSet with the focused grid and the item grid.
        /// </summary>
        private DataRow[] GetValidRows(DataRow[] rows)
        {
            return PxDocItemsSet.GetValidRows(rows, this.FocusedView, this.View);
        }

        private void SetRowCellValue(DataRow[] source)
        {
            Cursor = Cursors.WaitCursor;
            PxGridView view = this.FocusedView ?? this.View;
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    view.AddNewRow();
                }
                else if (!view.IsDataRow(view.FocusedRowHandle))
                {
                    // The new-item row (no data row yet) gets its row first.
                    view.AddNewRow();
                }
                SetRowCellValue(view, view.FocusedRowHandle, source[i]);
            }
            Cursor = Cursors.Default;
        }

        private void SetRowCellValue(PxGridView view, int rowHandle, DataRow source)
        {
            // The product's alert, if any, is shown before any cell changes.
            PxDoc.ProductAlertMessage(source);

            view.SetRowCellValue(rowHandle, "BCCode", source["BCCode"]);
            view.SetRowCellValue(rowHandle, "MPCode", source["MPCode"]);
            view.SetRowCellValue(rowHandle, "BC_Id", source["BC_Id"]);
            view.SetRowCellValue(rowHandle, "MP_Id", source["MP_Id"]);
            // The description is read from the language-specific name column chosen by
            // PxResource.Prefix.
            view.SetRowCellValue(rowHandle, "Description", source[PxResource.Prefix + "MPName"]);
            view.SetRowCellValue(rowHandle, "MPType", source["MPType"]);
            // ListPrice and UnitPrice both start from the price column named by PxBaseDoc.PriceX,
            // so the line starts undiscounted.
            view.SetRowCellValue(rowHandle, "ListPrice", source[PxBaseDoc.PriceX]);
            view.SetRowCellValue(rowHandle, "UnitPrice", source[PxBaseDoc.PriceX]);
            view.SetRowCellValue(rowHandle, "Vatable", source["Vatable"]);
            view.SetRowCellValue(rowHandle, "UM_Id", source["UM_Id"]);
            view.SetRowCellValue(rowHandle, "UMRatio", source["UMRatio"]);
            view.SetRowCellValue(rowHandle, "Qty", 1);
            // The default warehouse is asked for by row handle.
            view.SetRowCellValue(rowHandle, "WH_Id", Doc.GetDefaultWH_Id(rowHandle));

            // The total is computed before the row is committed, so the committed row carries it;
            // committing raises RowUpdated, whose handler saves the row.
            Doc.UpdateItemTotal(view);
            view.UpdateCurrentRow();

            // A set picked into the item grid brings its members with it.
            if (view.Name == this.View.Name && PxDocItemsSet.IsSet(source["MPType"]))
            {
                DataRow master = view.GetDataRow(rowHandle);
                if (master != null)
                {
                    PxDocItemsSet.CreateSetDetail(Doc, this.iTable, this.dTable, master);
                    // A non-fixed set's total is recomputed from its new members and the line is
                    // committed again.
                    if (PxConvert.ToInt32(source["MPType"]) == (int)PxBaseMas.Product.MPTypes.NonFixedSet)
                    {
                        Doc.UpdateParentItemTotal(view);
                        view.UpdateCurrentRow();
                    }
                }
            }
        }

        /// <summary>
        /// Read-only mode hides the new-item row, switches to cell focus, drops the focus highlight
        /// and paints rows in the read-only colour; editable mode restores white rows and the
        /// bottom new-item row.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor = editable ? Color.White : PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            foreach (PxGridView view in new PxGridView[] { this.View, this.View_PS })
            {
                view.FocusRectStyle = editable ? DrawFocusRectStyle.RowFocus : DrawFocusRectStyle.CellFocus;
                view.OptionsView.NewItemRowPosition = editable ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
                view.Appearance.Row.BackColor = backColor;
                view.Appearance.Empty.BackColor = backColor;
                view.OptionsBehavior.Editable = editable;
                view.OptionsSelection.EnableAppearanceFocusedCell = editable;
                view.OptionsSelection.EnableAppearanceFocusedRow = editable;
            }
        }

        #endregion

        #region View events

        /// <summary>
        /// New rows start with -1 ids, no list price, not vatable, Qty 1 and Total 0;
        /// SetRowCellValue overwrites these once a product is chosen.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            int rowHandle = e.RowHandle;
            view.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            view.SetRowCellValue(rowHandle, "DocId", DocId);
            // The id is drawn against both the line and the member table, so lines and members do
            // not share ids.
            view.SetRowCellValue(rowHandle, "ItemId", PxDocItemsSet.GetNewItemId(this.iTable, this.dTable));
            // ItemNo is the row's visible position at the time it is created.
            view.SetRowCellValue(rowHandle, "ItemNo", view.GetVisibleIndex(rowHandle));
            view.SetRowCellValue(rowHandle, "BC_Id", -1);
            view.SetRowCellValue(rowHandle, "MP_Id", -1);
            view.SetRowCellValue(rowHandle, "WH_Id", -1);
            view.SetRowCellValue(rowHandle, "MPType", -1);
            view.SetRowCellValue(rowHandle, "ListPrice", 0);
            view.SetRowCellValue(rowHandle, "Vatable", false);
            view.SetRowCellValue(rowHandle, "UM_Id", -1);
            view.SetRowCellValue(rowHandle, "UMRatio", -1);
            view.SetRowCellValue(rowHandle, "Qty", 1);
            view.SetRowCellValue(rowHandle, "Total", 0);
        }

        private void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Set lines and members live in the same detail table.
            DataRowView rowView = e.Row as DataRowView;
            // Rows that are not DataRowViews are not saved.
            if (rowView != null)
                Doc.SaveItems(rowView.Row, Doc.DocParam.DetailTableName, Doc.DocParam);
        }

        /// <summary>
        /// Cancelling here blocks every cell editor in fixed-set member rows, whatever the column.
        /// </summary>
        private void view_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The members of a fixed set come from the product master and are not edited.
            if (IsFixedSetDetailView(sender as ColumnView))
                e.Cancel = true;
        }

        private void view_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Paints fixed-set member rows in the read-only colour so they match the blocked
            // editors.
            if (IsFixedSetDetailView(sender as ColumnView))
                e.Appearance.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
        }

        private void view_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // A set line is written in bold: its members are in the detail grid below it.
            if (e.Column.FieldName == "Description" && PxDocItemsSet.IsSet(this.View.GetRowCellValue(e.RowHandle, "MPType")))
                e.Appearance.Font = new Font(e.Appearance.Font ?? this.View.Appearance.Row.Font ?? this.Font, FontStyle.Bold);
        }

        private void view_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Every relation gets the same resource caption.
            e.RelationName = PxResource.GetStringControls("ItemInSet");
        }

        #endregion

        #region Grid events

        /// <summary>
        /// The menu opens on a right-click over a cell or row of the focused grid, except the
        /// new-item row and fixed-set members.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsFixedSetDetailView(FocusedView)) return;
            GridHitInfo hit = FocusedView.CalcHitInfo(e.Location);
            if (!FocusedView.IsNewItemRow(hit.RowHandle) && (hit.InRow || hit.InRowCell) && e.Button == MouseButtons.Right)
                docItemsPopupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Only in edit mode, with a data row focused and no cell being edited, Insert and Delete
        /// run the popup's commands.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete act on a data row while no cell is being edited.
            if (Doc.IsEdit && !FocusedView.IsEditing && FocusedView.IsDataRow(FocusedView.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert) docItemsButtonInsert.PerformClick();
                if (e.KeyCode == Keys.Delete) docItemsButtonDelete.PerformClick();
            }
        }

        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // A red row indicator marks lines that have a remark.
            ColumnView view = (ColumnView)sender;
            // A remark counts as present when the cell is not DBNull.
            if (e.Info.IsRowIndicator && view.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
                e.Info.Appearance.ForeColor = Color.Red;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark(this.FocusedView ?? this.View);
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview follows the button's checked state and is set on both grids together.
            this.View.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
            this.View_PS.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// In the member grid a plain AddNewRow runs view_InitNewRow. In the item grid a row with
        /// the same defaults is built directly and inserted into iTable at the focused handle's
        /// index; Math.Max turns the new-item row's negative handle into 0. For example, with
        /// handle 2 focused the row is inserted at index 2, ahead of that line.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxGridView view = this.FocusedView ?? this.View;
            if (view.Name != this.View.Name)
            {
                view.AddNewRow();
                return;
            }
            DataRow row = this.iTable.NewRow();
            row["DocType"] = Doc.DocParam.DocType;
            row["DocId"] = DocId;
            row["ItemId"] = PxDocItemsSet.GetNewItemId(this.iTable, this.dTable);
            row["ItemNo"] = this.View.GetVisibleIndex(this.View.FocusedRowHandle);
            row["BC_Id"] = -1;
            row["MP_Id"] = -1;
            row["WH_Id"] = -1;
            row["MPType"] = -1;
            row["ListPrice"] = 0;
            row["Vatable"] = false;
            row["UM_Id"] = -1;
            row["UMRatio"] = -1;
            row["Qty"] = 1;
            row["Total"] = 0;
            this.iTable.Rows.InsertAt(row, Math.Max(0, this.View.FocusedRowHandle));
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            PxGridView view = this.FocusedView ?? this.View;
            // With no selection, the focused row alone is deleted.
            if (view.SelectedRowsCount == 0)
                view.SelectRow(view.FocusedRowHandle);
            DataRow[] rows = view.GetDataRows(view.GetSelectedRowsOfDataRow());
            if (rows.Length == 0) return;
            // The set type is read from the grid before its rows are deleted.
            bool nonFixedMembers = PxDocItemsSet.GetSetType(view, this.View) == (int)PxBaseMas.Product.MPTypes.NonFixedSet;
            Doc.DeleteItems(rows, Doc.DocParam.DetailTableName, true);
            // A non-fixed set is worth what its members are.
            if (nonFixedMembers)
            {
                Doc.UpdateParentItemTotal(this.View);
                this.View.UpdateCurrentRow();
            }
            // The document total is recomputed after every delete, whichever grid it came from.
            Doc.UpdateDocTotal();
        }

        #endregion
    }
}
