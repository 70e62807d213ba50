/*
 * Runs the editor form for a PxDocAP_HP purchase document. The constructor binds the form to the
 * given document and sets up the supplier flag, the branch lookup and the item grid's cell
 * editors. It then builds the item popup menu, hooks header and grid events, binds the controls
 * and loads the items. Grid changes go straight back to the document: each committed row is passed
 * to Doc.SaveItems, inserted rows are built in iTable, and deletions go through Doc.DeleteItems
 * and then Doc.UpdateDocTotal. Doc.IsEdit controls the Insert and Delete keys, the alert when the
 * form is shown, and saving on close and on disposal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Alerter;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Base.Document;
using Elvotor.Base.Master;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : XtraForm
    {
        BarButtonItem buttonPayBill = new BarButtonItem();

        /// <summary>
        /// Supplies the check editor used for the Vatable column.
        /// </summary>
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image collection that is copied into image16 in the constructor.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Constructor
        /// </summary>
        public frmDocAP_HP(PxDocAP_HP doc)
        {
            // Must run first, because every designer control used below is created here.
            this.InitializeComponent();

            // Doc and DocId are set before any code reads them; the row-creation handlers stamp
            // DocId onto new item rows.
            this.Doc = doc;
            this.DocId = doc.DocId;

            // The flag panel is shown only when the document has a flag id, meaning FG_Id is not
            // DBNull; otherwise the flag label is left untouched.
            bool fg_has = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = fg_has;
            if (fg_has)
            {
                // FG_Color is converted to an int and passed to Color.FromArgb, so it holds a
                // packed ARGB value.
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Set before the popup menu is built, because the "Column" and "Delete" items and the
            // request alert take glyphs from this collection by name.
            this.image16 = collection.ImageCollection16;

            this.CreateMenuBar();
            this.SetAppearanceForIsCredit();

            // The same print-menu registration, keyed by the document's parameters and id, is
            // applied to both the print menu and the export-to-Excel menu.
            new Elvotor.Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuPrint, Doc.DocParam, Doc.DocId);
            new Elvotor.Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuExportToExcel, Doc.DocParam, Doc.DocId);

            // The branch lookup is filtered to the document's supplier, and the returned helper is
            // kept in supplierBranchs.
            supplierBranchs = new Elvotor.Base.Master.PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit(px_SP_BranchId.Properties, Doc.SP_Id, true);
            // When the stored branch id equals the special id for the default supplier, the branch
            // number saved on the document is pushed into the lookup so that it can be displayed.
            if (Doc.SP_BranchId == Elvotor.Base.Master.PxBaseMas.Supplier.Branchs.IdForDefaultSupplierSetBranchItem)
            {
                supplierBranchs.SetBranchNoForDefaultSupplierSetBranchItem(PxConvert.ToString(Doc.SP_BranchNo), false);
            }

            // Attaches the serial-number helper to the item view; after it opens item serial
            // numbers, docItemsSN_AfterOpenItemsSN runs.
            this.docItemsSN = new Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber(View);
            this.docItemsSN.AfterOpenItemsSN += new Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            // Both code columns get new button editors that share F4 and one click handler, but
            // each has its own Validating handler.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // The unit lookup shows abbreviated names, and its buttons are cleared so the cell
            // shows no drop-down button.
            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // The warehouse cell cannot be cleared to null. Its list is limited to warehouses of
            // the document's BH_Id that have WHBuying set to true.
            RepositoryItemLookUpEdit rWH = new RepositoryItemLookUpEdit();
            rWH.AllowNullInput = DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rWH;
            Elvotor.Base.Master.PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHBuying = 'True'");

            // One editor instance is shared by Qty, UnitPrice and Total. All three use the same
            // numeric edit format and the same rTextEdit_Validating handler.
            RepositoryItemTextEdit rQ = new RepositoryItemTextEdit();
            rQ.AllowNullInput = DefaultBoolean.False;
            rQ.EditFormat.FormatType = FormatType.Numeric;
            rQ.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rQ.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rQ;
            gridColumn_I_UnitPrice.ColumnEdit = rQ;
            gridColumn_I_Total.ColumnEdit = rQ;

            // The Vatable checkbox reacts on CheckedChanged and also shares the text validation
            // handler with the numeric and discount cells.
            RepositoryItemCheckEdit rYN = rxItem.GetRepositoryItemCheckEdit();
            rYN.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rYN.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rYN;

            RepositoryItemPxDiscountEdit rS = new RepositoryItemPxDiscountEdit();
            rS.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rS;

            // Grid-level hooks: the right-click menu, the Insert and Delete keys, the remark
            // marker on the row indicator, defaults for new rows and saving each updated row.
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);

            // The "Column" submenu is linked into both the popup menu and the tools bar, so the
            // same column toggles appear in both places.
            this.docItemsPopupMenu = new PopupMenu(this.barManager);
            BarSubItem subColumn = new BarSubItem(barManager, "Column");
            subColumn.Tag = "%Column";
            subColumn.Glyph = this.image16.Images["Column"];
            subColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            subColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(subColumn));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(subColumn));

            // These are check-style buttons; their click handlers read the Down state to show or
            // hide the PO_DocNo and Qty_Ret columns.
            BarButtonItem iPRDocNo = new BarButtonItem(barManager, "Order No.");
            iPRDocNo.Tag = "%PO_DocNo";
            iPRDocNo.ButtonStyle = BarButtonStyle.Check;
            iPRDocNo.ItemClick += new ItemClickEventHandler(visibleColumn_PR_DocNo_ItemClick);
            subColumn.LinksPersistInfo.Add(new LinkPersistInfo(iPRDocNo));

            BarButtonItem iQtyRet = new BarButtonItem(barManager, "Returned");
            iQtyRet.Tag = "%Qty_Ret";
            iQtyRet.ButtonStyle = BarButtonStyle.Check;
            iQtyRet.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Ret_ItemClick);
            subColumn.LinksPersistInfo.Add(new LinkPersistInfo(iQtyRet));

            // Ctrl+R opens the row remark editor; the second LinkPersistInfo argument (true)
            // starts a new group in the menu.
            this.docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            this.docItemsButtonEditRemark.Tag = "%EditRowRemark";
            this.docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            this.docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonEditRemark, true));

            this.docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            this.docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            this.docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            this.docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonPreviewRemark));

            // Insert and Delete are also triggered from view_KeyDown through PerformClick, so the
            // key and the menu item take the same path.
            this.docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            this.docItemsButtonInsert.Tag = "%InsertRow";
            this.docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonInsert, true));

            this.docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            this.docItemsButtonDelete.Tag = "%DeleteRow";
            this.docItemsButtonDelete.Glyph = image16.Images["Delete"];
            this.docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonDelete));

            // The VAT type, VAT rate and discount editors share docAmount_Validating; the VAT type
            // also has its own EditValueChanged handler.
            px_SP_BranchId.EditValueChanged += new EventHandler(px_SP_BranchId_EditValueChanged);
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // After subscribing, the handler is called once by hand with a null sender and
            // DataRowAction.Nothing, so the header-dependent state is applied before the controls
            // are bound and the items are loaded.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(this.hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();

            // A single tooltip controller is created here and reused on every MouseEnter.
            // AllowHtmlText lets the bold and colour tags render.
            ToolTipController controlsToolTipController = new ToolTipController();
            te_ValueInfo.MouseEnter += (sender, e) =>
                {
                    controlsToolTipController.AllowHtmlText = true;
                    controlsToolTipController.ShowBeak = true;
                    // Non-vat is Total minus Total_Vat. For example, with Total 1,000 and
                    // Total_Vat 700 the hint shows Vatable 700 and Non-vat 300.
                    decimal nonVatable = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                    decimal vatable = PxConvert.ToDecimal(hRow["Total_Vat"]);
                    string toolTipText = "<b><color=blue>Vatable: " + vatable.ToString(PxFormat.DecimalFormat) + "</color> <color=red>Non-vat: " + nonVatable.ToString(PxFormat.DecimalFormat) + " </color></b> ";

                    // PointToScreen on an empty Point gives the screen position of the control's
                    // top-left corner, where the hint is anchored.
                    Point location = this.te_ValueInfo.PointToScreen(new Point());

                    controlsToolTipController.ShowHint(toolTipText, location);
                };

            // KeyPreview lets frmDocAP_HP_KeyDown see keys before the focused control does, so the
            // form shortcuts work from any field.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAP_HP_Load);
            this.Shown += new EventHandler(frmDocAP_HP_Shown);
            this.Activated += new EventHandler(frmDocAP_HP_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAP_HP_FormClosing);
            this.Disposed += new EventHandler(frmDocAP_HP_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAP_HP_KeyDown);
        }
        void frmDocAP_HP_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }
        /// <summary>
        /// The supplier field gets focus and the order alert appears only in edit mode; a read-only
        /// document opens without them.
        /// </summary>
        void frmDocAP_HP_Shown(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                px_SP_Id.Focus();
                this.AlertOnRequestExists();
            }
        }
        /// <summary>
        /// If GetPurchaseOrderDataTable returns null, no alert is shown. Otherwise the row count
        /// goes into the message, and clicking the alert runs CreateFromOrder. The body is set only
        /// for Thai and US English, so any other language shows only the caption.
        /// </summary>
        void AlertOnRequestExists()
        {
            DataTable AlertTable = this.GetPurchaseOrderDataTable();
            if (AlertTable == null)
                return;

            AlertControl alert = new AlertControl();
            alert.FormLocation = AlertFormLocation.BottomRight;

            string body = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                body = "คุณมีใบสั่งซื้อ " + AlertTable.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบสั่งซื้อ";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                body = "You have " + AlertTable.Rows.Count.ToString() + " Purchase Request that you can create from them.";
            }

            alert.Show(this, PxResource.GetStringControls("Information"), "\n" + body, image16.Images["Info"]);

            alert.AlertClick += new AlertClickEventHandler(AlertOnRequestExists_AlertClick);
        }
        void AlertOnRequestExists_AlertClick(object sender, AlertClickEventArgs e)
        {
            CreateFromOrder();
        }
        /// <summary>
        /// Shows a hint below the supplier editor when GetDepositDataTable returns a table; a null
        /// table shows nothing. As in the order alert, the body is set only for Thai and US
        /// English.
        /// </summary>
        void AlertOnDepositExists()
        {
            DataTable AlertTable = this.GetDepositDataTable();
            if (AlertTable == null)
                return;

            string body = "";
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                body = "คุณมียอดเงินมัดจำคงเหลือของผู้จำหน่ายรายนี้ ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้";
            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                body = "You have a Deposit Payments of this supplier that you can referenced";
            }
            ToolTipController tt = new ToolTipController();
            tt.ShowHint(body, px_SP_Id, ToolTipLocation.BottomLeft);
        }
        /// <summary>
        /// Returns true, after showing an error box, when a credit purchase uses the default
        /// supplier id. Returns false in every other case, including cash purchases with the
        /// default supplier.
        /// </summary>
        bool InvalidSupplierForIsCredit()
        {
            if (Doc.IsCredit && Doc.SP_Id == Elvotor.Base.Master.PxBaseMas.Supplier.DefaultSupplierId)
            {
                string message = PxResource.SetText_TH_EN("ซื้อเงินเชื่อ จะต้องเลือกผู้จำหน่ายที่มีข้อมูลในระบบแล้วเท่านั้น!", "Purchas with credit. you must choose a registerd supplier in the system!");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }
        void frmDocAP_HP_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// In edit mode a failed Save cancels the close, so the form stays open; a read-only
        /// document closes without saving.
        /// </summary>
        void frmDocAP_HP_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !this.Save();
            }
        }
        /// <summary>
        /// In edit mode Save runs again on disposal, and its result is ignored.
        /// </summary>
        void frmDocAP_HP_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
                this.Save();
        }
        /// <summary>
        /// Form-wide shortcuts: F12 reveals the export menu, Escape closes only a read-only
        /// document, Ctrl+T focuses the date, F8 switches to the first tab and focuses the grid,
        /// and F7 focuses the discount. Each branch returns so that only one action runs.
        /// </summary>
        void frmDocAP_HP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                this.px_DocDate.Focus();
                return;
            }

            if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
                return;
            }

            if (e.KeyCode == Keys.F7)
            {
                this.px_DiscountStr.Focus();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
                return;
            }
        }
        /// <summary>
        /// The popup menu opens only for a right-click on a data row or cell; clicks on the
        /// new-item row and on empty grid space are ignored.
        /// </summary>
        void view_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(e.Location);
            if (View.IsNewItemRow(hitInfo.RowHandle))
                return;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                    docItemsPopupMenu.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// Insert and Delete act only in edit mode, when no cell editor is open and the focused row
        /// is a data row. This way, Delete inside an open cell editor still edits the text.
        /// </summary>
        void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                    this.docItemsButtonInsert.PerformClick();

                if (e.KeyCode == Keys.Delete)
                    this.docItemsButtonDelete.PerformClick();
            }
        }
        /// <summary>
        /// A row's indicator is drawn in red when its Remark is not DBNull, so rows with remarks
        /// stand out.
        /// </summary>
        void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                object value = View.GetRowCellValue(e.RowHandle, "Remark");
                if (value != DBNull.Value)
                {
                    e.Info.Appearance.ForeColor = Color.Red;
                    return;
                }
            }
        }
        /// <summary>
        /// Fills defaults when the user starts the grid's new-item row. ItemId comes from GetNewId
        /// over iTable, ItemNo is the row's visible index, the id columns are set to -1, Qty is 1,
        /// Total is 0 and Vatable is false.
        /// </summary>
        void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int RowHandle = e.RowHandle;
            View.SetRowCellValue(RowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(RowHandle, "DocId", DocId);
            View.SetRowCellValue(RowHandle, "ItemId", Elvotor.Base.Master.PxBaseMas.GetNewId(iTable, "ItemId"));
            View.SetRowCellValue(RowHandle, "ItemNo", View.GetVisibleIndex(RowHandle));
            View.SetRowCellValue(RowHandle, "BC_Id", -1);
            View.SetRowCellValue(RowHandle, "MP_Id", -1);
            View.SetRowCellValue(RowHandle, "WH_Id", -1);
            View.SetRowCellValue(RowHandle, "Vatable", false);
            View.SetRowCellValue(RowHandle, "UM_Id", -1);
            View.SetRowCellValue(RowHandle, "UMRatio", -1);
            View.SetRowCellValue(RowHandle, "Qty", 1);
            View.SetRowCellValue(RowHandle, "Total", 0);
        }
        /// <summary>
        /// Each committed row edit is saved at once through Doc.SaveItems with the document
        /// parameters.
        /// </summary>
        void view_RowUpdated(object sender, RowObjectEventArgs e)
        {
            DataRow Row = (e.Row as DataRowView).Row;
            if (Row != null)
                Doc.SaveItems(Row, Doc.DocParam);
        }
        void visibleColumn_PR_DocNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.Columns["PO_DocNo"].Visible = (e.Item as BarButtonItem).Down;
        }
        void visibleColumn_Qty_Ret_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.Columns["Qty_Ret"].Visible = (e.Item as BarButtonItem).Down;
        }
        void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            Doc.EditItemsRemark();
        }
        void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            View.OptionsView.ShowPreview = this.docItemsButtonPreviewRemark.Down;
        }
        /// <summary>
        /// Builds the row directly in iTable with the same defaults as view_InitNewRow, plus
        /// ListPrice and MPType. The row goes into the table at the focused row handle; for
        /// example, handle 2 puts it at index 2. When no row is focused the handle is negative and
        /// the row is appended.
        /// </summary>
        void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow Row = iTable.NewRow();
            Row["DocType"] = Doc.DocParam.DocType;
            Row["DocId"] = DocId;
            Row["ItemId"] = Elvotor.Base.Master.PxBaseMas.GetNewId(iTable, "ItemId");
            Row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            Row["BC_Id"] = -1;
            Row["MP_Id"] = -1;
            Row["WH_Id"] = -1;
            Row["ListPrice"] = 0;
            Row["MPType"] = -1;
            Row["ListPrice"] = 0;
            Row["Vatable"] = false;
            Row["UM_Id"] = -1;
            Row["UMRatio"] = -1;
            Row["Qty"] = 1;
            Row["Total"] = 0;

            iTable.Rows.InsertAt(Row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }
        /// <summary>
        /// If nothing is selected, the focused row is selected first, so the key or menu item
        /// deletes the current row. The row handles are then turned into DataRows for
        /// Doc.DeleteItems, and the document total is recomputed.
        /// </summary>
        void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);

            int[] Ro = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(Ro), true);
            Doc.UpdateDocTotal();
        }
    }
}
