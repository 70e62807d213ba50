/*
 * Holds the command handlers and lifecycle of the document form, all working on the document
 * object kept in Doc. Apply and Void check the user's right, ask for confirmation, set
 * Doc.DocStatus and persist through Save. Save first commits pending grid edits, then validates,
 * then calls Doc.SaveDoc. The constructor sets up the grid editors, the popup menu and the event
 * handlers, then subscribes Table_RowChanged to the header row's table and runs it once, so the
 * status flags, buttons and read-only states match the loaded document. Because Table_RowChanged
 * reruns on every header row change, a status set by Apply or Void updates the buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_DR : XtraForm
    {
        /// <summary>
        /// Needs the Apply right, a true result from CompleteTotal, edit mode or AllowModify, and
        /// at least one item. If UpdateDocStatus reports that the status needs editing, the
        /// document is only saved and the apply stops there.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!CompleteTotal()) return;
            // Continues when either IsEdit or AllowModify is true; stops only when both are false.
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            if (Doc.AlertNoItems()) return;

            var needEditDocStatus = Doc.UpdateDocStatus();
            if (needEditDocStatus)
            {
                Save();
                return;
            }

            var msg = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            // Commits a cell still being edited, so its value is in the row before Save validates
            // it.
            if (View.IsEditing) ((GridView) View).UpdateCurrentRow();

            var oldStatus = Doc.DocStatus;
            // With KeepAtPayments the status becomes 1, which Table_RowChanged maps to isNotPaid
            // and so keeps Void enabled. Any other method gives 3 (isPaid), which disables both
            // Apply and Void.
            Doc.DocStatus = Doc.RDebtMethod == PxBaseDocAR_DR.RDebtMethods.KeepAtPayments
                                ? 1
                                : 3;
            // If the save fails, the old status is put back so the document in memory does not
            // keep the applied status, and the follow-up updates are skipped.
            if (!Save()) { Doc.DocStatus = oldStatus; return; }

            // These three updates run only after a successful save. They use the document id and
            // type, and the customer and branch ids.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);            
        }

        /// <summary>
        /// Follows the same right, edit-mode and UpdateDocStatus checks as Apply, but checks no
        /// totals or items. After confirmation it sets status -1, which Table_RowChanged maps to
        /// isVoided.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            var needEditDocStatus = Doc.UpdateDocStatus();
            if (needEditDocStatus)
            {
                Save();
                return;
            }

            var msg = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes) return;

            // Called after the user confirms and before the row is committed and the status
            // changes.
            RemoveAR_DocNo();
            if (View.IsEditing) ((GridView) View).UpdateCurrentRow();

            Doc.DocStatus = -1;
            Save();
            
            // These run after Save whatever Save returns.
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
            PxBaseMas.Customer.UpdatePurchaseNPoint(Doc.CT_Id, Doc.BH_Id);            
        }

        private void ExportToExcel()
        {
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Print)) PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Print)) PxUser.Alert(PxUser.AlertMessage.NoPermission);
        }

        /// <summary>
        /// Selects the first tab and focuses viewItems, so that CloseEditor and UpdateCurrentRow
        /// push any pending cell edit into the items table before ValidateAll runs. Returns false
        /// without saving when validation fails; otherwise it returns the result of Doc.SaveDoc.
        /// </summary>
        public bool Save()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();

            return !ValidateAll() ? false : Doc.SaveDoc();
        }


        #region Doc

        /// <summary>
        /// Exposes viewItems. Callers cast it to GridView for UpdateCurrentRow and CalcHitInfo.
        /// </summary>
        public CustomGrid.PxGridView View { get { return viewItems; } }

        private DataRow hRow
        {
            // Reads Doc.HRow on every access, so it always reflects the row Doc currently holds.
            get { return Doc.HRow; }
        }

        private DataTable iTable
        {
            // Both accessors go straight to Doc, so assigning replaces the item table on the
            // document itself.
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        #endregion Doc

        #region Form

        /// <summary>
        /// rxItem supplies the check editor for the Vatable column; collection supplies the
        /// 16-pixel image set used for menu glyphs.
        /// </summary>
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        PxCollection collection = new PxCollection();

        /// <summary>
        /// The order matters: the editors and menu items are created before Table_RowChanged first
        /// runs, because that handler sets their visibility and read-only state; then the bindings
        /// are set and the items are loaded.
        /// </summary>
        public frmDocAR_DR(PxDocAR_DR doc)
        {
            InitializeComponent();

            Doc = doc;
            DocId = doc.DocId;

            // The flag panel is shown only when FG_Id is not DBNull; FG_Color is read as an
            // integer ARGB value.
            var isFlag = Doc.FG_Id != DBNull.Value;
            panel_Flag.Visible = isFlag;
            if (isFlag)
            {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            image16 = collection.ImageCollection16;
            CreateMenuBar();

            // The print and export menus are registered the same way, for this document's
            // parameters and id.
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

            customerBranchs = new PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit(px_CT_BranchId.Properties, Doc.CT_Id, true);
            // When the branch id equals the marker for the default customer set, the branch number
            // stored on the document is passed to the lookup separately.
            if (Doc.CT_BranchId == PxBaseMas.Customer.Branchs.IdForDefaultCustomerSetBranchItem)
                customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(PxConvert.ToString(Doc.CT_BranchNo), false);

            #region Grid

            // Set Properties RepositoryItem
            gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            // MPCode and BCCode share the BCCode_ButtonClick handler and an F4 shortcut, but each
            // has its own validator.
            gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            ((RepositoryItemButtonEdit)gridColumn_I_MPCode.ColumnEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            ((RepositoryItemButtonEdit)gridColumn_I_BCCode.ColumnEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);

            ((RepositoryItemButtonEdit)gridColumn_I_MPCode.ColumnEdit).ButtonClick += BCCode_ButtonClick;
            ((RepositoryItemButtonEdit)gridColumn_I_BCCode.ColumnEdit).ButtonClick += BCCode_ButtonClick;
            ((RepositoryItem)gridColumn_I_MPCode.ColumnEdit).Validating += MPCode_Validating;
            ((RepositoryItem)gridColumn_I_BCCode.ColumnEdit).Validating += BCCode_Validating;

            // The unit price editor is numeric, rejects null, opens its button with F4, and shares
            // rTextEdit_Validating with the other amount editors.
            RepositoryItemButtonEdit rButtonEdit = new RepositoryItemButtonEdit();
            gridColumn_I_UnitPrice.ColumnEdit = rButtonEdit;
            rButtonEdit.AllowNullInput = DefaultBoolean.False;
            rButtonEdit.EditFormat.FormatType = FormatType.Numeric;
            rButtonEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rButtonEdit.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            rButtonEdit.ButtonClick += UnitPrice_ButtonClick;
            rButtonEdit.Validating += rTextEdit_Validating;

            gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            // The buttons are cleared after setup, so the unit lookup shows no dropdown button in
            // the cell.
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit((RepositoryItemPxGridLookUpEdit)gridColumn_I_UM_Id.ColumnEdit, PxBaseMas.NameTypes.AbbName);
            ((RepositoryItemPxGridLookUpEdit)gridColumn_I_UM_Id.ColumnEdit).Buttons.Clear();

            RepositoryItemLookUpEdit rLookUpEdit = new RepositoryItemLookUpEdit();
            rLookUpEdit.AllowNullInput = DefaultBoolean.False;
            gridColumn_I_WH_Id.ColumnEdit = rLookUpEdit;
            // Lists only the warehouses of the document's branch where WHSelling is true.
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit((RepositoryItemLookUpEdit)gridColumn_I_WH_Id.ColumnEdit, Doc.BH_Id, "WHSelling = 'True'");

            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();            
            rTextEdit.AllowNullInput = DefaultBoolean.False;
            rTextEdit.EditFormat.FormatType = FormatType.Numeric;
            rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            rTextEdit.Validating += rTextEdit_Validating;
            // Qty and Total share one editor instance, so its format, its null rule and its
            // validator apply to both columns.
            gridColumn_I_Qty.ColumnEdit = rTextEdit;
            gridColumn_I_Total.ColumnEdit = rTextEdit;

            var rCheckEdit_Vatable = rxItem.GetRepositoryItemCheckEdit();
            rCheckEdit_Vatable.CheckedChanged += rCheckEdit_Vatable_CheckedChanged;
            rCheckEdit_Vatable.Validating += rTextEdit_Validating;
            gridColumn_I_Vatable.ColumnEdit = rCheckEdit_Vatable;

            var rTextEdit_Discount = new RepositoryItemPxDiscountEdit();
            rTextEdit_Discount.Validating += rTextEdit_Validating;
            gridColumn_I_DiscountStr.ColumnEdit = rTextEdit_Discount;

            #endregion Set Properties RepositoryItem

            #region Create PopupMenu

            // The Column submenu is linked into both the item popup and the tools bar; its only
            // entry is a check button that toggles the HS_DocNo column.
            docItemsPopupMenu = new PopupMenu(barManager);

            BarSubItem bsi_Column = new BarSubItem(barManager, "Column");
            bsi_Column.Tag = "%Column";
            bsi_Column.Glyph = image16.Images["Column"];
            bsi_Column.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            bsi_Column.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(bsi_Column));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(bsi_Column));

            BarButtonItem bbi_HS_DocNo = new BarButtonItem(barManager, "Receipt No.");
            bbi_HS_DocNo.Tag = "%HS_DocNo";
            bbi_HS_DocNo.ButtonStyle = BarButtonStyle.Check;
            bbi_HS_DocNo.ItemClick += visibleColumn_HS_DocNo_ItemClick;
            bsi_Column.LinksPersistInfo.Add(new LinkPersistInfo(bbi_HS_DocNo));

            #region Add Items

            docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark");
            docItemsButtonEditRemark.Tag = "%EditRowRemark";
            docItemsButtonEditRemark.ItemShortcut = new BarShortcut(Keys.Control | Keys.R);
            docItemsButtonEditRemark.ItemClick += docItemsButtonEditRemark_ItemClick;
            // The second LinkPersistInfo argument begins a new group, which draws a separator
            // above Edit Remark and above Insert.
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));

            docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark");
            docItemsButtonPreviewRemark.ButtonStyle = BarButtonStyle.Check;
            docItemsButtonPreviewRemark.Tag = "%PreviewRowRemark";
            docItemsButtonPreviewRemark.ItemClick += docItemsButtonPreviewRemark_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));

            docItemsButtonInsert = new BarButtonItem(barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += docItemsButtonInsert_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += docItemsButtonDelete_ItemClick;
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));

            #endregion Add Items

            #endregion Create PopupMenu

            #region Events

            be_CTName.Validating += be_CTName_Validating;
            be_CTName.ButtonClick += be_CTName_ButtonClick;
            px_CT_BranchId.EditValueChanged += px_CT_BranchId_EditValueChanged;
            cbe_CT_ContactName.Validating += cbe_CT_ContactName_Validating;

            lci_CustomerInfo.Click += lci_CustomerInfo_Click;
            ((LayoutControl)lci_CustomerInfo.Owner).MouseMove += CustomerInfo_MouseMove;

            icbe_VatType.EditValueChanged += icbe_VatType_EditValueChanged;

            icbe_VatType.Validating += docAmount_Validating;
            te_VatRate.Validating += docAmount_Validating;
            px_DiscountStr.Validating += docAmount_Validating;

            viewItems.MouseUp += view_MouseUp;
            viewItems.KeyDown += view_KeyDown;
            viewItems.CustomDrawRowIndicator += view_CustomDrawRowIndicator;
            viewItems.InitNewRow += view_InitNewRow;
            viewItems.RowUpdated += view_RowUpdated;

            #endregion Events

            GetCustomerInfo();

            hRow.Table.RowChanged += Table_RowChanged;
            // Runs the handler once with DataRowAction.Nothing, so the buttons and read-only
            // states are set from the loaded status without a real row change.
            Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

            SetControlsBinding();

            LoadDocItems();

            // Lets frmDocAR_DR_KeyDown see keys before the focused control handles them.
            KeyPreview = true;

            Load += frmDocAR_DR_Load;
            Shown += frmDocAR_DR_Shown;
            Activated += frmDocAR_DR_Activated;
            FormClosing += frmDocAR_DR_FormClosing;
            Disposed += frmDocAR_DR_Disposed;
            KeyDown += frmDocAR_DR_KeyDown;
        }

        private void frmDocAR_DR_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmDocAR_DR_Shown(object sender, EventArgs e)
        {
            // The customer name box gets focus only in edit mode.
            if (Doc.IsEdit) be_CTName.Focus();
        }

        private void frmDocAR_DR_Activated(object sender, EventArgs e)
        {   
        }

        private void frmDocAR_DR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In edit mode a failed Save cancels the close and keeps the form open so the user can
            // correct the data.
            if (Doc.IsEdit) e.Cancel = !Save();
        }

        private void frmDocAR_DR_Disposed(object sender, EventArgs e)
        {
            // Saves again in edit mode; disposal cannot be cancelled, so the result is not used.
            if (Doc.IsEdit) Save();
        }

        private void frmDocAR_DR_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 reveals the Export to Excel menu; Escape closes the form only outside edit mode;
            // Ctrl+T, F8 and F7 move focus to the date, the items grid and the discount.
            if (e.KeyCode == Keys.F12)
            {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                px_DocDate.Focus();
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
                px_DiscountStr.Focus();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                me_Remark.Focus();
                return;
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // Shows the popup only for a right click on an existing row or cell, never on the
            // new-item row.
            GridHitInfo hitInfo = ((GridView)View).CalcHitInfo(e.Location);

            if (View.IsNewItemRow(hitInfo.RowHandle)) return;
            if (!hitInfo.InRow && !hitInfo.InRowCell) return;

            if (e.Button == MouseButtons.Right) docItemsPopupMenu.ShowPopup(MousePosition);            
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete act only in edit mode, when no cell editor is open and the focused
            // row is a data row; they go through the menu items so the same click handlers run.
            if (!Doc.IsEdit) return;            
            if (View.IsEditing || !View.IsDataRow(View.FocusedRowHandle)) return;

            if (e.KeyCode == Keys.Insert) docItemsButtonInsert.PerformClick();
            if (e.KeyCode == Keys.Delete) docItemsButtonDelete.PerformClick();
        }

        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Rows whose Remark is not DBNull get red indicator text, marking lines that carry a
            // remark.
            if (e.Info.IsRowIndicator && View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value)
                e.Info.Appearance.ForeColor = Color.Red;
        }

        #endregion Form

        #region Document Job

        /// <summary>
        /// Copied from the document in the constructor and used when reserving the document.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// Runs on every change to the header table. In edit mode it reserves the document again,
        /// then derives the status flags and button states. For example, status 0 enables Apply and
        /// Void, and Edit only outside edit mode; status 1 enables only Void; statuses 2, 3 and -1
        /// disable all three.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (Doc.IsEdit) PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);            

            isUnapplied = Doc.DocStatus == 0;
            isNotPaid = Doc.DocStatus == 1;
            isPartiallyPaid = Doc.DocStatus == 2;
            isPaid = Doc.DocStatus == 3;
            isVoided = Doc.DocStatus == -1;

            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = isUnapplied || isNotPaid;

            DisplayDocDesc();

            #region ControlBinding

            var isReadOnly = !Doc.IsEdit;

            px_DocDate.Properties.ReadOnly = isReadOnly;
            // The document number is editable only in edit mode and when DocParam allows it.
            te_DocNo.Properties.ReadOnly = isReadOnly || !Doc.DocParam.AllowEditDocNo;

            be_CTName.Properties.ReadOnly = isReadOnly;
            be_CTName.Properties.Buttons[0].Visible = !isReadOnly;

            px_CT_BranchId.Properties.ReadOnly = isReadOnly;
            cbe_CT_ContactName.Properties.ReadOnly = isReadOnly;
            px_ST_Id.Properties.ReadOnly = isReadOnly;

            icbe_RdebtMethod.Properties.ReadOnly = isReadOnly;
            me_Remark.Properties.ReadOnly = isReadOnly;
            te_Reference.Properties.ReadOnly = isReadOnly;

            px_DiscountStr.Properties.ReadOnly = isReadOnly;
            icbe_VatType.Properties.ReadOnly = isReadOnly;
            // The VAT rate is also locked when the document is non-VAT.
            te_VatRate.Properties.ReadOnly = isReadOnly || Doc.IsNonVat;

            // The AR document number can never be typed; it changes only through its two buttons,
            // which are visible only in edit mode.
            be_AR_DocNo.Properties.ReadOnly = true;
            be_AR_DocNo.Properties.Buttons[0].Visible = !isReadOnly;
            be_AR_DocNo.Properties.Buttons[1].Visible = !isReadOnly;
            // Enabled only in edit mode and when an AR document is linked.
            sbCreateFromHS.Enabled = !isReadOnly && Doc.AR_DocId != DBNull.Value;

            PxBaseDocAR.SetCustomerInfo_AppearanceItemCaption(lci_CustomerInfo, isReadOnly);

            #endregion ControlBinding

            #region DocItem Handle

            // Edit Remark, Delete and Insert are hidden outside edit mode; Preview Remark stays
            // available.
            docItemsButtonEditRemark.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!isReadOnly);

            SetEditableOfDocItems(!isReadOnly);

            #endregion DocItem Handle
        }

        #endregion Document Job
    }
}
