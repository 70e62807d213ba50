/*
 * A modal dialog that creates or edits one row of a DataTable whose columns are TMCode, TMNumber,
 * DocNextNo, MaxMoney, WH_Id and BH_Id. The caller builds the form with a branch id and the table,
 * then calls Add or Edit. Each of these sets the action, points a shared BindingSource at the row,
 * binds the editors and shows the form modally. The OK handler requires a non-blank code and
 * searches the table for another row with the same code. Only if none is found does it post the
 * row and close with OK. The Cancel handler either removes the added row or cancels its edits,
 * using the same action and row fields.
 */
namespace Elvotor.Base.POS
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using Elvotor.Base.Master;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Each instance works on one row at a time, held in the row field. The constructor must run
    /// before Add or Edit, because it supplies the table, the binding source and the branch.
    /// </summary>
    public class frmSetTM_Form : XtraForm
    {
        /// <summary>
        /// Chosen by Add or Edit, this decides whether Cancel removes the row or rolls back its
        /// edits.
        /// </summary>
        private enum Actions
        {
            Add,
            Edit
        }
        /// <summary>
        /// Set by Add or Edit before the dialog opens; read afterwards by the OK and Cancel
        /// handlers.
        /// </summary>
        private Actions action;
        private DataTable table;
        /// <summary>
        /// The row under edit. Add sets it back to null when the new row is discarded.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// The branch id. It is written into new rows and also limits code generation and the
        /// warehouse list.
        /// </summary>
        private int bh_id;
        /// <summary>
        /// Bound to the whole table; its Position selects the row the editors show.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private IContainer components = null;
        private TextEdit te_TMCode;
        private TextEdit te_TMNumber;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lci_TMCode;
        private LayoutControlItem lci_TMNumber;
        private PanelControl panelControl1;
        private SimpleButton sb_Cancel;
        private SimpleButton sb_OK;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit te_DocNextNo;
        private LayoutControlItem lci_DocNextNo;
        private TextEdit te_MaxMoney;
        private LayoutControlItem lci_MaxMoney;
        private PxGridLookUpEdit px_WH_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Replaces the form and layout captions, then loads the warehouse lookup for the current
        /// branch. The lookup shows the WHCode column as its text.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl1.Root.Items);
            PxBaseMas.Company.Warehouse.SetRepositoryItemPxGridLookUpEdit(this.px_WH_Id.Properties, this.bh_id);
            this.px_WH_Id.Properties.DisplayMember = "WHCode";
        }

        public frmSetTM_Form(int bh_id, DataTable table)
        {
            this.InitializeComponent();
            this.bh_id = bh_id;
            this.table = table;
            this.bindingSource.DataSource = table;
            // Must run after bh_id is set, because the warehouse lookup is filled for that branch.
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Binds each editor to a column of the row at the binding source's current position. Add
        /// and Edit call it after setting that position.
        /// </summary>
        private void SetControlsBinding()
        {
            PxDataBinding.Binding(this.te_TMCode, this.bindingSource, "TMCode");
            PxDataBinding.Binding(this.te_TMNumber, this.bindingSource, "TMNumber");
            PxDataBinding.Binding(this.te_DocNextNo, this.bindingSource, "DocNextNo");
            PxDataBinding.Binding(this.te_MaxMoney, this.bindingSource, "MaxMoney");
            PxDataBinding.Binding(this.px_WH_Id, this.bindingSource, "WH_Id");
        }

        /// <summary>
        /// Returns the new row after OK, or null otherwise. Defaults are filled in before the
        /// dialog opens, so the user starts from a complete row.
        /// </summary>
        public DataRow Add()
        {
            this.action = Actions.Add;
            this.row = this.table.NewRow();
            this.row["BH_Id"] = this.bh_id;
            // The new code is generated only among this branch's rows, e.g. bh_id 3 gives the
            // filter "BH_Id = 3".
            this.row["TMCode"] = PxBaseMas.GetNewCode("POS_TM", "TMCode", "999", "BH_Id = " + this.bh_id);
            this.row["TMNumber"] = "<Unassigned>";
            this.row["DocNextNo"] = "000001";
            this.row["MaxMoney"] = 0;
            // The warehouse defaults to the branch's primary warehouse.
            this.row["WH_Id"] = PxBaseMas.Company.Branch.GetPrimaryWarehouseId(this.bh_id);
            // The new row joins the table before the dialog opens, so the duplicate check in OK
            // finds it too, and Cancel has to remove it again.
            this.table.Rows.Add(this.row);
            // The binding source must point at the row before the editors are bound, so that they
            // show this row.
            this.bindingSource.Position = this.table.Rows.IndexOf(this.row);
            this.SetControlsBinding();
            base.ShowDialog();
            // The null check matters because the Cancel handler may already have removed the row
            // and cleared the field. Without it the row would be removed a second time.
            if ((base.DialogResult != DialogResult.OK) && (this.row != null))
            {
                this.row.Table.Rows.Remove(this.row);
                this.row = null;
            }
            // Returns null after Cancel or the close box, because the row is then removed and
            // this field cleared.
            return this.row;
        }

        /// <summary>
        /// Returns true only after OK. The row must belong to the table given to the constructor,
        /// since its index there is what positions the binding source.
        /// </summary>
        public bool Edit(DataRow row)
        {
            this.action = Actions.Edit;
            this.row = row;
            // ItemArray returns a new array, so this holds the values as they were before the
            // dialog opened.
            object[] values = row.ItemArray;
            this.bindingSource.Position = this.table.Rows.IndexOf(row);
            this.SetControlsBinding();
            base.ShowDialog();
            if (base.DialogResult != DialogResult.OK)
            {
                // OK may have ended the edit before it found a duplicate code, so the values the
                // dialog opened with are put back.
                this.row.CancelEdit();
                this.row.ItemArray = values;
            }
            return base.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Validate makes the focused editor raise its Validating event first, so a pending
        /// MaxMoney entry is checked before anything else.
        /// </summary>
        private void sb_OK_Click(object sender, EventArgs e)
        {
            base.Validate();
            if (this.ValidateControls())
            {
                // Commits pending edits before the search so that Select matches the code now
                // typed rather than the old one.
                this.row.EndEdit();
                string empty = string.Empty;
                switch (this.action)
                {
                    case Actions.Add:
                        // Doubling single quotes keeps a code containing an apostrophe from
                        // breaking the Select filter expression.
                        empty = "TMCode = '" + this.te_TMCode.Text.Replace("'", "''") + "'";
                        break;

                    case Actions.Edit:
                        empty = "TMCode = '" + this.te_TMCode.Text.Replace("'", "''") + "'";
                        break;
                }
                // Because EndEdit has run, the result always includes the row being saved. For
                // example, saving code "001" while another row also has "001" returns two rows.
                // The loop then stops at the other one and shows the message.
                DataRow[] rowArray = this.row.Table.Select(empty);
                int index = 0;
                while (true)
                {
                    // Reaching the end means no other row shares the code.
                    if (index >= rowArray.Length)
                    {
                        // Posting happens only here, so a duplicate code never reaches
                        // PostDataRow.
                        PxBaseMas.Data.PostDataRow(this.row);
                        // After posting, the row is marked unchanged in the table.
                        this.row.AcceptChanges();
                        base.DialogResult = DialogResult.OK;
                        break;
                    }
                    DataRow row = rowArray[index];
                    // The row being saved matches its own code, so only a different row with the
                    // same code counts as a duplicate.
                    if (row != this.row)
                    {
                        string messageString = string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringMessages("ThisName"));
                        MessageBox.Show(messageString, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // The dialog stays open with no result set, so the user can change the
                        // code and press OK again.
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Also runs on Escape, because this button is the form's CancelButton. Its DialogResult of
        /// Cancel closes the dialog after this handler.
        /// </summary>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            switch (this.action)
            {
                case Actions.Add:
                    this.row.Table.Rows.Remove(this.row);
                    this.row = null;
                    break;

                case Actions.Edit:
                    this.row.CancelEdit();
                    break;

                default:
                    break;
            }
            // Clearing these keeps old error marks from showing the next time the editors are
            // displayed.
            this.te_TMCode.ErrorText = "";
            this.te_TMNumber.ErrorText = "";
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns true only when the code is not blank and neither editor carries error text. A
        /// code of "  " trims to empty and fails, and focus then moves to the code editor.
        /// </summary>
        private bool ValidateControls()
        {
            this.te_TMCode.ErrorText = "";
            string stringMessages = PxResource.GetStringMessages("NotEmpty");
            if (this.te_TMCode.Text.Trim() == string.Empty)
            {
                this.te_TMCode.ErrorText = stringMessages;
            }
            if (this.te_TMCode.ErrorText != string.Empty)
            {
                this.te_TMCode.Focus();
            }
            return ((this.te_TMCode.ErrorText == string.Empty) && (this.te_TMNumber.ErrorText == string.Empty));
        }

        /// <summary>
        /// For example, "-5" converts to -5, which is below zero, so the editor shows InvalidValue
        /// and keeps focus. An empty entry becomes DBNull and passes.
        /// </summary>
        private void te_MaxMoney_Validating(object sender, CancelEventArgs e)
        {
            // An empty limit becomes DBNull and passes; only a negative or unconvertible value is
            // rejected.
            if ((sender as BaseEdit).Text == string.Empty)
            {
                (sender as BaseEdit).EditValue = DBNull.Value;
            }
            string empty = string.Empty;
            bool flag = false;
            try
            {
                flag = (this.te_MaxMoney.EditValue != DBNull.Value) && (PxConvert.ToDecimal(this.te_MaxMoney.EditValue) < 0M);
            }
            catch
            {
                // Text that fails to convert is treated as invalid rather than throwing.
                flag = true;
            }
            if (flag)
            {
                empty = PxResource.GetStringMessages("InvalidValue");
                // Cancelling the Validating event keeps focus in the limit editor until the value
                // is fixed.
                e.Cancel = true;
            }
            // This is assigned on every run, so the error mark clears as soon as a valid value is
            // entered.
            this.te_MaxMoney.ErrorText = empty;
        }
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Validating is hooked to te_MaxMoney, and Click
        /// to both buttons. sb_Cancel is set as the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.te_TMCode = new TextEdit();
            this.layoutControl1 = new LayoutControl();
            this.px_WH_Id = new PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new PxGridLookupEdit_CustomGridView();
            this.te_MaxMoney = new TextEdit();
            this.te_TMNumber = new TextEdit();
            this.te_DocNextNo = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lci_TMCode = new LayoutControlItem();
            this.lci_TMNumber = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lci_MaxMoney = new LayoutControlItem();
            this.lci_DocNextNo = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.panelControl1 = new PanelControl();
            this.sb_Cancel = new SimpleButton();
            this.sb_OK = new SimpleButton();
            this.te_TMCode.Properties.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.px_WH_Id.Properties.BeginInit();
            this.pxGridLookUpEdit1View.BeginInit();
            this.te_MaxMoney.Properties.BeginInit();
            this.te_TMNumber.Properties.BeginInit();
            this.te_DocNextNo.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.lci_TMCode.BeginInit();
            this.lci_TMNumber.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.lci_MaxMoney.BeginInit();
            this.lci_DocNextNo.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.te_TMCode.EnterMoveNextControl = true;
            this.te_TMCode.Location = new System.Drawing.Point(107, 20);
            this.te_TMCode.Margin = new Padding(3, 4, 3, 4);
            this.te_TMCode.Name = "te_TMCode";
            this.te_TMCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.te_TMCode.Properties.Appearance.Options.UseFont = true;
            this.te_TMCode.Size = new System.Drawing.Size(315, 22);
            this.te_TMCode.StyleController = this.layoutControl1;
            this.te_TMCode.TabIndex = 0;
            this.layoutControl1.Controls.Add(this.px_WH_Id);
            this.layoutControl1.Controls.Add(this.te_MaxMoney);
            this.layoutControl1.Controls.Add(this.te_TMCode);
            this.layoutControl1.Controls.Add(this.te_TMNumber);
            this.layoutControl1.Controls.Add(this.te_DocNextNo);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(434, 181);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.px_WH_Id.EditValue = "";
            this.px_WH_Id.EnterMoveNextControl = true;
            this.px_WH_Id.Location = new System.Drawing.Point(107, 124);
            this.px_WH_Id.Name = "px_WH_Id";
            this.px_WH_Id.Properties.AllowAddNewItem = true;
            this.px_WH_Id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.px_WH_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.px_WH_Id.Properties.Appearance.Options.UseFont = true;
            this.px_WH_Id.Properties.AutoComplete = false;
            this.px_WH_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_WH_Id.Properties.NewItemText = "Add a new Item..";
            this.px_WH_Id.Properties.PopupFormAutoWidth = false;
            this.px_WH_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_WH_Id.Properties.ValidateOnEnterKey = true;
            this.px_WH_Id.Properties.View = this.pxGridLookUpEdit1View;
            this.px_WH_Id.Size = new System.Drawing.Size(315, 20);
            this.px_WH_Id.StyleController = this.layoutControl1;
            this.px_WH_Id.TabIndex = 20;
            this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.te_MaxMoney.EnterMoveNextControl = true;
            this.te_MaxMoney.Location = new System.Drawing.Point(107, 72);
            this.te_MaxMoney.Margin = new Padding(3, 4, 3, 4);
            this.te_MaxMoney.Name = "te_MaxMoney";
            this.te_MaxMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.te_MaxMoney.Properties.Appearance.Options.UseFont = true;
            this.te_MaxMoney.Properties.DisplayFormat.FormatString = "#,##0.00  ";
            this.te_MaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_MaxMoney.Properties.EditFormat.FormatString = "###0.00";
            this.te_MaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_MaxMoney.Size = new System.Drawing.Size(315, 22);
            this.te_MaxMoney.StyleController = this.layoutControl1;
            this.te_MaxMoney.TabIndex = 2;
            this.te_MaxMoney.Validating += new CancelEventHandler(this.te_MaxMoney_Validating);
            this.te_TMNumber.EnterMoveNextControl = true;
            this.te_TMNumber.Location = new System.Drawing.Point(107, 46);
            this.te_TMNumber.Margin = new Padding(3, 4, 3, 4);
            this.te_TMNumber.Name = "te_TMNumber";
            this.te_TMNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.te_TMNumber.Properties.Appearance.Options.UseFont = true;
            this.te_TMNumber.Size = new System.Drawing.Size(315, 22);
            this.te_TMNumber.StyleController = this.layoutControl1;
            this.te_TMNumber.TabIndex = 1;
            this.te_DocNextNo.EnterMoveNextControl = true;
            this.te_DocNextNo.Location = new System.Drawing.Point(107, 98);
            this.te_DocNextNo.Margin = new Padding(3, 4, 3, 4);
            this.te_DocNextNo.Name = "te_DocNextNo";
            this.te_DocNextNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.te_DocNextNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNextNo.Properties.DisplayFormat.FormatString = "##0.00'% '";
            this.te_DocNextNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DocNextNo.Properties.EditFormat.FormatString = "##0.00";
            this.te_DocNextNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DocNextNo.Size = new System.Drawing.Size(315, 22);
            this.te_DocNextNo.StyleController = this.layoutControl1;
            this.te_DocNextNo.TabIndex = 4;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25f);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lci_TMCode, this.lci_TMNumber, this.emptySpaceItem1, this.lci_MaxMoney, this.lci_DocNextNo, this.layoutControlItem2 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(434, 181);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.lci_TMCode.Control = this.te_TMCode;
            this.lci_TMCode.CustomizationFormText = "layoutControlItem1";
            this.lci_TMCode.Location = new System.Drawing.Point(0, 8);
            this.lci_TMCode.Name = "lci_TMCode";
            this.lci_TMCode.Size = new System.Drawing.Size(414, 26);
            this.lci_TMCode.Tag = "%TMCode";
            this.lci_TMCode.Text = "จุดขาย";
            this.lci_TMCode.TextSize = new System.Drawing.Size(91, 14);
            this.lci_TMNumber.Control = this.te_TMNumber;
            this.lci_TMNumber.CustomizationFormText = "lci_TMNumber";
            this.lci_TMNumber.Location = new System.Drawing.Point(0, 34);
            this.lci_TMNumber.Name = "lci_TMNumber";
            this.lci_TMNumber.Size = new System.Drawing.Size(414, 26);
            this.lci_TMNumber.Tag = "%TMNumber";
            this.lci_TMNumber.Text = "หมายเลขเครื่อง";
            this.lci_TMNumber.TextSize = new System.Drawing.Size(91, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(414, 8);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_MaxMoney.Control = this.te_MaxMoney;
            this.lci_MaxMoney.CustomizationFormText = "วงเงินในลิ้นชัก";
            this.lci_MaxMoney.Location = new System.Drawing.Point(0, 60);
            this.lci_MaxMoney.Name = "lci_MaxMoney";
            this.lci_MaxMoney.Size = new System.Drawing.Size(414, 26);
            this.lci_MaxMoney.Tag = "%MaxMoney";
            this.lci_MaxMoney.Text = "วงเงินในลิ้นชัก";
            this.lci_MaxMoney.TextSize = new System.Drawing.Size(91, 14);
            this.lci_DocNextNo.Control = this.te_DocNextNo;
            this.lci_DocNextNo.CustomizationFormText = "ใบเสร็จเลขที่ถัดไป";
            this.lci_DocNextNo.Location = new System.Drawing.Point(0, 86);
            this.lci_DocNextNo.Name = "lci_DocNextNo";
            this.lci_DocNextNo.Size = new System.Drawing.Size(414, 26);
            this.lci_DocNextNo.Tag = "%ReceiptNextNo";
            this.lci_DocNextNo.Text = "ใบเสร็จเลขที่ถัดไป";
            this.lci_DocNextNo.TextSize = new System.Drawing.Size(91, 14);
            this.layoutControlItem2.Control = this.px_WH_Id;
            this.layoutControlItem2.CustomizationFormText = "ตัดสินค้าจากคลัง";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(414, 49);
            this.layoutControlItem2.Tag = "%TM_WH_Id";
            this.layoutControlItem2.Text = "ตัดสินค้าจากคลัง";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(91, 14);
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_OK);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 181);
            this.panelControl1.Margin = new Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(434, 52);
            this.panelControl1.TabIndex = 6;
            this.sb_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sb_Cancel.DialogResult = DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(335, 11);
            this.sb_Cancel.Margin = new Padding(3, 4, 3, 4);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(87, 28);
            this.sb_Cancel.TabIndex = 1;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "ยกเลิก";
            this.sb_Cancel.Click += new EventHandler(this.sb_Cancel_Click);
            this.sb_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sb_OK.Location = new System.Drawing.Point(240, 11);
            this.sb_OK.Margin = new Padding(3, 4, 3, 4);
            this.sb_OK.Name = "sb_OK";
            this.sb_OK.Size = new System.Drawing.Size(87, 28);
            this.sb_OK.TabIndex = 0;
            this.sb_OK.Tag = "%OK";
            this.sb_OK.Text = "ตกลง";
            this.sb_OK.Click += new EventHandler(this.sb_OK_Click);
            base.Appearance.Font = new System.Drawing.Font("Tahoma", 9.7f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.sb_Cancel;
            base.ClientSize = new System.Drawing.Size(434, 233);
            base.Controls.Add(this.layoutControl1);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSetTM_Form";
            base.Tag = "%POSTerminalSetting";
            this.Text = "frmSetTM_Form";
            this.te_TMCode.Properties.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.px_WH_Id.Properties.EndInit();
            this.pxGridLookUpEdit1View.EndInit();
            this.te_MaxMoney.Properties.EndInit();
            this.te_TMNumber.Properties.EndInit();
            this.te_DocNextNo.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.lci_TMCode.EndInit();
            this.lci_TMNumber.EndInit();
            this.emptySpaceItem1.EndInit();
            this.lci_MaxMoney.EndInit();
            this.lci_DocNextNo.EndInit();
            this.layoutControlItem2.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
