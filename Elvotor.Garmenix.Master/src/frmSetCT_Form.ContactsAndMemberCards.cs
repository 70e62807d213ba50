/*
 * These handlers and helpers drive the customer master form's tabs: editors bound to the customer
 * table, a billing and payment date row, an editable contact grid, and a member card view. Scalar
 * editors are checked in Validating handlers that turn blank text into DBNull, mark bad input and
 * cancel focus change. Contacts are loaded into a table that gets an extra IsPrimary flag; exactly
 * one row is kept flagged, and the customer's stored primary contact chooses it. The Init methods
 * wire grid events, and each Load method replaces a grid's data source, so the dtContactName and
 * dtMemberCard properties return null until their Load method has run. CustomerId, currentDataRow
 * and editMode are shared form state read here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetCT_Form : DevExpress.XtraEditors.XtraForm
    {

        #region CreditInformation

        /// <summary>
        /// Accepts a blank or non-negative number. Blank text becomes DBNull, so the bound
        /// CreditTerm column gets a null instead of an empty string and no error is raised. For
        /// example, "30" passes, "-1" fails, and text that PxConvert.ToDecimal cannot parse throws,
        /// which the catch also treats as invalid.
        /// </summary>
        private void te_CreditTerm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as BaseEdit).Text == String.Empty)
                (sender as BaseEdit).EditValue = DBNull.Value;

            string errorMessage = String.Empty;
            bool error = false;

            try
            {
                // The DBNull test comes first, so a blank field never reaches the conversion.
                error = te_CreditTerm.EditValue != DBNull.Value && PxConvert.ToDecimal(te_CreditTerm.EditValue) < 0;
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                errorMessage = PxResource.GetStringMessages("InvalidValue");
                // Cancelling keeps focus in the editor until the value is corrected.
                e.Cancel = true;
            }

            // Runs on success too, so an error shown by an earlier failed check is cleared.
            te_CreditTerm.ErrorText = errorMessage;
        }

        /// <summary>
        /// Same rule as the credit term check: blank is allowed, a negative or unconvertible amount
        /// is rejected.
        /// </summary>
        private void te_FinancialAmt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as BaseEdit).Text == String.Empty)
                (sender as BaseEdit).EditValue = DBNull.Value;

            string errorMessage = String.Empty;
            bool error = false;

            try
            {
                error = te_FinancialAmt.EditValue != DBNull.Value && PxConvert.ToDecimal(te_FinancialAmt.EditValue) < 0;
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                errorMessage = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }

            te_FinancialAmt.ErrorText = errorMessage;
        }

        #endregion

        #region General

        /// <summary>
        /// Blank is allowed; any other value must pass PxValidation.PeopleId.
        /// </summary>
        private void te_PeopleId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as BaseEdit).Text == String.Empty)
                (sender as BaseEdit).EditValue = DBNull.Value;

            string errorMessage = String.Empty;
            bool error = false;

            try
            {
                // The check reads the editor's Text rather than its EditValue, so the text as
                // typed is what gets validated.
                error = te_PeopleId.EditValue != DBNull.Value && PxValidation.PeopleId((sender as BaseEdit).Text) == false;
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                errorMessage = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }

            te_PeopleId.ErrorText = errorMessage;
        }

        /// <summary>
        /// A birth date fails if it is later than today or if the age it gives is rejected by
        /// PxAge.IsValid. A valid date also refreshes te_Age, so the two fields stay consistent
        /// without the user pressing the age button.
        /// </summary>
        private void px_BirthDate_Properties_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as DateEdit).Text == String.Empty)
                (sender as DateEdit).EditValue = DBNull.Value;

            string errorMessage = String.Empty;
            bool error = false;
            try
            {
                // The future-date test short-circuits, so PxAge.GetAge is only called for today or
                // earlier dates.
                error = ((sender as DateEdit).EditValue != DBNull.Value &&
                            ((sender as DateEdit).DateTime.Date > DateTime.Today || !PxAge.IsValid(PxAge.GetAge((sender as DateEdit).DateTime.Date))));
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                errorMessage = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }
            else if ((sender as DateEdit).EditValue != DBNull.Value && (sender as DateEdit).Text != String.Empty)
            {
                // Reached only when no error was found and the date is not blank; a cleared date
                // leaves te_Age as it was.
                te_Age.EditValue = PxAge.GetAge((sender as DateEdit).DateTime.Date);
            }

            px_BirthDate.ErrorText = errorMessage;
        }

        /// <summary>
        /// Blank is allowed; otherwise the value must convert to an integer accepted by
        /// PxAge.IsValid, and a failed conversion counts as invalid, as does a rejected age.
        /// </summary>
        private void te_Age_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((sender as BaseEdit).Text == String.Empty)
                (sender as BaseEdit).EditValue = DBNull.Value;

            string errorMessage = String.Empty;
            bool error = false;

            try
            {
                // The message key differs from the other checks, so an age error reads as an
                // invalid age rather than a generic invalid value.
                error = te_Age.EditValue != DBNull.Value && PxAge.IsValid(PxConvert.ToInt32(te_Age.EditValue)) == false;
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                errorMessage = PxResource.GetStringMessages("InvalidAge");
                e.Cancel = true;
            }

            te_Age.ErrorText = errorMessage;
        }

        /// <summary>
        /// Any button on the age editor recalculates the age from the birth date; nothing changes
        /// when the birth date is empty.
        /// </summary>
        private void te_Age_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (px_BirthDate.EditValue != DBNull.Value && px_BirthDate.Text != String.Empty)
            {
                te_Age.EditValue = PxAge.GetAge(px_BirthDate.DateTime.Date);
            }
        }

        #endregion

        #region BindingControl

        /// <summary>
        /// Binds each editor to one column of dtCustomer through PxDataBinding, so edits flow into
        /// the customer row that is later saved.
        /// </summary>
        private void SetControlsBinding()
        {
            // General
            PxDataBinding.Binding(te_TCTName, dtCustomer, "TCTName");
            PxDataBinding.Binding(te_ECTName, dtCustomer, "ECTName");
            PxDataBinding.Binding(te_TFullName, dtCustomer, "TFullName");
            PxDataBinding.Binding(te_EFullName, dtCustomer, "EFullName");
            PxDataBinding.Binding(te_Addr_Row1, dtCustomer, "Addr_Row1");
            PxDataBinding.Binding(te_Addr_Row2, dtCustomer, "Addr_Row2");
            PxDataBinding.Binding(px_Addr_Province, dtCustomer, "Addr_Province");
            PxDataBinding.Binding(px_Addr_ZipCode, dtCustomer, "Addr_ZipCode");
            PxDataBinding.Binding(te_CTCode, dtCustomer, "CTCode");
            PxDataBinding.Binding(px_GX_Id, dtCustomer, "GX_Id");
            PxDataBinding.Binding(icbe_ClientType, dtCustomer, "ClientType");
            PxDataBinding.Binding(px_BH_Id_BL, dtCustomer, "BH_Id_BL");
            PxDataBinding.Binding(px_Class_Id, dtCustomer, "Class_Id");
            PxDataBinding.Binding(me_Memo, dtCustomer, "Memo");
            PxDataBinding.Binding(me_AlertMsg, dtCustomer, "AlertMsg");

            // Address
            PxDataBinding.Binding(te_Addr_Row1, dtCustomer, "Addr_Row1");
            PxDataBinding.Binding(te_Addr_Row2, dtCustomer, "Addr_Row2");
            PxDataBinding.Binding(px_Addr_Province, dtCustomer, "Addr_Province");
            PxDataBinding.Binding(px_Addr_ZipCode, dtCustomer, "Addr_ZipCode");
            PxDataBinding.Binding(ce_Addr_Trouble, dtCustomer, "Addr_Trouble");

            // Billing Address
            PxDataBinding.Binding(te_Bill_To, dtCustomer, "Bill_To");
            PxDataBinding.Binding(te_Bill_Row1, dtCustomer, "Bill_Row1");
            PxDataBinding.Binding(te_Bill_Row2, dtCustomer, "Bill_Row2");
            PxDataBinding.Binding(px_Bill_Province, dtCustomer, "Bill_Province");
            PxDataBinding.Binding(px_Bill_ZipCode, dtCustomer, "Bill_ZipCode");
            PxDataBinding.Binding(te_Bill_TaxId, dtCustomer, "Bill_TaxId");
            PxDataBinding.Binding(te_Bill_BranchNo, dtCustomer, "Bill_BranchNo");

            // Communicate
            PxDataBinding.Binding(te_Phone, dtCustomer, "Phone");
            PxDataBinding.Binding(te_Fax, dtCustomer, "Fax");
            PxDataBinding.Binding(te_Mobile, dtCustomer, "Mobile");
            PxDataBinding.Binding(te_Email, dtCustomer, "Email");

            // Sale policy
            PxDataBinding.Binding(px_ST_Id, dtCustomer, "ST_Id");
            PxDataBinding.Binding(icbe_PriceNo, dtCustomer, "PriceNo");
            PxDataBinding.Binding(te_Discount, dtCustomer, "Discount");

            // Credit Information
            PxDataBinding.Binding(te_CreditTerm, dtCustomer, "CreditTerm");
            PxDataBinding.Binding(px_PaymentTerm, dtCustomer, "PaymentTerm");
            PxDataBinding.Binding(te_FinancialAmt, dtCustomer, "FinancialAmt");

            // Personal
            PxDataBinding.Binding(te_PeopleId, dtCustomer, "PeopleId");
            PxDataBinding.Binding(px_BirthDate, dtCustomer, "BirthDate");
            PxDataBinding.Binding(icbe_Sex, dtCustomer, "Sex");
            PxDataBinding.Binding(te_Age, dtCustomer, "Age");
            PxDataBinding.Binding(te_Keyword, dtCustomer, "Keyword");

            // Personal Identity
            PxDataBinding.Binding(te_TaxId, dtCustomer, "PeopleId");

            // Web
            if (PxBaseMas.Db.IsCleverRouteDB)
            {
                // The web login fields are bound only for a CleverRoute database; otherwise these
                // editors stay unbound.
                PxDataBinding.Binding(te_Web_UserName, dtCustomer, "Web_UserName");
                PxDataBinding.Binding(te_Web_Password, dtCustomer, "Web_Password");
            }
        }

        #endregion

        #region BillingDate

        private void InitBillingDate()
        {
        }

        /// <summary>
        /// Loads this customer's billing schedule row and binds the two schedule controls to it.
        /// </summary>
        private void LoadDataBillingDate()
        {
            dtBillingDate = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_BI WHERE CT_Id = " + CustomerId, "MAS_CT_BI");

            // If no row exists, one is created for the customer so the controls always have a row
            // to bind to and a save inserts it.
            if (dtBillingDate.Rows.Count == 0)
            {
                DataRow dr = dtBillingDate.NewRow();
                dr["CT_Id"] = CustomerId;
                dtBillingDate.Rows.Add(dr);
            }
            else
                dtBillingDate.Rows[0].SetModified();

            // Existing bindings are cleared first because Windows Forms refuses a second binding
            // to the same control property when this is called again.
            px_BillingDate.DataBindings.Clear();
            px_BillingDate.DataBindings.Add("DayValue", dtBillingDate, "BillingDay");
            px_BillingDate.DataBindings.Add("DateValue", dtBillingDate, "BillingDate");
            px_BillingDate.DataBindings.Add("WeekValue", dtBillingDate, "BillingWeek");
            px_BillingDate.DataBindings.Add("TimeValue", dtBillingDate, "BillingTime");
            px_BillingDate.Refresh();

            px_ReceivePaymentDate.DataBindings.Clear();
            px_ReceivePaymentDate.DataBindings.Add("DayValue", dtBillingDate, "ReceivePaymentDay");
            px_ReceivePaymentDate.DataBindings.Add("DateValue", dtBillingDate, "ReceivePaymentDate");
            px_ReceivePaymentDate.DataBindings.Add("WeekValue", dtBillingDate, "ReceivePaymentWeek");
            px_ReceivePaymentDate.DataBindings.Add("TimeValue", dtBillingDate, "ReceivePaymentTime");
            px_ReceivePaymentDate.Refresh();
        }

        #endregion

        #region ContactName

        /// <summary>
        /// Returns false and sets the "NotEmpty" error on the column when the cell is null, DBNull
        /// or an empty string; Convert.ToString turns null and DBNull into an empty string.
        /// Otherwise it clears that column's error, which ValidateContactName depends on.
        /// </summary>
        private bool ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
        {
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, column)) == String.Empty)
            {
                string errorMessage = PxResource.GetStringMessages("NotEmpty");
                view.SetColumnError(column, errorMessage);
                return false;
            }

            view.SetColumnError(column, String.Empty);
            return true;
        }

        /// <summary>
        /// Returns null until LoadDataContactName has assigned the grid's data source.
        /// </summary>
        private System.Data.DataTable dtContactName
        {
            get { return (System.Data.DataTable)gridCP.DataSource; }
        }

        /// <summary>
        /// Wires the contact grid's events and builds the Delete popup menu.
        /// </summary>
        private void InitContactName()
        {
            viewCP.RowUpdated +=new RowObjectEventHandler(pxGridViewCP_RowUpdated);
            viewCP.ValidateRow += new ValidateRowEventHandler(pxGridViewCP_ValidateRow);
            viewCP.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(pxGridViewCP_InvalidRowException);
            viewCP.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(pxGridViewCP_InitNewRow);
            viewCP.KeyDown += new System.Windows.Forms.KeyEventHandler(pxGridViewCP_KeyDown);
            // The IsPrimary check box uses its own repository item so every toggle can go through
            // ContactName_IsPrimary_CheckedChanged.
            gridColumn_CP_IsPrimary.ColumnEdit = new PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit(true);
            (gridColumn_CP_IsPrimary.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += new EventHandler(ContactName_IsPrimary_CheckedChanged);

            contactNamePopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
            contactNameButtonDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
            contactNameButtonDelete.Tag = "%Delete";
            contactNameButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(contactNameButtonDelete_ItemClick);
            contactNamePopupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(contactNameButtonDelete));
        }

        /// <summary>
        /// The order matters: the IsPrimary column must exist before SetIsPrimaryContactName writes
        /// to it, and the grid is bound last so it sees the new column and the flags already set.
        /// </summary>
        private void LoadDataContactName()
        {
            contactName = new PxBaseMas.Customer.ContactName(CustomerId);

            // DataColumnCollection.Add throws if the table already has an IsPrimary column, so
            // this runs once for each newly built ContactName.
            CreateContactNameIsPrimaryColumn();
            SetIsPrimaryContactName(PxConvert.ToInt32(currentDataRow["CP_Id"]));

            gridCP.DataSource = contactName.Table;
        }

        private void CreateContactNameIsPrimaryColumn()
        {
            System.Data.DataTable contactNameDataTable = contactName.Table;
            System.Data.DataColumn dataColumn = contactNameDataTable.Columns.Add("IsPrimary", typeof(System.Boolean));
            dataColumn.ReadOnly = false;
        }

        /// <summary>
        /// Marks the row whose Id equals cp_id as primary and clears the flag on every other row.
        /// If cp_id is not found, the first row is used. For example, with rows Id 5 and 7 and
        /// cp_id 9, cp_id becomes 5 and the flags end as true, false. An empty table is left
        /// untouched.
        /// </summary>
        private void SetIsPrimaryContactName(int cp_id)
        {
            if (contactName.Table.Rows.Count == 0)
                return;

            // Rows.Find searches by the table's primary key, so the contact table must have one.
            if (contactName.Table.Rows.Find(cp_id) == null)
            {
                cp_id = PxConvert.ToInt32(contactName.Table.Rows[0]["Id"]);
            }

            foreach (DataRow drContactName in contactName.Table.Rows)
            {
                drContactName["IsPrimary"] = PxConvert.ToInt32(drContactName["Id"]) == PxConvert.ToInt32(cp_id);
            }
        }

        /// <summary>
        /// Checking or unchecking a box makes the focused row the primary contact. Clearing the
        /// only flag therefore sets it again, and at most one row is ever flagged.
        /// </summary>
        private void ContactName_IsPrimary_CheckedChanged(object sender, EventArgs e)
        {
            int rowHandle = viewCP.FocusedRowHandle;
            if (viewCP.IsDataRow(rowHandle))
            {
                int cp_id = PxConvert.ToInt32(viewCP.GetRowCellValue(rowHandle, "Id"));
                SetIsPrimaryContactName(cp_id);
            }
        }

        /// <summary>
        /// Returns the Id of the first row flagged as primary, or -1 when there are no contacts.
        /// </summary>
        private int GetIsPrimaryContactName()
        {
            if (contactName.Table.Rows.Count == 0)
                return -1;

            // ───────────────────────────────────────────────
            // RULE : แถวที่ 1 จะ IsPrimary = true เสมอ หากตอน save ไม่มีแถวแรกที่เป็น Primary
            // ───────────────────────────────────────────────
            foreach (DataRow drContactName in contactName.Table.Rows)
            {
                if (drContactName["IsPrimary"].Equals(true))
                {
                    int cp_id = PxConvert.ToInt32(drContactName["Id"]);
                    return cp_id;
                }
            }

            // For example, new grid rows start with a DBNull flag that never equals true. If every
            // row is like that, row 0 gets the flag and its Id is returned.
            contactName.Table.Rows[0]["IsPrimary"] = true;
            return PxConvert.ToInt32(contactName.Table.Rows[0]["Id"]);
        }

        /// <summary>
        /// Switches the contact grid between edit and read-only modes. In read-only mode the
        /// new-item row is hidden, cell focus replaces row focus, and the read-only back colour of
        /// the style controller is used.
        /// </summary>
        private void SetEditableOfContactName(bool editable)
        {
            System.Drawing.Color backColor;
            if (editable)
            {
                viewCP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                viewCP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                backColor = System.Drawing.Color.White;
            }
            else
            {
                viewCP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                viewCP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                backColor = Elvotor.Util.PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            viewCP.Appearance.Row.BackColor = backColor;
            viewCP.Appearance.Empty.BackColor = backColor;
            viewCP.OptionsBehavior.Editable = editable;
            viewCP.OptionsSelection.EnableAppearanceFocusedCell = editable;
            viewCP.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// This reads only the column errors set through ValidateNonEmptyColumn, so a row whose
        /// validation has not run yet is not counted.
        /// </summary>
        private bool ValidateContactName()
        {
            return !viewCP.HasColumnErrors;
        }

        /// <summary>
        /// Deletes every selected data row. For a CleverRoute database each row is first removed
        /// from the web side, one at a time.
        /// </summary>
        private void DeleteContactName()
        {
            int[] rowHandles = viewCP.GetSelectedRowsOfDataRow();

            DataRow drWeb;
            foreach (int rowHandle in rowHandles)
            {
                drWeb = viewCP.GetDataRow(rowHandle);
                // ───────────────────────────────────────────────
                // RULE : เฉพาะ CleverRoute DB เท่านั้น
                // ───────────────────────────────────────────────
                if (PxBaseMas.Db.IsCleverRouteDB)
                {
                    PxBaseMas.Db.UpdateWebDb.RemoveContacts(drWeb);
                }
            }

            // All selected rows are passed in a single call after the per-row web removal is done.
            PxBaseMas.Customer.ContactName.Delete(viewCP.GetDataRows(rowHandles), true);
        }

        private void contactNameButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void pxGridViewCP_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// A contact row is valid only when its FullName cell is not empty.
        /// </summary>
        private void pxGridViewCP_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;

            e.Valid = ValidateNonEmptyColumn(view, view.Columns["FullName"], e);
        }

        /// <summary>
        /// NoAction stops the grid from showing its own error dialog; the column error icon set
        /// during validation is the only feedback, and the row stays focused.
        /// </summary>
        private void pxGridViewCP_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Every new contact row gets an Id and is linked to the current customer through CT_Id
        /// before the user types in it.
        /// </summary>
        private void pxGridViewCP_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            ColumnView gridView = sender as ColumnView;
            // The Id comes from PxBaseMas.GetTemporaryId for the Id column of the bound contact
            // table.
            gridView.SetRowCellValue(e.RowHandle, gridView.Columns["Id"], PxBaseMas.GetTemporaryId(dtContactName, "Id"));
            gridView.SetRowCellValue(e.RowHandle, gridView.Columns["CT_Id"], CustomerId);
        }

        /// <summary>
        /// The Delete key removes the selected contacts only while the form is in edit mode.
        /// </summary>
        private void pxGridViewCP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (editMode && e.KeyCode == Keys.Delete)
                DeleteContactName();
        }

        #endregion

        #region MemberCard

        /// <summary>
        /// Returns null until LoadDataMemberCard has assigned the grid's data source.
        /// </summary>
        private DataTable dtMemberCard
        {
            get { return (System.Data.DataTable)gridCD.DataSource; }
        }

        /// <summary>
        /// Sets the issuing-branch lookup and wires the command buttons, card captions and the
        /// new-card button.
        /// </summary>
        private void InitMemberCard()
        {
            pointAdded = false;

            gridColumn_CD_BH_Id_Issue.ColumnEdit = new PxBaseMas.Company.Branch().GetRepositoryItemLookUpEdit_Branch(PxBaseMas.Company.Branch.ActiveViews.Base);
            (gridColumn_CommandButton.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(MemberCard_Command_ButtonClick);

            viewCD.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventHandler(cardViewCD_CustomDrawCardCaption);
            sb_NewMemberCard.Click += new EventHandler(sb_NewMemberCard_Click);
        }

        /// <summary>
        /// Each call builds a new MemberCard for the current customer and shows its table.
        /// </summary>
        private void LoadDataMemberCard()
        {
            memberCard = new PxBaseMas.Customer.MemberCard(CustomerId);

            gridCD.DataSource = memberCard.Table;
        }

        /// <summary>
        /// In read-only mode the per-card command buttons are hidden and the new-card button is
        /// disabled, so cards cannot be changed.
        /// </summary>
        private void SetEditableOfMemberCard(bool editable)
        {
            Color backColor;
            if (editable)
            {
                backColor = Color.White;
            }
            else
            {
                backColor = Elvotor.Util.PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            viewCD.Appearance.EmptySpace.BackColor = backColor;

            gridColumn_CommandButton.Visible = editable;
            sb_NewMemberCard.Enabled = editable;
        }

        /// <summary>
        /// Each card's caption is the CDName of its member card type, looked up through the card's
        /// CD_Id.
        /// </summary>
        private void cardViewCD_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e)
        {
            if (viewCD.IsDataRow(e.RowHandle))
            {
                DataRow drCD = Elvotor.Base.Master.PxBaseMas.Customer.MemberCardTypes.GetDataRow(PxConvert.ToInt32(viewCD.GetDataRow(e.RowHandle)["CD_Id"]));
                e.CardCaption = drCD["CDName"].ToString();
            }
        }

        /// <summary>
        /// Button index 0 edits the focused card's number and index 1 renews the card.
        /// </summary>
        private void MemberCard_Command_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)  // Edit
            {
                DataRow dr = viewCD.GetDataRow(viewCD.FocusedRowHandle);
                // Looks for POS_PT rows that use this card number with AbbStatus 'N'.
                DataTable dt = Elvotor.Base.Master.PxBaseMas.Data.GetDataTable("SELECT * FROM POS_PT WHERE AbbStatus = 'N' AND MB_CardNo = " + PxSQL.ToValues(dr["CardNo"]));

                // A card number already found there cannot be edited; the user is warned and
                // nothing changes.
                if (dt.Rows.Count > 0)
                {
                    string errorMessage = PxResource.SetText_TH_EN("ไม่สามารถแก้ไขเลขบัตรสมาชิกนี้ได้ เนื่องจากมีการนำบัตรนี้ไปใช้แล้วในระบบ", "Cannot edit this member number. Because this number is has been used in the system");
                    MessageBox.Show(errorMessage, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reached only when no matching rows were found.
                memberCard.EditCardNo(viewCD.GetDataRow(viewCD.FocusedRowHandle), DBNull.Value);
            }
            else if (e.Button.Index == 1)  // Renew
            {
                memberCard.Renew(viewCD.GetDataRow(viewCD.FocusedRowHandle), DBNull.Value);
            }
        }

        /// <summary>
        /// Shows the Active field in red only when its value is false; null, DBNull and empty
        /// values keep the default colour.
        /// </summary>
        private void cardViewCD_CustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Active" && e.CellValue != DBNull.Value && e.CellValue != null && e.CellValue.ToString() != String.Empty)
            {
                if (e.CellValue.Equals(false))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        #endregion
    }
}
