/*
 * Edits a single product master record through a private one-row copy of the caller's DataRow.
 * SetCurrentDataRow builds that copy, binds the controls to it, and loads the detail sections that
 * match the product type. Table_RowChanged then switches the form between read-only viewing and
 * editing whenever the copy's RowState changes. Closing the form or moving to another record goes
 * through AllowClose or AllowMoveRecord, which let Save decide whether to continue. ValidateAll
 * checks the required fields and unit ratios, and UpdateGridView passes the copy, or the removal
 * of its ProductId, to the open product list form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Elvotor.Base.Master;
using PxMas = Elvotor.Base.Master.PxBaseMas;
using Elvotor.Controls;
using Elvotor.Data;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Master {
    /// <summary>
    /// Form สำหรับบันทึกรายการ Master Product
    /// โดยการเรียกใช้งาน จะต้องส่ง DataRow ที่ต้องการแก้ไข ให้กับ form นี้ และปิด form ก่อนที่จะรับค่าใหม่
    /// </summary>
    public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm {

        #region Bar Button Item, Group and Bar

        /// <summary>
        /// In ad hoc mode New and Edit are hidden. Otherwise Edit is enabled only while the copy's
        /// RowState is Unchanged, which Table_RowChanged recomputes on every row change.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonNew  = new BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonEdit = new BarButtonItem();
        
        /// <summary>
        /// The three save buttons share one flag: Table_RowChanged enables them whenever the copy's
        /// RowState is anything other than Unchanged.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonSave           = new BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonSaveAndNew     = new BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonSaveAndClose   = new BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonDelete         = new BarButtonItem();
        
        /// <summary>
        /// The record navigation buttons are hidden in ad hoc mode. Otherwise form_Activated
        /// refreshes their state through UpdateNavButtonState each time the form gains focus.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonPreviousRecord = new BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem buttonNextRecord     = new BarButtonItem();
        
        private DevExpress.XtraBars.BarCheckItem buttonShowOrderCode = new BarCheckItem();

        #endregion Bar Button Item, Group and Bar
        
        #region Private Field Declaration

        PxBaseMas.RepositoryItem rxItem     = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies image16, which Initialize uses to look up the caption icons by key.
        /// </summary>
        PxCollection             collection = new PxCollection();
        /// <summary>
        /// Read once from the current user when the form is constructed, so the value stays fixed
        /// for the life of this form.
        /// </summary>
        bool                     costVisible = PxUser.CurrentUser.CostVisible;
        BindingSource            bs_Picture = new BindingSource();

        #endregion Private Field Declaration

        #region Properties

        /// <summary>
        /// Each of these type flags casts the MPType column again on every read, so all of them are
        /// valid only after CurrentDataRow has been set.
        /// </summary>
        bool IsGeneral {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.General; }
        }
        bool IsDrug {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.Drug; }
        }
        bool IsFashion {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.Fashion; }
        }
        bool IsWeightScale {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.WeightScale; }
        }
        bool IsRawMaterial {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.RawMaterial; }
        }
        bool IsService {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.Service; }
        }
        bool IsNonInventory {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.NonInventory; }
        }
        bool IsFixedSet {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.FixedSet; }
        }
        bool IsNonFixedSet {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.NonFixedSet; }
        }
        bool IsBOM {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.BOM; }
        }
        bool IsTreatmentSingle {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.TreatmentSingle; }
        }
        bool IsTreatmentCourse {
            get { return CurrentMPType == PxBaseMas.Product.MPTypes.TreatmentCourse; }
        }
        bool controlSN {
            get { return PxConvert.ToBoolean(currentDataRow["ControlSN"]); }
        }
        /// <summary>
        /// The setter does not keep the row it is given. SetCurrentDataRow swaps in a private copy,
        /// so the getter returns that copy, and edits reach the caller only through whatever reads
        /// it back.
        /// </summary>
        public DataRow CurrentDataRow {
            get { return currentDataRow; }
            set { SetCurrentDataRow(value); }
        }
        /// <summary>
        /// The int column is cast straight to the enum. A number with no named member still
        /// converts, and in that case every Is* flag above is false.
        /// </summary>
        PxBaseMas.Product.MPTypes CurrentMPType {
            get { return (PxBaseMas.Product.MPTypes)PxConvert.ToInt32(currentDataRow["MPType"]); }
        }
        /// <summary>
        /// Only Added and Modified count as editing. Unchanged, Deleted and Detached rows are
        /// treated as viewing by the Esc handling and by ControlSN.
        /// </summary>
        bool editMode {
            get { return currentDataRow.RowState == DataRowState.Added || currentDataRow.RowState == DataRowState.Modified; }
        }
        /// <summary>
        /// This is the cloned one-row table, not the caller's table.
        /// </summary>
        DataTable dtProduct {
            get { return currentDataRow.Table; }
        }
        /// <summary>
        /// Captured from the Id column when a row is set, so UpdateGridView can still name the list
        /// item to remove after the copy becomes Detached.
        /// </summary>
        public int ProductId { get; set; }

        #endregion Properties

        /// <summary>
        /// Runs the same setup as the plain constructor and then hides creation, deletion,
        /// save-and-new, navigation and the View/Action menus, leaving only editing and saving of
        /// the given row.
        /// </summary>
        public frmSetMP_Form(DataRow row, bool adhoc) {
            InitializeComponent();

            Initialize(row);
            
            if (adhoc) {
                buttonNew.Visibility            = BarItemVisibility.Never;
                buttonEdit.Visibility           = BarItemVisibility.Never;
                buttonDelete.Visibility         = BarItemVisibility.Never;
                buttonSaveAndNew.Visibility     = BarItemVisibility.Never;
                buttonPreviousRecord.Visibility = BarItemVisibility.Never;
                buttonNextRecord.Visibility     = BarItemVisibility.Never;

                menu.MenuView.Visibility   = BarItemVisibility.Never;
                menu.MenuAction.Visibility = BarItemVisibility.Never;
            }
        }
        public frmSetMP_Form(DataRow row) {
            InitializeComponent();

            Initialize(row);
        }
        /// <summary>
        /// The model and expiry-type handlers are attached before the row is assigned. As a result,
        /// when SetCurrentDataRow sets px_FS_MDCode for a fashion row, the size lookup is already
        /// refreshed for that model.
        /// </summary>
        void Initialize(DataRow row) {
            CreateMenuBar();

            px_FS_MDCode.EditValueChanged    += px_FS_MDCode_EditValueChanged;
            icbe_CB_ExpType.EditValueChanged += icbe_CB_ExpType_EditValueChanged;

            // Data Row
            CurrentDataRow          = row;

            image16 = collection.ImageCollection16;

            xtraTabControl1.SelectedTabPageIndex = 0;
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;

            lcg_BarcodePrice.CaptionImage       = image16.Images["Barcode"];
            tabbedControlGroup2.SelectedTabPage = lcg_BarcodePrice;

            // At most one detail group gets an icon, chosen by type. BOM and TreatmentSingle share
            // the raw-material formula group.
            if (CurrentMPType == PxBaseMas.Product.MPTypes.FixedSet) {
                lcg_ProductSetItem.CaptionImage = image16.Images["FixedSetItem"];
            }
            else if (CurrentMPType == PxBaseMas.Product.MPTypes.NonFixedSet) {
                lcg_ProductSetItem.CaptionImage = image16.Images["NonFixedSetItem"];
            }
            else if (CurrentMPType == PxBaseMas.Product.MPTypes.BOM || CurrentMPType == PxBaseMas.Product.MPTypes.TreatmentSingle) {
                lcg_RawMaterialFormulas.CaptionImage = image16.Images["RawMaterialItem"];
            }
            else if (CurrentMPType == PxBaseMas.Product.MPTypes.TreatmentCourse) {
                lcg_TreatmentCourseItem.CaptionImage = image16.Images["TreatmentCourseItem"];
            }

            PxStyle.ShowRequireImage(new object[] { lci_MPCode, lci_TMPName, lci_EMPName, lci_UM_Id_SU, lci_StandardCost });
            PxStyle.SetStyleController(this.Controls);

            // The purchase and sale history grids are painted with the read-only back colour,
            // including their empty area.
            viewHP.Appearance.Row.BackColor   = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            viewHP.Appearance.Empty.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            viewHS.Appearance.Row.BackColor   = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            viewHS.Appearance.Empty.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;

            // These Init helpers run once per form instance, whereas the matching LoadData helpers
            // in SetCurrentDataRow run again for each row assigned.
            InitBarcode();
            InitOrderCode();
            InitProductGroup();
            InitProductSet();
            InitTreatmentCourse();
            InitRawMaterialFormulas();
            InitDrugLabel();
            InitSN_Warranty();
            InitStockBalance();
            InitLotBalance();

            // KeyPreview lets form_KeyDown see Esc before the focused editor does.
            this.KeyPreview = true;

            // events
            this.Load              += form_Load;
            this.Shown             += form_Shown;
            this.Activated         += form_Activated;
            this.FormClosing       += form_FormClosing;
            this.KeyDown           += form_KeyDown;
        }

        #region Private Method

        /// <summary>
        /// Does nothing unless the product list form is open. A Detached copy is removed from the
        /// list by ProductId. Any other state pushes the copy's current values into the list.
        /// </summary>
        void UpdateGridView() {
            if (PxBaseMas.Product.FormItems != null) {
                if (currentDataRow.RowState == DataRowState.Detached) {
                    (PxBaseMas.Product.FormItems as frmSetMP).RemoveItem(ProductId);
                    return;
                }
                (PxBaseMas.Product.FormItems as frmSetMP).UpdateItem(currentDataRow);
            }
        }
        /// <summary>
        /// Validate runs first so that a pending editor value is written into the row before
        /// RowState is checked. Any state other than Unchanged prompts the user. OK returns Save's
        /// result, so the move continues only if saving succeeds, and Cancel blocks the move. There
        /// is no discard choice here, unlike AllowClose.
        /// </summary>
        bool AllowMoveRecord() {
            this.Validate();

            if (currentDataRow.RowState != DataRowState.Unchanged) {
                DialogResult dr = MessageBox.Show(PxResource.GetStringMessages("UnSaveMove"), PxShare.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (dr == DialogResult.OK)
                    return Save();

                if (dr == DialogResult.Cancel)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Only Added and Modified rows prompt. Yes returns Save's result, No lets the form close
        /// and drops the copy's edits, and Cancel keeps the form open.
        /// </summary>
        bool AllowClose() {
            this.Validate();

            if (currentDataRow.RowState == DataRowState.Added || currentDataRow.RowState == DataRowState.Modified) {
                DialogResult dr = MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

                if (dr == DialogResult.Yes)
                    return Save();

                if (dr == DialogResult.No)
                    return true;

                if (dr == DialogResult.Cancel)
                    return false;
            }
            return true;
        }
        void SetCurrentDataRow(DataRow row) {
            // Clone copies only the schema, so the new table starts empty. ImportRow keeps the
            // source row's RowState and versions, which means an Added or Modified row stays that
            // way in the copy, and Rows[0] is always the imported row. Edits made on the form
            // touch only this copy. Each call builds a fresh table with its own RowChanged
            // handler.
            DataTable table = row.Table.Clone();
            table.RowChanged += Table_RowChanged;
            table.ImportRow(row);

            currentDataRow = table.Rows[0];
            ProductId      = PxConvert.ToInt32(currentDataRow["Id"]);

            SetControlsBinding();

            // The menu resource key is the form's Tag without its first character, and every '&'
            // is stripped from the caption. New rows get an Untitled marker in the title; other
            // rows show TMPName.
            this.Text = PxResource.GetStringMenu(this.Tag.ToString().Remove(0, 1)).Replace("&", "");
            if (currentDataRow.RowState == DataRowState.Added)
                this.Text = this.Text + " - *" + PxResource.GetStringControls("Untitled") + " -";
            else
                this.Text = this.Text + " - " + currentDataRow["TMPName"].ToString() + " -";

            SetItemDescription();
            SetControlsVisibility();

            LoadPicture();
            LoadDataBarcode();
            LoadDataOrderCode();
            LoadDataProductGroup();

            // Only the detail section that matches the product type is loaded. A fashion row
            // instead has its FXCode split by SKU.Info into the MDCode, CLCode and Size editors.
            if (IsFixedSet || IsNonFixedSet) {
                LoadDataProductSet();
            }
            else if (IsBOM || IsTreatmentSingle) {
                LoadDataRawMaterialFormulas();
            }
            else if (IsTreatmentCourse) {
                LoadDataTreatmentCourse();
            }
            else if (IsFashion) {
                string fxCode = PxConvert.ToString(currentDataRow["FXCode"]);
                var    sku    = new PxBaseMas.Product.FashionItems.SKU.Info(fxCode, true);

                px_FS_MDCode.EditValue = sku.MDCode;
                px_FS_CLCode.EditValue = sku.CLCode;
                px_FS_Size.EditValue   = sku.Size;
            }

            PreviewDrugLabel();
            LoadDataSN_Warranty();

            // Stock and lot balance are closed and then reloaded, so figures from a previously
            // shown row are not carried over.
            CloseDataStockBalance();
            LoadDataStockBalance();
            CloseDataLotBalance();
            LoadDataLotBalance();
            LoadDataPurchaseHistory();
            LoadDataSaleHistory();
        }
        /// <summary>
        /// Fires for changes to the private copy. An Unchanged row means view mode: every editor
        /// becomes read-only and Edit is the only action. Any other state makes the editors
        /// writable and enables saving. Buttons use Enabled, so they take the inverse of readOnly.
        /// Stock balance stays non-editable in both modes.
        /// </summary>
        void Table_RowChanged(object sender, DataRowChangeEventArgs e) {
            buttonEdit.Enabled         = e.Row.RowState == DataRowState.Unchanged;
            buttonSave.Enabled         = e.Row.RowState != DataRowState.Unchanged;
            buttonSaveAndNew.Enabled   = buttonSave.Enabled;
            buttonSaveAndClose.Enabled = buttonSave.Enabled;

            bool readOnly = e.Row.RowState == DataRowState.Unchanged;

            te_MPCode.Properties.ReadOnly           = readOnly;
            te_AbbName.Properties.ReadOnly          = readOnly;
            te_TMPName.Properties.ReadOnly          = readOnly;
            te_EMPName.Properties.ReadOnly          = readOnly;
            px_FS_MDCode.Properties.ReadOnly        = readOnly;
            px_FS_CLCode.Properties.ReadOnly        = readOnly;
            px_FS_Size.Properties.ReadOnly          = readOnly;
            ce_Active.Properties.ReadOnly           = readOnly;
            ce_AllowMinus.Properties.ReadOnly       = readOnly;
            ce_Vatable.Properties.ReadOnly          = readOnly;
            ce_ControlSN.Properties.ReadOnly        = readOnly;
            ce_Discontinue.Properties.ReadOnly      = readOnly;
            px_UM_Id_SU.Properties.ReadOnly         = readOnly;
            px_UM_Id_BU.Properties.ReadOnly         = readOnly;
            te_UM_Id_BU_UMRatio.Properties.ReadOnly = readOnly;
            px_UM_Id_RW.Properties.ReadOnly         = readOnly;
            te_UM_Id_RW_UMRatio.Properties.ReadOnly = readOnly;
            px_Unit.Properties.ReadOnly             = readOnly;
            icbe_AG_Id.Properties.ReadOnly          = readOnly;
            px_SP_Id.Properties.ReadOnly            = readOnly;
            px_LaunchDate.Properties.ReadOnly       = readOnly;
            te_StandardCost.Properties.ReadOnly     = readOnly;
            me_Description.Properties.ReadOnly      = readOnly;
            me_Memo.Properties.ReadOnly             = readOnly;
            me_AlertMsg.Properties.ReadOnly         = readOnly;
            me_DrugLabel.Properties.ReadOnly        = readOnly;
            dropDownButton_DrugLabelAddText.Enabled = !readOnly;
            icbe_CB_ExpType.Properties.ReadOnly     = readOnly;
            te_CB_ExpNMonth.Properties.ReadOnly     = readOnly;
            px_CB_ExpDate.Properties.ReadOnly       = readOnly;
            sbPicture_Browse.Enabled                = !readOnly;
            sbPicture_Clear.Enabled                 = !readOnly;

            SetEditableOfBarcode(!readOnly);
            SetEditableOfOrderCode(!readOnly);
            SetEditableOfProductSet(!readOnly);
            SetEditableOfTreatmentCourse(!readOnly);
            SetEditableOfRawMaterialFormulas(!readOnly);
            SetEditableOfProductGroup(!readOnly);
            SetEditableOfSN_Warranty(!readOnly);
            SetEditableOfStockBalance(false);
            SetEditableOfLotBalance(!readOnly);
        }
        /// <summary>
        /// An expiry type of 0 shows the month-count field and 1 shows the fixed date; any other
        /// value leaves the layout unchanged. The comparison is against boxed Int32 values, so an
        /// editor value of another numeric type matches neither branch.
        /// </summary>
        void icbe_CB_ExpType_EditValueChanged(object sender, EventArgs e) {
            if (icbe_CB_ExpType.EditValue.Equals(0)) {
                lci_CB_ExpNMonth.Visibility = LayoutVisibility.Always;
                lci_CB_ExpDate.Visibility = LayoutVisibility.Never;
            }
            else if (icbe_CB_ExpType.EditValue.Equals(1)) {
                lci_CB_ExpNMonth.Visibility = LayoutVisibility.Never;
                lci_CB_ExpDate.Visibility = LayoutVisibility.Always;
            }
        }
        void form_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }
        void form_Shown(object sender, EventArgs e) {
            te_MPCode.Focus();
        }
        /// <summary>
        /// Recomputes the navigation buttons on every activation, because the list and the position
        /// in it may have changed while another form was in front.
        /// </summary>
        void form_Activated(object sender, EventArgs e) {
            UpdateNavButtonState();
        }
        /// <summary>
        /// Cancelling the close whenever AllowClose returns false keeps the form open after a
        /// declined or failed save.
        /// </summary>
        void form_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = !AllowClose();
        }
        // กดปุ่ม Esc เพื่อออกจาก form นี้
        void form_KeyDown(object sender, KeyEventArgs e) {
            // In edit mode Esc is not handled here, so it cannot close the form past the save
            // prompt by accident.
            if (!editMode && e.KeyCode == Keys.Escape) {
                e.Handled = true;
                this.Close();
            }
        }
        /// <summary>
        /// Balance and history pages reload each time they are selected, so their figures are
        /// current when shown rather than only when the row was loaded.
        /// </summary>
        void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            if (e.Page == xtp_StockBalance)
                LoadDataStockBalance();

            else if (e.Page == xtp_LotBalance)
                LoadDataLotBalance();

            else if (e.Page == xtp_PurchaseHistory)
                LoadDataPurchaseHistory();

            else if (e.Page == xtp_SaleHistory)
                LoadDataSaleHistory();
        }

        #region Event px_FS_MDCode.EditValueChanged

        /// <summary>
        /// Changing the model rebinds the Size lookup to that model's size group, so only sizes
        /// from that group can be picked.
        /// </summary>
        void px_FS_MDCode_EditValueChanged(object sender, EventArgs e) {
            var groupSize = PxBaseMas.Product.FashionItems.Model.GetGroupSize(PxConvert.ToString(px_FS_MDCode.EditValue));
            PxBaseMas.Product.FashionItems.SetRepositoryItemPxGridLookUpEdit_Size(px_FS_Size.Properties, groupSize);
        }
        #endregion Event px_FS_MDCode.EditValueChanged
        #region Event control ControlSN

        #region Event ce_ControlSN.Properties.EditValueChanged

        /// <summary>
        /// The SN and warranty group is shown or hidden to follow the checkbox. When the box is
        /// checked while editing, the group's tab is selected and a sample row is created for each
        /// of the supplier and US grids that is empty, so rows that already exist are never
        /// duplicated.
        /// </summary>
        void ce_ControlSN_Properties_EditValueChanged(object sender, EventArgs e) {
            lcg_SN_Warranty.Visibility = GetVisibility(((CheckEdit)sender).Checked);

            if (editMode && lcg_SN_Warranty.Visibility == LayoutVisibility.Always && ((CheckEdit)sender).Checked) {
                tabbedControlGroup2.SelectedTabPage = lcg_SN_Warranty;

                if (pxGridViewSN_SP.IsEmpty) SN_Warranty_CreateSampleDataRow(PxMas.Product.SN_Warranty.Providers.Supplier);
                if (pxGridViewSN_US.IsEmpty) SN_Warranty_CreateSampleDataRow(PxMas.Product.SN_Warranty.Providers.US);
            }
        }

        #endregion Event ce_ControlSN.Properties.EditValueChanged
        #endregion Event control ControlSN

        #endregion Private Method
        #region Event te_MPCode.Validating

        /// <summary>
        /// The code is trimmed before the lookup. No match, or a match with the same Id, is
        /// accepted. A match on another product offers to open that product, then restores the
        /// row's stored MPCode and cancels validation, so the duplicate never reaches the row. An
        /// empty code is left for ValidateAll to report.
        /// </summary>
        void te_MPCode_Validating(object sender, CancelEventArgs e) {
            int    productId = PxConvert.ToInt32(currentDataRow["Id"]);
            string mpCode    = ((TextEdit)sender).Text.Trim();
            
            DataRow drMP = PxBaseMas.Product.GetDataRow(mpCode);

            if (drMP != null) {
                if (PxConvert.ToInt32(drMP["Id"]) == productId) {
                    return; // เป็น row เดียวกัน
                }
                                
                string message = string.Format(PxResource.GetStringControls("MPCode") + PxResource.GetStringMessages("IsAlreadyExistsDoYouWantToOpen"), PxString.AddDoubleQuote(mpCode));
                DialogResult dr = MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                
                if (dr == DialogResult.Yes) {
                    PxBaseMas.Product.OpenItem(drMP);
                }
                
                ((TextEdit)sender).EditValue = currentDataRow["MPCode"]; //กำหนดกลับเป็นค่าเดิม เนื่องจากปิด forms ไม่ทัน
                e.Cancel = true;
            }
        }

        #endregion Event te_MPCode.Validating
        #region Event Validating

        /// <summary>
        /// Sets or clears this editor's error text, but only ever sets hasError, never resets it,
        /// so the caller must reset it first. Whitespace-only text is not empty by this test.
        /// </summary>
        void ValidateNonEmptyEdit(BaseEdit edit) {
            if (edit.Text == string.Empty) {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else {
                edit.ErrorText = string.Empty;
            }
        }
        /// <summary>
        /// Rows that are neither Added nor Modified pass without any checks. EMPName is copied from
        /// TMPName first, so a blank English name is not an error when a Thai name is given.
        /// </summary>
        bool ValidateAll() {
            if (currentDataRow.RowState != DataRowState.Added && currentDataRow.RowState != DataRowState.Modified) return true;

            if (currentDataRow["EMPName"].ToString().Trim() == string.Empty) {
                currentDataRow["EMPName"] = currentDataRow["TMPName"];
            }
            
            // Reset here because each check below can only turn hasError on.
            hasError = false;
            
            ValidateNonEmptyEdit(te_MPCode   );
            ValidateNonEmptyEdit(te_TMPName  );
            ValidateNonEmptyEdit(te_EMPName  );

            // Buy Unit
            if (px_UM_Id_SU.Visible) {
                ValidateNonEmptyEdit(px_UM_Id_SU);
            }

            // Read Ward
            if (px_UM_Id_RW.Visible) {
                ValidateNonEmptyEdit(px_UM_Id_RW);
                ValidateNonEmptyEdit(te_UM_Id_RW_UMRatio);
                // A null ratio skips this range check, but the non-empty check above has already
                // flagged it. For example, a ratio of 1 is rejected and 12 passes.
                if (te_UM_Id_RW_UMRatio.EditValue != DBNull.Value && PxConvert.ToDecimal(te_UM_Id_RW_UMRatio.EditValue) <= 1) {
                    te_UM_Id_RW_UMRatio.ErrorText = "["
                                                    + PxResource.GetStringControls("UMRatio")
                                                    + "] "
                                                    + PxResource.SetText_TH_EN("จะต้องมีค่ามากกว่า 1", "value must be greater than 1");
                    hasError = true;
                }
            }
            
            // Big Unit
            if (px_UM_Id_BU.Visible) {
                // When a big unit is chosen, its ratio must exceed 1; for example 0.5 or 1 is
                // rejected. The same-unit check runs only when the ratio passes, so at most one of
                // the two errors is set per pass.
                if (px_UM_Id_BU.EditValue != DBNull.Value) {
                    if (PxConvert.ToDecimal(te_UM_Id_BU_UMRatio.EditValue) <= 1) {
                        te_UM_Id_BU_UMRatio.ErrorText = "["
                                                        + PxResource.GetStringControls("StockBigUnitRatio")
                                                        + "] "
                                                        + PxResource.SetText_TH_EN("จะต้องมีค่ามากกว่า 1", "value must be greater than 1");
                        hasError = true;
                    }
                    else if (px_UM_Id_SU.Visible && px_UM_Id_BU.EditValue.Equals(px_UM_Id_SU.EditValue)) {
                        px_UM_Id_BU.ErrorText = "["
                                                + PxResource.GetStringControls("StockBigUnitRatio")
                                                + "] "
                                                + PxResource.SetText_TH_EN("หน่วยใหญ่และหน่วยย่อยจะต้องไม่ใช่หน่วยเดียวกัน", "big and small unit cannot same unit");
                        hasError = true;
                    }
                }
                else {
                    te_UM_Id_BU_UMRatio.ErrorText = string.Empty;
                }
                

                // Clearing the big unit also clears its ratio, so a stale ratio is not kept
                // without a unit.
                if (px_UM_Id_BU.EditValue == DBNull.Value) {
                    te_UM_Id_BU_UMRatio.EditValue = DBNull.Value;   
                }
            }

            // True only when none of the checks above set hasError.
            return !hasError;
        }

        #endregion Event Validating
    }
}
