/*
 * Shows a modal editor for one row of a caller-supplied DataTable, bound through a BindingSource
 * so most editors write straight into that row. Add inserts a row with defaults and Edit positions
 * on an existing one; both bind the editors and call ShowDialog, after which the Shown handler
 * loads the unbound applicant date range. OK checks the name, rejects a name already used by
 * another row, gives a new row an Id, copies the date range, posts the row and accepts its
 * changes. Cancel removes an added row or reverts an edited one. The button handlers act on the
 * action and row fields, so the dialog has to be opened through Add or Edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Dialog that edits one row of the caller's DataTable in place. Add returns the new row, or
    /// null after Cancel. Edit returns true only when OK saved the row.
    /// </summary>
    public class frmSetLU_MemberCard : XtraForm
    {
        /// <summary>
        /// Runs at the end of the constructor, after the expiry list is filled, and updates the
        /// text of the form's controls and of every item under the layout root.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
        }

        #region Private Variables

        /// <summary>
        /// Chosen by Add or Edit; sb_Cancel_Click reads it to decide between removing and reverting
        /// the row.
        /// </summary>
        private enum Actions { Add, Edit };

        /// <summary>
        /// Set before ShowDialog and read by the button handlers while the dialog is open.
        /// </summary>
        private Actions action;
        /// <summary>
        /// The same table object the binding source wraps, so rows added here appear in the
        /// caller's table.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// The row under edit, shared by the Shown handler and both button handlers; Cancel in Add
        /// mode sets it back to null.
        /// </summary>
        private DataRow row;

        private BindingSource bindingSource = new BindingSource();

        #endregion

        #region Constructors

        /// <summary>
        /// The binding source wraps the caller's table, so bound edits land directly in its rows.
        /// </summary>
        public frmSetLU_MemberCard(DataTable table)
        {
            // Must run first, since every later line in the constructor uses designer-created
            // controls.
            InitializeComponent();
            this.table = table;
            bindingSource.DataSource = table;
            // Marks the name item, which is the only field ValidateControls requires.
            PxStyle.ShowRequireImage(lci_CDName);
            // Clears any items so the list holds only the two added below for the current
            // language.
            icbe_ExpiredMethod.Properties.Items.Clear();
            // Item values are 0 for day-to-date expiry and 1 for end-of-month expiry. Any other
            // language leaves the list empty.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                icbe_ExpiredMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
                                                                 {
                                                                     new DevExpress.XtraEditors.Controls.
                                                                         ImageComboBoxItem
                                                                         ("คำนวณวันหมดอายุแบบชนวัน",
                                                                          0, -1),
                                                                     new DevExpress.XtraEditors.Controls.
                                                                         ImageComboBoxItem
                                                                         ("คำนวณวันหมดอายุแบบชนสิ้นเดือน",
                                                                          1, -1)
                                                                 });

            }
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
            {
                icbe_ExpiredMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
                                                                 {
                                                                     new DevExpress.XtraEditors.Controls.
                                                                         ImageComboBoxItem
                                                                         ("Expired date as day to date",
                                                                          0, -1),
                                                                     new DevExpress.XtraEditors.Controls.
                                                                         ImageComboBoxItem
                                                                         ("Expired date as end of month",
                                                                          1, -1)
                                                                 });

            }

            // Placed after the expiry list is filled so the language pass also covers the finished
            // editor.
            GetAppearanceLanguage();
            // Shown rather than the constructor reads the row, because row is only set later, by
            // Add or Edit.
            this.Shown += new EventHandler(frmSetLU_MemberCard_Shown);
        }

        /// <summary>
        /// The applicant date range is not data-bound. It is loaded here from the row and written
        /// back in sb_OK_Click. Add and Edit set row before ShowDialog, so it is never null here.
        /// </summary>
        private void frmSetLU_MemberCard_Shown(object sender, EventArgs e)
        {
            // Only the start column is tested; when it has a value the end column is read as well.
            if (row["Applicant_SDate"] != DBNull.Value)
            {
                pxDateRangeEdit_ApplicantDate.Properties.StartDate = PxConvert.ToDateTime(row["Applicant_SDate"]);
                pxDateRangeEdit_ApplicantDate.Properties.EndDate = PxConvert.ToDateTime(row["Applicant_EDate"]);
                pxDateRangeEdit_ApplicantDate.RefreshEditValue();
            }
            else
            {
                pxDateRangeEdit_ApplicantDate.Properties.ClearDate();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Binds each editor to the binding source's current item, so Position has to be set before
        /// this call. CDType and the applicant dates are not bound here.
        /// </summary>
        private void SetControlsBinding()
        {
            PxDataBinding.Binding(te_CDName, bindingSource, "CDName");
            PxDataBinding.Binding(te_Description, bindingSource, "Description");
            PxDataBinding.Binding(te_DiscountValue, bindingSource, "DiscountValue");
            PxDataBinding.Binding(te_CardNoPrefix, bindingSource, "CardNoPrefix");
            PxDataBinding.Binding(te_Duration, bindingSource, "Duration");
            PxDataBinding.Binding(icbe_ExpiredMethod, bindingSource, "ExpiredMethod");
            PxDataBinding.Binding(ce_EarnPoint, bindingSource, "EarnPoint");
            PxDataBinding.Binding(ce_Active, bindingSource, "Active");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the new row after a successful OK, otherwise null, and in that case the table no
        /// longer holds the row.
        /// </summary>
        public DataRow Add()
        {
            action = Actions.Add;
            row = table.NewRow();
            // Negative placeholder so the duplicate-name filter has a numeric Id to exclude. The
            // real Id is assigned on save.
            row["Id"] = -1;
            row["CDName"] = string.Empty;
            row["CDType"] = 0;
            row["DiscountValue"] = 0;
            // A new type defaults to 12 months, with expiry method 0.
            row["Duration"] = 12;
            row["ExpiredMethod"] = 0;
            row["EarnPoint"] = true;
            row["Active"] = true;
            // The row joins the table at once so the binding source can position on it. Cancel
            // removes it again.
            table.Rows.Add(row);
            // The position must be set before binding so the editors show this row.
            bindingSource.Position = table.Rows.IndexOf(row);
            SetControlsBinding();
            ShowDialog();
            // After Cancel, row is already null. This branch removes the row when the dialog
            // closes without either button, for example from the title bar.
            if (this.DialogResult != DialogResult.OK && row != null)
            {
                table.Rows.Remove(row);
                row = null;
            }
            return row;
        }

        /// <summary>
        /// The row is expected to belong to the constructor's table, since the position comes from
        /// its index there. Returns false after Cancel or any other close.
        /// </summary>
        public bool Edit(DataRow row)
        {
            action = Actions.Edit;
            this.row = row;
            bindingSource.Position = table.Rows.IndexOf(row);
            SetControlsBinding();
            ShowDialog();
            return this.DialogResult == DialogResult.OK;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sets DialogResult only at the end, so every early return keeps the dialog open for
        /// correction.
        /// </summary>
        private void sb_OK_Click(object sender, EventArgs e)
        {
            // Forces the Validating handlers and pushes the focused editor's value into the
            // binding.
            this.Validate();
            // A blank name sets its error text and focus, and the dialog stays open.
            if (!ValidateControls())
            {
                return;
            }

            //ตรวจสอบชื่อซ้ำ
            string filter = "";
            if (action == Actions.Add || action == Actions.Edit)
            {
                // The row being edited is excluded by its Id, and single quotes are doubled for
                // DataTable expression syntax, so O'Neil becomes 'O''Neil'. Whether the match is
                // case-sensitive follows the table's CaseSensitive setting.
                filter = "(Id <> " + row["Id"] + ") AND (CDName = '" + te_CDName.Text.Replace("'", "''") + "')";
            }

            // Matches any other row in the same table with this exact name; for a new row the Id
            // of -1 excludes only the row itself.
            DataRow[] rows = row.Table.Select(filter);
            // A duplicate shows a warning and leaves the row unposted.
            if (rows.Length > 0)
            {
                string s = string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringMessages("ThisName"));
                MessageBox.Show(s, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Commits the values from the bound editors into the row before the post reads it.
            row.EndEdit();

            // Only a row that has never been saved gets a real Id. This runs after every check has
            // passed, so a rejected attempt never requests an Id.
            if (row.RowState == DataRowState.Added)
            {
                row["Id"] = PxBaseMas.GetNewId("MAS_CD", PxUser.CurrentUser.BH_Id);
            }

            // An empty range is stored as DBNull on both columns, and the editor then shows its
            // null prompt.
            if (pxDateRangeEdit_ApplicantDate.Properties.IsEmpty)
            {
                row["Applicant_SDate"] = DBNull.Value;
                row["Applicant_EDate"] = DBNull.Value;
            }
            else
            {
                row["Applicant_SDate"] = pxDateRangeEdit_ApplicantDate.Properties.StartDate;
                row["Applicant_EDate"] = pxDateRangeEdit_ApplicantDate.Properties.EndDate;
            }

            // Sends the committed row, including its new Id and dates, to the data layer.
            PxBaseMas.Data.PostDataRow(row);

            // Accepting after the post marks the row Unchanged, so a later edit is not treated as
            // a new record. If PostDataRow throws, this line and the close below are not reached.
            row.AcceptChanges();

            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also runs when Escape is pressed, since this button is the form's CancelButton.
        /// </summary>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            // An added row is dropped from the table, and Add then returns null. An edited row
            // reverts its uncommitted values.
            if (action == Actions.Add)
            {
                row.Table.Rows.Remove(row);
                row = null;
            }
            else if (action == Actions.Edit)
            {
                row.CancelEdit();
            }
            // Clears leftover error text so nothing from a failed OK is still shown.
            te_CDName.ErrorText = "";
            te_Description.ErrorText = "";
            // Closes the dialog, so Add and Edit see a result other than OK.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Private Validate Methods

        /// <summary>
        /// Only the name is required, and a name of spaces alone counts as empty.
        /// </summary>
        private bool ValidateControls()
        {
            // Cleared first so a name fixed since the last attempt no longer shows the old error.
            te_CDName.ErrorText = "";
            string temp = PxResource.GetStringMessages("NotEmpty");
            // Trimming makes "   " count as empty, while a name such as " A " passes unchanged.
            string s = te_CDName.Text.Trim();
            if (s == string.Empty)
            {
                te_CDName.ErrorText = temp;
            }
            if (te_CDName.ErrorText != string.Empty)
            {
                te_CDName.Focus();
            }
            // The result also depends on te_Description having no error text.
            return (te_CDName.ErrorText == string.Empty && te_Description.ErrorText == string.Empty);
        }

        #endregion

        #region Input Validating Events

        /// <summary>
        /// A negative or non-numeric value keeps focus in the editor.
        /// </summary>
        private void te_Duration_Validating(object sender, CancelEventArgs e)
        {
            // Blank text becomes DBNull, so an empty field passes the check.
            if ((sender as BaseEdit).Text == string.Empty)
            {
                (sender as BaseEdit).EditValue = DBNull.Value;
            }

            // With EditValue "12", 12 is not below 0, so b stays false and the message stays
            // empty; with "-3", b becomes true.
            string msg = string.Empty;
            bool b = false;
            try
            {
                b = (te_Duration.EditValue != DBNull.Value &&
                (PxConvert.ToDecimal(te_Duration.EditValue) < 0));
            }
            catch
            {
                // Any exception from the conversion is treated as an invalid value.
                b = true;
            }
            if (b)
            {
                msg = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }
            // An empty message also removes an error left by an earlier failed check.
            te_Duration.ErrorText = msg;
        }

        /// <summary>
        /// Accepts 0 to 100 inclusive: 100.00 passes, 100.01 fails, and so does text that is not a
        /// number.
        /// </summary>
        private void te_DiscountValue_Validating(object sender, CancelEventArgs e)
        {
            // Blank text becomes DBNull, so an empty discount passes.
            if ((sender as BaseEdit).Text == string.Empty)
            {
                (sender as BaseEdit).EditValue = DBNull.Value;
            }

            string msg = string.Empty;
            bool b = false;
            try
            {
                // The value is converted once per bound check; -0.01 fails the first test and
                // 100.01 the second.
                b = (te_DiscountValue.EditValue != DBNull.Value &&
                (PxConvert.ToDecimal(te_DiscountValue.EditValue) < 0 || PxConvert.ToDecimal(te_DiscountValue.EditValue) > 100));
            }
            catch
            {
                b = true;
            }
            if (b)
            {
                msg = PxResource.GetStringMessages("InvalidValue");
                e.Cancel = true;
            }
            te_DiscountValue.ErrorText = msg;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private TextEdit te_CDName;
        private TextEdit te_Description;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lci_CDName;
        private LayoutControlItem lci_Description;
        private PanelControl panelControl1;
        private SimpleButton sb_Cancel;
        private SimpleButton sb_OK;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private CheckEdit ce_Active;
        private LayoutControlItem layoutControlItem1;
        private TextEdit te_DiscountValue;
        private LayoutControlItem lci_DiscountValue;
        private TextEdit te_Duration;
        private LayoutControlItem lci_Duration;
        private ImageComboBoxEdit icbe_ExpiredMethod;
        private LayoutControlItem layoutControlItem2;
        private TextEdit te_CardNoPrefix;
        private LayoutControlItem lci_CardNoPrefix;
        private CheckEdit ce_EarnPoint;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Not data-bound; its dates move to and from the row only in the Shown handler and
        /// sb_OK_Click.
        /// </summary>
        private PxDateRangeEdit pxDateRangeEdit_ApplicantDate;
        private LayoutControlItem layoutControlItem4;
        
        /// <summary>
        /// Besides layout, this sets rules the code depends on: the card prefix is upper-cased and
        /// limited to 2 characters, the Duration and Discount editors get their Validating
        /// handlers, and sb_OK has no DialogResult, so only sb_OK_Click closes with OK. The date
        /// range's design-time dates are replaced in the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.te_CDName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pxDateRangeEdit_ApplicantDate = new Elvotor.Controls.PxDateRangeEdit();
            this.ce_EarnPoint = new DevExpress.XtraEditors.CheckEdit();
            this.te_CardNoPrefix = new DevExpress.XtraEditors.TextEdit();
            this.te_Duration = new DevExpress.XtraEditors.TextEdit();
            this.ce_Active = new DevExpress.XtraEditors.CheckEdit();
            this.te_Description = new DevExpress.XtraEditors.TextEdit();
            this.icbe_ExpiredMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.te_DiscountValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CDName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Duration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CardNoPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.te_CDName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pxDateRangeEdit_ApplicantDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_EarnPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNoPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Duration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ExpiredMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Duration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CardNoPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // te_CDName
            // 
            this.te_CDName.EnterMoveNextControl = true;
            this.te_CDName.Location = new System.Drawing.Point(121, 20);
            this.te_CDName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_CDName.Name = "te_CDName";
            this.te_CDName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_CDName.Properties.Appearance.Options.UseFont = true;
            this.te_CDName.Size = new System.Drawing.Size(316, 22);
            this.te_CDName.StyleController = this.layoutControl1;
            this.te_CDName.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.pxDateRangeEdit_ApplicantDate);
            this.layoutControl1.Controls.Add(this.ce_EarnPoint);
            this.layoutControl1.Controls.Add(this.te_CardNoPrefix);
            this.layoutControl1.Controls.Add(this.te_Duration);
            this.layoutControl1.Controls.Add(this.ce_Active);
            this.layoutControl1.Controls.Add(this.te_CDName);
            this.layoutControl1.Controls.Add(this.te_Description);
            this.layoutControl1.Controls.Add(this.icbe_ExpiredMethod);
            this.layoutControl1.Controls.Add(this.te_DiscountValue);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(449, 237);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pxDateRangeEdit_ApplicantDate
            // 
            this.pxDateRangeEdit_ApplicantDate.Location = new System.Drawing.Point(121, 124);
            this.pxDateRangeEdit_ApplicantDate.Name = "pxDateRangeEdit_ApplicantDate";
            this.pxDateRangeEdit_ApplicantDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pxDateRangeEdit_ApplicantDate.Properties.EndDate = new System.DateTime(2015, 11, 5, 0, 0, 0, 0);
            this.pxDateRangeEdit_ApplicantDate.Properties.NullValuePrompt = "ตลอดเวลา";
            this.pxDateRangeEdit_ApplicantDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.pxDateRangeEdit_ApplicantDate.Properties.PopupSizeable = false;
            this.pxDateRangeEdit_ApplicantDate.Properties.ShowDeleteButton = true;
            this.pxDateRangeEdit_ApplicantDate.Properties.ShowPopupCloseButton = false;
            this.pxDateRangeEdit_ApplicantDate.Properties.SingleDate = false;
            this.pxDateRangeEdit_ApplicantDate.Properties.StartDate = new System.DateTime(2015, 2, 28, 0, 0, 0, 0);
            this.pxDateRangeEdit_ApplicantDate.Properties.UseDefaultMode = true;
            this.pxDateRangeEdit_ApplicantDate.Size = new System.Drawing.Size(316, 20);
            this.pxDateRangeEdit_ApplicantDate.StyleController = this.layoutControl1;
            this.pxDateRangeEdit_ApplicantDate.TabIndex = 8;
            // 
            // ce_EarnPoint
            // 
            this.ce_EarnPoint.Location = new System.Drawing.Point(121, 148);
            this.ce_EarnPoint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ce_EarnPoint.Name = "ce_EarnPoint";
            this.ce_EarnPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ce_EarnPoint.Properties.Appearance.Options.UseFont = true;
            this.ce_EarnPoint.Properties.Caption = "สะสมคะแนน";
            this.ce_EarnPoint.Size = new System.Drawing.Size(316, 20);
            this.ce_EarnPoint.StyleController = this.layoutControl1;
            this.ce_EarnPoint.TabIndex = 7;
            this.ce_EarnPoint.TabStop = false;
            this.ce_EarnPoint.Tag = "%EarnPoint";
            // 
            // te_CardNoPrefix
            // 
            this.te_CardNoPrefix.EnterMoveNextControl = true;
            this.te_CardNoPrefix.Location = new System.Drawing.Point(328, 72);
            this.te_CardNoPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_CardNoPrefix.Name = "te_CardNoPrefix";
            this.te_CardNoPrefix.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_CardNoPrefix.Properties.Appearance.Options.UseFont = true;
            this.te_CardNoPrefix.Properties.CharacterCasing = CharacterCasing.Upper;
            this.te_CardNoPrefix.Properties.MaxLength = 2;
            this.te_CardNoPrefix.Size = new System.Drawing.Size(109, 22);
            this.te_CardNoPrefix.StyleController = this.layoutControl1;
            this.te_CardNoPrefix.TabIndex = 7;
            // 
            // te_Duration
            // 
            this.te_Duration.EnterMoveNextControl = true;
            this.te_Duration.Location = new System.Drawing.Point(121, 98);
            this.te_Duration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_Duration.MaximumSize = new System.Drawing.Size(94, 0);
            this.te_Duration.MinimumSize = new System.Drawing.Size(94, 0);
            this.te_Duration.Name = "te_Duration";
            this.te_Duration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_Duration.Properties.Appearance.Options.UseFont = true;
            this.te_Duration.Properties.DisplayFormat.FormatString = "{0} เดือน";
            this.te_Duration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Duration.Properties.EditFormat.FormatString = "###";
            this.te_Duration.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Duration.Size = new System.Drawing.Size(94, 22);
            this.te_Duration.StyleController = this.layoutControl1;
            this.te_Duration.TabIndex = 2;
            this.te_Duration.Validating += new System.ComponentModel.CancelEventHandler(this.te_Duration_Validating);
            // 
            // ce_Active
            // 
            this.ce_Active.Location = new System.Drawing.Point(121, 172);
            this.ce_Active.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ce_Active.Name = "ce_Active";
            this.ce_Active.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ce_Active.Properties.Appearance.Options.UseFont = true;
            this.ce_Active.Properties.Caption = "ใช้งาน";
            this.ce_Active.Size = new System.Drawing.Size(316, 20);
            this.ce_Active.StyleController = this.layoutControl1;
            this.ce_Active.TabIndex = 0;
            this.ce_Active.TabStop = false;
            this.ce_Active.Tag = "%Active";
            // 
            // te_Description
            // 
            this.te_Description.EnterMoveNextControl = true;
            this.te_Description.Location = new System.Drawing.Point(121, 46);
            this.te_Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_Description.Name = "te_Description";
            this.te_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_Description.Properties.Appearance.Options.UseFont = true;
            this.te_Description.Size = new System.Drawing.Size(316, 22);
            this.te_Description.StyleController = this.layoutControl1;
            this.te_Description.TabIndex = 1;
            // 
            // icbe_ExpiredMethod
            // 
            this.icbe_ExpiredMethod.EnterMoveNextControl = true;
            this.icbe_ExpiredMethod.Location = new System.Drawing.Point(219, 98);
            this.icbe_ExpiredMethod.Name = "icbe_ExpiredMethod";
            this.icbe_ExpiredMethod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_ExpiredMethod.Properties.Appearance.Options.UseFont = true;
            this.icbe_ExpiredMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_ExpiredMethod.Size = new System.Drawing.Size(218, 22);
            this.icbe_ExpiredMethod.StyleController = this.layoutControl1;
            this.icbe_ExpiredMethod.TabIndex = 3;
            // 
            // te_DiscountValue
            // 
            this.te_DiscountValue.EnterMoveNextControl = true;
            this.te_DiscountValue.Location = new System.Drawing.Point(121, 72);
            this.te_DiscountValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_DiscountValue.MaximumSize = new System.Drawing.Size(94, 0);
            this.te_DiscountValue.MinimumSize = new System.Drawing.Size(94, 0);
            this.te_DiscountValue.Name = "te_DiscountValue";
            this.te_DiscountValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_DiscountValue.Properties.Appearance.Options.UseFont = true;
            this.te_DiscountValue.Properties.DisplayFormat.FormatString = "##0.00\'% \'";
            this.te_DiscountValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountValue.Properties.EditFormat.FormatString = "##0.00";
            this.te_DiscountValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountValue.Size = new System.Drawing.Size(94, 22);
            this.te_DiscountValue.StyleController = this.layoutControl1;
            this.te_DiscountValue.TabIndex = 4;
            this.te_DiscountValue.Validating += new System.ComponentModel.CancelEventHandler(this.te_DiscountValue_Validating);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CDName,
            this.lci_Description,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.lci_Duration,
            this.layoutControlItem2,
            this.lci_DiscountValue,
            this.lci_CardNoPrefix,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(449, 237);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_CDName
            // 
            this.lci_CDName.Control = this.te_CDName;
            this.lci_CDName.CustomizationFormText = "layoutControlItem1";
            this.lci_CDName.Location = new System.Drawing.Point(0, 8);
            this.lci_CDName.Name = "lci_CDName";
            this.lci_CDName.Size = new System.Drawing.Size(429, 26);
            this.lci_CDName.Tag = "%CDName";
            this.lci_CDName.Text = "ชื่อบัตร";
            this.lci_CDName.TextSize = new System.Drawing.Size(106, 16);
            // 
            // lci_Description
            // 
            this.lci_Description.Control = this.te_Description;
            this.lci_Description.CustomizationFormText = "lci_EFullName";
            this.lci_Description.Location = new System.Drawing.Point(0, 34);
            this.lci_Description.Name = "lci_Description";
            this.lci_Description.Size = new System.Drawing.Size(429, 26);
            this.lci_Description.Tag = "%Description";
            this.lci_Description.Text = "คำอธิบาย";
            this.lci_Description.TextSize = new System.Drawing.Size(106, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(429, 33);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(429, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ce_Active;
            this.layoutControlItem1.CustomizationFormText = "สถานะ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem1.Tag = "%Status";
            this.layoutControlItem1.Text = "สถานะ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(106, 16);
            // 
            // lci_Duration
            // 
            this.lci_Duration.Control = this.te_Duration;
            this.lci_Duration.CustomizationFormText = "อายุบัตร";
            this.lci_Duration.Location = new System.Drawing.Point(0, 86);
            this.lci_Duration.Name = "lci_Duration";
            this.lci_Duration.Size = new System.Drawing.Size(207, 26);
            this.lci_Duration.Tag = "%CardDuration";
            this.lci_Duration.Text = "อายุบัตร";
            this.lci_Duration.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.icbe_ExpiredMethod;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(207, 86);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(222, 26);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_DiscountValue
            // 
            this.lci_DiscountValue.Control = this.te_DiscountValue;
            this.lci_DiscountValue.CustomizationFormText = "ส่วนลด";
            this.lci_DiscountValue.Location = new System.Drawing.Point(0, 60);
            this.lci_DiscountValue.Name = "lci_DiscountValue";
            this.lci_DiscountValue.Size = new System.Drawing.Size(207, 26);
            this.lci_DiscountValue.Tag = "%Discount";
            this.lci_DiscountValue.Text = "ส่วนลด";
            this.lci_DiscountValue.TextSize = new System.Drawing.Size(106, 16);
            // 
            // lci_CardNoPrefix
            // 
            this.lci_CardNoPrefix.Control = this.te_CardNoPrefix;
            this.lci_CardNoPrefix.CustomizationFormText = "อักษรขึ้นต้นเลขบัตร";
            this.lci_CardNoPrefix.Location = new System.Drawing.Point(207, 60);
            this.lci_CardNoPrefix.Name = "lci_CardNoPrefix";
            this.lci_CardNoPrefix.Size = new System.Drawing.Size(222, 26);
            this.lci_CardNoPrefix.Text = "อักษรขึ้นต้นเลขบัตร";
            this.lci_CardNoPrefix.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ce_EarnPoint;
            this.layoutControlItem3.CustomizationFormText = "สะสมคะแนน";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem3.Tag = "%POS";
            this.layoutControlItem3.Text = "พอส";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(106, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pxDateRangeEdit_ApplicantDate;
            this.layoutControlItem4.CustomizationFormText = "เปิดรับสมัคร";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(429, 24);
            this.layoutControlItem4.Tag = "%Applicant";
            this.layoutControlItem4.Text = "เปิดรับสมัคร";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(106, 16);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 237);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(449, 52);
            this.panelControl1.TabIndex = 6;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(350, 11);
            this.sb_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(87, 28);
            this.sb_Cancel.TabIndex = 1;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_OK
            // 
            this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_OK.Location = new System.Drawing.Point(255, 11);
            this.sb_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 28);
            this.sb_OK.TabIndex = 0;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // frmSetLU_MemberCard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(449, 289);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetLU_MemberCard";
            this.Tag = "%MemberCardTypeSetting";
            this.Text = "frmSetLU_MemberCard";
            ((System.ComponentModel.ISupportInitialize)(this.te_CDName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pxDateRangeEdit_ApplicantDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_EarnPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CardNoPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Duration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ExpiredMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Duration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CardNoPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
