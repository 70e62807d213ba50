/*
 * Shows a DevExpress grid of customer or group rows under a toolbar of five buttons: Entire,
 * Group, Customer, Remove and Clear. A CustomerListActionButton instance holds the requested
 * enabled and visible state of each button. Its PropertyChanged notifications go through
 * actionButton_PropertyChanged into UpdateButtonState, which sets the button, and then
 * UpdateButtonLocation, which repacks the toolbar. The Entire, Group and Customer clicks raise
 * public events, and the Group and Customer paths first drop one "AL" row from the bound
 * DataTable. Remove and Clear delete rows through the view directly. Texts follow Language when
 * Load runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CustomGrid;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Controls
{
    public class PxCustomerList : UserControl
    {
        /// <summary>
        /// Created with the control so the constructor can subscribe to it before any caller
        /// assigns Button.
        /// </summary>
        private CustomerListActionButton actionButton = new CustomerListActionButton();
        /// <summary>
        /// Defaults to false, so buttons follow their requested Enabled values until ReadOnly is
        /// set.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// Unset, this holds the enum's zero value, Thai, so the control shows Thai texts by
        /// default.
        /// </summary>
        private Languages language;
        /// <summary>
        /// GetAppearanceLanguage and ConfirmEntireButtonClick test only for Thai, so any other
        /// value gets the English texts.
        /// </summary>
        public enum Languages
        {
            Thai,
            EnglishUS
        }
        /// <summary>
        /// Applies the current Language to the label, captions and buttons. It runs on Load, so
        /// Language should be set before then. Setting Language later does not refresh the texts
        /// until this method is called again.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            if (language == PxCustomerList.Languages.Thai)
            {
                // Customer captions are used only while the customer button is visible. Otherwise
                // the list holds groups and the column captions are blanked.
                if (b_Customer.Visible)
                {
                    l_LabelText.Text = "รายชื่อลูกค้า";
                    this.gridColumn_CTCode.Caption = " รหัสลูกค้า";
                    this.gridColumn_CTName.Caption = " ";
                    this.gridColumn_CardNo.Caption = " บัตรสมาชิก";
                }
                else
                {
                    l_LabelText.Text = "กลุ่มลูกค้า";
                    this.gridColumn_CTCode.Caption = "";
                    this.gridColumn_CTName.Caption = "";
                    this.gridColumn_CardNo.Caption = "";
                }
                b_Entire.Text = "ทั้งหมด";
                b_Group.Text = "กลุ่ม";
                b_Customer.Text = "ลูกค้า";
                b_Remove.Text = "ลบ";
                b_Clear.Text = "ล้าง";
            }
            else
            {
                if (b_Customer.Visible)
                {
                    l_LabelText.Text = "Customers";
                    this.gridColumn_CTCode.Caption = " Code";
                    this.gridColumn_CTName.Caption = " Description";
                    this.gridColumn_CardNo.Caption = " Card No";
                }
                else
                {
                    l_LabelText.Text = "Customer Group";
                    this.gridColumn_CTCode.Caption = "";
                    this.gridColumn_CTName.Caption = "";
                    this.gridColumn_CardNo.Caption = "";
                }
                b_Entire.Text = "Entire";
                b_Group.Text = "Group";
                b_Customer.Text = "Customer";
                b_Remove.Text = "Delete";
                b_Clear.Text = "Clear";
            }
        }

        /// <summary>
        /// Content serialization makes the designer write the button object's own properties into
        /// the host's code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CustomerListActionButton Button
        {
            get { return actionButton; }
            set
            {
                // Null is ignored and the current instance is kept.
                if (value != null)
                {
                    // Unsubscribing the old instance stops its later changes from driving these
                    // buttons. The new instance's current values are not applied here. Buttons
                    // change only when it next raises PropertyChanged.
                    actionButton.PropertyChanged -= new PropertyChangedEventHandler(actionButton_PropertyChanged);
                    actionButton = value;
                    actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Hidden from the Properties window, so it is set in code.
        /// </summary>
        [Browsable(false)]
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set { SetDataSource(value); }
        }

        /// <summary>
        /// The grid is bound before the column check, so the new rows show even when the source is
        /// not a DataTable.
        /// </summary>
        private void SetDataSource(object value)
        {
            gridControl.DataSource = value;
            if (value is System.Data.DataTable)
            {
                DataTable dt = value as DataTable;
                // The card column is shown only when the table has a CardNo column. A source that
                // is not a DataTable leaves the column's visibility unchanged.
                gridColumn_CardNo.Visible = !(dt.Columns.IndexOf("CardNo") == -1);
            }
        }

        /// <summary>
        /// Exposes the inner view so callers can work with selection, rows and appearance directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return viewCT; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { SetReadOnly(value); }
        }

        /// <summary>
        /// Setting the current value does nothing. Otherwise the five Enabled requests are replayed
        /// from actionButton. For example, true disables all five buttons, and false restores each
        /// one to its requested value. Visibility and layout are left as they are.
        /// </summary>
        private void SetReadOnly(bool value)
        {
            if (value != readOnly)
            {
                // The field is set before the updates below because UpdateButtonState reads
                // readOnly when it computes Enabled.
                readOnly = value;
                UpdateButtonState(new PropertyChangedEventArgs("EnabledEntireButton", actionButton.EnabledEntireButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledGroupButton", actionButton.EnabledGroupButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledCustomerButton", actionButton.EnabledCustomerButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledRemoveButton", actionButton.EnabledRemoveButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledClearButton", actionButton.EnabledClearButton));
                this.Invalidate();
            }
        }

        /// <summary>
        /// GetAppearanceLanguage overwrites this text on Load, so a value set before Load is
        /// replaced.
        /// </summary>
        public string LabelText
        {
            get { return l_LabelText.Text; }
            set { l_LabelText.Text = value; }
        }

        public Languages Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// EntireButtonClick is raised by the Entire button, and GroupButtonClick and
        /// CustomerButtonClick by their buttons. Nothing in this class raises ScopeButtonClick.
        /// </summary>
        public event EventHandler EntireButtonClick;
        public event EventHandler ScopeButtonClick;
        public event EventHandler GroupButtonClick;
        public event EventHandler CustomerButtonClick;

        /// <summary>
        /// Unlike the other click paths, this leaves any "AL" row in place before raising the
        /// event.
        /// </summary>
        protected virtual void OnEntireButtonClick(EventArgs e)
        {
            if (EntireButtonClick != null)
                EntireButtonClick(this, e);
        }
        protected virtual void OnScopeButtonClick(EventArgs e)
        {
            // The "AL" row is dropped before handlers run, so a handler that adds scope rows sees
            // the table without it.
            RemoveEntireWhenExists();

            if (ScopeButtonClick != null)
                ScopeButtonClick(this, e);
        }
        protected virtual void OnGroupButtonClick(EventArgs e)
        {
            // Same order as the scope click: the "AL" row goes first, then GroupButtonClick is
            // raised.
            RemoveEntireWhenExists();

            if (GroupButtonClick != null)
                GroupButtonClick(this, e);
        }
        protected virtual void OnCustomerButtonClick(EventArgs e)
        {
            // Same order as the scope click: the "AL" row goes first, then CustomerButtonClick is
            // raised.
            RemoveEntireWhenExists();

            if (CustomerButtonClick != null)
                CustomerButtonClick(this, e);
        }

        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent must run first because every subscription and layout call below uses
        /// the controls it creates.
        /// </summary>
        public PxCustomerList() {
            InitializeComponent();
            viewCT.ValidateRow += new ValidateRowEventHandler(viewCT_ValidateRow);
            // Button state and layout follow later changes made through the Button property's
            // instance.
            actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);
            b_Entire.Click += new System.EventHandler(this.b_Entire_Click);
            b_Group.Click += new System.EventHandler(this.b_Group_Click);
            b_Customer.Click += new System.EventHandler(this.b_Customer_Click);
            b_Remove.Click += new System.EventHandler(this.b_Remove_Click);
            b_Clear.Click += new System.EventHandler(this.b_Clear_Click);

            SetControlText();
            // The first layout uses the designer's toolbar width, in which Entire starts hidden.
            UpdateButtonLocation();
            // Applying the language on Load rather than here lets a Language value set after
            // construction take effect.
            this.Load += new EventHandler(PxCustomerList_Load);
        }

        void PxCustomerList_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void SetControlText()
        {
        }

        private void viewCT_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Receives only the event arguments, whose property name and value pick the button and
        /// state to change.
        /// </summary>
        private void actionButton_PropertyChanged(PropertyChangedEventArgs e)
        {
            UpdateButtonState(e);
            // A visibility change can shift the other buttons, so the layout is redone after every
            // property change.
            UpdateButtonLocation();
        }

        /// <summary>
        /// Packs the visible buttons against the right edge, from right to left. For a 600 px
        /// toolbar with Entire hidden: l = 592, Clear 40 → 552, Remove 54 → 498, Customer 54 → 444,
        /// Group 54 → 390.
        /// </summary>
        private void UpdateButtonLocation()
        {
            // Starts 8 px in from the toolbar's right edge. Each visible button is placed directly
            // left of the previous one, with no gap.
            int l = p_Toolbar.Width - 8;
            // Clear is placed first, so it sits rightmost, and Entire is placed last, so it sits
            // leftmost when visible.
            foreach (Button button in new Button[] { b_Clear, b_Remove, b_Customer, b_Group, b_Entire })
            {
                // Hidden buttons take no space, so the remaining buttons close the gap.
                if (button.Visible)
                {
                    l -= button.Width;
                    button.Left = l;
                }
            }
        }

        /// <summary>
        /// Each property name matches at most one branch. An unknown name changes no button and
        /// only repaints. The value is cast to bool, so a non-bool value throws.
        /// </summary>
        private void UpdateButtonState(PropertyChangedEventArgs e)
        {
            //Entire Button
            if (e.PropertyName == "EnabledEntireButton")
            {
                // A button is enabled only when it is requested and the control is not read-only,
                // so read-only wins over any requested state.
                b_Entire.Enabled = (bool)e.Value && !readOnly;
            }
            else if (e.PropertyName == "VisibleEntireButton")
            {
                // Visibility is not combined with readOnly, so a read-only control still shows its
                // buttons, only disabled.
                b_Entire.Visible = (bool)e.Value;
            }

            //Group Button
            if (e.PropertyName == "EnabledGroupButton")
            {
                b_Group.Enabled = (bool)e.Value && !readOnly;
            }
            else if (e.PropertyName == "VisibleGroupButton")
            {
                b_Group.Visible = (bool)e.Value;
            }

            //Customer Button
            if (e.PropertyName == "EnabledCustomerButton")
            {
                b_Customer.Enabled = (bool)e.Value && !readOnly;
            }
            else if (e.PropertyName == "VisibleCustomerButton")
            {
                b_Customer.Visible = (bool)e.Value;
            }

            //Remove Button
            if (e.PropertyName == "EnabledRemoveButton")
            {
                b_Remove.Enabled = (bool)e.Value && !readOnly;
            }
            else if (e.PropertyName == "VisibleRemoveButton")
            {
                b_Remove.Visible = (bool)e.Value;
            }

            //Clear Button
            if (e.PropertyName == "EnabledClearButton")
            {
                b_Clear.Enabled = (bool)e.Value && !readOnly;
            }
            else if (e.PropertyName == "VisibleClearButton")
            {
                b_Clear.Visible = (bool)e.Value;
            }
            this.Invalidate();
        }

        /// <summary>
        /// The Entire, Group and Customer handlers pass a fresh EventArgs to the matching On
        /// method, which subclasses can override.
        /// </summary>
        private void b_Entire_Click(object sender, EventArgs e)
        {
            OnEntireButtonClick(new EventArgs());
        }

        private void b_Scope_Click(object sender, EventArgs e)
        {
            OnScopeButtonClick(new EventArgs());
        }

        private void b_Group_Click(object sender, EventArgs e)
        {
            OnGroupButtonClick(new EventArgs());
        }

        private void b_Customer_Click(object sender, EventArgs e)
        {
            OnCustomerButtonClick(new EventArgs());
        }

        private void b_Remove_Click(object sender, EventArgs e)
        {
            // Deletes every selected row. The view allows multi-select.
            viewCT.DeleteSelectedRows();
        }

        private void b_Clear_Click(object sender, EventArgs e)
        {
            // Selects all rows first so that the delete removes the whole list.
            viewCT.SelectAll();
            viewCT.DeleteSelectedRows();
        }

        /// <summary>
        /// Uses the same language rule as GetAppearanceLanguage, with an empty title and a warning
        /// icon.
        /// </summary>
        public DialogResult ConfirmEntireButtonClick()
        {
            string msg = string.Empty;

            if (language == Languages.Thai)
            {
                msg = "รายการที่มีอยู่ทั้งหมดจะถูกลบออก คุณต้องการทำงานต่อหรือไม่?";
            }
            else
            {
                msg = "All exist item will be remove. Do you want to continue?";
            }

            // Only asks the question and returns OK or Cancel. It removes no rows itself.
            return MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Public so callers can drop the "AL" row themselves. The Group and Customer click paths
        /// call it before raising their events.
        /// </summary>
        public void RemoveEntireWhenExists()
        {
            // With a source that is not a DataTable, this gives null, and ds.Rows below throws.
            DataTable ds = DataSource as DataTable;
            // Walks from the last row and stops at the first row that is not already Deleted and
            // whose UseField is "AL", so one call removes at most one such row. Rows.Remove takes
            // the row out of the table rather than marking it Deleted. DataSource must be a
            // DataTable here.
            for (int i = ds.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = ds.Rows[i];
                // The RowState test runs first, and && skips the field read for Deleted rows,
                // whose current values cannot be read and would throw. Convert.ToString turns
                // DBNull into an empty string, so a missing UseField never matches.
                if (row.RowState != DataRowState.Deleted && Convert.ToString(ds.Rows[i]["UseField"]) == "AL")
                {
                    ds.Rows.Remove(ds.Rows[i]);
                    // Stopping here keeps the loop from reading indexes that shifted when the row
                    // was removed.
                    break;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components owns imageList1. The base call disposes the child controls, including the
            // grid and the buttons.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxCustomerList));
            this.p_Toolbar = new System.Windows.Forms.Panel();
            this.b_Entire = new System.Windows.Forms.Button();
            this.l_LabelText = new System.Windows.Forms.Label();
            this.b_Clear = new System.Windows.Forms.Button();
            this.b_Remove = new System.Windows.Forms.Button();
            this.b_Group = new System.Windows.Forms.Button();
            this.b_Customer = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewCT = new CustomGrid.PxGridView();
            this.gridColumn_CTCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UseField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_CTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // p_Toolbar
            // 
            this.p_Toolbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_Toolbar.Controls.Add(this.b_Entire);
            this.p_Toolbar.Controls.Add(this.l_LabelText);
            this.p_Toolbar.Controls.Add(this.b_Clear);
            this.p_Toolbar.Controls.Add(this.b_Remove);
            this.p_Toolbar.Controls.Add(this.b_Group);
            this.p_Toolbar.Controls.Add(this.b_Customer);
            this.p_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.p_Toolbar.Name = "p_Toolbar";
            this.p_Toolbar.Size = new System.Drawing.Size(600, 36);
            this.p_Toolbar.TabIndex = 2;
            // 
            // b_Entire
            // 
            this.b_Entire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Entire.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Entire.Location = new System.Drawing.Point(274, 6);
            this.b_Entire.Name = "b_Entire";
            this.b_Entire.Size = new System.Drawing.Size(54, 23);
            this.b_Entire.TabIndex = 7;
            this.b_Entire.Text = "ทั้งหมด";
            this.b_Entire.UseVisualStyleBackColor = true;
            this.b_Entire.Visible = false;
            // 
            // l_LabelText
            // 
            this.l_LabelText.AutoSize = true;
            this.l_LabelText.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.l_LabelText.Location = new System.Drawing.Point(12, 10);
            this.l_LabelText.Name = "l_LabelText";
            this.l_LabelText.Size = new System.Drawing.Size(77, 14);
            this.l_LabelText.TabIndex = 5;
            this.l_LabelText.Text = "รายการลูกค้า";
            // 
            // b_Clear
            // 
            this.b_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Clear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Clear.ForeColor = System.Drawing.Color.DarkRed;
            this.b_Clear.Location = new System.Drawing.Point(549, 6);
            this.b_Clear.Name = "b_Clear";
            this.b_Clear.Size = new System.Drawing.Size(40, 23);
            this.b_Clear.TabIndex = 4;
            this.b_Clear.Text = "ล้าง";
            this.b_Clear.UseVisualStyleBackColor = true;
            // 
            // b_Remove
            // 
            this.b_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Remove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Remove.ForeColor = System.Drawing.Color.DarkRed;
            this.b_Remove.Location = new System.Drawing.Point(494, 6);
            this.b_Remove.Name = "b_Remove";
            this.b_Remove.Size = new System.Drawing.Size(54, 23);
            this.b_Remove.TabIndex = 3;
            this.b_Remove.Text = "ลบ";
            this.b_Remove.UseVisualStyleBackColor = true;
            // 
            // b_Group
            // 
            this.b_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Group.Location = new System.Drawing.Point(384, 6);
            this.b_Group.Name = "b_Group";
            this.b_Group.Size = new System.Drawing.Size(54, 23);
            this.b_Group.TabIndex = 1;
            this.b_Group.Text = "กลุ่ม";
            this.b_Group.UseVisualStyleBackColor = true;
            // 
            // b_Customer
            // 
            this.b_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Customer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Customer.Location = new System.Drawing.Point(439, 6);
            this.b_Customer.Name = "b_Customer";
            this.b_Customer.Size = new System.Drawing.Size(54, 23);
            this.b_Customer.TabIndex = 2;
            this.b_Customer.Text = "ลูกค้า";
            this.b_Customer.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AL");
            this.imageList1.Images.SetKeyName(1, "SX");
            this.imageList1.Images.SetKeyName(2, "GX");
            this.imageList1.Images.SetKeyName(3, "BC");
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 36);
            this.gridControl.MainView = this.viewCT;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(600, 214);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCT});
            // 
            // viewCT
            // 
            this.viewCT.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.viewCT.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewCT.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewCT.Appearance.OddRow.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.viewCT.Appearance.OddRow.Options.UseBackColor = true;
            this.viewCT.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.viewCT.Appearance.Row.Options.UseFont = true;
            this.viewCT.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCT.ColumnPanelRowHeight = 20;
            this.viewCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CTCode,
            this.gridColumn_UseField,
            this.gridColumn_CTName,
            this.gridColumn_CardNo});
            this.viewCT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCT.GridControl = this.gridControl;
            this.viewCT.Name = "viewCT";
            this.viewCT.NewItemRowActAsBarButton = false;
            this.viewCT.NewItemRowText = "Add a new Item";
            this.viewCT.NumberRowIndicator = false;
            this.viewCT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsBehavior.Editable = false;
            this.viewCT.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCT.OptionsSelection.MultiSelect = true;
            this.viewCT.OptionsView.EnableAppearanceOddRow = true;
            this.viewCT.OptionsView.ShowGroupPanel = false;
            this.viewCT.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsView.ShowIndicator = false;
            this.viewCT.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.RowHeight = 22;
            // 
            // gridColumn_CTCode
            // 
            this.gridColumn_CTCode.Caption = "รหัส";
            this.gridColumn_CTCode.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_CTCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CTCode.FieldName = "CTCode";
            this.gridColumn_CTCode.Name = "gridColumn_CTCode";
            this.gridColumn_CTCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_CTCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_CTCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CTCode.OptionsColumn.AllowMove = false;
            this.gridColumn_CTCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_CTCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CTCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_CTCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CTCode", "{0:#,##0} Rows")});
            this.gridColumn_CTCode.Tag = "%Code";
            this.gridColumn_CTCode.Visible = true;
            this.gridColumn_CTCode.VisibleIndex = 0;
            this.gridColumn_CTCode.Width = 113;
            // 
            // gridColumn_UseField
            // 
            this.gridColumn_UseField.Caption = "UseField";
            this.gridColumn_UseField.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn_UseField.FieldName = "UseField";
            this.gridColumn_UseField.MinWidth = 10;
            this.gridColumn_UseField.Name = "gridColumn_UseField";
            this.gridColumn_UseField.OptionsColumn.AllowEdit = false;
            this.gridColumn_UseField.OptionsColumn.AllowFocus = false;
            this.gridColumn_UseField.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_UseField.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_UseField.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_UseField.OptionsColumn.AllowMove = false;
            this.gridColumn_UseField.OptionsColumn.AllowSize = false;
            this.gridColumn_UseField.OptionsColumn.FixedWidth = true;
            this.gridColumn_UseField.OptionsColumn.ReadOnly = true;
            this.gridColumn_UseField.OptionsColumn.ShowCaption = false;
            this.gridColumn_UseField.OptionsColumn.TabStop = false;
            this.gridColumn_UseField.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_UseField.OptionsFilter.AllowFilter = false;
            this.gridColumn_UseField.Visible = true;
            this.gridColumn_UseField.VisibleIndex = 1;
            this.gridColumn_UseField.Width = 24;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "AL", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "SX", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "GX", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "BC", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "MP", 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
            // 
            // gridColumn_CTName
            // 
            this.gridColumn_CTName.Caption = " ";
            this.gridColumn_CTName.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_CTName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CTName.FieldName = "CTName";
            this.gridColumn_CTName.Name = "gridColumn_CTName";
            this.gridColumn_CTName.OptionsColumn.AllowEdit = false;
            this.gridColumn_CTName.OptionsColumn.AllowFocus = false;
            this.gridColumn_CTName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CTName.OptionsColumn.AllowMove = false;
            this.gridColumn_CTName.OptionsColumn.ReadOnly = true;
            this.gridColumn_CTName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CTName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CTName.Tag = " ";
            this.gridColumn_CTName.Visible = true;
            this.gridColumn_CTName.VisibleIndex = 2;
            this.gridColumn_CTName.Width = 226;
            // 
            // gridColumn_CardNo
            // 
            this.gridColumn_CardNo.Caption = "บัตรสมาชิก";
            this.gridColumn_CardNo.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_CardNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CardNo.FieldName = "CardNo";
            this.gridColumn_CardNo.Name = "gridColumn_CardNo";
            this.gridColumn_CardNo.OptionsColumn.AllowEdit = false;
            this.gridColumn_CardNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_CardNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CardNo.OptionsColumn.AllowMove = false;
            this.gridColumn_CardNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_CardNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CardNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_CardNo.Tag = "%Barcode";
            this.gridColumn_CardNo.Width = 128;
            // 
            // PxCustomerList
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.p_Toolbar);
            this.Location = new System.Drawing.Point(-89, 77);
            this.Name = "PxCustomerList";
            this.Size = new System.Drawing.Size(600, 250);
            this.p_Toolbar.ResumeLayout(false);
            this.p_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked at the top with a designer width of 600. The buttons are anchored Top and Right,
        /// so they keep their packed positions when the panel resizes.
        /// </summary>
        private System.Windows.Forms.Panel p_Toolbar;
        private System.Windows.Forms.Label l_LabelText;
        private System.Windows.Forms.Button b_Clear;
        private System.Windows.Forms.Button b_Remove;
        private System.Windows.Forms.Button b_Group;
        private System.Windows.Forms.Button b_Customer;
        /// <summary>
        /// Its images are keyed AL, SX, GX and BC at indexes 0 to 3, and the image combo uses them
        /// as icons.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private CustomGrid.PxGridControl gridControl;
        /// <summary>
        /// Not editable and allows no added rows, so rows change only through the data source or
        /// the Remove and Clear buttons. MultiSelect lets Remove delete several rows at once.
        /// </summary>
        private CustomGrid.PxGridView viewCT;
        /// <summary>
        /// Carries a count summary of CTCode formatted as "{0:#,##0} Rows", for example "1,234
        /// Rows".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CTCode;
        /// <summary>
        /// Shows the row's UseField code as an icon through repositoryItemImageComboBox1. AL, SX,
        /// GX and BC map to images 0 to 3, and MP reuses image 3, so MP and BC rows look alike.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UseField;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CTName;
        /// <summary>
        /// Starts hidden because the designer does not make it visible. SetDataSource shows it only
        /// for a table with a CardNo column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CardNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Starts hidden. It appears only when the action button sets VisibleEntireButton to true,
        /// and the layout then places it leftmost.
        /// </summary>
        private System.Windows.Forms.Button b_Entire;

        #endregion
    }
}
