/*
 * Runs the commands and lifecycle of a customer credit-note form: Apply, Void and Save, the export
 * rights checks, the constructor that wires the editors, grid and menus, and the form events.
 * Apply and Void follow the same sequence: rights check, edit checks, a confirmation dialog,
 * committing the grid row, setting DocStatus, then Save. Every status change on the header row
 * comes back through Table_RowChanged, which recomputes the status flags and switches buttons and
 * editors between read-only and editable. Save always commits the pending grid edit and validates
 * before calling Doc.SaveDoc, so every caller goes through the same path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using CustomGrid;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using static Elvotor.Base.Document.PxBaseDoc.Printing;
using Elvotor.Base.Stock;
using Elvotor.Util;
using Elvotor.User;
using static Elvotor.Base.Master.PxBaseMas;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_SR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns false and shows an error when the header's RightAmt, rounded to two decimals, is
        /// negative. Math.Round uses banker's rounding, so -0.004 and -0.005 both become 0.00 and
        /// pass, while -0.006 becomes -0.01 and is blocked.
        /// </summary>
        private bool CompleteTotal() 
        {
            var value = PxConvert.ToDecimal(
                hRow["RightAmt"]);
            if (Math.Round(value, 2) < 0)
            {
                String message = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ยอดเงินไม่ถูกต้อง! เนื่องจากมูลค่าในใบลดหนี้สูงกว่ามูลตามใบกำกับที่อ้างถึง";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "Invalid total value! Because the value of this Credit Notes is greater than the value of referencing Receipt.";
                }
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Moves an unapplied credit note to its applied status. The checks run in order: the Apply
        /// right, a non-negative total, the edit state, and AlertNoItems. Each one stops the
        /// command when it fails.
        /// </summary>
        private void Apply() 
        {
            var rights = new PxBaseDocAR_SR.UserRights();
            if (!rights.CurrentUserHasRight(
                PxBaseDocAR_SR.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!CompleteTotal())
            {
                return;
            }
            // Nothing is done unless the document is being edited or modifying is allowed.
            if (!Doc.IsEdit && !Doc.AllowModify) 
            {
                return;
            }
            if (Doc.AlertNoItems())
            {
                return;
            }
            // When UpdateDocStatus returns true, the document is only saved and the status below
            // is not touched. Otherwise the user must confirm.
            bool canEdit = Doc.UpdateDocStatus();
            if (canEdit)
            {
                Save();
                return;
            }

            var message = String.Format(
                PxResource.GetStringMessages("ConfirmApplyDoc"),
                Doc.DocParam.GetDocDescByCurrentLanguage());

            if (MessageBox.Show(message, PxShare.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            // Commits a cell still being edited to the item table, so the Net and outstanding
            // comparison and Save see the latest values.
            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }
            
            // Kept so that a failed Save can restore the status that was in place before this
            // command.
            var oldStatus = Doc.DocStatus;
            #region
            // The debt method picks the new status. ReduceFromReceipt and any method not listed
            // become Paid, and ReduceAtPayments becomes NotPaid so payments can settle it later.
            if (Doc.RDebtMethod == PxBaseDocAR_SR.RDebtMethods.ReduceFromReceipt)
            {
                // Fetches the amount still outstanding on the referenced receipt. For example, 800
                // outstanding against a Net of 1000 blocks the command, while 1000 against 1000
                // passes.
                Decimal docNet = PxBaseDocAR_HS.GetOutStandingAmount(
                    PxConvert.ToInt64(Doc.AR_DocId));

                if (docNet < PxConvert.ToDecimal(hRow["Net"]))
                {
                    message = PxResource.SetText_TH_EN(
                        "ไม่สามารถใช้วิธีการหักหนี้ตามที่คุณเลือก\n"+
                        "เนื่องจากยอดสุทธิตามใบลดหนี้สูงกว่า" +
                        "ยอดคงเหลือ(ยอดค้างชำระ)ตามใบกำกับที่อ้างถึง",
                        "Cannot reduce debt by reducing from the receipt. \n" +
                        "Because of the outstanding value " +
                        "of referencing invoice " +
                        "is less than the net value of this Credit-Note");
                    MessageBox.Show(message, PxShare.ApplicationName, 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                Doc.DocStatus = (int)PxBaseDocAR_SR.DocState.Paid;
            }
            else if (Doc.RDebtMethod == PxBaseDocAR_SR.RDebtMethods.ReduceAtPayments)
            {   
                Doc.DocStatus = (int)PxBaseDocAR_SR.DocState.NotPaid;
            }
            else
            {   
                Doc.DocStatus = (int)PxBaseDocAR_SR.DocState.Paid;
            }
            #endregion

            // Save can fail in ValidateAll or in SaveDoc. Either way the status goes back to
            // oldStatus and the follow-up updates are skipped.
            if (!Save())
            {
                Doc.DocStatus = oldStatus;
                return;
            }

            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType); 
            // After a successful save this refreshes item net values, stock card and customer
            // purchase points in that order; a failed save puts back the status its setter stored.
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
        }
        /// <summary>
        /// Voids the document after checking the Void right and the edit state. Unlike Apply, it
        /// has no total or item-count check.
        /// </summary>
        private void Void() 
        {   
            if (!new PxBaseDocAR_SR.UserRights().CurrentUserHasRight(
                 PxBaseDocAR_SR.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify)
            {   
                return;
            }
            // As in Apply, a true result from UpdateDocStatus means a plain save with no status
            // change.
            bool canEdit = Doc.UpdateDocStatus();
            if (canEdit)
            {
                Save();
                return;
            }

            var message = String.Format(
                PxResource.GetStringMessages("ConfirmVoidDoc"), 
                Doc.DocParam.GetDocDescByCurrentLanguage());

            if (MessageBox.Show(message, PxShare.ApplicationName, 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            // Runs only after the user confirms, before the grid row is committed and the Voided
            // status is set.
            RemoveAR_DocNo();
            if (View.IsEditing)
            {
                View.UpdateCurrentRow();
            }
            Doc.DocStatus = (int)PxBaseDocAR_SR.DocState.Voided;

            // Stock card and purchase points are recalculated after the void save, even if the save
            // failed validation: the setter has already stored the void.
            Save();

            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);
        }
        /// <summary>
        /// Requires the Print right. A user without it gets the no-permission alert.
        /// </summary>
        private void ExportToExcel() 
        {
            if (!new PxBaseDocAR_SR.UserRights().CurrentUserHasRight(
                 PxBaseDocAR_SR.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }
        /// <summary>
        /// Requires the same Print right as the Excel export.
        /// </summary>
        private void ExportToPdf()
        {
            if (!new PxBaseDocAR_SR.UserRights().CurrentUserHasRight(
                 PxBaseDocAR_SR.UserRights.ActionValue.Print))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }
        /// <summary>
        /// Shared save path for Apply, Void and the closing events. It returns false when
        /// validation fails, otherwise the result of Doc.SaveDoc.
        /// </summary>
        public bool Save() 
        {
            // Switches to the first tab before focusing the grid, because the grid is focused and
            // its editor closed there.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            viewItems.Focus();
            // Closing the editor and then updating the row pushes an in-place edit into the
            // DataTable. Without this, ValidateAll and SaveDoc would miss the last typed value.
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            if (!ValidateAll())
            {
                return false;
            }
            return Doc.SaveDoc();
        }
        /// <summary>
        /// Exposes the item grid view so other members and the serial-number helper can work with
        /// the same view.
        /// </summary>
        public PxGridView View
        {
            get 
            {
                return viewItems;
            }
        }

        /// <summary>
        /// The document's header row. All header bindings and status checks read from it.
        /// </summary>
        DataRow hRow
        {
            get
            {
                return Doc.HRow;
            }
        }
        /// <summary>
        /// The document's item table. The setter replaces the table held by Doc, not a copy kept on
        /// the form.
        /// </summary>
        DataTable iTable
        {
            get
            {
                return Doc.ITable;
            }
            set
            {
                Doc.ITable = value;
            }
        }

        /// <summary>
        /// Handles every change to a row of the header table. The constructor also calls it once
        /// with a null sender and DataRowAction.Nothing to set the starting state.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit)
            {
                // Calls ShareObject.Reserv with the branch, document type and this form's DocId,
                // but only while the document is in edit mode.
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);
            }
            // Exactly one of these flags is true when DocStatus matches one of the five states.
            // For example, after Apply sets Paid, Edit, Apply and Void are all disabled.
            isUnapplied = Doc.DocStatus == (int)PxBaseDocAR_SR.DocState.Unapplied;
            isNotPaid = Doc.DocStatus == (int)PxBaseDocAR_SR.DocState.NotPaid;
            isPartiallyPaid = Doc.DocStatus == (int)PxBaseDocAR_SR.DocState.PartiallyPaid;
            isPaid = Doc.DocStatus == (int)PxBaseDocAR_SR.DocState.Paid;
            isVoided = Doc.DocStatus == (int)PxBaseDocAR_SR.DocState.Voided;
            // Edit needs a document that is not being edited and is still Unapplied. Void is also
            // allowed on NotPaid documents, such as those applied with ReduceAtPayments.
            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid;

            DisplayDocDesc();

            var noEdit = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = noEdit;

            // The document number stays read-only outside edit mode, and also in edit mode when
            // the document type does not allow editing it.
            te_DocNo.Properties.ReadOnly = noEdit || !Doc.DocParam.AllowEditDocNo;
            be_CTName.Properties.ReadOnly = noEdit;
            be_CTName.Properties.Buttons[0].Visible = !noEdit;

            px_CT_BranchId.Properties.ReadOnly = noEdit;
            cbe_CT_ContactName.Properties.ReadOnly = noEdit;
            px_ST_Id.Properties.ReadOnly = noEdit;
            icbe_RdebtMethod.Properties.ReadOnly = noEdit;
            me_Remark.Properties.ReadOnly = noEdit;
            te_Reference.Properties.ReadOnly = noEdit;
            px_DiscountStr.Properties.ReadOnly = noEdit;
            icbe_VatType.Properties.ReadOnly = noEdit;
            // The VAT rate can be edited only in edit mode on a document that has VAT.
            te_VatRate.Properties.ReadOnly = noEdit || Doc.IsNonVat;
            // The referenced document number is never typed in. It can only be changed through its
            // two buttons, which are shown only in edit mode.
            be_AR_DocNo.Properties.ReadOnly = true;
            be_AR_DocNo.Properties.Buttons[0].Visible = !noEdit;
            be_AR_DocNo.Properties.Buttons[1].Visible = !noEdit;
            // Creating items from the referenced document needs edit mode and a reference id that
            // is not DBNull.
            sbCreateFromHS.Enabled = !noEdit && Doc.AR_DocId != DBNull.Value;
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!noEdit);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!noEdit);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!noEdit);
            // The grid's editability and its Insert, Delete and remark items follow edit mode in
            // the same way as the header editors.
            SetEditableOfDocItems(!noEdit);
        }

        /// <summary>
        /// Set from the document in the constructor and passed to ShareObject.Reserv on header
        /// changes.
        /// </summary>
        public Int64 DocId
        {
            get;
            set;
        }
        
        #region
        /// <summary>
        /// Supplies the check-box editors for the Vatable and GReturn columns.
        /// </summary>
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image list that the menus take their glyphs from.
        /// </summary>
        PxCollection collection = new PxCollection();
        /// <summary>
        /// The steps run in a set order. The image list must be loaded before the menus read glyphs
        /// from it. Editors and grid handlers are wired next. The header RowChanged handler is
        /// attached and run once before the bindings and items are loaded.
        /// </summary>
        public frmDocAR_SR(PxDocAR_SR doc)
        {
            InitializeComponent();
            this.Doc = doc;
            this.DocId = doc.DocId;
            // The flag panel is shown only when the document has a flag id. The colour is read as
            // a single ARGB integer.
            var hasFlag = doc.FG_Id != DBNull.Value;
            this.panel_Flag.Visible = hasFlag;
            if (hasFlag)
            {
                this.label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(doc.FG_Color));
                this.label_Flag.Text = PxConvert.ToString(doc.FG_Name);
            }

            image16 = collection.ImageCollection16;

            CreateMenuBar();  
            // Uses the same print-menu registration for both the print menu and the Excel export
            // menu.
            new MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            #region
            customerBranchs = new Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(
                px_CT_BranchId.Properties, doc.CT_Id, true);

            // The default customer branch item needs its branch number set from the document's
            // CT_BranchNo.
            if (doc.CT_BranchId == Customer.Branchs.IdForDefaultCustomerSetBranchItem)
            {
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(
                    PxConvert.ToString(doc.CT_BranchNo), false);
            }
            #endregion

            // Attaches serial-number handling to the item grid view and raises AfterOpenItemsSN
            // into this form.
            docItemsSN = new PxBaseDoc.DocItemsSerialNumber(View);
            docItemsSN.AfterOpenItemsSN += new PxBaseDoc.DocItemsSerialNumber.OpenItemsSNEventHandler(docItemsSN_AfterOpenItemsSN);

            #region
            // The MPCode and BCCode columns share one button-click handler, and both open with F4.
            // Each column has its own Validating handler.
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BCCode_ButtonClick);
            (gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
            (gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

            // Unit price uses a button editor with F4, numeric formatting and no null input. It
            // shares rTextEdit_Validating with the Qty, Total, Vatable and discount editors.
            var xrButtonUnitPrice = new RepositoryItemButtonEdit();
            gridColumn_I_UnitPrice.ColumnEdit = xrButtonUnitPrice;
            xrButtonUnitPrice.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            xrButtonUnitPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            xrButtonUnitPrice.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            xrButtonUnitPrice.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            xrButtonUnitPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(UnitPrice_ButtonClick);
            xrButtonUnitPrice.Validating += new CancelEventHandler(rTextEdit_Validating);

            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(
                gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

            var rLookUpWH = new RepositoryItemLookUpEdit();
            rLookUpWH.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rLookUpWH;
            // Lists only selling warehouses of the document's branch, using the row filter
            // WHSelling = 'True'.
            Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit,
                 Doc.BH_Id, "WHSelling = 'True'");

            var rTextEdit = new RepositoryItemTextEdit();
            rTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
            // Qty and Total share this single editor instance, so its settings and Validating
            // handler apply to both columns.
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            var rCheckVatable = rxItem.GetRepositoryItemCheckEdit();
            rCheckVatable.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
            rCheckVatable.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_Vatable.ColumnEdit = rCheckVatable;

            gridColumn_I_GReturn.ColumnEdit = rxItem.GetRepositoryItemCheckEdit();

            var rTextEdit_Discount = new RepositoryItemPxDiscountEdit();
            rTextEdit_Discount.Validating += new CancelEventHandler(rTextEdit_Validating);
            gridColumn_I_DiscountStr.ColumnEdit = rTextEdit_Discount;
            #endregion

            View.MouseUp += new MouseEventHandler(view_MouseUp);
            View.KeyDown += new KeyEventHandler(view_KeyDown);
            View.CustomDrawRowIndicator +=new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
            View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(view_InitNewRow);
            View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(view_RowUpdated);

            #region
            docItemsPopupMenu = new PopupMenu(barManager);
            // The Column submenu is linked both in the item popup menu and in the tools bar.
            BarSubItem menu_SelOPt = new BarSubItem(barManager, "Column");
            menu_SelOPt.Tag = "%Column";
            menu_SelOPt.Glyph = image16.Images["Column"];
            menu_SelOPt.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu_SelOPt.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(menu_SelOPt));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menu_SelOPt));

            var visibleColumn_HS_DocNo = new BarButtonItem(barManager, "Receipt No.");
            visibleColumn_HS_DocNo.Tag = "%HS_DocNo";
            // A check-style item bound to visibleColumn_HS_DocNo_ItemClick.
            visibleColumn_HS_DocNo.ButtonStyle = BarButtonStyle.Check;
            visibleColumn_HS_DocNo.ItemClick += new ItemClickEventHandler(visibleColumn_HS_DocNo_ItemClick);
            menu_SelOPt.LinksPersistInfo.Add(new LinkPersistInfo(visibleColumn_HS_DocNo));
           
            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
            // Passing true starts a new group in the popup menu, so a separator appears before
            // EditRemark and before Insert.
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
            #endregion

            #region
            be_CTName.Validating += new CancelEventHandler(be_CTName_Validating);
            be_CTName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CTName_ButtonClick);
            px_CT_BranchId.EditValueChanged += new EventHandler(px_CT_BranchId_EditValueChanged);
            cbe_CT_ContactName.Validating += new CancelEventHandler(cbe_CT_ContactName_Validating);
            lci_CustomerInfo.Click += new EventHandler(lci_CustomerInfo_Click);
            (lci_CustomerInfo.Owner as DevExpress.XtraLayout.LayoutControl).MouseMove += new MouseEventHandler(CustomerInfo_MouseMove);

            icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
            // The VAT type, VAT rate and header discount all share docAmount_Validating.
            icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
            te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
            px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);
            #endregion

            // Loads customer details before the first Table_RowChanged call and before the
            // bindings are set.
            GetCustomerInfo();
            
            // Subscribing first and then calling the handler by hand gives the buttons and editors
            // their starting state, because no row change has happened yet.
            hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            
            SetControlsBinding();
            LoadDocItems();

            // Lets frmDocAR_SR_KeyDown see keys before the focused control does.
            KeyPreview = true;

            this.Load += new EventHandler(frmDocAR_SR_Load);
            this.Shown += new EventHandler(frmDocAR_SR_Shown);
            this.Activated += new EventHandler(frmDocAR_SR_Activated);
            this.FormClosing += new FormClosingEventHandler(frmDocAR_SR_FormClosing);
            this.Disposed += new EventHandler(frmDocAR_SR_Disposed);
            this.KeyDown += new KeyEventHandler(frmDocAR_SR_KeyDown);
        }
        #endregion

        #region Form Events
        private void frmDocAR_SR_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }
        private void frmDocAR_SR_Shown(object sender, EventArgs e)
        {
            // When the form opens in edit mode, focus starts on the customer name.
            if (Doc.IsEdit)
            {
                be_CTName.Focus();
            }
        }
        private void frmDocAR_SR_Activated(object sender, EventArgs e)
        {}
        private void frmDocAR_SR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In edit mode, a failed Save cancels the close, so the form stays open with its
            // unsaved changes.
            if (Doc.IsEdit)
            {
                e.Cancel = !Save();
            }
        }
        private void frmDocAR_SR_Disposed(object sender, EventArgs e)
        {
            // If the form is disposed while still in edit mode, Save is called once more and its
            // result is ignored.
            if (Doc.IsEdit)
            {
                Save();
            }
        }
        #endregion
    }
}
