/*
 * Builds and runs the invoice form's lifecycle: the constructor stores the document, fills the
 * flag panel, print menus and customer-branch lookup, then attaches editors and event handlers to
 * two item grids (View and View_PS), builds the item popup menu and wires the header controls.
 * Customer info must be loaded before the header row's change handler first runs, and that must
 * happen before binding and item loading. After construction, Load applies the language, Shown
 * focuses the customer and offers sale orders in edit mode, and FormClosing makes closing depend
 * on a successful save. A form-level key handler and the grid handlers provide the keyboard
 * shortcuts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using static Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Base.Document.PxBaseDoc;
using static Elvotor.Base.Document.PxBaseDoc.Printing;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor takes the shared check-edit repository item for the Vatable column from
        /// this object.
        /// </summary>
        Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem(); // สร้าง object เพื่อใช้เรียกใช้ method สำหรับกำหนดค่า ซึ่งใช้ร่วมกับรายการเอกสารทั่วไป.
        /// <summary>
        /// Its ImageCollection16 becomes image16, which the popup menu and the sale-order alert
        /// read glyphs from by key.
        /// </summary>
        PxCollection collection = new PxCollection(); // สร้าง object สำหรับ call image สำหรับใช้ตกแต่งหน้าจอก่อน initialize form เพราะจะได้โหลดไฟ image ได้เร็ว.
        // string สำหรับเก็บ list  field ของ item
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
        /// ฟอร์มสำหรับจัดการเอกสาร Invoice / ใบขายสินค้า (ไม่แยกบันทึกรายการ Item เข้า/ออก แต่จะมารวมไว้ในหน้าจอเดียว)
        /// </summary>
        /// <param name="doc"></param>
        public frmDocAR_HX(PxDocAR_HX doc)
            : base()
        {
            // This must come first, because every designer control used below is created here.
            InitializeComponent();

            #region Create new Object

            // Doc is stored before anything else because the flag panel, print menus, branch
            // lookup, warehouse lookup and menus all read from it.
            this.Doc = doc;
            this.DocId = Doc.DocId;

            #region Find Document Flag
            // The flag panel is shown only when the document carries a flag id. FG_Color is
            // converted to an int and read as an ARGB value by Color.FromArgb.
            bool showFlag = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = showFlag;
            if (showFlag == true)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }
            #endregion

            // image16 must be set before the popup-menu section below, which looks up the Column
            // and Delete glyphs from it.
            this.image16 = this.collection.ImageCollection16;

            CreateMenuBar();

            SetAppearanceForIsCredit();

            // The print and export menus are registered with the same DocParam and DocId. The
            // export menu is made visible by F12 in frmDocAR_HX_KeyDown.
            new MenuItemPrintDoc().RegisterMenu(this.menuPrint, this.Doc.DocParam, this.Doc.DocId);
            new MenuItemPrintDoc().RegisterMenu(this.menuExportToExcel, this.Doc.DocParam, this.Doc.DocId);

            // เพิ่ม control เสริมสำหรับเลือกสาขาของลูกค้า.
            this.customerBranchs = new Elvotor.Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(this.px_CT_BranchId.Properties, this.Doc.CT_Id, true);

            // When the saved branch id is the special default-set id, the branch number stored on
            // the document is pushed into the lookup so that it is displayed.
            if (this.Doc.CT_BranchId == Elvotor.Base.Master.PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(this.Doc.CT_BranchNo),false);
            }

            // There is one serial-number helper per item grid, and both raise AfterOpenItemsSN
            // into the same handler.
            this.docItemsSN = new DocItemsSerialNumber(this.View);
            this.docItemsSN.AfterOpenItemsSN += new DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            this.docItemsSN_ps = new DocItemsSerialNumber(this.View_PS);
            this.docItemsSN_ps.AfterOpenItemsSN += new DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);
            #endregion

            #region View
            // The MP and BC code columns each get a button editor with an F4 shortcut. Both button
            // clicks go to BCCode_ButtonClick, while validation is split between MPCode_Validating
            // and BCCode_Validating.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            ((RepositoryItemButtonEdit)this.gridColumn_I_MPCode.ColumnEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            ((RepositoryItemButtonEdit)this.gridColumn_I_BCCode.ColumnEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            ((RepositoryItemButtonEdit)this.gridColumn_I_MPCode.ColumnEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            ((RepositoryItemButtonEdit)this.gridColumn_I_BCCode.ColumnEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            ((RepositoryItemButtonEdit)this.gridColumn_I_MPCode.ColumnEdit).Validating += new CancelEventHandler(MPCode_Validating);
            ((RepositoryItemButtonEdit)this.gridColumn_I_BCCode.ColumnEdit).Validating += new CancelEventHandler(BCCode_Validating);


            // The unit price editor accepts null and edits with the trimmed numeric format. Its F4
            // button opens UnitPrice_ButtonClick, and it validates through the same
            // rTextEdit_Validating as the other numeric and lookup cells.
            RepositoryItemButtonEdit rbtnUnitPrice = new RepositoryItemButtonEdit();
            this.gridColumn_I_UnitPrice.ColumnEdit = rbtnUnitPrice;
            rbtnUnitPrice.AllowNullInput = DefaultBoolean.True;
            rbtnUnitPrice.EditFormat.FormatType = FormatType.Numeric;
            rbtnUnitPrice.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rbtnUnitPrice.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            rbtnUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(UnitPrice_ButtonClick);
            rbtnUnitPrice.Validating += new CancelEventHandler(rTextEdit_Validating);


            // The unit lookup is filled with full names, and its buttons are cleared so no
            // dropdown button is drawn in the cell.
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            Elvotor.Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            ((RepositoryItemPxGridLookUpEdit)this.gridColumn_I_UM_Id.ColumnEdit).Buttons.Clear();

            // The warehouse list is filled once here from the document's BH_Id, so it reflects the
            // branch the document had at construction.
            RepositoryItemLookUpEdit rlkp_WH_Id = new RepositoryItemLookUpEdit();
            rlkp_WH_Id.AllowNullInput = DefaultBoolean.True;
            this.gridColumn_I_WH_Id.ColumnEdit = rlkp_WH_Id;
            Elvotor.Base.Master.PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(this.gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, this.Doc.BH_Id);
            rlkp_WH_Id.Validating += new CancelEventHandler(rTextEdit_Validating);

            // A single editor instance serves both Qty and Total, so any property or handler
            // change on it affects both columns.
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DefaultBoolean.True;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_Qty.ColumnEdit = rTextEdit;
            this.gridColumn_I_Total.ColumnEdit = rTextEdit;

            // CheckedChanged fires as soon as the box is toggled, while Validating runs when the
            // cell is left. The Vatable cell therefore reaches both handlers.
            RepositoryItemCheckEdit rcheckEdit = (RepositoryItemCheckEdit)this.rxItem.GetRepositoryItemCheckEdit();
            rcheckEdit.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rcheckEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_Vatable.ColumnEdit = rcheckEdit;

            // The discount-string cell validates through the same handler as the numeric cells, so
            // per-row discounts are processed on the same path.
            RepositoryItemPxDiscountEdit rDiscountStr = new RepositoryItemPxDiscountEdit();
            rDiscountStr.Validating += new CancelEventHandler(rTextEdit_Validating);
            this.gridColumn_I_DiscountStr.ColumnEdit = rDiscountStr;

            // Only View gets MouseUp, so the right-click popup menu is raised from this grid.
            // View_PS receives only the keyboard, indicator, new-row, update, editor and style
            // handlers below.
            this.View.MouseUp += new MouseEventHandler(view_MouseUp);
            this.View.KeyDown += new KeyEventHandler(view_KeyDown);
            this.View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            this.View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            this.View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);
            this.View.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            this.View.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);


            // The D_ columns reuse the exact editor instances of the I_ columns, so both sets of
            // columns share the same validation and button handlers.
            this.gridColumn_D_MPCode.ColumnEdit = this.gridColumn_I_MPCode.ColumnEdit;
            this.gridColumn_D_BCCode.ColumnEdit = this.gridColumn_I_BCCode.ColumnEdit;
            this.gridColumn_D_UnitPrice.ColumnEdit = this.gridColumn_I_UnitPrice.ColumnEdit;
            this.gridColumn_D_UM_Id.ColumnEdit = this.gridColumn_I_UM_Id.ColumnEdit;
            this.gridColumn_D_WH_Id.ColumnEdit = this.gridColumn_I_WH_Id.ColumnEdit;
            this.gridColumn_D_Qty.ColumnEdit = this.gridColumn_I_Qty.ColumnEdit;
            this.gridColumn_D_Total.ColumnEdit = this.gridColumn_I_Total.ColumnEdit;
            this.gridColumn_D_Vatable.ColumnEdit = this.gridColumn_I_Vatable.ColumnEdit;
            this.gridColumn_D_DiscountStr.ColumnEdit = this.gridColumn_I_DiscountStr.ColumnEdit;

            // The relation caption and cell custom-draw handlers are attached to View only.
            this.View.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(view_MasterRowGetRelationDisplayCaption);
            this.View.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(view_CustomDrawCell);
            #endregion

            #region View_PS
            // These are the same handler methods View uses. The ones in this file act on
            // FocusedView rather than sender, so they follow whichever grid currently has focus.
            this.View_PS.KeyDown += new KeyEventHandler(view_KeyDown);
            this.View_PS.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            this.View_PS.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            this.View_PS.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);
            this.View_PS.ShowingEditor += new CancelEventHandler(view_ShowingEditor);
            this.View_PS.RowCellStyle += new RowCellStyleEventHandler(view_RowCellStyle);
            #endregion

            #region docItemsPopupMenu
            // The Column submenu is linked into both the popup menu and the tools bar, so the
            // column toggles appear in both places and share their state.
            this.docItemsPopupMenu = new PopupMenu(this.barManager);
            BarSubItem docItemsMenuColumn = new BarSubItem(this.barManager, "Column");
            docItemsMenuColumn.Tag = "%Column";
            docItemsMenuColumn.Glyph = this.image16.Images["Column"];
            docItemsMenuColumn.PaintStyle = BarItemPaintStyle.CaptionGlyph; 
            docItemsMenuColumn.MenuAppearance.Menu.Font = this.docItemsPopupMenu.MenuAppearance.Menu.Font;
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsMenuColumn));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(docItemsMenuColumn));

            // A check-style button acts as an on/off toggle for showing an optional column.
            BarButtonItem visibleColumn_PR_DocNo = new BarButtonItem(this.barManager, "Order No.");
            visibleColumn_PR_DocNo.Tag = "%SO_DocNo";
            visibleColumn_PR_DocNo.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_PR_DocNo.ItemClick += new ItemClickEventHandler(visibleColumn_PR_DocNo_ItemClick);
            docItemsMenuColumn.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_PR_DocNo));


            BarButtonItem visibleColumn_Qty_Ret = new BarButtonItem(this.barManager, "Returned");
            visibleColumn_Qty_Ret.Tag = "%Qty_Ret";
            visibleColumn_Qty_Ret.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_Qty_Ret.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Ret_ItemClick);
            docItemsMenuColumn.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_Qty_Ret));


            // Ctrl+R opens the row remark editor. Passing true to LinkPersistInfo begins a new
            // group, which draws a separator above this link.
            docItemsButtonEditRemark = new BarButtonItem(this.barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));

            docItemsButtonPreviewRemark = new BarButtonItem(this.barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));

            // Insert and Delete are also triggered from view_KeyDown via PerformClick, so the
            // keyboard and the menu share one code path.
            docItemsButtonInsert = new BarButtonItem(this.barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(this.barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = this.image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            this.docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            #endregion

            #region Tab1 (General)
            this.be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            this.be_CTName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CTName_ButtonClick);
            // Changing the branch runs px_CT_BranchId_EditValueChanged, which is separate from the
            // customer-name validation.
            this.px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            this.cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            this.lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (this.lci_CustomerInfo.Owner as DevExpress.XtraLayout.LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);
            // The three validations share docAmount_Validating, so a change to VAT type, VAT rate
            // or header discount recalculates the amounts on one path.
            this.icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            this.icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);// กำหนดรูปแบบ invoice ก่อนค่อยกำหนดอัตรา vat ตาม.
            this.te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);// กำหนดอัตรา vat ก่อนค่อยกำหนด % ส่วนลด.
            this.px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);// กำหนด % ส่วนลด ที่ระดับ header ก่อนกระจายส่วนลด ลง item detail.

            GetCustomerInfo(); // ต้องเรียกก่อน LoadDocItems จึงจะคำนวณหาภาษี และส่วนลดได้ถูกต้อง.
            // The handler is called once by hand, with a null sender and DataRowAction.Nothing, so
            // that the initial header values are applied before controls are bound and items are
            // loaded.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(this.hRow, DataRowAction.Nothing));
            SetControlsBinding();
            LoadDocItems();
            #endregion


            // One tooltip controller is reused on every hover, and the figures are read from hRow
            // at hover time. For example, Total 1070 and Total_Vat 70 show Vatable as 70 and
            // Non-vat as 1000, formatted with DecimalFormat.
            DevExpress.Utils.ToolTipController toolTip = new DevExpress.Utils.ToolTipController();
            te_ValueInfo.MouseEnter += new EventHandler((sender, e) =>
            { 
                toolTip.AllowHtmlText = true;
                toolTip.ShowBeak = true;

                decimal exclVat = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
                decimal vat = PxConvert.ToDecimal(hRow["Total_Vat"]);
                string infoText = "<b><color=blue>Vatable: " + vat.ToString(PxFormat.DecimalFormat) + "</color> <color=red>Non-vat: " + exclVat.ToString(PxFormat.DecimalFormat) + " </color></b> ";
                toolTip.ShowHint(infoText, te_ValueInfo.PointToScreen(new Point(0, 0)));
            });

            // With KeyPreview on, frmDocAR_HX_KeyDown sees keys before the focused control does,
            // so shortcuts also work from inside the grids and editors.
            this.KeyPreview = true;
            this.Load += new EventHandler(frmDocAR_HX_Load);
            this.Shown += new EventHandler(frmDocAR_HX_Shown);
            this.Activated += new EventHandler(frmDocAR_HX_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_HX_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_HX_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_HX_KeyDown);
        }

        /// <summary>
        /// Runs after the constructor, so the language captions are applied to controls that
        /// already exist.
        /// </summary>
        private void frmDocAR_HX_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// In view mode nothing is focused and no sale-order alert is raised.
        /// </summary>
        private void frmDocAR_HX_Shown(object sender, EventArgs e)
        {
            // focus ประเภทลูกค้า.
            if (this.Doc.IsEdit)
            {
                this.be_CTName.Focus();
                AlertOnRequestExists();
            }
        }

        /// <summary>
        /// A null table means nothing is offered. Otherwise an alert appears at the bottom right
        /// with the table's row count, in Thai or US English only, and clicking it runs
        /// CreateFromOrder.
        /// </summary>
        private void AlertOnRequestExists() 
        {
            DataTable dt = GetSaleOrderDataTable();
            if (dt == null)
            {
                return;
            }
            else
            {
                DevExpress.XtraBars.Alerter.AlertControl ac = new DevExpress.XtraBars.Alerter.AlertControl();
                ac.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.BottomRight;
                string Message = "";
                if (PxResource.Language == PxResource.Languages.Thai) { Message = "คุณมีใบสั่งขาย " + dt.Rows.Count.ToString() + "ใบ ที่สามารถนำมาสร้างรายการในใบเอกสาร"; }
                else if (PxResource.Language == PxResource.Languages.EnglishUS) { Message = "You have " + dt.Rows.Count.ToString() + " Sale Order that you can create from them."; }
                ac.Show(this, PxResource.GetStringControls("Information"), "\n" + Message, this.image16.Images["Info"]);
                // The click handler is attached after Show, on the same AlertControl instance that
                // is showing the alert.
                ac.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(AlertOnRequestExists_AlertClick);
            }
        }

        private void AlertOnRequestExists_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e) 
        {
            CreateFromOrder();
        }


        /// <summary>
        /// ตรวจสอบ และเตือนถ้าหากลูกค้ารายนี้ ยังมี Deposit Receveid เหลืออยู่
        /// </summary>
        private void AlertOnDepositExists()
        {
            // A null table means no deposit is found. Otherwise a hint without any amount is shown
            // under the customer-name box.
            DataTable dt = GetDepositDataTable();
            if (dt == null)
            {
                return;
            }
            else
            {
                string Message = "";
                if (PxResource.Language == PxResource.Languages.Thai) { Message = "คุณมียอดเงินมัดจำคงเหลือของลูกค้ารายนี้ ที่สามารถนำมาหักจากยอดชำระในบิลใบนี้ได้"; }
                else if (PxResource.Language == PxResource.Languages.EnglishUS) { Message = "You have a Deposit Receiveds of this Customer that you can referenced"; }
                ToolTipController tp = new ToolTipController();
                tp.ShowHint(Message, be_CTName, ToolTipLocation.BottomLeft);
            }
        }

        /// <summary>
        /// Returns true after showing a message when a credit sale uses the default customer, so
        /// callers treat true as meaning the check failed and stop.
        /// </summary>
        private bool InvalidCustomerForIsCredit() 
        {
            if (this.Doc.IsCredit == true && this.Doc.CT_Id == Elvotor.Base.Master.PxBaseMas.Customer.DefaultCustomerId)
            {
                string Message = PxResource.SetText_TH_EN("ขายเงินเชื่อ จะต้องเลือกลูกค้าที่มีข้อมูลในระบบแล้วเท่านั้น!",
                "Selling with credit. you must choose a registerd customer in the system!");
                System.Windows.Forms.MessageBox.Show(Message, Elvotor.Util.PxShare.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return true;
            }
            return false;
        }

        private void frmDocAR_HX_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In edit mode the close goes ahead only if Save returns true, so a failed save keeps the
        /// form open. In view mode the form closes without saving.
        /// </summary>
        private void frmDocAR_HX_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Doc.IsEdit == true)
            {
                e.Cancel = !Save();
            }
        }

        /// <summary>
        /// The form is already disposing and cannot stay open, so Save's result is not used here.
        /// </summary>
        private void frmDocAR_HX_Disposed(object sender, EventArgs e)
        {
            if (this.Doc.IsEdit == true)
            {
                Save(); 
            }
        }

        /// <summary>
        /// Escape closes the form only in view mode. Setting Handled keeps the key from also acting
        /// as an undo. F8 switches to the first tab and puts focus in the item grid.
        /// </summary>
        private void frmDocAR_HX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (this.Doc.IsEdit == false && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;// กรณีถ่อยหลัง การใช้ ยกเลิก (escape) มีผลเท่ากับ Undo ที่บางกรณี อาจไม่ต้องการให้เกิดขั้นตอนนี้
                this.Close();
            }
            else if (e.Control == true && e.KeyCode == Keys.T)
            {
                this.px_DocDate.Focus();// เพิ่มคีย์ลัดเพื่อเปลี่ยนวันที่ของเอกสาร
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.View.Focus();
            }
            else if (e.KeyCode == Keys.F7)
            { 
                this.px_DiscountStr.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // Set-detail rows get no popup, and the check runs before any hit test.
            if (IsFixedSetDetailView(this.FocusedView) == true) { return; }// ไม่อนุญาตให้ใช้ popup menu สำหรับรายการบรรทัดการบริการรวม และแยกละเอียดของสินค้าชุด.

            // FocusedView is cast to GridView to get the hit test, so this handler expects a grid
            // view to have focus.
            GridHitInfo hitTest = ((GridView)this.FocusedView).CalcHitInfo(e.Location);

            // The new-item row never gets the popup, so Insert and Delete cannot target a row that
            // does not exist yet.
            if (this.FocusedView.IsNewItemRow(hitTest.RowHandle) == true) { return; }

            // Only a right click inside a row or cell opens the menu, at the screen cursor
            // position. A left click is left free for drag and drop.
            if (hitTest.InRow == true || hitTest.InRowCell == true)
            {
                // e.buttton == System. Windows.Forms. MouseButtons. Left จะเป็น drag drop ไม่ใช่ทำการ edit
                if (e.Button == MouseButtons.Right)
                {
                    this.docItemsPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// The keys work only in edit mode, when no cell editor is open and the focused row is a
        /// data row. This excludes the new-item row, and Delete cannot interfere with text editing.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Doc.IsEdit == true && this.FocusedView.IsEditing == false && this.FocusedView.IsDataRow(this.FocusedView.FocusedRowHandle) == true)
            {
                // รองรับการทำงานบน keyboard
                if (e.KeyCode == Keys.Insert)
                {
                    docItemsButtonInsert.PerformClick();
                }

                if (e.KeyCode == Keys.Delete) { docItemsButtonDelete.PerformClick(); }
            }
        }

        /// <summary>
        /// The remark is read from FocusedView using the handle of the row being drawn. Any
        /// non-DBNull Remark, including an empty string, turns the indicator text red.
        /// </summary>
        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator == true)
            {
                object RmObj = this.FocusedView.GetRowCellValue(e.RowHandle, "Remark");
                if (RmObj != DBNull.Value) { e.Info.Appearance.ForeColor = Color.Red; }
            }
        }
    }
}
