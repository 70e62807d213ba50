/*
 * Runs the lifecycle of the accounts-payable document form: opening, showing, key handling,
 * closing and disposal. It also wires the item grid's editors, events and popup menu. The
 * constructor builds everything from the passed document in a fixed order: flag panel, menus,
 * print registration, grid column editors, view and input events, an initial header sync, control
 * bindings, and finally the item rows. After that, grid events send edits back to the document,
 * which saves item rows and recalculates totals. The form's key handlers and the popup menu
 * buttons share the same insert and delete actions. In edit mode the form saves on close and again
 * on disposal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HX : DevExpress.XtraEditors.XtraForm
    {
        private BarButtonItem buttonPayBill = new BarButtonItem();
        /// <summary>
        /// Supplies the ready-made check editor used for the Vatable column.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image collection that the constructor copies into image16 for
        /// menu glyphs and alert icons.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Doc must be assigned before anything else that reads this.Doc or DocId, since nearly
        /// every later step depends on the document's ids, parameters and edit state.
        /// </summary>
        public frmDocAP_HX(PxDocAP_HX doc)
        {
            InitializeComponent();

            this.Doc = doc;
            this.DocId = this.Doc.DocId;

            // A DBNull flag id means the document carries no flag, so the flag panel stays hidden.
            bool isFlag = (this.Doc.FG_Id != DBNull.Value);
            panel_Flag.Visible = isFlag;
            if (isFlag)
            {
                // The flag colour is stored as an integer ARGB value and converted with
                // Color.FromArgb.
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(this.Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(this.Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;

            this.CreateMenuBar();

            this.SetAppearanceForIsCredit();

            // The same print registration is applied to both the print menu and the
            // export-to-Excel menu, so both offer the document's print layouts.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, this.Doc.DocParam, this.Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, this.Doc.DocParam, this.Doc.DocId);

            // SetRepositoryItem
            this.supplierBranchs = new PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(this.px_SP_BranchId.Properties, this.Doc.SP_Id, true);

            // The serial-number helper attaches to the item view; its AfterOpenItemsSN event lets
            // the form react after serial numbers have been edited.
            this.docItemsSN = new PxBaseDoc.DocItemsSerialNumber(this.View);
            this.docItemsSN.AfterOpenItemsSN += this.docItemsSN_AfterOpenItemsSN;

            // Both code columns get a fresh button editor with an F4 shortcut and share one
            // button-click handler. Each column keeps its own validator, so MP and BC codes are
            // resolved differently.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += this.BCCode_ButtonClick;
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += this.BCCode_ButtonClick;
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += this.MPCode_Validating;
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += this.BCCode_Validating;

            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.FullName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemButtonEdit).Buttons.Clear();

            // AllowNullInput is False, so a warehouse cell cannot be cleared to null from the
            // editor. The lookup is filled with warehouses for the document's branch.
            RepositoryItemLookUpEdit rWarehouse = new RepositoryItemLookUpEdit();
            rWarehouse.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_WH_Id.ColumnEdit = rWarehouse;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(this.gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, this.Doc.BH_Id);

            RepositoryItemTextEdit rxTextEdit = new RepositoryItemTextEdit();
            rxTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rxTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rxTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rxTextEdit.Validating += this.rTextEdit_Validating;

            // One shared editor instance serves Qty, UnitPrice and Total, so all three use the
            // same numeric format and the same validation handler.
            this.gridColumn_I_Qty.ColumnEdit = rxTextEdit;
            this.gridColumn_I_UnitPrice.ColumnEdit = rxTextEdit;
            this.gridColumn_I_Total.ColumnEdit = rxTextEdit;

            // Vatable, discount and the numeric columns all route validation through
            // rTextEdit_Validating.
            RepositoryItemCheckEdit rCheckEdit_Vatable = this.rxItem.GetRepositoryItemCheckEdit();
            rCheckEdit_Vatable.CheckedChanged += this.rCheckEdit_Vatable_CheckedChanged;
            rCheckEdit_Vatable.Validating += this.rTextEdit_Validating;
            this.gridColumn_I_Vatable.ColumnEdit = rCheckEdit_Vatable;
            RepositoryItemPxDiscountEdit rDiscountEdit = new RepositoryItemPxDiscountEdit();
            rDiscountEdit.Validating += this.rTextEdit_Validating;
            this.gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit;

            // Event View
            View.MouseUp += this.view_MouseUp;
            View.KeyDown += this.view_KeyDown;
            View.CustomDrawRowIndicator += this.view_CustomDrawRowIndicator;
            View.InitNewRow += this.view_InitNewRow;
            View.RowUpdated += this.view_RowUpdated;

            // DocItemsMenu
            docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            // The Column submenu is linked into both the item popup menu and the tools bar, so its
            // toggles are reachable from either place.
            BarSubItem visibleColumn = new BarSubItem(barManager, "Column");
            visibleColumn.Tag = "%Column";
            visibleColumn.Glyph = image16.Images["Column"];
            visibleColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            visibleColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn));

            // Check-style buttons keep a Down state, which the click handlers copy straight into
            // the visibility of the matching grid column.
            BarButtonItem parts = new BarButtonItem(barManager, "Order No.");
            parts.Tag = "%PO_DocNo";
            parts.ButtonStyle = BarButtonStyle.Check;
            parts.ItemClick += this.visibleColumn_PR_DocNo_ItemClick;
            visibleColumn.LinksPersistInfo.Add(new LinkPersistInfo(parts));

            BarButtonItem qtyRet = new BarButtonItem(barManager, "Returned");
            qtyRet.Tag = "%Qty_Ret";
            qtyRet.ButtonStyle = BarButtonStyle.Check;
            qtyRet.ItemClick += this.visibleColumn_Qty_Ret_ItemClick;
            visibleColumn.LinksPersistInfo.Add(new LinkPersistInfo(qtyRet));

            this.docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            this.docItemsButtonEditRemark.Tag = "%EditRowRemark";
            // Ctrl+R triggers the remark editor through the bar manager, without opening the
            // popup.
            this.docItemsButtonEditRemark.ItemShortcut = new BarShortcut((Keys.R) | (Keys.Control));
            this.docItemsButtonEditRemark.ItemClick += this.docItemsButtonEditRemark_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonEditRemark, true));

            this.docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            this.docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            this.docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            this.docItemsButtonPreviewRemark.ItemClick += this.docItemsButtonPreviewRemark_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonPreviewRemark));

            this.docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            this.docItemsButtonInsert.Tag = "%InsertRow";
            this.docItemsButtonInsert.ItemClick += this.docItemsButtonInsert_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonInsert, true));

            this.docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            this.docItemsButtonDelete.Tag = "%DeleteRow";
            this.docItemsButtonDelete.Glyph = image16.Images["Delete"];
            this.docItemsButtonDelete.ItemClick += this.docItemsButtonDelete_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonDelete));

            // Event Input Control
            this.icbe_VatType.EditValueChanged += this.icbe_VatType_EditValueChanged;
            // VAT type, VAT rate and header discount all share docAmount_Validating, so a change
            // to any of them revalidates the document amounts.
            this.icbe_VatType.Validating += this.docAmount_Validating;
            this.te_VatRate.Validating += this.docAmount_Validating;
            this.px_DiscountStr.Validating += this.docAmount_Validating;
            hRow.Table.RowChanged += this.Table_RowChanged;

            // Calls the row-changed handler once by hand for the header row with
            // DataRowAction.Nothing. Whatever that handler updates then reflects the loaded values
            // before any real change is raised.
            this.Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            // ** SetControlsBinding **
            SetControlsBinding();

            // Show DocItems
            LoadDocItems();

            DevExpress.Utils.ToolTipController toolTipController1 = new DevExpress.Utils.ToolTipController();
            // On each hover the tooltip is rebuilt from the current header totals. With Total 1000
            // and Total_Vat 700 it shows Vatable 700 and Non-vat 300.
            te_ValueInfo.MouseEnter += (sender, e) =>
            {
                toolTipController1.AllowHtmlText = true;
                toolTipController1.ShowBeak = true;

                decimal total = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                decimal totalVat = PxConvert.ToDecimal(hRow["Total_Vat"]);

                string titleInfo = "<b><color=blue>Vatable: " + totalVat.ToString(PxFormat.DecimalFormat) + "</color> <color=red>Non-vat: " + total.ToString(PxFormat.DecimalFormat) + " </color></b> ";
                Point _point = this.te_ValueInfo.PointToScreen(new Point(0, 0));
                toolTipController1.ShowHint(titleInfo, _point);
            };

            // KeyPreview lets frmDocAP_HX_KeyDown see keys before the focused control does, so the
            // shortcuts work from any field.
            this.KeyPreview = true;
            this.Load += this.frmDocAP_HX_Load;
            this.Shown += this.frmDocAP_HX_Shown;
            this.Activated += this.frmDocAP_HX_Activated;
            this.FormClosing += this.frmDocAP_HX_FormClosing;
            this.Disposed += this.frmDocAP_HX_Disposed;
            this.KeyDown += this.frmDocAP_HX_KeyDown;
        }

        private void frmDocAP_HX_Load(object sender, EventArgs e)
        {
            // Applies language-dependent captions once the form loads.
            GetAppearanceLanguage();
        }

        private void frmDocAP_HX_Shown(object sender, EventArgs e)
        {
            // Supplier focus and the pending-order alert happen only for editable documents; a
            // read-only view opens quietly.
            if (this.Doc.IsEdit)
            {
                this.px_SP_Id.Focus();
                this.AlertOnRequestExists();
            }
        }

        private void AlertOnRequestExists()
        {
            // A null table means there are no orders to offer, so no alert is shown. Otherwise the
            // row count goes into a message localized for Thai or English US.
            DataTable dt = this.GetPurchaseOrderDataTable();
            if (dt == null)
            {
                return;
            }

            DevExpress.XtraBars.Alerter.AlertControl alertControl = new DevExpress.XtraBars.Alerter.AlertControl();
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;

            string infoSet = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                infoSet = "คุณมีใบสั่งซื้อ " + dt.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบสั่งซื้อ";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                infoSet = "You have " + dt.Rows.Count.ToString() + " Purchase Request that you can create from them.";
            }

            // Clicking the alert calls CreateFromOrder, which pulls the listed orders into this
            // document.
            alertControl.Show(this, PxResource.GetStringControls("Information"), "\n" + infoSet, image16.Images["Info"]);
            alertControl.AlertClick += this.AlertOnRequestExists_AlertClick;
        }

        private void AlertOnRequestExists_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            this.CreateFromOrder();
        }

        private void AlertOnDepositExists()
        {
            // Same pattern as the order alert, but here the hint is a tooltip anchored below the
            // supplier field rather than an alert window.
            DataTable dt = this.GetDepositDataTable();
            if (dt == null)
            {
                return;
            }

            string infoSet = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                infoSet = "คุณมียอดเงินมัดจำคงเหลือของผู้จำหน่ายรายนี้ ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                infoSet = "You have a Deposit Payments of this supplier that you can referenced";
            }

            DevExpress.Utils.ToolTipController toolTipController = new DevExpress.Utils.ToolTipController();
            toolTipController.ShowHint(infoSet, px_SP_Id, DevExpress.Utils.ToolTipLocation.BottomLeft);

        }

        /// <summary>
        /// Returns true, after warning the user, when the document is on credit but still uses the
        /// default supplier. A credit purchase needs a registered supplier, so callers treat true
        /// as a reason to stop.
        /// </summary>
        private bool InvalidSupplierForIsCredit()
        {
            if (this.Doc.IsCredit)
            {
                if (this.Doc.SP_Id == PxBaseMas.Supplier.DefaultSupplierId)
                {
                    string info = PxResource.SetText_TH_EN("ซื้อเงินเชื่อ จะต้องเลือกผู้จำหน่ายที่มีข้อมูลในระบบแล้วเท่านั้น!", "Purchas with credit. you must choose a registerd supplier in the system!");
                    MessageBox.Show(info, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return true;
                }
            }

            return false;
        }

        private void frmDocAP_HX_Activated(object sender, EventArgs e)
        {
        }

        private void frmDocAP_HX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                // If Save reports failure, the close is cancelled and the form stays open with the
                // unsaved edits.
                e.Cancel = !this.Save();
            }
        }

        private void frmDocAP_HX_Disposed(object sender, EventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                // Disposal of an editable document saves once more; the result is ignored because
                // disposal cannot be cancelled.
                this.Save();
            }
        }

        private void frmDocAP_HX_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 only reveals the export-to-Excel menu item. It returns at once, so no other
            // shortcut below runs for F12.
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the form directly only in read-only mode; in edit mode it is left to
            // the focused control.
            if (!this.Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close(); return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                this.px_DocDate.Focus(); return;
            }

            if (e.KeyCode == Keys.F8)
            {
                // F8 switches to the first tab page and moves focus into the item grid.
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.View.Focus();
                return;
            }

            if (e.KeyCode == Keys.F7)
            {
                this.px_DiscountStr.Focus(); return;
            }

            if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus(); return;
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicks on the new-item row are ignored, so the popup menu only appears for existing
            // data rows under a right-click.
            GridHitInfo hit = this.View.CalcHitInfo(e.Location);
            if (this.View.IsNewItemRow(hit.RowHandle))
                return;

            if (hit.InRow || hit.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                    this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                // Insert and Delete act only when no cell editor is open and a data row has focus.
                // This keeps them from interfering with typing in a cell or with the new-item row.
                if (!this.View.IsEditing && this.View.IsDataRow(this.View.FocusedRowHandle))
                {
                    if (e.KeyCode == Keys.Insert)
                        this.docItemsButtonInsert.PerformClick();

                    if (e.KeyCode == Keys.Delete)
                        this.docItemsButtonDelete.PerformClick();
                }
            }
        }

        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Highlight
            if (e.Info.IsRowIndicator)
            {
                // A row indicator turns red whenever that item has a remark, which marks commented
                // rows at a glance.
                if (this.View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
                    e.Info.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Fills defaults for a row added through the grid's new-item row. ItemId comes from
        /// GetNewId over the item table, ItemNo is the row's visible index, and the lookup ids and
        /// the ratio start at -1 with Qty 1 and Total 0.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;
            View.SetRowCellValue(rowHandle, "DocType", this.Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", this.DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));

            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "Vatable", false);
            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);
            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        private void view_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Each committed row edit is passed at once to the document's SaveItems, together with
            // its DocParam.
            DataRow iRow = ((DataRowView)e.Row).Row;
            if (iRow != null)
                this.Doc.SaveItems(iRow, this.Doc.DocParam);
        }

        private void visibleColumn_PR_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Order No. toggle shows or hides the PO_DocNo column to match the button's
            // checked state.
            View.Columns["PO_DocNo"].Visible = (e.Item as BarButtonItem).Down;
        }

        private void visibleColumn_Qty_Ret_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.Columns["Qty_Ret"].Visible = (e.Item as BarButtonItem).Down;
        }

        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Doc.EditItemsRemark();
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview mode shows each row's remark under the row while the button stays checked.
            View.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
        }

        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds the row directly in the table rather than through the grid, so it also sets
            // ListPrice 0 and MPType -1, which InitNewRow does not.
            DataRow iRow = iTable.NewRow();
            iRow["DocType"] = this.Doc.DocParam.DocType;
            iRow["DocId"] = this.DocId;
            iRow["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
            iRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            iRow["BC_Id"] = -1;
            iRow["MP_Id"] = -1;
            iRow["WH_Id"] = -1;
            iRow["ListPrice"] = 0;
            iRow["MPType"] = -1;
            iRow["Vatable"] = false;
            iRow["UM_Id"] = -1;
            iRow["UMRatio"] = -1;
            iRow["Qty"] = 1;
            iRow["Total"] = 0;

            // A negative focused handle means no row has focus, so the row is appended at the end
            // of the table; otherwise it goes in at the focused position.
            iTable.Rows.InsertAt(iRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected, the focused row is selected first, so a plain Delete removes
            // the current row.
            if (View.SelectedRowsCount == 0)
            {
                View.SelectRow(View.FocusedRowHandle);
            }

            int[] selectedRowHandles = this.View.GetSelectedRowsOfDataRow();
            this.Doc.DeleteItems(this.View.GetDataRows(selectedRowHandles), true);
            // Totals are recalculated after deletion so the header amounts stay in step with the
            // remaining rows.
            this.Doc.UpdateDocTotal();
        }

        // ******** CUSTOM CONTROLS ********* //
        private void SetEditableOfDocItems(bool editable)
        {
            Color backColor;
            // Editable mode shows the new-item row at the bottom, uses row focus and a white
            // background. Read-only mode hides the new-item row, uses cell focus and takes its
            // background colour from the style controller's read-only appearance.
            if (editable)
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                backColor = Color.White;
            }
            else
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.View.Appearance.Row.BackColor = backColor;
            this.View.Appearance.Empty.BackColor = backColor;
            // Turning editing and the focused-cell and focused-row highlights off together keeps a
            // read-only grid from looking editable.
            this.View.OptionsBehavior.Editable = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

    }
}
