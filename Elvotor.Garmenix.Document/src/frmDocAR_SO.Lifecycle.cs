/*
 * Builds and drives a sales-order editing form for one document passed in at construction. The
 * constructor creates the grid cell editors, shares them between the item and detail columns,
 * hooks grid, header and form events, then loads customer data, bindings, items and info in that
 * order. Each change to the header row reruns Table_RowChanged, which recomputes the
 * invoice-status flags, button states and read-only state from Doc.IsEdit and Doc.DocStatus. In
 * edit mode, closing the form saves first and cancels the close when the save fails.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Charts;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.User;
using T1 = Elvotor.Base.Document.PxBaseDoc;
using T2 = Elvotor.Base.Master.PxBaseMas;
using M1 = Elvotor.Base.Document.PxBaseDoc.Printing;
using M2 = Elvotor.Base.Master.PxBaseMas.Product;

using FastReport;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAR_SO : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Supplies the 16-pixel image list that image16 uses for glyphs in the menus and the
        /// alert.
        /// </summary>
        PxCollection collection = new PxCollection();

        /// <summary>
        /// Used only to produce the check editor for the Vatable columns.
        /// </summary>
        T2.RepositoryItem rxItem = new T2.RepositoryItem();
        /// <summary>
        /// Its Enabled state follows the invoice status in Table_RowChanged.
        /// </summary>
        BarButtonItem buttonDelete = new BarButtonItem();

        /// <summary>
        /// Copied from the document at construction and passed to ShareObject.Reserv on every
        /// header-row change.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// Doc must be assigned first, because nearly every later step reads it (flag, branch,
        /// DocParam, IsEdit).
        /// </summary>
        public frmDocAR_SO(PxDocAR_SO doc) {
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;

            // The flag panel appears only when the document has a flag; FG_Color is read as a
            // packed ARGB integer for Color.FromArgb.
            bool visible = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = visible;
            if (visible) {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Must run before CreateMenuBar and the popup-menu setup below, which take glyphs from
            // image16.
            image16 = collection.ImageCollection16;

            CreateMenuBar();

            // Print and export-to-Excel each get their own MenuItemPrintDoc instance, registered
            // with the same document parameters and id.
            new M1.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new M1.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            // I_MPCode //
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            // MPCode and BCCode each get their own button editor with an F4 shortcut. Both route
            // button clicks to BCCode_ButtonClick but validate with different handlers.
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);

            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // I_UnitPrice //
            RepositoryItemButtonEdit rButtonEdit = new RepositoryItemButtonEdit();
            // Unit price cannot be cleared, edits as a number in the shared PxFormat.NumberFormat,
            // and F4 opens UnitPrice_ButtonClick.
            gridColumn_I_UnitPrice.ColumnEdit = rButtonEdit;
            rButtonEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rButtonEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rButtonEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rButtonEdit.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            rButtonEdit.ButtonClick += new ButtonPressedEventHandler(UnitPrice_ButtonClick);
            rButtonEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            // I_UM_Id
            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // The lookup keeps abbreviated unit names for display; removing its buttons leaves no
            // dropdown button in the cell.
            M2.UnitMeasure.SetRepositoryItemPxGridLookUpEdit((gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit), T2.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            // I_WH_Id
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            rLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            // Warehouse choices are limited to the document's branch (BH_Id) and to rows matching
            // the filter WHSelling = 'True'; null input is rejected.
            T2.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHSelling = 'True'");
            rLookUpEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            // I_Qty
            RepositoryItemTextEdit rNumberEditDecimal = new RepositoryItemTextEdit();
            // This one editor instance also serves I_Total below, so any property or handler
            // change here affects both Qty and Total.
            rNumberEditDecimal.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rNumberEditDecimal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rNumberEditDecimal.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rNumberEditDecimal.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Qty.ColumnEdit = rNumberEditDecimal;

            // I_Total
            gridColumn_I_Total.ColumnEdit = rNumberEditDecimal;

            // I_Vatable
            RepositoryItemCheckEdit rChkEditVat = rxItem.GetRepositoryItemCheckEdit();
            // Toggling Vatable raises rCheckEdit_Vatable_CheckedChanged immediately, before
            // validation runs.
            rChkEditVat.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rChkEditVat.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rChkEditVat;

            // I_DiscountStr
            RepositoryItemPxDiscountEdit rDiscountEdit = new RepositoryItemPxDiscountEdit();
            rDiscountEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit;

            // Only View gets MouseUp (the right-click popup), the relation caption and cell custom
            // drawing; View_PS shares the rest of these handlers.
            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
            View.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            View.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);

            // Edit detail
            gridColumn_D_MPCode.ColumnEdit = gridColumn_I_MPCode.ColumnEdit;
            // The detail columns reuse the item columns' repository items, so editors, shortcuts
            // and validation handlers behave the same in both grids.
            gridColumn_D_BCCode.ColumnEdit = gridColumn_I_BCCode.ColumnEdit;
            gridColumn_D_UnitPrice.ColumnEdit = gridColumn_I_UnitPrice.ColumnEdit;
            gridColumn_D_UM_Id.ColumnEdit = gridColumn_I_UM_Id.ColumnEdit;
            gridColumn_D_WH_Id.ColumnEdit = gridColumn_I_WH_Id.ColumnEdit;
            gridColumn_D_Qty.ColumnEdit = gridColumn_I_Qty.ColumnEdit;
            gridColumn_D_Total.ColumnEdit = gridColumn_I_Total.ColumnEdit;
            gridColumn_D_Vatable.ColumnEdit = gridColumn_I_Vatable.ColumnEdit;
            gridColumn_D_DiscountStr.ColumnEdit = gridColumn_I_DiscountStr.ColumnEdit;
            View.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(view_MasterRowGetRelationDisplayCaption);
            View.CustomDrawCell += new RowCellCustomDrawEventHandler(view_CustomDrawCell);

            // View_PS shares the key, indicator, new-row, update, editor-gate and style handlers
            // with View, so those handlers must work for either view.
            View_PS.KeyDown += new KeyEventHandler(view_KeyDown);
            View_PS.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View_PS.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            View_PS.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
            View_PS.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            View_PS.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);


            // Popup menu
            docItemsPopupMenu = new PopupMenu(barManager);
            // The same Column submenu is linked into both the row popup and the tools bar. Its two
            // check buttons toggle the Request No. and Received columns.
            BarSubItem biVisibleColumn = new BarSubItem(barManager, "Column");
            biVisibleColumn.Tag = "%Column";
            biVisibleColumn.Glyph = image16.Images["Column"];
            biVisibleColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            biVisibleColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(biVisibleColumn));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(biVisibleColumn));
            BarButtonItem button = new BarButtonItem(barManager, "Request No.");
            button.Tag = "%QT_DocNo";
            button.ButtonStyle = BarButtonStyle.Check;
            button.ItemClick += new ItemClickEventHandler(visibleColumn_QT_DocNo_ItemClick);
            biVisibleColumn.LinksPersistInfo.Add(new LinkPersistInfo(button));
            button = new BarButtonItem(barManager, "Received");
            button.Tag = "%Qty_Inv";
            button.ButtonStyle = BarButtonStyle.Check;
            button.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Inv_ItemClick);
            biVisibleColumn.LinksPersistInfo.Add(new LinkPersistInfo(button));

            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            // Ctrl+R opens the row-remark editor from the bar manager even when the popup is
            // closed.
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            // The true argument makes the link begin a new group, so a separator sits above Edit
            // Remark and, further down, above Insert.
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
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));


            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);

            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);

            // The cast assumes the layout item's owner is a LayoutControl; mouse movement over the
            // whole layout is tracked, not just over this item.
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            // VAT type, VAT rate and header discount all validate through docAmount_Validating, so
            // each of them goes through the same amount check.
            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // Customer info is fetched before the header state and bindings are set up below.
            GetCustomerInfo();

            // The handler is hooked first and then called once by hand with DataRowAction.Nothing,
            // so the initial read-only and button state is applied before any real change occurs.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();
            LoadInfo();

            // The hint splits the header total: Total_Vat is shown as Vatable and the remainder as
            // Non-vat. For example, Total 1,000 with Total_Vat 600 shows Vatable 600 and Non-vat
            // 400. It appears at the screen position of te_ValueInfo's top-left corner.
            DevExpress.Utils.ToolTipController toolTip = new DevExpress.Utils.ToolTipController();
            te_ValueInfo.MouseEnter += delegate(object sender, EventArgs e) {
                toolTip.AllowHtmlText = true;
                toolTip.ShowBeak = true;
                decimal total = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                decimal totalVat = PxConvert.ToDecimal(hRow["Total_Vat"]);
                string s = "<b><color=blue>Vatable: " + totalVat.ToString(PxFormat.DecimalFormat) +
                "</color> <color=red>Non-vat: " + total.ToString(PxFormat.DecimalFormat) + " </color></b> ";
                Point point = te_ValueInfo.PointToScreen(new Point(0, 0));
                toolTip.ShowHint(s, point);
            };

            // KeyPreview lets frmDocAR_SO_KeyDown see keys before the focused control does, which
            // the F-key and Ctrl+T shortcuts need.
            KeyPreview = true;
            Load += new EventHandler(frmDocAR_SO_Load);
            Shown += new EventHandler(frmDocAR_SO_Shown);
            Activated += new EventHandler(frmDocAR_SO_Activated);
            FormClosing += new FormClosingEventHandler(frmDocAR_SO_FormClosing);
            Disposed += new EventHandler(frmDocAR_SO_Disposed);
            KeyDown += new KeyEventHandler(frmDocAR_SO_KeyDown);
        }

        /// <summary>
        /// Applies language-dependent appearance once the form loads.
        /// </summary>
        private void frmDocAR_SO_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Only in edit mode: focus goes to the customer name and the quotation alert may appear.
        /// </summary>
        private void frmDocAR_SO_Shown(object sender, EventArgs e) {
            if (Doc.IsEdit) {
                be_CTName.Focus();
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// Shows a bottom-right alert with the quotation count from GetQuoteDataTable, and returns
        /// early only when that table is null. For a language other than Thai or EnglishUS the
        /// message stays empty, so the alert shows just the caption. Clicking it runs
        /// CreateFromQuote.
        /// </summary>
        private void AlertOnRequestExists() {
            DataTable dt = GetQuoteDataTable();
            if (dt == null) return;

            AlertControl alert = new AlertControl();
            alert.FormLocation = AlertFormLocation.BottomRight;

            string msg = "";
            if (PxResource.Language == PxResource.Languages.Thai) {
                // สไตล์ : คุณมีใบเสนอราคา 3 ใบ ที่สามารถนำมาสร้างรายการในใบสั่งขาย
                msg = "คุณมีใบเสนอราคา " + dt.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบสั่งขาย";
            } else if (PxResource.Language == PxResource.Languages.EnglishUS) {
                msg = "You have "+ dt.Rows.Count.ToString() +" Quotaion that you can create from them.";
            }
            alert.Show(this, PxResource.GetStringControls("Information"), "\n" + msg, image16.Images["Info"]);
            alert.AlertClick += new AlertClickEventHandler(AlertOnRequestExists_AlertClick);
        }

        private void AlertOnRequestExists_AlertClick(object sender, AlertClickEventArgs e) {
            CreateFromQuote();
        }

        private void frmDocAR_SO_Activated(object sender, EventArgs e) {
        }

        /// <summary>
        /// In edit mode a failed Save keeps the form open; in view mode it closes without saving.
        /// </summary>
        private void frmDocAR_SO_FormClosing(object sender, FormClosingEventArgs e) {
            if (Doc.IsEdit) {
                e.Cancel = !Save();
            } 
        }

        /// <summary>
        /// Saves again on disposal if the document is still in edit mode; the result is ignored
        /// because disposal cannot be cancelled.
        /// </summary>
        private void frmDocAR_SO_Disposed(object sender, EventArgs e) {
            if (Doc.IsEdit) Save();
        }

        /// <summary>
        /// F12 is tested first and only reveals the export-to-Excel menu. Escape closes the form
        /// only in view mode; Ctrl+T, F8 and F7 move focus to the date, the first tab's item grid
        /// and the header discount.
        /// </summary>
        private void frmDocAR_SO_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F12) {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            } else {
                #region Focus
                if (!Doc.IsEdit && e.KeyCode == Keys.Escape) {
                    e.Handled = true;
                    Close();
                } else if (e.Control && e.KeyCode == Keys.T) {
                    px_DocDate.Focus();
                } else if (e.KeyCode == Keys.F8) {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    View.Focus();
                } else if (e.KeyCode == Keys.F7) {
                    px_DiscountStr.Focus();
                } else if (e.KeyCode == Keys.F12) {
                    me_Remark.Focus();
                }
                #endregion
            }
        }

        /// <summary>
        /// The popup appears only on a right-click over a data row or cell of a non-fixed view; the
        /// new-item row and empty space are ignored.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e) {
            if (IsFixedSetDetailView(FocusedView)) return;

            // FocusedView is assumed to be a GridView here.
            GridHitInfo hit = (FocusedView as GridView).CalcHitInfo(e.Location);
            if (FocusedView.IsNewItemRow(hit.RowHandle)) {
                // No action //            
            } else {
                if (hit.InRow || hit.InRowCell) {
                    if (e.Button == MouseButtons.Right) {
                        docItemsPopupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Insert and Delete act through the popup buttons' click handlers, and only in edit mode,
        /// when no cell is being edited and the focused row is a data row.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            if (Doc.IsEdit) {
                if (!FocusedView.IsEditing && FocusedView.IsDataRow(FocusedView.FocusedRowHandle)) {
                    if (e.KeyCode == Keys.Insert) {
                        docItemsButtonInsert.PerformClick();
                    }

                    if (e.KeyCode == Keys.Delete) {
                        docItemsButtonDelete.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every header-row change and on the initial manual call. In edit mode it renews
        /// the document reservation each time. DocStatus 0, 1 and 2 map to uninvoiced, partially
        /// invoiced and invoiced. For example, status 1 keeps Create Invoice enabled but disables
        /// Delete, while status 2 disables both.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            if (Doc.IsEdit) {
                T1.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }

            isUninvoiced = Doc.DocStatus == 0;
            isPartiallyInvoiced = Doc.DocStatus == 1;
            isInvoiced = Doc.DocStatus == 2;

            buttonEdit.Enabled = !Doc.IsEdit;
            buttonCreateFromQuote.Enabled = Doc.IsEdit;
            buttonCreateInvoice.Enabled = !isInvoiced;
            buttonDelete.Enabled = !isPartiallyInvoiced && !isInvoiced;
            buttonImport.Enabled = Doc.IsEdit;

            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number is editable only in edit mode and only when the document
            // parameters allow it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            be_CTName.Properties.ReadOnly = readOnly;
            be_CTName.Properties.Buttons[0].Visible = !readOnly;
            cbe_CT_ContactName.Properties.ReadOnly = readOnly;
            te_BillNo.Properties.ReadOnly = readOnly;
            px_BillDate.Properties.ReadOnly = readOnly;
            px_PaymentTerm.Properties.ReadOnly = readOnly;
            te_CreditTerm.Properties.ReadOnly = readOnly;
            px_DueDate.Properties.ReadOnly = readOnly;
            px_ShipDate.Properties.ReadOnly = readOnly;
            // Revision date and revision status stay read-only in both modes.
            px_RevDate.Properties.ReadOnly = true;
            px_ST_Id_Rev.Properties.ReadOnly = true;
            px_ST_Id.Properties.ReadOnly = readOnly;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            px_DiscountStr.Properties.ReadOnly = readOnly;
            icbe_VatType.Properties.ReadOnly = readOnly;
            // The VAT rate also locks for non-VAT documents, even in edit mode.
            te_VatRate.Properties.ReadOnly = readOnly || Doc.IsNonVat;

            // Row edit, insert and delete actions are hidden from the popup when the document is
            // read-only.
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);

            // Item-grid editability follows the same edit-mode flag as the header controls.
            SetEditableOfDocItems(!readOnly);
        }
    }
}
