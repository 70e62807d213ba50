/*
 * Shows a modal DevExpress dialog that adds or edits one row of a caller-supplied DataTable of
 * card entries, each with a name, description, discount and active flag. The caller calls Add or
 * Edit, and each one records the mode, points a BindingSource over the whole table at the target
 * row, binds the four editors and shows the dialog. The OK handler validates the input, rejects a
 * name already used by another row, gives new rows an Id, posts the row through PxBaseMas and
 * accepts its changes. Cancel undoes the work according to the mode, either removing an added row
 * or cancelling the edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;


namespace Elvotor.Base.Master
{
    public class frmSetLU_CoProCard : DevExpress.XtraEditors.XtraForm
    {
        private enum Actions { Add, Edit }
        /// <summary>
        /// Set by Add or Edit before the dialog opens, and the OK and Cancel handlers branch on it.
        /// </summary>
        private Actions action;

        /// <summary>
        /// The caller's own table, so rows added to or removed from it here are seen by the caller.
        /// </summary>
        private DataTable table;
        private DataRow row;
        /// <summary>
        /// Spans the whole table, and its Position decides which row the bound editors show.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit te_CDName;
        private DevExpress.XtraEditors.TextEdit te_Description;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_CDName;
        private DevExpress.XtraLayout.LayoutControlItem lci_Description;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit ce_Active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit te_DiscountValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountValue;

        #region Method

        /// <summary>
        /// The editors are not bound here. Binding happens in Add or Edit, after the position has
        /// been set.
        /// </summary>
        public frmSetLU_CoProCard(DataTable table) {
            InitializeComponent();


            this.table = table;
            bindingSource.DataSource = table;
            PxStyle.ShowRequireImage(lci_CDName);

            GetAppearanceLanguage();
        }

        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
        }

        private void SetControlsBinding() {
            PxDataBinding.Binding(te_CDName, bindingSource, "CDName");
            PxDataBinding.Binding(te_Description, bindingSource, "Description");
            PxDataBinding.Binding(te_DiscountValue, bindingSource, "DiscountValue");
            PxDataBinding.Binding(ce_Active, bindingSource, "Active");
        }
        
        /// <summary>
        /// CDType and Duration have no editor on this form, so a new row keeps their defaults of 1
        /// and 12.
        /// </summary>
        public DataRow Add() {
            this.action = Actions.Add;

            this.row = this.table.NewRow();
            this.row["Id"]                  = -1;
            this.row["CDName"]              = string.Empty;
            this.row["CDType"]              = 1;
            this.row["DiscountValue"]       = 0;
            this.row["Duration"]            = 12;
            this.row["Active"]              = true;
            this.table.Rows.Add(this.row);
            // The row is added to the table first so its index can position the binding before the
            // controls are bound.
            bindingSource.Position          = this.table.Rows.IndexOf(this.row);

            SetControlsBinding();
            this.ShowDialog();
            // The Cancel handler may already have removed the row and set it to null, and this
            // check keeps it from being removed twice.
            if ((this.DialogResult != DialogResult.OK) && (this.row != null)) {
                this.table.Rows.Remove(this.row);
                this.row = null;
            }

            // Returns null when the dialog was cancelled.
            return this.row;
        }

        /// <summary>
        /// The row stays in the table whatever the result. On cancel, the Cancel handler discards
        /// its pending edits.
        /// </summary>
        public bool Edit(DataRow row) {
            this.action         = Actions.Edit;
            this.row            = row;
            // The row must belong to this table for the bound controls to show it.
            bindingSource.Position = this.table.Rows.IndexOf(row);

            SetControlsBinding();
            this.ShowDialog();
            // True only when OK saved the row.
            return (this.DialogResult == DialogResult.OK);
        }
        
        #endregion //Method

        #region Event
        
        private void sb_OK_Click(object sender, EventArgs e) {
            // Runs pending control validation, including the discount range check, before anything
            // is saved.
            this.Validate();
            if (this.ValidateControls() == false) {
                return;
            }

            // Example: editing the row with Id 5 to the name Gold gives "(Id <> 5) AND (CDName =
            // 'Gold')". A new row produces "(Id <> -1)" as the first part.
            string filterExpression = "";
            if ((this.action == Actions.Add) || (this.action == Actions.Edit)) {
                // Apostrophes are doubled so the name is a valid literal in a DataTable.Select
                // expression: O'Neil becomes 'O''Neil'. The row's own Id is excluded so it cannot
                // match itself.
                filterExpression = "(Id <> " + this.row["Id"].ToString() + ") AND (CDName = '" + te_CDName.Text.Replace("'", "''") + "')";
            }
            DataRow[] rows = this.row.Table.Select(filterExpression);
            // A match means another row already holds this exact name, so the dialog stays open
            // and nothing is saved.
            if (rows.Length > 0) {
                string Message = string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringMessages("ThisName"));
                MessageBox.Show(Message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Ends the row's edit so the values pushed in by the bound editors are committed
            // before the Id is set and the row is posted.
            this.row.EndEdit();

            // A new row still holds the placeholder Id -1 here. The real branch-scoped Id is
            // fetched only once validation and the duplicate check have passed.
            if (this.row.RowState == DataRowState.Added) {
                 this.row["Id"]   = PxBaseMas.GetNewId("MAS_CD", PxUser.CurrentUser.BH_Id);
            }
            PxBaseMas.Data.PostDataRow(this.row);
            // After posting, this marks the row Unchanged so a later Edit of the same row is not
            // treated as an Added row.
            this.row.AcceptChanges();

            // Setting DialogResult closes the modal dialog, so ShowDialog in Add or Edit returns
            // with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void sb_Cancel_Click(object sender, EventArgs e) {
            if (this.action == Actions.Add) {
                // On Add, the row was already inserted into the table, so cancelling removes it.
                // Add then returns null.
                this.row.Table.Rows.Remove(this.row);
                this.row = null;
            } else if (this.action == Actions.Edit) {
                // Discards the values the bound editors proposed since the row entered edit mode,
                // which leaves the row as it was.
                this.row.CancelEdit();
            }

            // Clears the error marks so none are left on the editors after a cancel.
            te_CDName.ErrorText = "";
            te_Description.ErrorText = "";
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only the name is required. An all-blank name counts as empty.
        /// </summary>
        private bool ValidateControls() {
            // Cleared first so an error from an earlier OK click does not block a name that has
            // since been filled in.
            te_CDName.ErrorText = "";
            string Message = PxResource.GetStringMessages("NotEmpty");
            string text = te_CDName.Text.Trim();
            if (text == string.Empty) {
                te_CDName.ErrorText = Message;
            }
            if (te_CDName.ErrorText != string.Empty) {
                te_CDName.Focus();
            }

            // OK goes ahead only when both editors are free of error text.
            return ((te_CDName.ErrorText == string.Empty) && (te_Description.ErrorText == string.Empty));
        }

        #endregion Event

        /// <summary>
        /// Wired to the discount editor's Validating event, so it also runs when OK calls Validate.
        /// Example: 12.5 and 100 pass, while 100.01 or -1 set the error and cancel validation.
        /// </summary>
        private void te_DiscountValue_Validating(object sender, CancelEventArgs e)
        {
            // Clearing the text stores DBNull, which the range check skips, so a blank discount is
            // accepted.
            if ((sender as DevExpress.XtraEditors.BaseEdit).Text == string.Empty) (sender as DevExpress.XtraEditors.BaseEdit).EditValue = DBNull.Value;
            // Stays empty for a valid value, so an earlier error mark is cleared.
            string errorText = string.Empty;
            bool flag = false;
            try
            {
                // Valid range is 0 to 100 inclusive. A value that cannot be converted throws and
                // is treated as invalid.
                flag = ((te_DiscountValue.EditValue != DBNull.Value) && ((PxConvert.ToDecimal(te_DiscountValue.EditValue) < 0) || (PxConvert.ToDecimal(te_DiscountValue.EditValue) > 100)));
            }
            catch
            {
                flag = true;
            }
            if (flag)
            {
                errorText = PxResource.GetStringMessages("InvalidValue");
                // Cancelling keeps focus in the discount editor until the value is corrected.
                e.Cancel = true;
            }
            te_DiscountValue.ErrorText = errorText;
        }

        /// <summary>
        /// Disposes the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the discount Validating handler and both button clicks. The
        /// discount is displayed with a percent suffix but edited as a plain number. sb_Cancel is
        /// also the form's CancelButton, so pressing Escape runs the same cancel path.
        /// </summary>
        private void InitializeComponent()
        {
            this.te_CDName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ce_Active = new DevExpress.XtraEditors.CheckEdit();
            this.te_Description = new DevExpress.XtraEditors.TextEdit();
            this.te_DiscountValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CDName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.te_CDName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // te_CDName
            // 
            this.te_CDName.EnterMoveNextControl = true;
            this.te_CDName.Location = new System.Drawing.Point(63, 20);
            this.te_CDName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_CDName.Name = "te_CDName";
            this.te_CDName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_CDName.Properties.Appearance.Options.UseFont = true;
            this.te_CDName.Size = new System.Drawing.Size(308, 22);
            this.te_CDName.StyleController = this.layoutControl1;
            this.te_CDName.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.ce_Active);
            this.layoutControl1.Controls.Add(this.te_CDName);
            this.layoutControl1.Controls.Add(this.te_Description);
            this.layoutControl1.Controls.Add(this.te_DiscountValue);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(383, 181);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ce_Active
            // 
            this.ce_Active.Location = new System.Drawing.Point(63, 98);
            this.ce_Active.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ce_Active.Name = "ce_Active";
            this.ce_Active.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ce_Active.Properties.Appearance.Options.UseFont = true;
            this.ce_Active.Properties.Caption = "ใช้งาน";
            this.ce_Active.Size = new System.Drawing.Size(308, 21);
            this.ce_Active.StyleController = this.layoutControl1;
            this.ce_Active.TabIndex = 8;
            this.ce_Active.TabStop = false;
            this.ce_Active.Tag = "%Active";
            // 
            // te_Description
            // 
            this.te_Description.EnterMoveNextControl = true;
            this.te_Description.Location = new System.Drawing.Point(63, 46);
            this.te_Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_Description.Name = "te_Description";
            this.te_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_Description.Properties.Appearance.Options.UseFont = true;
            this.te_Description.Size = new System.Drawing.Size(308, 22);
            this.te_Description.StyleController = this.layoutControl1;
            this.te_Description.TabIndex = 1;
            // 
            // te_DiscountValue
            // 
            this.te_DiscountValue.EnterMoveNextControl = true;
            this.te_DiscountValue.Location = new System.Drawing.Point(63, 72);
            this.te_DiscountValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.te_DiscountValue.Name = "te_DiscountValue";
            this.te_DiscountValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_DiscountValue.Properties.Appearance.Options.UseFont = true;
            this.te_DiscountValue.Properties.DisplayFormat.FormatString = "##0.00'% '";
            this.te_DiscountValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountValue.Properties.EditFormat.FormatString = "##0.00";
            this.te_DiscountValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountValue.Size = new System.Drawing.Size(308, 22);
            this.te_DiscountValue.StyleController = this.layoutControl1;
            this.te_DiscountValue.TabIndex = 7;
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
            this.lci_DiscountValue});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(383, 181);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_CDName
            // 
            this.lci_CDName.Control = this.te_CDName;
            this.lci_CDName.CustomizationFormText = "layoutControlItem1";
            this.lci_CDName.Location = new System.Drawing.Point(0, 8);
            this.lci_CDName.Name = "lci_CDName";
            this.lci_CDName.Size = new System.Drawing.Size(363, 26);
            this.lci_CDName.Tag = "%CDName";
            this.lci_CDName.Text = "ชื่อบัตร";
            this.lci_CDName.TextSize = new System.Drawing.Size(47, 14);
            // 
            // lci_Description
            // 
            this.lci_Description.Control = this.te_Description;
            this.lci_Description.CustomizationFormText = "lci_EFullName";
            this.lci_Description.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lci_Description.Location = new System.Drawing.Point(0, 34);
            this.lci_Description.Name = "lci_Description";
            this.lci_Description.Size = new System.Drawing.Size(363, 26);
            this.lci_Description.Tag = "%Description";
            this.lci_Description.Text = "คำอธิบาย";
            this.lci_Description.TextSize = new System.Drawing.Size(47, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 111);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(363, 50);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(363, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ce_Active;
            this.layoutControlItem1.CustomizationFormText = "สถานะ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(363, 25);
            this.layoutControlItem1.Tag = "%Status";
            this.layoutControlItem1.Text = "สถานะ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(47, 14);
            // 
            // lci_DiscountValue
            // 
            this.lci_DiscountValue.Control = this.te_DiscountValue;
            this.lci_DiscountValue.CustomizationFormText = "ส่วนลด";
            this.lci_DiscountValue.Location = new System.Drawing.Point(0, 60);
            this.lci_DiscountValue.Name = "lci_DiscountValue";
            this.lci_DiscountValue.Size = new System.Drawing.Size(363, 26);
            this.lci_DiscountValue.Tag = "%Discount";
            this.lci_DiscountValue.Text = "ส่วนลด";
            this.lci_DiscountValue.TextSize = new System.Drawing.Size(47, 14);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 181);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(383, 52);
            this.panelControl1.TabIndex = 6;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(284, 11);
            this.sb_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(87, 28);
            this.sb_Cancel.TabIndex = 3;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_OK
            // 
            this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_OK.Location = new System.Drawing.Point(189, 11);
            this.sb_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 28);
            this.sb_OK.TabIndex = 2;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // frmSetLU_CoProCard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(383, 233);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetLU_CoProCard";
            this.Tag = "%CoProCardTypeSetting";
            this.Text = "frmSetLU_CoProCard";
            ((System.ComponentModel.ISupportInitialize)(this.te_CDName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
