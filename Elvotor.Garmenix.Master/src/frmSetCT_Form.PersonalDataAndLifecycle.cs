/*
 * Drives the customer edit form: it switches the editors between view and edit according to the
 * bound customer row's state, builds the form, and validates input. Initialize is shared by both
 * constructors; it builds the menu bar and the personal-data grid rows before the customer row is
 * assigned, then wires the editor and form events. The state of currentDataRow (Added or Modified
 * versus anything else) decides editMode, and most handlers and the Escape key check it. Personal
 * data lives in a separate MAS_CT_AF row that is loaded into tableAF and shown in a vertical grid,
 * or created on demand. ValidateAll resets the shared hasError flag before ValidateNonEmptyEdit
 * sets it.
 */
#region using...

using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraVerticalGrid.Rows;

using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Garmenix.LicenseServer;

using FrxDesign = FastReport.Design;
using FrxExport = FastReport.Export;
using FrxUtils = FastReport.Utils;
using Elvotor.Forms;
using FastReport;
using Elvotor.Data;
using Elvotor.Base.FingerPrint;

#endregion

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetCT_Form : DevExpress.XtraEditors.XtraForm
    {

        #region public...

        /// <summary>
        /// An Unchanged row means view mode: only Edit is enabled and the editors are locked. Any
        /// other state enables the three save buttons and unlocks the editors, so the buttons and
        /// editors always follow the row state.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            buttonEdit.Enabled = e.Row.RowState == DataRowState.Unchanged;
            buttonSave.Enabled = e.Row.RowState != DataRowState.Unchanged;
            buttonSaveAndNew.Enabled = buttonSave.Enabled;
            buttonSaveAndClose.Enabled = buttonSave.Enabled;

            // The title-name dropdown buttons have no ReadOnly property, so they use Enabled with
            // the flag inverted.
            bool readOnly = (e.Row.RowState == DataRowState.Unchanged);
            this.te_TCTName.Properties.ReadOnly = readOnly;
            this.te_ECTName.Properties.ReadOnly = readOnly;
            this.te_TFullName.Properties.ReadOnly = readOnly;
            this.te_EFullName.Properties.ReadOnly = readOnly;
            this.ddb_TitleNameTH.Enabled = !readOnly;
            this.ddb_TitleNameEN.Enabled = !readOnly;
            this.te_CTCode.Properties.ReadOnly = readOnly;
            this.px_GX_Id.Properties.ReadOnly = readOnly;
            this.icbe_ClientType.Properties.ReadOnly = readOnly;
            this.px_Class_Id.Properties.ReadOnly = readOnly;
            this.px_BH_Id_BL.Properties.ReadOnly = readOnly;
            this.me_Memo.Properties.ReadOnly = readOnly;
            this.me_AlertMsg.Properties.ReadOnly = readOnly;
            this.te_Addr_Row1.Properties.ReadOnly = readOnly;
            this.te_Addr_Row2.Properties.ReadOnly = readOnly;
            this.px_Addr_Province.Properties.ReadOnly = readOnly;
            this.px_Addr_ZipCode.Properties.ReadOnly = readOnly;
            this.ce_Addr_Trouble.Properties.ReadOnly = readOnly;
            this.te_Bill_To.Properties.ReadOnly = readOnly;
            this.te_Bill_Row1.Properties.ReadOnly = readOnly;
            this.te_Bill_Row2.Properties.ReadOnly = readOnly;
            this.px_Bill_Province.Properties.ReadOnly = readOnly;
            this.px_Bill_ZipCode.Properties.ReadOnly = readOnly;
            this.te_Bill_TaxId.Properties.ReadOnly = readOnly;
            this.te_Bill_BranchNo.Properties.ReadOnly = readOnly;
            this.te_Phone.Properties.ReadOnly = readOnly;
            this.te_Fax.Properties.ReadOnly = readOnly;
            this.te_Mobile.Properties.ReadOnly = readOnly;
            this.te_Email.Properties.ReadOnly = readOnly;
            this.px_ST_Id.Properties.ReadOnly = readOnly;
            this.icbe_PriceNo.Properties.ReadOnly = readOnly;
            this.te_Discount.Properties.ReadOnly = readOnly;
            this.te_CreditTerm.Properties.ReadOnly = readOnly;
            this.px_PaymentTerm.Properties.ReadOnly = readOnly;
            this.te_FinancialAmt.Properties.ReadOnly = readOnly;
            this.te_PeopleId.Properties.ReadOnly = readOnly;
            this.px_BirthDate.Properties.ReadOnly = readOnly;
            this.icbe_Sex.Properties.ReadOnly = readOnly;
            this.te_Keyword.Properties.ReadOnly = readOnly;
            this.te_TaxId.Properties.ReadOnly = readOnly;
            this.px_BillingDate.Properties.ReadOnly = readOnly;
            this.px_ReceivePaymentDate.Properties.ReadOnly = readOnly;
            this.te_Web_UserName.Properties.ReadOnly = readOnly;
            this.te_Web_Password.Properties.ReadOnly = readOnly;

            // The personal-data grid and the contact, member-card and branch sections follow the
            // same flag through their own helpers.
            this.vGridControl_PersonalData.OptionsBehavior.Editable = !readOnly;
            SetEditableOfContactName(!readOnly);
            SetEditableOfMemberCard(!readOnly);
            SetEditableOfBranchs(!readOnly);
        }

        #region para...

        /// <summary>
        /// These buttons are created with the form, so the adhoc constructor can hide them right
        /// after Initialize.
        /// </summary>
        BarButtonItem buttonNew = new BarButtonItem();
        BarButtonItem buttonEdit = new BarButtonItem();
        BarButtonItem buttonSave = new BarButtonItem();
        BarButtonItem buttonSaveAndNew = new BarButtonItem();
        BarButtonItem buttonSaveAndClose = new BarButtonItem();
        BarButtonItem buttonDelete = new BarButtonItem();
        BarButtonItem buttonPreviousRecord = new BarButtonItem();
        BarButtonItem buttonNextRecord = new BarButtonItem();
        PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Supplies ImageCollection16, which Initialize uses for the caption icons of the layout
        /// groups.
        /// </summary>
        Elvotor.Resource.PxCollection collection = new PxCollection();

        #endregion

        #region hasPersonalData

        /// <summary>
        /// Runs a COUNT query on every read, with no caching. Any count above zero, such as 1,
        /// gives true, and 0 gives false. The cast expects the scalar to come back as an int.
        /// </summary>
        bool hasPersonalData
        {
            get
            {
                int count = (int)PxBaseMas.Db.GetScalar("SELECT COUNT(*) FROM MAS_CT_AF WHERE CT_Id = " + this.CustomerId);
                return count > 0 ? true : false;
            }
        }

        #endregion

        #region LoadPersonalData

        /// <summary>
        /// Shows either the activation panel (no MAS_CT_AF row) or the grid (a row exists). tableAF
        /// is only reloaded and bound when data exists; otherwise it keeps whatever it held before.
        /// </summary>
        private void LoadPersonalData()
        {
            bool hasData = this.hasPersonalData;

            this.pc_ActivatePersonalData.Visible = !hasData;
            this.vGridControl_PersonalData.Visible = hasData;

            if (hasData)
            {
                string q = "SELECT * FROM MAS_CT_AF WHERE CT_Id = " + CustomerId;
                tableAF = PxBaseMas.Data.GetDataTable(q, "MAS_CT_AF");
                vGridControl_PersonalData.DataSource = tableAF;
            }
        }

        #endregion

        #region CreatePersonalData...

        /// <summary>
        /// Reloads the MAS_CT_AF rows for this customer and adds a new row keyed by CustomerId only
        /// when none exists, so activating twice does not add a second row.
        /// </summary>
        void CreatePersonalData()
        {
            string q = "SELECT * FROM MAS_CT_AF WHERE CT_Id = " + this.CustomerId;
            tableAF = PxBaseMas.Data.GetDataTable(q, "MAS_CT_AF");
            vGridControl_PersonalData.DataSource = tableAF;
            if (tableAF.Rows.Count == 0)
            {
                DataRow newRow = tableAF.NewRow();
                newRow["CT_Id"] = this.CustomerId;
                tableAF.Rows.Add(newRow);
            }
            this.pc_ActivatePersonalData.Visible = false;
            this.vGridControl_PersonalData.Visible = true;

            // When the form is in view mode, marking the customer row Modified makes editMode
            // true, so the new personal-data row is treated as an unsaved change of the customer.
            if (!editMode)
            {
                CurrentDataRow.SetModified();
            }
        }

        void sbActivate_PersonalData_Click(object sender, EventArgs e)
        {
            CreatePersonalData();
        }

        #endregion

        #region CreateEditorPersonalData...

        /// <summary>
        /// Builds six grid rows. The three single-choice fields use image combo boxes and the three
        /// multi-choice fields use checked combo boxes. Each FieldName must match a MAS_CT_AF
        /// column, because the grid binds by that name.
        /// </summary>
        void CreateEditorPersonalData()
        {
            EditorRow row1 = new EditorRow();
            EditorRow row2 = new EditorRow();
            EditorRow row3 = new EditorRow();
            EditorRow row4 = new EditorRow();
            EditorRow row5 = new EditorRow();
            EditorRow row6 = new EditorRow();
            this.vGridControl_PersonalData.Rows.AddRange(new BaseRow[] { row1, row2, row3, row4, row5, row6 });

            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox i = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit j = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();

            // Each row gets a fresh repository item, so the rows do not share an editor or its
            // item list.
            i = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_Education(i);
            row1.Properties.Caption = PxResource.GetStringControls("Education");
            row1.Properties.FieldName = "Education";
            row1.Properties.RowEdit = i;

            i = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_Career(i);
            row2.Properties.Caption = PxResource.GetStringControls("Career");
            row2.Properties.FieldName = "Career";
            row2.Properties.RowEdit = i;

            i = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_Revenue(i);
            row3.Properties.Caption = PxResource.GetStringControls("Revenue");
            row3.Properties.FieldName = "Revenue";
            row3.Properties.RowEdit = i;

            j = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_Activities(j);
            row4.Properties.Caption = PxResource.GetStringControls("Activities");
            row4.Properties.FieldName = "Activities";
            row4.Properties.RowEdit = j;

            j = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_AdsMedia(j);
            row5.Properties.Caption = PxResource.GetStringControls("AdsMedia");
            row5.Properties.FieldName = "AdsMedia";
            row5.Properties.RowEdit = j;

            j = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            PxBaseMas.Customer.PersonalData.SetRepositoryItem_ReasonToBuy(j);
            row6.Properties.Caption = PxResource.GetStringControls("ReasonToBuy");
            row6.Properties.FieldName = "ReasonToBuy";
            row6.Properties.RowEdit = j;
        }

        #endregion

        #region properties...

        /// <summary>
        /// The client type is stored as an int in the ClientType column. The setter writes the
        /// column and then refreshes the client-specific layout through SetClientUI.
        /// </summary>
        PxBaseMas.ClientTypes CurrentClientType
        {
            get
            {
                return (PxBaseMas.ClientTypes)PxConvert.ToInt32(currentDataRow["ClientType"]);
            }
            set
            {
                currentDataRow["ClientType"] = PxConvert.ToInt32(value);
                SetClientUI();
            }
        }

        /// <summary>
        /// True only for Added or Modified rows. Unchanged, Deleted and Detached rows all count as
        /// view mode.
        /// </summary>
        bool editMode
        {
            get
            {
                return currentDataRow.RowState == DataRowState.Added || currentDataRow.RowState == DataRowState.Modified;
            }
        }

        DataTable dtCustomer
        {
            get
            {
                return currentDataRow.Table;
            }
        }

        public int CustomerId { get; set; }

        #endregion

        #region frmSetCT_Form...

        /// <summary>
        /// adhoc mode hides new, edit, delete, save-and-new, record navigation and the View and
        /// Action menus. Save and save-and-close stay, so the form can only save or close the given
        /// row.
        /// </summary>
        public frmSetCT_Form(DataRow row, bool adhoc)
        {
            InitializeComponent();
            Initialize(row);

            if (adhoc)
            {
                this.buttonNew.Visibility = BarItemVisibility.Never;
                this.buttonEdit.Visibility = BarItemVisibility.Never;
                this.buttonDelete.Visibility = BarItemVisibility.Never;
                this.buttonSaveAndNew.Visibility = BarItemVisibility.Never;
                this.buttonPreviousRecord.Visibility = BarItemVisibility.Never;
                this.buttonNextRecord.Visibility = BarItemVisibility.Never;

                this.menu.MenuView.Visibility = BarItemVisibility.Never;
                this.menu.MenuAction.Visibility = BarItemVisibility.Never;
            }
        }

        public frmSetCT_Form(DataRow row)
        {
            InitializeComponent();
            Initialize(row);
        }

        /// <summary>
        /// Order matters: the menu bar and the personal-data grid rows are built before
        /// CurrentDataRow is assigned, and the event handlers are attached last.
        /// </summary>
        void Initialize(DataRow row)
        {
            // The Express edition hides the member-card group entirely.
            if (PxLicenseInfo.ProductEdition.IsExpress)
            {
                this.lcg_MemberCard.Visibility = LayoutVisibility.Never;
            }

            // Three rules decide visibility, and the last one that applies wins. For example, the
            // custom flag set but not the back application gives hidden, while an attached
            // debugger always gives visible.
            panel_AddEditPurchaseNPoint.Visible = PxConfigDb.IsCustom_Dradato;
            if (PxShare.IsBackApplication == false) { panel_AddEditPurchaseNPoint.Visible = false; }
            if (Debugger.IsAttached) { panel_AddEditPurchaseNPoint.Visible = true; }

            // The web-user group is shown only when the database reports the CleverRoute flag.
            lcg_WebUser.Visibility = PxHelper.GetLayoutVisibility(PxBaseMas.Db.IsCleverRouteDB);

            this.CreateMenuBar();
            this.CreateEditorPersonalData();
            this.PurchaseHistory_CreateMenuBrowseAround();

            CurrentDataRow = row;

            this.image16 = this.collection.ImageCollection16;

            #region Icon...

            this.lcg_Address.CaptionImage = this.image16.Images["Address"];
            this.lcg_Telephone.CaptionImage = this.image16.Images["Telephone"];
            this.lcg_ContactName.CaptionImage = this.image16.Images["Contact"];
            this.lcg_MemberCard.CaptionImage = this.image16.Images["MemberCard"];
            this.lcg_Branchs.CaptionImage = this.image16.Images["Branch"];

            #endregion

            // Marks the required fields. ValidateAll checks four of these editors for empty text.
            PxStyle.ShowRequireImage(lci_CTCode, lci_TCTName, lci_TFullName, lci_ECTName, lci_EFullName, lci_GX_Id);

            PxStyle.SetStyleController(this.Controls);

            #region Control...

            //----------------------------------------Control's Event

            //-----------TitleName
            this.ddb_TitleNameTH.DropDownControl = titleNameTH.GetPopupMenu(this.barManager);
            this.ddb_TitleNameEN.DropDownControl = titleNameEN.GetPopupMenu(this.barManager);

            //-----------Name
            this.InitContactName();
            this.InitMemberCard();
            this.InitBranchs();

            // The four name editors share one handler, so a duplicate check runs on whichever name
            // field loses focus.
            this.te_TCTName.Validating += CustomerName_Validating;
            this.te_ECTName.Validating += CustomerName_Validating;
            this.te_TFullName.Validating += CustomerName_Validating;
            this.te_EFullName.Validating += CustomerName_Validating;

            this.xtc_Main.SelectedPageChanged += xtc_Main_SelectedPageChanged;
            this.xtc_PurchaseHistory.SelectedPageChanged += xtc_PurchaseHistory_SelectedPageChanged;
            this.te_Web_UserName.Validating += te_Web_UserName_Validating;

            // Client-type changes are routed through the handler below, which ignores changes the
            // user did not make.
            this.icbe_ClientType.EditValueChanged += new EventHandler(icbe_ClientType_EditValueChanged);

            #endregion

            //---- Promotion AQ
            if (PxConfigDb.Features.HasPromotionAccumQty)
            {
                // The AQ tab exists only when the feature is on. Otherwise tabPagePxType_AQ stays
                // unset, and the tab-change handler never matches it.
                this.tabPagePxType_AQ = xtc_Main.TabPages.Add(PxResource.GetStringControls("PxType_AQ"));
            }

            #region Events

            // Lets the form's KeyDown see Escape before the focused editor does.
            this.KeyPreview = true;

            this.Load += new EventHandler(frmSetCT_Form_Load);
            this.Shown += new EventHandler(frmSetCT_Form_Shown);
            this.Activated += new EventHandler(frmSetCT_Form_Activated);
            this.FormClosing += new FormClosingEventHandler(frmSetCT_Form_FormClosing);
            this.KeyDown += new KeyEventHandler(frmSetCT_Form_KeyDown);

            #endregion
        }

        #region Events...

        /// <summary>
        /// Billing-date data is loaded only for Visit client types; the other types skip it.
        /// </summary>
        void frmSetCT_Form_Load(object sender, System.EventArgs e)
        {
            this.GetAppearanceLanguage();

            if (this.CurrentClientType == PxBaseMas.ClientTypes.Visit)
            {
                LoadDataBillingDate();
            }
        }

        void frmSetCT_Form_Shown(object sender, EventArgs e)
        {
            this.te_TCTName.Focus();
        }

        void frmSetCT_Form_Activated(object sender, EventArgs e)
        {
            // Refreshes the record navigation buttons each time the form regains focus.
            UpdateNavButtonState();
        }

        void frmSetCT_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled unless forceTerminate is set or AllowClose agrees. For example,
            // forceTerminate false and AllowClose false gives Cancel true.
            e.Cancel = (forceTerminate == false && AllowClose() == false);
        }

        void frmSetCT_Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only in view mode, so a pending edit is not dropped by the
            // key.
            if (!editMode && e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        void xtc_Main_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The purchase history is reloaded every time its tab is selected. Both branches test
            // the newly selected page.
            if (this.xtc_Main.SelectedTabPage == this.xtp_PurchaseHistory)
            {
                this.LoadDataPurchaseHistory();
            }
            else if (e.Page == this.tabPagePxType_AQ)
            {
                this.LoadDataPxType_AQ();
            }
        }

        /// <summary>
        /// Each visit to the tab builds a new accumulated-quantity form for this customer and shows
        /// it inside the tab page.
        /// </summary>
        void LoadDataPxType_AQ()
        {
            frmAccumQtyData frm = new frmAccumQtyData(this.CustomerId);
            new PxForm.ShowInPanel().Show(this.tabPagePxType_AQ, frm);
        }

        /// <summary>
        /// In view mode there is nothing to check. Otherwise it looks up customers by the trimmed
        /// name and reacts to the first one whose Id differs. For example, with currentId 5 and
        /// matches 5 and 9, Id 9 triggers the prompt.
        /// </summary>
        void CustomerName_Validating(object sender, CancelEventArgs e)
        {
            if (!editMode)
                return;

            int currentId = PxConvert.ToInt32(currentDataRow["Id"]);
            string currentName = (sender as DevExpress.XtraEditors.TextEdit).Text.Trim();

            DataTable dt = PxBaseMas.Customer.GetDataTableByCustomerName(currentName);

            foreach (DataRow item in dt.Rows)
            {
                if (PxConvert.ToInt32(item["Id"]) != currentId)
                {
                    string msg = string.Format(PxResource.GetStringControls("CTName") + PxResource.GetStringMessages("IsAlreadyExistsDoYouWantToOpen"), PxString.AddDoubleQuote(currentName));

                    // Yes opens the other customer's record. Either way the editor's text is
                    // undone and focus stays on it through Cancel.
                    DialogResult drc = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (drc == DialogResult.Yes)
                    {
                        PxBaseMas.Customer.OpenItem(item);
                    }

                    (sender as DevExpress.XtraEditors.TextEdit).Undo();

                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// An empty web user name is accepted without a query. Otherwise any other customer row
        /// with the same Web_UserName rejects the value.
        /// </summary>
        void te_Web_UserName_Validating(object sender, CancelEventArgs e)
        {
            bool hasError = false;
            string webUserName = (sender as DevExpress.XtraEditors.TextEdit).Text.Trim();
            if (webUserName != string.Empty)
            {
                string q = @"
                SELECT 1 FROM MAS_CT WHERE Id <> " + PxSQL.ToValues(this.CurrentDataRow["Id"]) + " AND Web_UserName = " + PxSQL.ToValues(webUserName);
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(q);
                if (dr.HasRows)
                {
                    hasError = true;
                }
                // The reader is closed before the message box is shown, so the connection is not
                // held while the user reads the message.
                dr.Close();

                if (hasError)
                {
                    MessageBox.Show(@"Web User Name ซ้ำกับของคนอื่น", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reacts only to changes the user typed while the row is being edited, so loading a value
        /// into the editor never writes back to the row.
        /// </summary>
        void icbe_ClientType_EditValueChanged(object sender, EventArgs e)
        {
            if (this.CurrentDataRow.RowState != DataRowState.Unchanged && ((TextEdit)sender).IsModified)
            {
                TextEdit edit = (TextEdit)sender;
                this.CurrentClientType = (PxBaseMas.ClientTypes)PxConvert.ToInt32(edit.EditValue);
                this.SetClientUI();
            }
        }

        /// <summary>
        /// Unlike the name check, this check is not limited to edit mode. A code held by another
        /// customer's Id is rejected, and the editor is reset to the code stored in the row.
        /// </summary>
        void te_CTCode_Validating(object sender, CancelEventArgs e)
        {
            int currentId = PxConvert.ToInt32(currentDataRow["Id"]);
            string currentCode = (sender as DevExpress.XtraEditors.TextEdit).Text.Trim();

            DataRow row = PxBaseMas.Customer.GetDataRow(currentCode);
            if (row != null && PxConvert.ToInt32(row["Id"]) != currentId)
            {
                string msg = string.Format(PxResource.GetStringControls("CTCode") + PxResource.GetStringMessages("IsAlreadyExistsDoYouWantToOpen"), PxString.AddDoubleQuote(currentCode));

                DialogResult drc = MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (drc == DialogResult.Yes)
                {
                    PxBaseMas.Customer.OpenItem(row);
                }

                (sender as DevExpress.XtraEditors.TextEdit).EditValue = currentDataRow["CTCode"];

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the form-level hasError flag but never clears it, so callers must reset it first.
        /// Text made only of spaces counts as non-empty.
        /// </summary>
        void ValidateNonEmptyEdit(BaseEdit edit)
        {
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                hasError = true;
            }
            else
            {
                edit.ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Returns true in view mode. Before checking, it fills in defaults: an empty group takes
        /// the first group row, which requires at least one group to exist. A blank English short
        /// name and a blank English full name both copy TCTName. For example, ECTName "  " becomes
        /// the Thai short name.
        /// </summary>
        bool ValidateAll()
        {
            if (!editMode)
                return true;

            if (this.px_GX_Id.EditValue == DBNull.Value)
            {
                currentDataRow["GX_Id"] = PxBaseMas.Customer.Group.Table.Rows[0]["Id"];
                this.px_GX_Id.EditValue = currentDataRow["GX_Id"];
            }

            if (currentDataRow["ECTName"].ToString().Trim() == string.Empty)
            {
                currentDataRow["ECTName"] = currentDataRow["TCTName"];
            }

            if (currentDataRow["EFullName"].ToString().Trim() == string.Empty)
            {
                currentDataRow["EFullName"] = currentDataRow["TCTName"];
            }

            // Reset here because ValidateNonEmptyEdit only ever sets the flag.
            hasError = false;

            ValidateNonEmptyEdit(this.te_TCTName);
            ValidateNonEmptyEdit(this.te_TFullName);
            ValidateNonEmptyEdit(this.te_CTCode);
            // The group editor is checked after the default above, so it fails only if no group
            // value could be set.
            ValidateNonEmptyEdit(this.px_GX_Id);

            return !hasError;
        }

        /// <summary>
        /// Replaces the typed text with the form returned by GetProperCustomerName.
        /// </summary>
        void te_CustomerName_Validating(object sender, CancelEventArgs e)
        {
            (sender as DevExpress.XtraEditors.TextEdit).Text = PxBaseMas.Customer.GetProperCustomerName((sender as DevExpress.XtraEditors.TextEdit).Text);
        }

        /// <summary>
        /// Empty text is stored as DBNull rather than an empty string. The email check then reads
        /// te_Email directly, whichever editor raised the event, and a valid address clears the
        /// error text.
        /// </summary>
        void te_Email_Properties_Validating(object sender, CancelEventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.BaseEdit).Text == string.Empty)
            {
                (sender as DevExpress.XtraEditors.BaseEdit).EditValue = DBNull.Value;
            }

            string text = string.Empty;

            if (!PxValidation.Email(this.te_Email.Text))
            {
                text = PxResource.GetStringMessages("InvalidEmail");
                e.Cancel = true;
            }
            this.te_Email.ErrorText = text;
        }

        /// <summary>
        /// The local hasError hides the form-level flag of the same name, so this check does not
        /// affect ValidateAll.
        /// </summary>
        void te_Discount_Validating(object sender, CancelEventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.BaseEdit).Text == string.Empty)
            {
                (sender as DevExpress.XtraEditors.BaseEdit).EditValue = DBNull.Value;
            }

            string text = string.Empty;

            bool hasError = false;
            try
            {
                // Valid values are 0 to 100 inclusive, or empty. For example, 100 passes, 120
                // fails, and empty text becomes DBNull and passes. A value that cannot be
                // converted is caught and counted as an error.
                hasError = te_Discount.EditValue != DBNull.Value && (PxConvert.ToDecimal(te_Discount.EditValue) < 0 || PxConvert.ToDecimal(te_Discount.EditValue) > 100);
            }
            catch
            {
                hasError = true;
            }

            if (hasError)
            {
                text = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }
            this.te_Discount.ErrorText = text;
        }
        #endregion

        #endregion
        #endregion

    }
}
