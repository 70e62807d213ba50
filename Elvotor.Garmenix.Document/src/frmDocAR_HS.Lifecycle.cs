/*
 * Sets up and runs an editing form for one customer document passed to the constructor. The
 * constructor shows the document's flag, registers print and export menus and filters the customer
 * branch lookup. It builds the editors for the item grid View and the purchase-set grid View_PS
 * and hooks their events, adds the row popup menu, then loads customer info, bindings and items in
 * that order. When the document is editable, Shown focuses the customer and may pop an alert about
 * sale orders, and closing saves, with the close cancelled if the save fails. Form-level and
 * grid-level key handlers give keyboard shortcuts for focusing fields and inserting or deleting
 * rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using Elvotor.Util;
using Elvotor.Garmenix.LicenseServer;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using static Elvotor.Base.Document.PxBaseDoc;
using static Elvotor.Base.Document.PxBaseDoc.Printing;
using static Elvotor.Base.Master.PxBaseMas.Product;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : XtraForm
    {
        /// <summary>
        /// Supplies the check edit used for the Vatable columns.
        /// </summary>
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of ImageCollection16, whose glyphs the menus and the alert read by key.
        /// </summary>
        private PxCollection collection = new PxCollection();
        /// <summary>
        /// Comma-separated item fields qualified with the alias I, kept as a select-list fragment;
        /// the trailing space lets a following clause be appended directly.
        /// </summary>
        private string iColumnList = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.MP_Id_PS,
                    I.ItemId_PS,
                    I.Description,
                    I.Remark,
                    I.MPType,
                    I.ControlSN,
                    I.Vatable,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.Qty_Ret,
                    I.DiscountStr,
                    I.DiscountAmt,
                    I.Total ";


        /// <summary>
        /// InitializeComponent must run first, because everything below touches designer-created
        /// controls.
        /// </summary>
        public frmDocAR_HS(PxDocAR_HS doc)
        {
            InitializeComponent();

            this.Doc = doc;

            this.DocId = Doc.DocId;
            
            // A DBNull flag id means the document has no flag, so the flag panel is hidden and its
            // label is left untouched.
            bool hasFlag = !(Doc.FG_Id == DBNull.Value);
            panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                // FG_Color is stored as an integer ARGB value and converted back with
                // Color.FromArgb.
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            // Assigned before the menu setup below, which reads glyphs such as "Column" and
            // "Delete" from this collection.
            this.image16 = collection.ImageCollection16;

            this.CreateMenuBar();

            this.SetAppearanceForIsCredit();

            // The revision status and date fields appear only when the license has the currency
            // feature.
            lci_ST_Id_Rev.Visibility = PxHelper.GetLayoutVisibility(PxLicenseInfo.Features.HasCurrency);
            lci_RevDate.Visibility = PxHelper.GetLayoutVisibility(PxLicenseInfo.Features.HasCurrency);

            // Print Menu
            MenuItemPrintDoc menuItemPrintDoc;

            // Each menu gets its own MenuItemPrintDoc instance, registered with the same document
            // parameters and id.
            menuItemPrintDoc = new MenuItemPrintDoc();
            menuItemPrintDoc.RegisterMenu(this.menuPrint, Doc.DocParam, Doc.DocId);

            menuItemPrintDoc = new MenuItemPrintDoc();
            menuItemPrintDoc.RegisterMenu(this.menuExportToExcel, Doc.DocParam, Doc.DocId);


            // The branch lookup is limited to the document's customer; when the stored branch id
            // is the default-customer sentinel, the typed branch number is put back into the
            // editor.
            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(this.px_CT_BranchId.Properties, Doc.CT_Id, true);
            if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(Doc.CT_BranchNo), false);
            }

            // One serial-number helper per grid, both reporting to the same AfterOpenItemsSN
            // handler.
            docItemsSN = new DocItemsSerialNumber(this.View);
            docItemsSN.AfterOpenItemsSN += new DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            docItemsSN_ps = new DocItemsSerialNumber(this.View_PS); // Purchase Set
            docItemsSN_ps.AfterOpenItemsSN += new DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            // MPCode and BCCode each get their own button edit with F4 as the button shortcut;
            // both share the button-click handler but validate through different handlers.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // Unit price edits accept null and numeric input, and F4 triggers
            // UnitPrice_ButtonClick.
            RepositoryItemButtonEdit rButtonEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_UnitPrice.ColumnEdit = rButtonEdit;
            rButtonEdit.AllowNullInput = DefaultBoolean.True;
            rButtonEdit.EditFormat.FormatType = FormatType.Numeric;
            rButtonEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rButtonEdit.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            rButtonEdit.ButtonClick += new ButtonPressedEventHandler(UnitPrice_ButtonClick);
            rButtonEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // Clearing the lookup's buttons leaves the unit column without its editor buttons.
            UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();
            
            // Warehouse choices are limited to the document's branch and to rows matching
            // "WHSelling = 'True'".
            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            rLookUpEdit.AllowNullInput = DefaultBoolean.True;
            this.gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(this.gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHSelling = 'True'");
            rLookUpEdit.Validating += new CancelEventHandler(rTextEdit_Validating);

            // One editor instance serves both Qty and Total, so its validation handler runs for
            // edits in either column.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.True;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_Qty.ColumnEdit = rTextEdit;
            this.gridColumn_I_Total.ColumnEdit = rTextEdit;

            RepositoryItemCheckEdit rCheckEdit;
            rCheckEdit = rxItem.GetRepositoryItemCheckEdit();
            // CheckedChanged fires as soon as the box is toggled, before the shared Validating
            // handler runs.
            rCheckEdit.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_Vatable.ColumnEdit = rCheckEdit;

            RepositoryItemPxDiscountEdit rDocDiscount;
            rDocDiscount = new RepositoryItemPxDiscountEdit();
            rDocDiscount.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_DiscountStr.ColumnEdit = rDocDiscount;


            // Right-click popup, Insert/Delete keys, remark-marked indicators, new-row defaults
            // and post-update handling are hooked on the main item grid.
            this.View.MouseUp += new MouseEventHandler(view_MouseUp);
            this.View.KeyDown += new KeyEventHandler(view_KeyDown);
            this.View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            this.View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            this.View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
            this.View.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            this.View.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle); 

            // The D_ columns reuse the very same repository item instances as the I_ columns, so
            // every handler attached above also fires for edits in those columns.
            this.gridColumn_D_MPCode.ColumnEdit = this.gridColumn_I_MPCode.ColumnEdit;
            this.gridColumn_D_BCCode.ColumnEdit = this.gridColumn_I_BCCode.ColumnEdit;
            this.gridColumn_D_UnitPrice.ColumnEdit = this.gridColumn_I_UnitPrice.ColumnEdit;
            this.gridColumn_D_UM_Id.ColumnEdit = this.gridColumn_I_UM_Id.ColumnEdit;
            this.gridColumn_D_WH_Id.ColumnEdit = this.gridColumn_I_WH_Id.ColumnEdit;
            this.gridColumn_D_Qty.ColumnEdit = this.gridColumn_I_Qty.ColumnEdit;
            this.gridColumn_D_Total.ColumnEdit = this.gridColumn_I_Total.ColumnEdit;
            this.gridColumn_D_Vatable.ColumnEdit = this.gridColumn_I_Vatable.ColumnEdit;
            this.gridColumn_D_DiscountStr.ColumnEdit = this.gridColumn_I_DiscountStr.ColumnEdit;
            this.View.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(view_MasterRowGetRelationDisplayCaption);
            this.View.CustomDrawCell += new RowCellCustomDrawEventHandler(view_CustomDrawCell);
            // ---------------------------------------------------------------------------------------------
            this.View_PS.KeyDown += new KeyEventHandler(view_KeyDown);
            // Together with KeyDown above, View_PS shares the main grid's handlers; it gets no
            // MouseUp, relation caption or CustomDrawCell hook, so right-clicking there never
            // opens the row popup.
            this.View_PS.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            this.View_PS.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            this.View_PS.RowUpdated += new RowObjectEventHandler(view_RowUpdated);
            this.View_PS.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            this.View_PS.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle); 


            // PopupMenu Column Document Items
            docItemsPopupMenu = new PopupMenu(barManager);

            // The Column submenu is linked into both the row popup menu and the tools bar, so
            // toggling it in one place affects the same item.
            BarSubItem subColumn = new BarSubItem(barManager, "Column");
            subColumn.Tag = "%Column";
            subColumn.Glyph = this.image16.Images["Column"];
            subColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            subColumn.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(subColumn));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(subColumn));

            BarButtonItem bSubItem;
            
            // Check-style items whose click handlers show or hide the order number and returned
            // quantity columns.
            bSubItem = new BarButtonItem(barManager, "Order No.");
            bSubItem.Tag = "%SO_DocNo";
            bSubItem.ButtonStyle = BarButtonStyle.Check;
            bSubItem.ItemClick += new ItemClickEventHandler(visibleColumn_PR_DocNo_ItemClick);
            subColumn.LinksPersistInfo.Add(new LinkPersistInfo(bSubItem));

            bSubItem = new BarButtonItem(barManager, "Returned");
            bSubItem.Tag = "%Qty_Ret";
            bSubItem.ButtonStyle = BarButtonStyle.Check;
            bSubItem.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Ret_ItemClick);
            subColumn.LinksPersistInfo.Add(new LinkPersistInfo(bSubItem));

            // ----------------->>>
            this.docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            this.docItemsButtonEditRemark.Tag = "%EditRowRemark";
            // Ctrl+R opens remark editing for the focused row.
            this.docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            this.docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            // The true argument starts a new group, drawing a separator above this link.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonEditRemark, true));

            this.docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            this.docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            this.docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            this.docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonPreviewRemark));

            this.docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            this.docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            // Insert also begins a group, separating row insert and delete from the remark items.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonInsert, true));

            this.docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            this.docItemsButtonDelete.Tag = "%DeleteRow";
            this.docItemsButtonDelete.Glyph = this.image16.Images["Delete"];
            this.docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.docItemsButtonDelete));
            // <<<-------------------

            this.be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            // Customer name validation and its lookup button are hooked after the grid setup.
            this.be_CTName.ButtonClick += new ButtonPressedEventHandler(be_CTName_ButtonClick);

            this.px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            this.cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);

            // Clicking the customer info item, and moving the mouse over its layout, have their
            // own handlers.
            this.lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (this.lci_CustomerInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            // VAT type, VAT rate and document discount all validate through docAmount_Validating,
            // so the document amounts are handled by one method whichever of them changes.
            this.icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            this.icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            this.te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            this.px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);

            // Customer info is fetched before the header row's RowChanged is hooked.
            this.GetCustomerInfo();

            // After subscribing, the handler is called once by hand with DataRowAction.Nothing so
            // the form reflects the current header row without waiting for an edit.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            // Bindings are set before items load, so the header controls are bound by then.
            this.SetControlsBinding();

            this.LoadDocItems();

            // Tool Tip get Value of all Vatable or Non-Vat
            DevExpress.Utils.ToolTipController toolTipController1 = new DevExpress.Utils.ToolTipController();
                        
            // Recomputed on every mouse entry from the current header row. The text labelled
            // Vatable shows Total_Vat and the one labelled Non-vat shows Total minus Total_Vat;
            // with Total 1000 and Total_Vat 700 the hint reads Vatable 700 and Non-vat 300.
            te_ValueInfo.MouseEnter += delegate(object sender, EventArgs e)
            {
                
                toolTipController1.AllowHtmlText = true;
                toolTipController1.ShowBeak = true;
                decimal TotalVat = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                decimal NonVat = PxConvert.ToDecimal(hRow["Total_Vat"]);    
                string info = "<b><color=blue>Vatable: " + NonVat.ToString(PxFormat.DecimalFormat) + "</color> " +
                                "<color=red>Non-vat: " +TotalVat.ToString(PxFormat.DecimalFormat) + " </color></b> ";

                // The hint is anchored at the editor's top-left corner in screen coordinates.
                Point position = te_ValueInfo.PointToScreen(new System.Drawing.Point(0, 0));
                toolTipController1.ShowHint(info, position); 
            };

            // Lets the form's KeyDown see keys before the focused control does, which the
            // shortcuts below rely on.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAR_HS_Load);
            this.Shown += new EventHandler(frmDocAR_HS_Shown);
            this.Activated += new EventHandler(frmDocAR_HS_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_HS_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_HS_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_HS_KeyDown);
        }

        #region AlertOnExists

        /// <summary>
        /// Applies the current language's captions once the form loads.
        /// </summary>
        private void frmDocAR_HS_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        private void frmDocAR_HS_Shown(object sender, EventArgs e)
        {
            // Read-only documents get neither the focus move nor the sale order alert.
            if (Doc.IsEdit)
            {
                be_CTName.Focus();
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// Does nothing when GetSaleOrderDataTable returns null. Only Thai and US English have a
        /// message; in any other language the alert shows an empty body. Each call creates a new
        /// AlertControl, and clicking the alert runs CreateFromOrder.
        /// </summary>
        private void AlertOnRequestExists()
        {
            DataTable seTable = GetSaleOrderDataTable();
            if (seTable == null) return;

            DevExpress.XtraBars.Alerter.AlertControl alert = new DevExpress.XtraBars.Alerter.AlertControl();
            alert.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;

            string message = "";
            if (PxResource.Language == PxResource.Languages.Thai)
                message = "คุณมีใบสั่งขาย " + seTable.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบเอกสาร";
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                message = "You have " + seTable.Rows.Count.ToString() + " Sale Order that you can create from them.";

            // The count in the message is the number of rows in the returned table.
            alert.Show(this, PxResource.GetStringControls("Information"),
                       "\n" + message,
                       this.image16.Images["Info"]);

            alert.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(AlertOnRequestExists_AlertClick);
        }

        private void AlertOnRequestExists_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            this.CreateFromOrder();
        }

        /// <summary>
        /// Like the sale order alert, returns without a hint when the deposit table is null; the
        /// hint is shown below the left edge of the customer name editor.
        /// </summary>
        private void AlertOnDepositExists()
        {
            DataTable dTable = this.GetDepositDataTable();
            if (dTable == null) return;

            string strMessage = "";
            if (PxResource.Language == PxResource.Languages.Thai)
                strMessage = "คุณมียอดเงินมัดจำคงเหลือของลูกค้ารายนี้ ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้";
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                strMessage = "You have a Deposit Receiveds of this Customer that you can referenced";

            ToolTipController toolTipController = new ToolTipController();
            toolTipController.ShowHint(strMessage, this.be_CTName, ToolTipLocation.BottomLeft);
        }
        #endregion

        /// <summary>
        /// Returns true, after an error box, for a credit document still on the default customer,
        /// since credit sales need a registered customer; returns false in every other case, cash
        /// documents included.
        /// </summary>
        private bool InvalidCustomerForIsCredit()
        {
            if (this.Doc.IsCredit && Doc.CT_Id == PxBaseMas.Customer.DefaultCustomerId)
            {
                string Message = PxResource.SetText_TH_EN("ใบขายเงินเชื่อ จะต้องเลือกลูกค้าที่มีข้อมูลในระบบแล้วเท่านั้น!", "Selling with credit. you must choose a registerd customer in the system!");
                MessageBox.Show(Message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }

            return false;
        }

        private void frmDocAR_HS_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only editable documents save on close, and a failed save (Save returning false) keeps
        /// the form open.
        /// </summary>
        private void frmDocAR_HS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// Disposal cannot be cancelled, so the Save result is ignored here.
        /// </summary>
        private void frmDocAR_HS_Disposed(object sender, EventArgs e)
        {
            if (Doc.IsEdit)
            {
                Save();
            }
        }
        /// <summary>
        /// Each matched shortcut returns at once, so at most one action runs per key press.
        /// </summary>
        private void frmDocAR_HS_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 makes the export-to-Excel menu visible.
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the form only when the document is not editable; Handled stops the key
            // going further.
            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
                return;
            }

            // Ctrl+T jumps to the document date.
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.px_DocDate.Focus();
                return;
            }

            // F8 switches to the first tab page before focusing the grid, since the grid cannot
            // take focus on a hidden page.
            if (e.KeyCode == Keys.F8)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.View.Focus();
                return;
            }

            // F7 jumps to the document discount.
            if (e.KeyCode == Keys.F7)
            { this.px_DiscountStr.Focus();
                
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
                return;
            }
        }

        #region DocItemsPopupMenu

        /// <summary>
        /// Shows the row popup only for a right-click inside a data row or cell; fixed set detail
        /// views and the new-item row never get it.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsFixedSetDetailView(FocusedView))
                return;

            // Hit-testing uses FocusedView rather than the sender, so it tests whichever grid view
            // currently has focus.
            GridHitInfo hi = FocusedView.CalcHitInfo(e.Location);
            if (FocusedView.IsNewItemRow(hi.RowHandle))
                return;

            if (hi.InRow || hi.InRowCell)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
           
        }

        /// <summary>
        /// Insert and Delete go through the popup menu's buttons, so keyboard and menu share one
        /// code path. They work only when the document is editable, no cell editor is open and the
        /// focused row is a data row.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (Doc.IsEdit && !FocusedView.IsEditing && FocusedView.IsDataRow(FocusedView.FocusedRowHandle))
            {
                if (e.KeyCode == Keys.Insert)
                {
                    this.docItemsButtonInsert.PerformClick();
                }

                if (e.KeyCode == Keys.Delete)
                {
                    this.docItemsButtonDelete.PerformClick();
                }
            }
        }

        /// <summary>
        /// Paints a row's indicator text red when its Remark is not DBNull, marking rows that have
        /// a remark; the value is read from FocusedView.
        /// </summary>
        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && FocusedView.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
            {
                e.Info.Appearance.ForeColor = Color.Red;
            }

        }

        #endregion DocItemsPopupMenu        
    }
}
