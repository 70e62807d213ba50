/*
 * Shows one purchasing document as a header with data-bound fields plus a DevExpress grid of line
 * items, and keeps header totals and items in step as the user edits. The constructor builds the
 * whole form in order: the flag panel, the column editors and their validating handlers, the grid
 * events, a right-click menu, the header handlers, the bindings, and then the item and info loads.
 * Grid events hand each committed row to Doc.SaveItems, and the Insert and Delete items change
 * iTable directly. Doc, DocId, hRow, iTable and View are shared by all of these handlers. In edit
 * mode, closing the form saves first, and a failed save keeps the form open.
 */
#region using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.User;
using Elvotor.Data;
using Elvotor.Controls;
#endregion

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_PO : XtraForm
    {
        BarButtonItem buttonDelete = new BarButtonItem();
        /// <summary>
        /// Supplies the check-box repository item used by the Vatable column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Its 16-pixel image collection becomes image16, which supplies the menu glyphs and the
        /// alert icon.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Doc and DocId must be assigned first because nearly every later step reads them,
        /// including the warehouse filter, the print menus and the header row handlers.
        /// </summary>
        public frmDocAP_PO(PxDocAP_PO doc)
        {
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;

            // A DBNull FG_Id means the document has no flag, so the flag panel is hidden and its
            // label is never filled.
            bool isFlag = !(Doc.FG_Id == DBNull.Value);

            panel_Flag.Visible = isFlag;

            if (isFlag)
            {
                // FG_Color is stored as a 32-bit ARGB integer, which Color.FromArgb(int) unpacks
                // directly.
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Must be set before the glyph assignments and the alert icon below read images from
            // it.
            this.image16 = collection.ImageCollection16;

            CreateMenuBar();

            // Printing
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            // The Excel export menu is registered the same way as print, but F12 in
            // frmDocAP_PO_KeyDown is what makes it visible.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            #region Initialize RepositoryItems & Validating

            // gridColumn_I_MPCode >> ColumnEdit
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            // Both code columns share one button-click handler, and F4 presses the editor button,
            // but each column keeps its own validating handler.
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);

            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);

            gridColumn_I_MPCode.ColumnEdit.Validating += new CancelEventHandler(MPCode_Validating);
            gridColumn_I_BCCode.ColumnEdit.Validating += new CancelEventHandler(BCCode_Validating);

            // gridColumn_I_UM_Id >> ColumnEdit & Validating
            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // Shows units by abbreviated name; clearing Buttons removes the drop-down button, so
            // the cell has no visible button.
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // gridColumn_I_WH_Id >> ColumnEdit & Validating
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            // Null is refused, and the list is limited to warehouses for Doc.BH_Id whose WHBuying
            // is 'True'.
            rLookUpEdit.AllowNullInput = DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHBuying = 'True'");

            // gridColumn_I_Qty >> ColumnEdit & Validating
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            // This single editor instance is shared by Qty, UnitPrice and Total, so changing its
            // format or validating handler changes all three columns at once.
            rTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            // gridColumn_I_Vatable >> ColumnEdit
            RepositoryItemCheckEdit rCheckEdit = rxItem.GetRepositoryItemCheckEdit();
            // The check box and the discount editor reuse rTextEdit_Validating, so one handler
            // covers validation of every value-bearing column.
            rCheckEdit.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rCheckEdit;

            RepositoryItemPxDiscountEdit rDiscEdit = new RepositoryItemPxDiscountEdit();
            rDiscEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rDiscEdit;

            // Events
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            // Insert and Delete keys are mapped to the popup-menu buttons here, so the keyboard
            // and the menu share one code path.
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);

            #endregion

            // gridPopupMenu
            docItemsPopupMenu = new PopupMenu(barManager);

            // One BarSubItem is linked into both the grid popup and the tools bar, so its column
            // toggles appear in both places.
            BarSubItem columnVisible = new BarSubItem(barManager, "Column");
            columnVisible.Tag = "%Column";
            columnVisible.Glyph = this.image16.Images["Column"];
            columnVisible.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            columnVisible.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;

            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(columnVisible));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(columnVisible));

            // MenuVisible.
            DevExpress.XtraBars.BarButtonItem visibleColumn_PR_DocNo = new BarButtonItem(barManager, "Request No.");
            visibleColumn_PR_DocNo.Tag = "%PR_DocNo";
            // With check style, the button's Down state is what the click handler copies into the
            // column's Visible flag.
            visibleColumn_PR_DocNo.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_PR_DocNo.ItemClick += new ItemClickEventHandler(visibleColumn_PR_DocNo_ItemClick);
            columnVisible.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_PR_DocNo));

            DevExpress.XtraBars.BarButtonItem visibleColumn_Qty_Rev = new BarButtonItem(barManager, "Received");
            visibleColumn_Qty_Rev.Tag = "%Qty_Rev";
            visibleColumn_Qty_Rev.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_Qty_Rev.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Rev_ItemClick);
            columnVisible.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_Qty_Rev));

            // Edit Remark
            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.R | Keys.Control);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            // The true argument begins a new group, which draws a separator above Edit Remark in
            // the popup.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));

            docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));

            // Insert
            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            // Insert and Delete also start their own group, separated from the remark items.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            // Delete
            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = this.image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            // Total is changed, Update total.
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // Row Changed
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            // The handler is called once by hand with DataRowAction.Nothing, so it sees the
            // current header row without waiting for a real change.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            // Data Binding
            SetControlsBinding();
            LoadDocItems();

            // Load Data
            this.LoadInfo();

            // Show Calculation Tooltip on ValueInfo
            ToolTipController toolTipController = new ToolTipController();
            // One controller is reused, and each mouse entry rebuilds the hint from the current
            // hRow values. For example, Total 1000 and Total_Vat 700 show Vatable 700 and Non-vat
            // 300.
            te_ValueInfo.MouseEnter += (sender, e) =>
            {
                toolTipController.AllowHtmlText = true;
                toolTipController.ShowBeak= true;

                decimal totalNonVat = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                decimal totalVat = PxConvert.ToDecimal(hRow["Total_Vat"]);
                string hint = "<b><color=blue>Vatable: " + totalVat.ToString(PxFormat.DecimalFormat) + "</color>" + " <color=red>Non-vat: " + totalNonVat.ToString(PxFormat.DecimalFormat) + " </color></b> ";

                // The hint is anchored at the control's top-left corner, converted to screen
                // coordinates.
                Point showPoint = te_ValueInfo.PointToScreen(new Point(0, 0));
                toolTipController.ShowHint(hint, showPoint);
            };

            // Form Events
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAP_PO_Load);
            this.Shown += new EventHandler(frmDocAP_PO_Shown);
            this.Activated += new EventHandler(frmDocAP_PO_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_PO_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_PO_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_PO_KeyDown);
        }

        #region Load Data

        private void frmDocAP_PO_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Only an editable document gets focus on px_SP_Id and the purchase-request alert.
        /// </summary>
        private void frmDocAP_PO_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// Shows nothing when GetPurchaseRequestDataTable returns null, and otherwise reports its
        /// row count in a bottom-right alert. For a language other than Thai or US English, the
        /// message stays empty but the alert still appears.
        /// </summary>
        private void AlertOnRequestExists()
        {
            var table = GetPurchaseRequestDataTable();
            if (table == null)
                return;

            AlertControl alert = new AlertControl();
            alert.FormLocation = AlertFormLocation.BottomRight;
            string message = "";

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                message = "คุณมีใบเสนอซื้อ " + table.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบสั่งซื้อ";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                message = "You have " + table.Rows.Count.ToString() + " Purchase Request that you can create from them.";
            }

            alert.Show(this, PxResource.GetStringControls("Information"), "\n" + message, image16.Images["Info"]);
            // Clicking the alert starts CreateFromRequest, so the user can build items from those
            // requests.
            alert.AlertClick += AlertOnRequestExists_AlertClick;
        }

        private void AlertOnRequestExists_AlertClick(object sender, AlertClickEventArgs e)
        {
            CreateFromRequest();
        }

        private void frmDocAP_PO_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save's result decides whether the form may close: false sets Cancel, and the user stays
        /// on the form.
        /// </summary>
        private void frmDocAP_PO_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
                e.Cancel = !this.Save();
        }

        /// <summary>
        /// Saves again on disposal in edit mode; the result is not checked because disposal cannot
        /// be cancelled.
        /// </summary>
        private void frmDocAP_PO_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                this.Save();
            }
        }

        private void frmDocAP_PO_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 reveals the export menu and then returns, skipping the other shortcut checks.
            if (e.KeyCode == Keys.F12 )
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the form only when the document is not editable, and it is marked
            // handled so no control also acts on it.
            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            else if(e.Control && e.KeyCode == Keys.T )
            {
                px_DocDate.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 switches to the first tab before focusing the grid, because the grid cannot
                // take focus while its tab is hidden.
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            }
            else if (e.KeyCode == Keys.F7)
            {
                px_DiscountStr.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
            }
        }

        #endregion

        #region View Events

        /// <summary>
        /// The menu opens only on a right-click over an existing row or cell; the empty new-item
        /// row and clicks elsewhere are ignored.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = View.CalcHitInfo(e.Location);
            if (View.IsNewItemRow(hInfo.RowHandle))
                return;

            if (hInfo.InRow || hInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete act only in edit mode, on a real data row, and only while no cell
            // editor is open, so Delete inside an active cell still edits text.
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete)
                {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        private void view_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Rows that carry a Remark get a red indicator, which shows that a remark exists
            // without opening the preview.
            if (e.Info.IsRowIndicator && View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
            {
                e.Info.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Fills a row the user starts in the grid's new-item row. ItemId is the next id from
        /// iTable, ItemNo is the row's visible index, and the id fields are set to -1 with Qty 1
        /// and Total 0. Unlike the Insert menu, it sets neither MPType nor ListPrice.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowhandle = e.RowHandle;
            View.SetRowCellValue(rowhandle, "DocId", DocId);
            View.SetRowCellValue(rowhandle, "ItemId", PxBaseMas.GetNewId(this.iTable, "ItemId"));
            View.SetRowCellValue(rowhandle, "ItemNo", View.GetVisibleIndex(rowhandle));
            View.SetRowCellValue(rowhandle, "BC_Id", -1);
            View.SetRowCellValue(rowhandle, "MP_Id", -1);
            View.SetRowCellValue(rowhandle, "WH_Id", -1);
            View.SetRowCellValue(rowhandle, "Vatable", false);
            View.SetRowCellValue(rowhandle, "UM_Id", -1);
            View.SetRowCellValue(rowhandle, "UMRatio", -1);
            View.SetRowCellValue(rowhandle, "Qty", 1);
            View.SetRowCellValue(rowhandle, "Total", 0);
        }

        /// <summary>
        /// Each time the grid commits a row, the underlying DataRow is passed at once to
        /// Doc.SaveItems with DocParam, instead of waiting for the form to close.
        /// </summary>
        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Data Updated.
            DataRow row = (e.Row as System.Data.DataRowView).Row;
            if (row != null)
            {
                Doc.SaveItems(row, Doc.DocParam);
            }
        }

        #endregion

        #region View Menu Events

        private void visibleColumn_PR_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The column's visibility follows the check state of the clicked menu button.
            View.Columns["PR_DocNo"].Visible = (e.Item as DevExpress.XtraBars.BarButtonItem).Down;
        }

        private void visibleColumn_Qty_Rev_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.Columns["Qty_Rev"].Visible = (e.Item as DevExpress.XtraBars.BarButtonItem).Down;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark();
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Turns the grid's preview section, where row remarks are shown, on or off to match
            // the check button.
            View.OptionsView.ShowPreview = docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// Builds the row directly in iTable with the same defaults as the new-item row, plus
        /// MPType -1 and ListPrice 0.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = iTable.NewRow();
            row["DocId"] = DocId;
            row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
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
            // The focused row handle is used as the table position; with focus on handle 2 the new
            // row goes to index 2. With no focused data row (a negative handle), it is appended at
            // the end.
            iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected first, so Delete acts on the row
            // under the cursor.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selectedRowHandles = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(selectedRowHandles), true);
            // The header total is recomputed after removal so it no longer counts the deleted
            // lines.
            Doc.UpdateDocTotal();
        }

        #endregion

        #region Additional Method

        /// <summary>
        /// Editable mode shows a white grid with a bottom new-item row and row focus. Read-only
        /// mode uses the style controller's read-only colour, removes the new-item row and disables
        /// editing and focus highlighting.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color color = editable ? Color.White : PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            View.FocusRectStyle = editable ? DrawFocusRectStyle.RowFocus : DrawFocusRectStyle.CellFocus;
            View.OptionsView.NewItemRowPosition = editable ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
            View.Appearance.Row.BackColor = color;
            View.Appearance.Empty.BackColor = color;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Copies each source row into the grid by way of the overload that takes a row handle. The
        /// first source row fills the focused row, and a new row is added only if focus is on the
        /// empty new-item row. Each later source row gets its own AddNewRow. For example, three
        /// sources with focus on an existing item overwrite that item and add two new rows.
        /// </summary>
        private void SetRowCellValue(DataRow[] source)
        {
            this.Cursor = Cursors.WaitCursor;
            // Insert the selected values as new rows into the View.
            for (int i = 0; i < source.Length; i++)
            {
                if (i > 0)
                {
                    View.AddNewRow();
                }
                // Check if a new row is not added.
                else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                {
                    View.AddNewRow();
                }
                this.SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            // Restores the normal cursor once every source row has been written.
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
