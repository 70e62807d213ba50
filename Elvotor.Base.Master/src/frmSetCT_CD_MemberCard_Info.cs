/*
 * Edits one member-card row of a DataTable that the caller supplies, in a modal dialog that runs
 * in one of three modes. New adds a fresh row, Renew sets new dates on an existing row, and Change
 * lets only the card number be edited. Each mode fills the row, points a BindingSource at it,
 * binds the three editors and shows the form. The chosen mode is kept in a field that later
 * decides focus, the OK checks and the cancel path. OK trims the number and rejects it if it is
 * empty or already held by another row in memory or in MAS_CT_CD, then commits the row. Cancel, or
 * closing the form any way other than OK, removes the new row or rolls back the edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// Each public mode method sets action, row and cd_id before calling ShowDialog, so the Shown,
    /// OK and Cancel handlers rely on one of those methods having run first.
    /// </summary>
    public class frmSetCT_CD_MemberCard_Info : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The values match the methods New, Renew and EditCardNo, and the value picks the focused
        /// editor in Shown and the branch taken in OK and Cancel.
        /// </summary>
        private enum Actions
        {
            New,
            Renew,
            Change
        }

        private Actions action;
        /// <summary>
        /// The caller's table. New adds its row here, and bindingSource wraps it so Find can locate
        /// rows by Id.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// The row being edited. It is null until a mode method runs and again after a New is
        /// cancelled, and the FormClosing handler checks for that null.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// Card type id, used to propose a card number and, in the Dradato setup, to check the
        /// number against the card type's prefix.
        /// </summary>
        private int cd_id;

        /// <summary>
        /// Applies the current language to the form's controls and to the items under the root
        /// layout group; the constructor calls it after InitializeComponent so both exist.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
        }

        private BindingSource bindingSource = new BindingSource();

        /// <summary>
        /// Only sets up the dialog; no row exists until New, Renew or EditCardNo runs. The
        /// FormClosing handler sends every close that is not OK, such as the title-bar close
        /// button, through sb_Cancel_Click so the row is removed or rolled back.
        /// </summary>
        public frmSetCT_CD_MemberCard_Info(DataTable table)
        {
            InitializeComponent();
            this.table = table;
            bindingSource.DataSource = table;

            PxStyle.ShowRequireImage(lci_CardNo);

            be_CardNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_CardNo_ButtonClick);

            // Each mode makes some of these three editors read-only, so all three take the shared
            // style controller's read-only back colour.
            be_CardNo.Properties.AppearanceReadOnly.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            px_DateIssue.Properties.AppearanceReadOnly.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            px_DateExpire.Properties.AppearanceReadOnly.BackColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;

            GetAppearanceLanguage();
            this.Shown += new EventHandler(frmSetCT_CD_MemberCard_Info_Shown);
            this.FormClosing += (sender, e) =>
                {
                    if (this.DialogResult != DialogResult.OK && row != null)
                    {
                        sb_Cancel_Click(this, EventArgs.Empty);
                    }
                };
        }

        void be_CardNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Overwrites whatever was typed with a proposed number for the user's branch and this
            // card type. cd_id must be set by New, Renew or EditCardNo first.
            be_CardNo.Text = PxBaseMas.Customer.MemberCard.GetNewMemberCardNo(PxUser.CurrentUser.BH_Id, cd_id);
        }

        void frmSetCT_CD_MemberCard_Info_Shown(object sender, EventArgs e)
        {
            // The date dropdown button is visible only when the issue date is editable, which is
            // only in Renew.
            px_DateIssue.Properties.Buttons[0].Visible = !px_DateIssue.Properties.ReadOnly;

            if (action == Actions.New || action == Actions.Change)
            {
                be_CardNo.Focus();
            }
            else if (action == Actions.Renew)
            {
                px_DateIssue.Focus();
            }

            // The caption is the card type name for the row's CD_Id.
            this.Text = PxBaseMas.Customer.MemberCardTypes.GetCardName(PxConvert.ToInt32(row["CD_Id"]));
        }

        /// <summary>
        /// Binds the editors to the BindingSource's current item, which is why each mode sets
        /// Position to its row before calling this. It is called once per dialog.
        /// </summary>
        private void SetControlsBinding()
        {
            PxDataBinding.Binding(be_CardNo, bindingSource, "CardNo");
            PxDataBinding.Binding(px_DateIssue, bindingSource, "DateIssue");
            PxDataBinding.Binding(px_DateExpire, bindingSource, "DateExpire");
        }

        /// <summary>
        /// Returns the row field, which holds the filled row after OK and null after a cancel. Only
        /// the card number is editable here; the issue date is today and the expiry is computed
        /// from it.
        /// </summary>
        public DataRow New(int ct_id, int cd_id, object st_id_issue)
        {
            this.action = Actions.New;

            this.cd_id = cd_id;

            row = table.NewRow();

            // This setup records a receipt reference from a prompt before the row is filled in.
            if (PxConfigDb.IsCustom_Dradato)
            {
                string a = "";
                string b = "อ้างอิงเลขที่ใบเสร็จ";
                frmGetRefNo f = new frmGetRefNo(a, b);
                f.ShowDialog();
                row["RefNo"] = f.RefNo;
                f.Dispose();
            }
            // The row gets a temporary Id because it is not saved yet.
            row["Id"] = PxBaseMas.GetTemporaryId(table, "Id");
            row["CT_Id"] = ct_id;
            row["CD_Id"] = cd_id;
            row["CardNo"] = string.Empty;
            row["DateIssue"] = DateTime.Today;
            row["DateExpire"] = PxBaseMas.Customer.MemberCardTypes.GetExpiredDate(cd_id, DateTime.Today);
            row["BH_Id_Issue"] = PxUser.CurrentUser.BH_Id;
            row["ST_Id_Issue"] = st_id_issue;
            row["US_Id_Issue"] = PxUser.CurrentUser.US_Id;
            row["DateFirst"] = DateTime.Today;
            row["Active"] = true;

            // The row is added to the table before the dialog opens, so Cancel has to remove it
            // again.
            table.Rows.Add(row);
            // Find returns the index of the row whose Id equals the temporary Id just assigned, so
            // the editors show the new row instead of the first row in the table.
            bindingSource.Position = bindingSource.Find("Id", row["Id"]);
            SetControlsBinding();

            px_DateIssue.Properties.ReadOnly = true;
            px_DateExpire.Properties.ReadOnly = true;
            px_DateIssue.TabStop = false;
            px_DateExpire.TabStop = false;
            this.ShowDialog();
            return row;
        }

        /// <summary>
        /// The card number stays read-only while the issue date can change. Returns true only when
        /// the dialog closed with OK, by which point sb_OK_Click has committed the row with
        /// EndEdit.
        /// </summary>
        public bool Renew(DataRow row, int ct_id, object st_id_update)
        {
            this.action = Actions.Renew;

            this.row = row;
            this.cd_id = PxConvert.ToInt32(row["CD_Id"]);

            // BeginEdit comes before the receipt prompt and field changes so Cancel can undo all
            // of them.
            row.BeginEdit();
            if (PxConfigDb.IsCustom_Dradato)
            {
                string a = "";
                string b = "อ้างอิงเลขที่ใบเสร็จ";
                frmGetRefNo f = new frmGetRefNo(a, b);
                f.ShowDialog();
                row["RefNo"] = f.RefNo;
                f.Dispose();
            }
            row["DateIssue"] = DateTime.Today;
            row["DateExpire"] = PxBaseMas.Customer.MemberCardTypes.GetExpiredDate(PxConvert.ToInt32(row["CD_Id"]), DateTime.Today);
            row["BH_Id_Update"] = PxUser.CurrentUser.BH_Id;
            row["ST_Id_Update"] = st_id_update;
            row["US_Id_Update"] = PxUser.CurrentUser.US_Id;
            row["Active"] = true;
            // Position must point at this row before binding, or the editors would show and write
            // another row.
            bindingSource.Position = bindingSource.Find("Id", row["Id"]);
            SetControlsBinding();

            be_CardNo.Properties.ReadOnly = true;
            px_DateExpire.Properties.ReadOnly = true;
            be_CardNo.TabStop = false;
            px_DateExpire.TabStop = false;
            // Renew is the only action that leaves the issue date editable. Each change recomputes
            // the expiry from the card type and the chosen date, and the stored value is echoed to
            // the read-only expiry editor.
            px_DateIssue.EditValueChanged += (sender, e) =>
                {
                    row["DateIssue"] = px_DateIssue.DateTime;
                    row["DateExpire"] = PxBaseMas.Customer.MemberCardTypes.GetExpiredDate(PxConvert.ToInt32(row["CD_Id"]), px_DateIssue.DateTime);
                    px_DateExpire.DateTime = PxConvert.ToDateTime(row["DateExpire"]);
                };

            this.ShowDialog();
            return this.DialogResult == DialogResult.OK;     
        }

        /// <summary>
        /// Returns true only on OK. Unlike Renew, the dates and RefNo keep their values; only the
        /// audit fields, Active and the typed card number change.
        /// </summary>
        public bool EditCardNo(DataRow row, int ct_id, object st_id_update)
        {
            this.action = Actions.Change;
            this.row = row;
            this.cd_id = PxConvert.ToInt32(row["CD_Id"]);

            // Change edits only the card number. Both dates stay read-only.
            row.BeginEdit();
            row["BH_Id_Update"] = PxUser.CurrentUser.BH_Id;
            row["ST_Id_Update"] = st_id_update;
            row["US_Id_Update"] = PxUser.CurrentUser.US_Id;
            row["Active"] = true;

            bindingSource.Position = bindingSource.Find("Id", row["Id"]);
            SetControlsBinding();

            px_DateIssue.Properties.ReadOnly = true;
            px_DateExpire.Properties.ReadOnly = true;
            px_DateIssue.TabStop = false;
            px_DateExpire.TabStop = false;
            this.ShowDialog();

            return this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// The OK button has no DialogResult set in the designer, so the form stays open until the
        /// last line of this handler sets OK; every failed check just returns.
        /// </summary>
        private void sb_OK_Click(object sender, EventArgs e)
        {
            // Trim before Validate so the bound CardNo column receives the trimmed text, not the
            // padded input.
            be_CardNo.Text = be_CardNo.Text.Trim();

            // Validate pushes pending editor values into the bound row before the checks below
            // read them.
            this.Validate();

            if (!ValidateControls())
            {
                return;
            }

            // Doubling single quotes keeps a card number containing an apostrophe from ending the
            // string literal early in the Select filter and in the SQL query.
            string card_no_filter = be_CardNo.Text.Replace("'", "''");
            string filter = "";
            if (action == Actions.New)
            {
                // The new row is in the table (under Mono its bound edit is already in it): not a duplicate of itself.
                filter = "(Id <> " + row["Id"].ToString() + ") AND (CardNo = '" + card_no_filter + "')";
            }
            else if (action == Actions.Renew || action == Actions.Change)
            {
                // Renew and Change exclude this row's own Id so an unchanged card number does not
                // count as a duplicate of itself.
                filter = "(Id <> " + row["Id"].ToString() + ") AND (CardNo = '" + card_no_filter + "')";
            }

            // The in-memory table is searched as well as the database because rows added in this
            // session may not be saved yet.
            DataRow[] find_rows = row.Table.Select(filter);
            // Example: for a row with Id 12 and card number A100 the filter is (Id <> 12) AND
            // (CardNo = 'A100'). A match in the table, or a MAS_CT_CD record with another Id and
            // the same number, stops the save with a warning.
            if (find_rows.Length > 0 ||
                CardNoExistsInDb(PxConvert.ToInt32(row["Id"]), be_CardNo.Text))
            {
                string messages = string.Empty;
                // With a language other than TH or EN, the warning shows an empty message.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    messages = "บัตรสมาชิกเลขที่: "+be_CardNo.Text+" ได้มีการจ่ายออกไปแล้ว ไม่สามารถใช้หมายเลขนี้ออกบัตรได้อีก";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    messages = "Card number: " + be_CardNo.Text + " has been issued. Cannot be use the duplicated number.";
                }
                MessageBox.Show(messages, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the Dradato setup also checks the number against the card type's prefix rules;
            // a false result leaves the dialog open with the row still in edit.
            if (PxConfigDb.IsCustom_Dradato)
            {
                if (PxBaseMas.Customer.MemberCardTypes.CardPrefix.IsAvailableForUse(cd_id, be_CardNo.Text.Trim()) == false)
                {
                    return;
                }
            }

            // EndEdit runs only after every check passes. Any early return leaves the dialog open
            // and the row still in edit.
            row.EndEdit();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Checks MAS_CT_CD for another record with the same card number, skipping ignoreId. A null
        /// card number is treated as empty.
        /// </summary>
        private bool CardNoExistsInDb(int ignoreId, string cardNo)
        {
            string safeCardNo = (cardNo ?? string.Empty).Replace("'", "''");
            // Example: O'BRIEN becomes O''BRIEN, so the query ends in CardNo='O''BRIEN'. Any
            // returned record counts as a duplicate.
            DataTable dt = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_CD WHERE Id <> "+ ignoreId +" AND CardNo='"+ safeCardNo +"'");
            return (dt.Rows.Count > 0);
        }

        /// <summary>
        /// Runs from the Cancel button, from Escape because sb_Cancel is the form's CancelButton,
        /// and from the FormClosing handler for any close without OK.
        /// </summary>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            // New already added its row to the table, so cancelling removes it. New then returns
            // null because it returns this field.
            if (action == Actions.New && row != null)
            {
                row.Table.Rows.Remove(row);
                row = null;
            }
            else if (action == Actions.Renew || action == Actions.Change)
            {
                // Rolls back everything set since BeginEdit, including RefNo and the update audit
                // fields.
                row.CancelEdit();
            }
            this.be_CardNo.ErrorText = "";
            this.px_DateIssue.ErrorText = "";
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Example: input of only spaces trims to empty, so the card editor gets the NotEmpty
        /// resource message and the focus, and the method returns false.
        /// </summary>
        private bool ValidateControls()
        {
            this.be_CardNo.ErrorText = "";

            string not_empty = PxResource.GetStringMessages("NotEmpty");
            string card_no = this.be_CardNo.Text.Trim();
            if (card_no == string.Empty)
            {
                this.be_CardNo.ErrorText = not_empty;
            }

            if(be_CardNo.ErrorText != string.Empty)
            {
                be_CardNo.Focus();
            }

            // px_DateIssue.ErrorText is cleared only on Cancel, so an error set on it elsewhere
            // still blocks OK.
            return (be_CardNo.ErrorText == string.Empty &&
                    px_DateIssue.ErrorText == string.Empty);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's components container when disposing, then lets the base form
        /// dispose.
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
        /// Stacks the card number, issue date and expiry editors in a docked layout control, with
        /// OK and Cancel on a panel docked at the bottom. Cancel carries DialogResult.Cancel. The
        /// card editor's glyph button raises ButtonClick, which the constructor routes to
        /// be_CardNo_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.px_DateIssue = new Elvotor.Controls.PxDateEdit();
            this.px_DateExpire = new Elvotor.Controls.PxDateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CardNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DateIssue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_DateExpire = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
            this.be_CardNo = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateIssue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateIssue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateExpire.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DateIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DateExpire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.px_DateIssue);
            this.layoutControl1.Controls.Add(this.px_DateExpire);
            this.layoutControl1.Controls.Add(this.be_CardNo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(312, 134);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // px_DateIssue
            // 
            this.px_DateIssue.EditValue = null;
            this.px_DateIssue.EnterMoveNextControl = true;
            this.px_DateIssue.Location = new System.Drawing.Point(84, 46);
            this.px_DateIssue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.px_DateIssue.Name = "px_DateIssue";
            this.px_DateIssue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.px_DateIssue.Properties.Appearance.Options.UseFont = true;
            this.px_DateIssue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DateIssue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DateIssue.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DateIssue.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DateIssue.Properties.UseDefaultMode = true;
            this.px_DateIssue.Size = new System.Drawing.Size(216, 22);
            this.px_DateIssue.StyleController = this.layoutControl1;
            this.px_DateIssue.TabIndex = 1;
            // 
            // px_DateExpire
            // 
            this.px_DateExpire.EditValue = null;
            this.px_DateExpire.EnterMoveNextControl = true;
            this.px_DateExpire.Location = new System.Drawing.Point(84, 72);
            this.px_DateExpire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.px_DateExpire.Name = "px_DateExpire";
            this.px_DateExpire.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.px_DateExpire.Properties.Appearance.Options.UseFont = true;
            this.px_DateExpire.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.px_DateExpire.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DateExpire.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DateExpire.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DateExpire.Properties.UseDefaultMode = true;
            this.px_DateExpire.Size = new System.Drawing.Size(216, 22);
            this.px_DateExpire.StyleController = this.layoutControl1;
            this.px_DateExpire.TabIndex = 8;
            this.px_DateExpire.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CardNo,
            this.lci_DateIssue,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.lci_DateExpire});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(312, 134);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_CardNo
            // 
            this.lci_CardNo.Control = this.be_CardNo;
            this.lci_CardNo.CustomizationFormText = "layoutControlItem1";
            this.lci_CardNo.Location = new System.Drawing.Point(0, 8);
            this.lci_CardNo.Name = "lci_CardNo";
            this.lci_CardNo.Size = new System.Drawing.Size(292, 26);
            this.lci_CardNo.Tag = "%CardNo";
            this.lci_CardNo.Text = "เลขที่บัตร";
            this.lci_CardNo.TextSize = new System.Drawing.Size(69, 16);
            // 
            // lci_DateIssue
            // 
            this.lci_DateIssue.Control = this.px_DateIssue;
            this.lci_DateIssue.CustomizationFormText = "lci_EFullName";
            this.lci_DateIssue.Location = new System.Drawing.Point(0, 34);
            this.lci_DateIssue.Name = "lci_DateIssue";
            this.lci_DateIssue.Size = new System.Drawing.Size(292, 26);
            this.lci_DateIssue.Tag = "%CD_DateIssue";
            this.lci_DateIssue.Text = "วันที่ออกบัตร";
            this.lci_DateIssue.TextSize = new System.Drawing.Size(69, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 86);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(292, 28);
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
            this.emptySpaceItem1.Size = new System.Drawing.Size(292, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_DateExpire
            // 
            this.lci_DateExpire.Control = this.px_DateExpire;
            this.lci_DateExpire.CustomizationFormText = "วันหมดอายุ";
            this.lci_DateExpire.Location = new System.Drawing.Point(0, 60);
            this.lci_DateExpire.Name = "lci_DateExpire";
            this.lci_DateExpire.Size = new System.Drawing.Size(292, 26);
            this.lci_DateExpire.Tag = "%CD_DateExpire";
            this.lci_DateExpire.Text = "วันหมดอายุ";
            this.lci_DateExpire.TextSize = new System.Drawing.Size(69, 16);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 134);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(312, 52);
            this.panelControl1.TabIndex = 6;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(213, 11);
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
            this.sb_OK.Location = new System.Drawing.Point(118, 11);
            this.sb_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 28);
            this.sb_OK.TabIndex = 2;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
            // 
            // be_CardNo
            // 
            this.be_CardNo.Location = new System.Drawing.Point(84, 20);
            this.be_CardNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.be_CardNo.Name = "be_CardNo";
            this.be_CardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.be_CardNo.Properties.Appearance.Options.UseFont = true;
            this.be_CardNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Run", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.be_CardNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.be_CardNo.Size = new System.Drawing.Size(216, 22);
            this.be_CardNo.StyleController = this.layoutControl1;
            this.be_CardNo.TabIndex = 0;
            // 
            // frmSetCT_CD_MemberCard_Info
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(312, 186);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetCT_CD_MemberCard_Info";
            this.Tag = "";
            this.Text = "frmSetCT_CD_MemberCard_Info";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_DateIssue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateIssue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateExpire.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DateExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DateIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DateExpire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.be_CardNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_CardNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_DateIssue;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_DateExpire;
        private Elvotor.Controls.PxDateEdit px_DateIssue;
        private Elvotor.Controls.PxDateEdit px_DateExpire;
        /// <summary>
        /// The card number editor. Typed text is upper-cased by its CharacterCasing setting, so the
        /// duplicate checks compare upper-case numbers.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CardNo;

        #endregion
    }
}
