/*
 * Edits one stock document held in a PxDocST_CJ object. Header fields are bound to the document's
 * header row, item rows are read by SQL into the grid, and menu actions check a user right before
 * changing DocStatus and saving through Doc. The constructor wires editors, menus and events in a
 * fixed order. Table_RowChanged runs on every header-row change and is also called once directly,
 * so it is the single place that sets status flags, button states and read-only mode. Committed
 * grid rows are saved one by one through Doc.SaveItems, and item edits end with
 * Doc.UpdateDocQtyTotal. When the form closes or is disposed in edit mode, Save runs first, and a
 * failed Save blocks the close.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Controls;
using Elvotor.Data;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;
using LicenseInfo = Elvotor.Garmenix.LicenseServer.PxLicenseInfo;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocST_CJ : XtraForm {
        /// <summary>
        /// Created here, not only in CreateMenuBar, because CreateMenuBar replaces it only in the
        /// express-standard edition while Table_RowChanged sets its Enabled flag in every edition.
        /// </summary>
        private BarButtonItem buttonDelete = new BarButtonItem();
        private MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonImport;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Set together in Table_RowChanged from Doc.DocStatus (0, 1, -1), so at most one is true;
        /// a status outside those three leaves all false.
        /// </summary>
        bool isApplied = false;
        bool isUnapplied = false;
        bool isVoided = false;
        /// <summary>
        /// The document this form shows; every action and save goes through it.
        /// </summary>
        public PxDocST_CJ Doc;
        public long DocId { get; set; }
        public CustomGrid.PxGridView View {
            get { return viewItems; }
        }
        /// <summary>
        /// Header row of the document; its table's RowChanged event drives the form's state
        /// refresh.
        /// </summary>
        private DataRow hRow {
            get { return Doc.HRow; }
        }
        /// <summary>
        /// Pass-through to Doc.ITable, so assigning it in LoadDocItems replaces the item table held
        /// by the document itself.
        /// </summary>
        private DataTable iTable {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }
        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies ImageCollection16, which the constructor copies into image16 before menus that
        /// look up glyphs by name are built.
        /// </summary>
        Resource.PxCollection collection = new Resource.PxCollection();
        /// <summary>
        /// Runs on Load: translates bar, control, layout and column captions, then sets the window
        /// title to the branch name. The name comes from the branch row of Doc.BH_Id, in the column
        /// whose name starts with PxResource.Prefix.
        /// </summary>
        public void GetAppearanceLanguage() {
            Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Util.PxAppearanceLanguage.ChangeControlText(this.Controls);
            Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // The tab caption adds a note in the current language that only items costed by the
            // weighted average method belong here, matching the AvgCostMethod filter used by every
            // item lookup below.
            xtraTabPage1.Text = PxResource.GetStringControls("ProductItems") +" (" + PxResource.SetText_TH_EN("เฉพาะสินค้าคิดต้นทุนแบบถัวเฉลี่ยเท่านั้น", "Only Weighted Average Cost Method)") + ")";
            DisplayDocDesc();
        }
        /// <summary>
        /// Builds the large title from the document description plus a bracketed status word.
        /// Unapplied and voided documents get a suffix; applied documents and unknown statuses show
        /// the description alone.
        /// </summary>
        public void DisplayDocDesc() {
            string docDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied) {
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            } else if (isApplied) {
                docDesc += string.Empty;
            } else if (isVoided) {
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            }
            label_DocDesc.Text = docDesc;
        }
        /// <summary>
        /// Builds the File, View and Action menus and the toolbar. It must run after image16 is
        /// set, because the Apply, Void and Delete items read glyphs from it.
        /// </summary>
        public void CreateMenuBar() {
            #region Create Object
            menu = new MenuBar(barManager, this.mainMenu, this.tools);
            menu.CreateMenuFileEditViewAction();

            BarSubItem subNew = new BarSubItem(menu.Manager, "New");
            subNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subNew));

            BarButtonItem item = menu.CreateButtonImport();
            item.ItemClick += (sender, e) => Import();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item));
            this.buttonImport = item;
            // The import item is created and wired but kept hidden.
            this.buttonImport.Visibility = BarItemVisibility.Never;

            item = new BarButtonItem(menu.Manager, "Copy and Edit");
            item.Tag = "%CopyAndEdit";
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += (sender, e) => CopyAndEdit();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            // The delete command exists only in this edition; elsewhere buttonDelete keeps its
            // placeholder instance and never appears.
            if(LicenseInfo.ProductEdition.IsExpressStandard) {
                item = menu.CreateButtonDelete();
                item.ItemClick += (sender, e) => Delete();
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
                this.buttonDelete = item;
            }

            BarSubItem menuSubPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuSubPrint));
            this.menuPrint = menuSubPrint;

            item = menu.CreateButtonClose();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            item = menu.CreateButtonEdit();
            item.ItemClick += (sender, e) => Edit();
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = item;

            item = new BarButtonItem(menu.Manager,"Apply");
            // Focusing the tab control first takes focus away from the grid, so an open cell
            // editor validates and commits before Apply reads the rows.
            item.ItemClick += (sender, e) => { xtraTabControl1.Focus(); Apply(); };
            item.Tag = "%ApplyDoc";
            item.Glyph = this.image16.Images["Apply"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = item;

            item = new BarButtonItem(menu.Manager, "Void");
            item.ItemClick += (sender, e) => Void();
            item.Tag = "%VoidDoc";
            item.Glyph = this.image16.Images["Void"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = item;

            BarSubItem subItemExportTo = menu.CreateSubItemExportToExcel();
            subItemExportTo.ItemClick += (sender, e) => ExportToExcel();
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItemExportTo, true));
            this.menuExportToExcel = subItemExportTo;
            // Hidden until the user presses F12 (see frmDocST_CJ_KeyDown).
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;
            #endregion
            #region Add Object To BarManager
            this.mainMenu.ItemLinks.Add(menu.MenuFile);
            this.mainMenu.ItemLinks.Add(menu.MenuView);
            this.mainMenu.ItemLinks.Add(menu.MenuAction);

            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
            if(LicenseInfo.ProductEdition.IsExpressStandard)
                this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            #endregion
        }
        private void Import() {

        }
        /// <summary>
        /// Creates a new document of the same branch and DocParam, copies the header and all item
        /// rows into it, then opens it. A document still in edit mode is first confirmed and saved,
        /// so the copy reflects what the user sees.
        /// </summary>
        private void CopyAndEdit() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.New) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // Stops only when the document is neither being edited nor modifiable.
            if(Doc.IsEdit == false && Doc.AllowModify == false)
                return;

            if(Doc.AlertNoItems())
                return;

            if(Doc.IsEdit) {
                string msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if(MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                // Commits any pending grid edit so Save stores it before the rows are copied.
                this.View.UpdateCurrentRow();
                if(Save() == false)
                    return;
            }

            PxDocST_CJ newDoc = new PxDocST_CJ(Doc.BH_Id, Doc.DocParam);
            if(newDoc.Created) {
                DataRow newHRow = newDoc.HRow;
                DataRow hRow = Doc.HRow;
                // Id, DocNo, DPCode and DocStatus are excluded so the new document keeps its own
                // identity, number and initial status.
                PxBaseMas.Data.CopyRowData(newHRow, hRow, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });

                string tableName = this.iTable.TableName;
                // Item rows are copied in the database by INSERT ... SELECT rather than from
                // iTable, so columns the grid never loads (DiscountStr, DiscountAmt, Net, Val,
                // Remark) come across as well. Only rows of this DocId and DocType are selected,
                // and DocId is replaced with the new one.
                string query = @"
                INSERT  " + tableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,MPType,Description,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,MPType,Description,Remark,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + tableName + " WHERE DocId = " + Doc.DocId + " AND DocType = " + PxString.AddSingleQuote(this.Doc.DocParam.DocType);

                // If the copy fails, the error is shown and the new document is not opened.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(query);
                if(errMsg != null) {
                    errMsg.ShowError();
                    return;
                }
                newDoc.OpenDoc();
            }
        }
        /// <summary>
        /// Requires the Edit right. It acts only when not already editing and the document allows
        /// changes: it marks the header row modified, writes an edit log entry and moves focus to
        /// the grid.
        /// </summary>
        private void Edit() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Edit) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if(Doc.IsEdit == false && Doc.AllowModify) {
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, this.DocId, this.Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                View.Focus();
            }
        }
        /// <summary>
        /// Returns true and rolls back the open PxBaseMas.Db transaction when errMsg is non-null;
        /// returns false otherwise.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg) {
            if(errMsg != null) {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Requires the Delete right. If Doc.UpdateDocStatus reports a change, the form only saves
        /// and stops. Applied documents (DocStatus 1) cannot be deleted; otherwise the user
        /// confirms, the document is deleted and the form closes.
        /// </summary>
        private void Delete() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Delete) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if(Doc.IsEdit == false && Doc.AllowModify== false)
                return;

            bool updated = Doc.UpdateDocStatus();
            if(updated) {
                Save();
                return;
            }
            string message = "";
            if(Doc.DocStatus == 1) {
                message = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if(MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                this.Doc.DeleteDoc();
                this.Close();
            }
        }
        /// <summary>
        /// Requires the Apply right and at least one item. It sets DocStatus to 1 and saves, then
        /// updates item net values and queues stock-card processing. These two run only after a
        /// successful save, so they work on the stored data.
        /// </summary>
        private void Apply() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Apply) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if(Doc.IsEdit == false && Doc.AllowModify == false)
                return;

            if(Doc.AlertNoItems())
                return;

            // A true result means the status was changed by this call; the form saves that state
            // and does not go on to apply.
            bool updated = Doc.UpdateDocStatus();
            if(updated) {
                this.Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if(MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            if(this.View.IsEditing) {
                this.View.UpdateCurrentRow();
            }

            // The old status is kept so that a failed save puts it back and the in-memory status
            // stays equal to the stored one.
            var prevStatus = Doc.DocStatus;
            Doc.DocStatus = 1;
            if(this.Save() == false) {
                Doc.DocStatus = prevStatus;
                return;
            }
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }
        /// <summary>
        /// Same steps as Apply with DocStatus -1, but without the item net-value update and without
        /// the item-count check.
        /// </summary>
        private void Void() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.Void) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if(Doc.IsEdit == false && Doc.AllowModify == false)
                return;

            bool updated = Doc.UpdateDocStatus();
            if(updated) {
                this.Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if(MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            if(this.View.IsEditing) {
                this.View.UpdateCurrentRow();
            }

            var prevStatus = Doc.DocStatus;
            Doc.DocStatus = -1;
            if(this.Save() == false) {
                Doc.DocStatus = prevStatus;
                return;
            }
            PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
        }
        /// <summary>
        /// Hooked to the export submenu click; it only checks the New right and alerts when the
        /// user lacks it.
        /// </summary>
        private void ExportToExcel() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.New) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }
        private void ExportToPdf() {
            if(new PxBaseDocST_CJ.UserRights().CurrentUserHasRight(PxBaseDocST_CJ.UserRights.ActionValue.New) == false) {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }
        /// <summary>
        /// Returns false without touching the database when validation fails. Apply, Void,
        /// CopyAndEdit and FormClosing all rely on that false to undo or stop.
        /// </summary>
        public bool Save() {
            if(ValidateAll() == false)
                return false;
            return Doc.SaveDoc();
        }
        /// <summary>
        /// Runs on every header-row change and once from the constructor. It reserves the document
        /// while editing and recomputes the status flags. Edit is enabled only when not editing and
        /// unapplied; Apply, Delete and Import only when unapplied; Void unless voided. Example:
        /// DocStatus 1 and not editing leaves only Void enabled and makes every field and the grid
        /// read-only.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            if(Doc.IsEdit)
                PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, this.DocId);

            isUnapplied = Doc.DocStatus == 0;
            isApplied = Doc.DocStatus == 1;
            isVoided = Doc.DocStatus == -1;

            buttonEdit.Enabled = !Doc.IsEdit && isUnapplied;
            buttonApply.Enabled = isUnapplied;
            buttonVoid.Enabled = !isVoided;
            buttonDelete.Enabled = isUnapplied;
            buttonImport.Enabled = Doc.IsEdit && isUnapplied;
            DisplayDocDesc();

            bool readOnly = !Doc.IsEdit;
            px_DocDate.Properties.ReadOnly = readOnly;
            // The document number stays read-only even in edit mode when DocParam does not allow
            // editing it.
            te_DocNo.Properties.ReadOnly = readOnly || !Doc.DocParam.AllowEditDocNo;
            me_Remark.Properties.ReadOnly = readOnly;
            te_Reference.Properties.ReadOnly = readOnly;
            // The popup buttons must already exist here, which is why the constructor creates them
            // before its first direct call to this method.
            docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            docItemsButtonInsert.Visibility = PxHelper.GetBarItemVisibility(!readOnly);
            SetEditableOfDocItems(!readOnly);
        }

        /// <summary>
        /// Order matters. image16 must be set before CreateMenuBar, the menus before print
        /// registration, and the popup menu before Table_RowChanged, which sets its visibility.
        /// Binding and item loading come after the first refresh.
        /// </summary>
        public frmDocST_CJ(PxDocST_CJ doc) {
            InitializeComponent();
            this.Doc = doc;
            this.DocId = doc.DocId;

            // The flag strip is shown only when FG_Id is not DBNull; its colour is read from
            // FG_Color as a 32-bit ARGB value.
            bool hasFlag = !(Doc.FG_Id == DBNull.Value);
            panel_Flag.Visible = hasFlag;
            if(hasFlag) {
                label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
                label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
            }

            this.image16 = collection.ImageCollection16;
            this.CreateMenuBar();
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuPrint, doc.DocParam, doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuExportToExcel, doc.DocParam, doc.DocId);

            #region Event RepositoryItem
            // Product code and barcode cells both get a button editor whose button, or F4, opens
            // the same product browser. Each column keeps its own Validating handler for typed
            // input.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();

            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(this.BCCode_ButtonClick);
            (this.gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(this.MPCode_Validating);
            (this.gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new System.ComponentModel.CancelEventHandler(this.BCCode_Validating);

            // The unit lookup only translates UM_Id into a name. Its buttons are cleared because
            // the designer already makes the column read-only.
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, Elvotor.Base.Master.PxBaseMas.NameTypes.FullName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemButtonEdit).Buttons.Clear();

            // Warehouses are limited to the document's branch, and a null choice is rejected.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_WH_Id.ColumnEdit = repositoryItemLookUpEdit;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(this.gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, doc.BH_Id);

            // One editor instance serves Qty, UnitPrice and Total, so rTextEdit_Validating runs
            // for all three. Of these, only Total is marked visible in the designer.
            RepositoryItemTextEdit repositoryItemDocQty = new RepositoryItemTextEdit();
            repositoryItemDocQty.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            repositoryItemDocQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemDocQty.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            repositoryItemDocQty.Validating += new System.ComponentModel.CancelEventHandler(this.rTextEdit_Validating);
            this.gridColumn_I_Qty.ColumnEdit = repositoryItemDocQty;
            this.gridColumn_I_UnitPrice.ColumnEdit = repositoryItemDocQty;
            this.gridColumn_I_Total.ColumnEdit = repositoryItemDocQty;
            #endregion
            #region Event GridView
            this.View.MouseUp += new MouseEventHandler(this.view_MouseUp);
            this.View.KeyDown += new KeyEventHandler(this.view_KeyDown);
            this.View.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.view_InitNewRow);
            this.View.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(viewItems_RowUpdated);
            this.View.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.View_CustomDrawCell);
            #endregion
            #region DocItem PopupMenu
            docItemsPopupMenu = new PopupMenu(this.barManager);
            docItemsButtonInsert = new BarButtonItem(this.barManager, "Insert");
            docItemsButtonInsert.Tag = "%InsertRow";
            docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

            docItemsButtonDelete = new BarButtonItem(barManager, "Delete");
            docItemsButtonDelete.Tag = "%DeleteRow";
            docItemsButtonDelete.Glyph = this.image16.Images["Delete"];
            docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
            docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
            #endregion
            #region DocHeader
            // Subscribe first, then call the handler once with DataRowAction.Nothing so the
            // initial button and read-only state is set before the form shows.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
            this.Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
            this.SetControlsBinding();
            #endregion

            this.LoadDocItems();
            this.KeyPreview = true;

            // KeyPreview above lets frmDocST_CJ_KeyDown see keys before the focused control does.
            this.Load += new EventHandler(this.frmDocST_CJ_Load);
            this.Shown += new EventHandler(this.frmDocST_CJ_Shown);
            this.Activated += new EventHandler(this.frmDocST_CJ_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmDocST_CJ_FormClosing);
            this.Disposed += new EventHandler(this.frmDocST_CJ_Disposed);
            this.KeyDown += new KeyEventHandler(this.frmDocST_CJ_KeyDown);
        }

        private void frmDocST_CJ_Load(object sender, EventArgs e) {
            this.GetAppearanceLanguage();
        }
        private void frmDocST_CJ_Shown(object sender, EventArgs e) {
            // In edit mode the grid gets focus as soon as the form appears.
            if(Doc.IsEdit)
                View.GridControl.Focus();
        }
        private void frmDocST_CJ_Activated(object sender, EventArgs e) {

        }
        /// <summary>
        /// While editing, a failed Save (for example an empty document number) keeps the form open.
        /// </summary>
        private void frmDocST_CJ_FormClosing(object sender, FormClosingEventArgs e) {
            if(Doc.IsEdit) {
                e.Cancel = !Save();
            }
        }
        /// <summary>
        /// A second save attempt if the form is disposed while still editing; its result is not
        /// used.
        /// </summary>
        private void frmDocST_CJ_Disposed(object sender, EventArgs e) {
            if(Doc.IsEdit)
                Save();
        }
        private void frmDocST_CJ_KeyDown(object sender, KeyEventArgs e) {
            // F12 makes the hidden export submenu visible for the rest of the session.
            if(e.KeyCode == Keys.F12) {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
                return;
            }

            // Escape closes the form only when it is not in edit mode.
            if(Doc.IsEdit == false && e.KeyCode == Keys.Escape) {
                e.Handled = true;
                this.Close();
                return;
            }

            if(e.Control && e.KeyCode == Keys.T) {
                px_DocDate.Focus();
                return;
            }

            // F8 jumps to the item tab and its grid.
            if(e.KeyCode == Keys.F8) {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
                return;
            }

            if(e.KeyCode == Keys.F12) {
                me_Remark.Focus();
                return;
            }
        }
        #region GridView Event
        /// <summary>
        /// Right-click on an existing row opens the insert/delete popup; clicks on the new-item row
        /// are ignored.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e) {
            GridHitInfo hitInfo = View.CalcHitInfo(e.Location);
            if(this.View.IsNewItemRow(hitInfo.RowHandle))
                return;
            if(hitInfo.InRow || hitInfo.InRowCell) {
                if(e.Button == MouseButtons.Right) {
                    docItemsPopupMenu.ShowPopup(MousePosition);
                }
            }
        }
        /// <summary>
        /// Insert and Delete act as the popup commands only in edit mode, on a data row, and when
        /// no cell editor is open, so the keys still work normally inside an editor.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            if(Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle)) {
                if(e.KeyCode == Keys.Insert)
                    docItemsButtonInsert.PerformClick();
                if(e.KeyCode == Keys.Delete)
                    docItemsButtonDelete.PerformClick();
            }
        }
        /// <summary>
        /// Defaults for a row started in the new-item row. The -1 ids mean no product, barcode,
        /// warehouse or unit has been chosen yet, with Qty 1 and Total 0. ItemId is a fresh id from
        /// the item table; ItemNo is the row's visible position.
        /// </summary>
        private void view_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
            int rowHandle = e.RowHandle;

            this.View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            this.View.SetRowCellValue(rowHandle, "DocId", this.DocId);
            this.View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(this.iTable, "ItemId"));
            this.View.SetRowCellValue(rowHandle, "ItemNo", this.View.GetVisibleIndex(rowHandle));
            this.View.SetRowCellValue(rowHandle, "BC_Id", -1);
            this.View.SetRowCellValue(rowHandle, "MP_Id", -1);
            this.View.SetRowCellValue(rowHandle, "WH_Id", -1);
            this.View.SetRowCellValue(rowHandle, "UM_Id", -1);
            this.View.SetRowCellValue(rowHandle, "UMRatio", -1);
            this.View.SetRowCellValue(rowHandle, "Qty",1);
            this.View.SetRowCellValue(rowHandle, "Total",0);
        }
        /// <summary>
        /// Each committed grid row is saved to the document right away through Doc.SaveItems.
        /// </summary>
        private void viewItems_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            DataRow newRow = ((System.Data.DataRowView)(e.Row)).Row;
            if(newRow != null) {
                Doc.SaveItems(newRow, Doc.DocParam);
            }
        }
        private void View_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if(View.IsDataRow(e.RowHandle)) {
                // Product codes whose AG_Id (loaded from MAS_MP in LoadDocItems) equals 1 are
                // drawn in red.
                if(e.Column.FieldName == "MPCode") {
                    if(PxConvert.ToInt32(View.GetRowCellValue(e.RowHandle, "AG_Id")) == 1)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        #endregion
        #region DocItem Event
        /// <summary>
        /// Inserts a blank row at the focused row's position, or at the end when no data row has
        /// focus (negative handle). Besides the InitNewRow defaults it also sets MPType to -1 and
        /// ListPrice to 0. Example: with focus on handle 2, the new row goes in at table index 2
        /// and the focused row moves down.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DataRow newRow = iTable.NewRow();
            newRow["DocType"] = Doc.DocParam.DocType;
            newRow["DocId"] = this.DocId;
            newRow["ItemId"] = PxBaseMas.GetNewId(this.iTable, "ItemId");
            newRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
            newRow["BC_Id"] = -1;
            newRow["MP_Id"] = -1;
            newRow["WH_Id"] = -1;
            newRow["UM_Id"] = -1;
            newRow["UMRatio"] = -1;
            newRow["MPType"] = -1;
            newRow["ListPrice"] = 0;
            newRow["Qty"] = 1;
            newRow["Total"] = 0;
            iTable.Rows.InsertAt(newRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }
        /// <summary>
        /// With nothing selected, the focused row becomes the selection. The selected data rows are
        /// removed through the document, then quantity and totals are recalculated.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(View.SelectedRowsCount == 0)
                View.SelectRow(View.FocusedRowHandle);
            int[] handles = View.GetSelectedRowsOfDataRow();
            this.Doc.DeleteItems(View.GetDataRows(handles), true);
            this.Doc.UpdateDocQtyTotal();
        }
        #endregion
        #region GridView & Item
        /// <summary>
        /// Switches the grid between edit and view mode. Edit mode shows a new-item row at the
        /// bottom, uses row focus and a white background; view mode hides that row and uses the
        /// read-only background colour of the style controller.
        /// </summary>
        private void SetEditableOfDocItems(bool editable) {
            Color backColor;
            if(editable) {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                backColor = Color.White;
            } else {
                View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            View.Appearance.Row.BackColor = backColor;
            View.Appearance.Empty.BackColor = backColor;
            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }
        /// <summary>
        /// Writes lookup results into the grid. The first result fills the focused row, adding a
        /// row only when focus is on an empty new-item row; every further result adds a new row.
        /// Example: choosing three products on an existing row overwrites that row and adds two
        /// more.
        /// </summary>
        private void SetRowCellValue(DataRow[] source) {
            this.Cursor = Cursors.WaitCursor;
            for(int i = 0; i < source.Length; i++) {
                if(i > 0) {
                    View.AddNewRow();
                } else {
                    if(View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null)
                        View.AddNewRow();
                }
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies product data from a lookup row. Price and amount fields are reset to UnitPrice 0,
        /// Qty 1 and Total 0. ListPrice comes from the column named by PxBaseDoc.PriceX, and the
        /// description from the name column for the current language. UpdateCurrentRow commits the
        /// row, which raises RowUpdated and saves it.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source) {
            int row = rowHandle;

            this.View.SetRowCellValue(row, "BCCode", source["BCCode"]);
            this.View.SetRowCellValue(row, "MPCode", source["MPCode"]);
            this.View.SetRowCellValue(row, "BC_Id", source["BC_Id"]);
            this.View.SetRowCellValue(row, "MP_Id", source["MP_Id"]);
            this.View.SetRowCellValue(row, "Description", source[PxResource.Prefix + "MPName"]);
            this.View.SetRowCellValue(row, "MPType", source["MPType"]);
            this.View.SetRowCellValue(row, "ListPrice", source[PxBaseDoc.PriceX]);
            this.View.SetRowCellValue(row, "UnitPrice", 0);
            this.View.SetRowCellValue(row, "UM_Id", source["UM_Id"]);
            this.View.SetRowCellValue(row, "UMRatio", source["UMRatio"]);
            this.View.SetRowCellValue(row, "Qty", 1);
            this.View.SetRowCellValue(row, "Total", 0);
            // The document supplies the default warehouse for this row.
            this.View.SetRowCellValue(row, "WH_Id", Doc.GetDefaultWH_Id(row));
            this.View.UpdateCurrentRow();
        }
        /// <summary>
        /// Stores the typed value, then always rebuilds UnitPrice and Qty from Total: UnitPrice is
        /// the absolute value and Qty carries the sign. Example: Total -250 gives UnitPrice 250 and
        /// Qty -1; Total 0 or 250 gives Qty 1.
        /// </summary>
        private void rTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            object editValue = (sender as BaseEdit).EditValue;
            this.View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, editValue);
            decimal total = PxConvert.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, "Total"));
            View.SetRowCellValue(View.FocusedRowHandle, "UnitPrice", Math.Abs(total));
            decimal qty;
            if(total < 0)
                qty = -1;
            else
                qty = 1;
            View.SetRowCellValue(View.FocusedRowHandle, "Qty", qty);
            this.Doc.UpdateDocQtyTotal();
        }
        #endregion
        #region Validate Document DevExpres
        /// <summary>
        /// In edit mode, a document number already used by another document of this branch and type
        /// is rejected: a message is shown, the stored DocNo is restored and focus stays in the
        /// field.
        /// </summary>
        private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if(Doc.IsEdit) {
                string docNo = (sender as TextEdit).Text;
                if(PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, this.DocId)) {
                    string message = string.Format(PxResource.GetStringControls("DocNo") + PxResource.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(message, PxShare.ApplicationName);
                    (sender as TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Sets the editor's error text and the shared hasError flag when the text is empty; clears
        /// the error text otherwise.
        /// </summary>
        private void ValidateNonEmptyEdit(BaseEdit edit) {
            if(edit.Text == string.Empty) {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            } else {
                edit.ErrorText = string.Empty;
            }
        }
        /// <summary>
        /// Reset by ValidateAll before each run and set by ValidateNonEmptyEdit.
        /// </summary>
        bool hasError;
        /// <summary>
        /// Always passes when not editing; in edit mode, the only check is that the document number
        /// is not empty.
        /// </summary>
        private bool ValidateAll() {
            if(Doc.IsEdit == false)
                return true;
            hasError = false;
            ValidateNonEmptyEdit(te_DocNo);
            return (hasError == false);
        }
        #endregion
        #region Control Binding
        /// <summary>
        /// Binds the header editors to columns of the header table, so edits change hRow and raise
        /// RowChanged.
        /// </summary>
        private void SetControlsBinding() {
            DataTable ht = hRow.Table;
            PxDataBinding.Binding(px_DocDate, ht, "DocDate");
            PxDataBinding.Binding(te_DocNo, ht, "DocNo");
            PxDataBinding.Binding(me_Remark, ht, "Remark");
            PxDataBinding.Binding(te_Reference, ht, "Reference");
        }
        #endregion
        #region Load DocItems
        /// <summary>
        /// Reads this document's items from the detail table. Product codes come from a left join
        /// to MAS_MP and barcodes from the branch's barcode source, so rows with -1 ids still load
        /// with empty codes. AG_Id is read for cell colouring. The result replaces Doc.ITable, is
        /// bound to the grid and is initialized at once.
        /// </summary>
        private void LoadDocItems() {
            string tableName = Doc.DocParam.DetailTableName;
            string itemField = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.MPType,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty, 
                    I.Total ";
            string query = @"
                SELECT  " + itemField + @", MP.MPCode, BC.BCCode, MP.AG_Id
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN  MAS_MP MP ON (MP.Id = I.MP_Id)
                        LEFT OUTER JOIN  " + PxBaseMas.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + this.DocId + ") AND (I.DocType = '" + DocTypes.ST_CJ + @"')
                ORDER BY I.ItemNo 
            ";
            this.iTable = PxBaseDoc.Data.GetDataTable(query, tableName);
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            this.gridItems.ForceInitialize();
        }
        #endregion
        #region Events For Looking Up Item
        /// <summary>
        /// Opens the product browser limited to inventory items with stock ratio and the average
        /// cost method. A cancelled or empty choice leaves the row unchanged.
        /// </summary>
        private void BCCode_ButtonClick(object sender, ButtonPressedEventArgs e) {
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, PxSQL.CreateAndCriteria(new string[]{
                PxBaseMas.Product.Barcode.FilterString.InventoryItems,
                PxBaseMas.Product.Barcode.FilterString.StockRatio,
                PxBaseMas.Product.Barcode.FilterString.AvgCostMethod}));
            if(rows == null || rows.Length == 0)
                return;
            this.SetRowCellValue(rows);
            this.Doc.UpdateDocQtyTotal();
        }
        private void MPCode_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            // Single quotes are doubled so the typed text stays inside the SQL string literals
            // built below.
            string value = edit.Text.Trim().Replace("'", "''");
            bool browse = true;
            string filterString = Data.PxSQL.CreateAndCriteria(new string[]{
                PxBaseMas.Product.Barcode.FilterString.InventoryItems,
                PxBaseMas.Product.Barcode.FilterString.StockRatio,
                PxBaseMas.Product.Barcode.FilterString.AvgCostMethod});
            // An exact code match is searched first. The second expression matches the text
            // anywhere in the code or in either name column, for the browser to use when there is
            // no exact hit.
            string search = "MPCode = '" + value + @"'";
            string sort = "(MPCode Like '%" + value + @"%' OR TMPName Like '%" + value + @"%' OR EMPName Like '%" + value + @"%')";
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(browse, filterString, search, sort);
            // With no product found, the editor keeps focus, so an unknown code cannot be
            // committed.
            if(rows == null || rows.Length == 0) {
                e.Cancel = true;
                return;
            }
            this.SetRowCellValue(rows);
            this.Doc.UpdateDocQtyTotal();
            // After a product is chosen, focus moves on to the warehouse column.
            this.View.FocusedColumn = this.View.Columns["WH_Id"];
        }
        /// <summary>
        /// Same as MPCode_Validating, but the lookup is by barcode: an exact barcode first, then a
        /// partial barcode match.
        /// </summary>
        private void BCCode_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            string value = edit.Text.Trim().Replace("'", "''");
            DataRow[] rows = PxBaseMas.Product.Barcode.GetItems(true, Data.PxSQL.CreateAndCriteria(new string[]{
                PxBaseMas.Product.Barcode.FilterString.InventoryItems,
                PxBaseMas.Product.Barcode.FilterString.StockRatio,
                PxBaseMas.Product.Barcode.FilterString.AvgCostMethod}), "BCCode = '" + value + @"'", "BCCode Like '%" + value + @"%'");
            if(rows == null || rows.Length == 0) {
                e.Cancel = true;
                return;
            }
            this.SetRowCellValue(rows);
            this.Doc.UpdateDocQtyTotal();
            this.View.FocusedColumn = this.View.Columns["WH_Id"];
        }
        #endregion
    }
}
