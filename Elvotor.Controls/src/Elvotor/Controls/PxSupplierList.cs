/*
 * A user control that shows a DevExpress grid of supplier rows under a toolbar of five buttons.
 * DataSource is passed straight to the grid, and the toolbar clicks work on that grid or its bound
 * table. Enabled and Visible state arrive through the Button object's change event, which
 * re-applies the state and then re-packs the visible buttons against the right edge. Group and
 * Supplier clicks first drop the "AL" row from a bound DataTable, then raise their events. Remove
 * and Clear delete rows through the grid view. Captions are chosen by Language when the control
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    /// <summary>
    /// Grid of chosen rows plus a toolbar. A row whose UseField is "AL" counts as the Entire entry,
    /// and it is removed before a scope, group or supplier pick is raised.
    /// </summary>
    public class PxSupplierList : UserControl
    {
        /// <summary>
        /// Defaults to false. UpdateButtonState reads it on every Enabled change, so a read-only
        /// control keeps all five buttons disabled whatever Button reports.
        /// </summary>
        private bool readOnly;

        public enum Languages
        {
            Thai,
            EnglishUS
        }
        /// <summary>
        /// The field is never initialised, so it starts as Thai, the first enum member, until the
        /// host assigns Language.
        /// </summary>
        private Languages language;
        /// <summary>
        /// Captions depend on Language and on whether b_Supplier is visible. Set both before Load,
        /// because changing either later does not refresh the captions until this runs again. This
        /// also overwrites any LabelText set before Load.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            if (language == Languages.Thai)
            {
                if (b_Supplier.Visible)
                {
                    this.l_LabelText.Text = "รายชื่อผู้จำหน่าย";
                    this.gridColumn_SPCode.Caption = " รหัสผู้จำหน่าย";
                    this.gridColumn_SPName.Caption = " ";
                }
                else
                {
                    this.l_LabelText.Text = "กลุ่มผู้จำหน่าย";
                    this.gridColumn_SPCode.Caption = "";
                    this.gridColumn_SPName.Caption = "";
                }
                this.b_Entire.Text = "ทั้งหมด";
                this.b_Group.Text = "กลุ่ม";
                this.b_Supplier.Text = "ผู้จำหน่าย";
                this.b_Remove.Text = "ลบ";
                this.b_Clear.Text = "ล้าง";
                return;
            }

            // Any Language other than Thai, EnglishUS included, reaches the English captions
            // below.
            if (b_Supplier.Visible)
            {
                this.l_LabelText.Text = "Suppliers";
                this.gridColumn_SPCode.Caption = " Code";
                this.gridColumn_SPName.Caption = " Description";
            }
            else
            {
                this.l_LabelText.Text = "Supplier Group";
                this.gridColumn_SPCode.Caption = "";
                this.gridColumn_SPName.Caption = "";
            }
            this.b_Entire.Text = "Entire";
            this.b_Group.Text = "Group";
            this.b_Supplier.Text = "Supplier";
            this.b_Remove.Text = "Delete";
            this.b_Clear.Text = "Clear";
        }

        #region ActionButton
        /// <summary>
        /// Initialised at declaration, so Button returns an object from construction onward. The
        /// constructor subscribes to this instance's change event.
        /// </summary>
        private SupplierListActionButton actionButton = new SupplierListActionButton();

        /// <summary>
        /// Content makes the designer write the action button's own settings into the hosting form
        /// instead of replacing the object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SupplierListActionButton Button
        {
            get { return actionButton; }
            // A null assignment is ignored, so Button is never null.
            set
            {
                if (value != null)
                    actionButton = value;
            }
        }
        #endregion

        #region DataSource
        /// <summary>
        /// Hidden from the property grid. Assigning only rebinds the grid; it neither refreshes
        /// captions nor removes an "AL" row.
        /// </summary>
        [Browsable(false)]
        public object DataSource
        {
            // Returns the grid's own binding object, so RemoveEntireWhenExists sees exactly what
            // the host assigned.
            get { return gridControl.DataSource; }
            set { SetDataSource(value); }
        }
        private void SetDataSource(object value)
        {
            gridControl.DataSource = value;
        }
        #endregion

        #region GridView
        /// <summary>
        /// Hands out the internal view itself, so callers can change selection, columns or
        /// appearance directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.viewSP; }
        }
        #endregion

        #region ReadOnly
        public bool ReadOnly
        {
            get { return readOnly; }
            set { SetReadOnly(value); }
        }

        /// <summary>
        /// Only a real change runs the updates. readOnly is stored first because UpdateButtonState
        /// ANDs every Enabled value with !readOnly. Clearing read-only gives the five buttons back
        /// the Enabled values set through Button.
        /// </summary>
        private void SetReadOnly(bool value)
        {
            // Repeating the current value is a no-op, so no button state is re-pushed.
            if (value != readOnly)
            {
                readOnly = value;

                UpdateButtonState(new PropertyChangedEventArgs("EnabledEntireButton", actionButton.EnabledEntireButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledGroupButton", actionButton.EnabledGroupButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledSupplierButton", actionButton.EnabledSupplierButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledRemoveButton", actionButton.EnabledRemoveButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledClearButton", actionButton.EnabledClearButton));
                this.Invalidate();
            }
        }

        #endregion

        #region LabelText
        /// <summary>
        /// GetAppearanceLanguage replaces this text at Load, so a custom caption must be assigned
        /// after Load to last.
        /// </summary>
        public String LabelText
        {
            get { return l_LabelText.Text; }
            set { l_LabelText.Text = value; }
        }

        #endregion

        #region Language
        public Languages Language
        {
            get { return language; }
            set { language = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised without touching the bound rows, unlike the Group and Supplier events.
        /// </summary>
        public event EventHandler EntireButtonClick;
        public event EventHandler ScopeButtonClick;
        public event EventHandler GroupButtonClick;
        public event EventHandler SupplierButtonClick;

        /// <summary>
        /// Entire does not remove an existing "AL" row. Its handler decides what to do, for example
        /// after ConfirmEntireButtonClick.
        /// </summary>
        protected virtual void OnEntireButtonClick(EventArgs e)
        {
            if (EntireButtonClick != null)
            {
                EntireButtonClick(this, e);
            }
        }

        /// <summary>
        /// The "AL" row is removed before subscribers run, so they work on a list that no longer
        /// holds it.
        /// </summary>
        protected virtual void OnScopeButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();

            if (ScopeButtonClick != null)
            {
                ScopeButtonClick(this, e);
            }
        }

        /// <summary>
        /// Same order as OnScopeButtonClick: drop the "AL" row, then raise the event.
        /// </summary>
        protected virtual void OnGroupButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();

            if (GroupButtonClick != null)
            {
                GroupButtonClick(this, e);
            }
        }

        /// <summary>
        /// Same order as OnScopeButtonClick: drop the "AL" row, then raise the event.
        /// </summary>
        protected virtual void OnSupplierButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();

            if (SupplierButtonClick != null)
            {
                SupplierButtonClick(this, e);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because every later line uses the controls it
        /// creates. Until the action button reports a change, the buttons keep their designer
        /// state; for example, Entire stays hidden.
        /// </summary>
        public PxSupplierList()
        {
            InitializeComponent();

            this.viewSP.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewCT_ValidateRow);

            actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);

            this.b_Entire.Click += new EventHandler(b_Entire_Click);
            this.b_Group.Click += new EventHandler(b_Group_Click);
            this.b_Supplier.Click += new EventHandler(b_Supplier_Click);
            this.b_Remove.Click += new EventHandler(b_Remove_Click);
            this.b_Clear.Click += new EventHandler(b_Clear_Click);

            SetControlText();

            // Replaces the designer Location values using the designer widths and the toolbar's
            // 600 px width.
            UpdateButtonLocation();

            // Captions wait for Load; see PxSupplierList_Load.
            this.Load += new EventHandler(PxSupplierList_Load);
        }

        /// <summary>
        /// Captions are applied at Load rather than in the constructor, so a Language the host sets
        /// after construction takes effect.
        /// </summary>
        void PxSupplierList_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage(); 
        }

        private void SetControlText()
        {
        }
        #endregion

        private void viewCT_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        #region PropertyChange Event Handling
        /// <summary>
        /// Layout runs after every change, Enabled-only ones included. It depends only on
        /// visibility and width, so repeating it moves nothing.
        /// </summary>
        void actionButton_PropertyChanged(PropertyChangedEventArgs e)
        {
            UpdateButtonState(e);

            UpdateButtonLocation();
        }

        /// <summary>
        /// Packs the visible buttons right to left with no gaps, 8 px in from the toolbar's right
        /// edge, in the order Clear, Remove, Supplier, Group, Entire. With width 600 and Entire
        /// hidden, Clear sits at 552, Remove at 498, Supplier at 435 and Group at 381.
        /// </summary>
        private void UpdateButtonLocation()
        {
            // The toolbar's current width is read, so buttons track the toolbar only when this
            // runs. Between runs, their Top and Right anchors keep them in place as the control
            // resizes.
            int btnLeft = p_Toolbar.Width - 8;
            // The array order fixes the right-to-left order. With all five visible at width 600,
            // Entire lands at 381 - 54 = 327.
            foreach (Button btn in new Button[] { b_Clear, b_Remove, b_Supplier, b_Group, b_Entire })
            {
                // Control.Visible also reflects parents, so a button inside a hidden toolbar reads
                // as hidden and is not moved.
                if (btn.Visible)
                {
                    btnLeft -= btn.Width;
                    btn.Left = btnLeft;
                }
            }
        }

        /// <summary>
        /// Names are matched as exact strings, and e.Value must hold a bool. An unknown name
        /// changes nothing but still repaints. Visible is applied as given; only Enabled is held
        /// down by read-only.
        /// </summary>
        private void UpdateButtonState(PropertyChangedEventArgs e)
        {
            // Each pair checks one button, and a name matches at most one branch across the five
            // pairs. With readOnly true and EnabledEntireButton true, Entire ends up disabled.
            if (e.PropertyName == "EnabledEntireButton")
            {
                b_Entire.Enabled = ((bool)e.Value) && !readOnly;
            }
            else if (e.PropertyName == "VisibleEntireButton")
            {
                // A null or non-bool Value throws here, as in every cast in this method.
                b_Entire.Visible = ((bool)e.Value);
            }

            if (e.PropertyName == "EnabledGroupButton")
            {
                b_Group.Enabled = ((bool)e.Value) && !readOnly;
            }
            else if (e.PropertyName == "VisibleGroupButton")
            {
                b_Group.Visible = ((bool)e.Value);
            }

            if (e.PropertyName == "EnabledSupplierButton")
            {
                b_Supplier.Enabled = ((bool)e.Value) && !readOnly;
            }
            else if (e.PropertyName == "VisibleSupplierButton")
            {
                b_Supplier.Visible = ((bool)e.Value);
            }

            if (e.PropertyName == "EnabledRemoveButton")
            {
                b_Remove.Enabled = ((bool)e.Value) && !readOnly;
            }
            else if (e.PropertyName == "VisibleRemoveButton")
            {
                b_Remove.Visible = ((bool)e.Value);
            }
            if (e.PropertyName == "EnabledClearButton")
            {
                b_Clear.Enabled = ((bool)e.Value) && !readOnly;
            }
            else if (e.PropertyName == "VisibleClearButton")
            {
                b_Clear.Visible = ((bool)e.Value);
            }

            this.Invalidate();
        }
        #endregion

        #region Button Click Event Handling

        private void b_Entire_Click(object sender, EventArgs e)
        {
            OnEntireButtonClick(new EventArgs());
        }

        /// <summary>
        /// Raises ScopeButtonClick through OnScopeButtonClick, so the "AL" row is dropped first.
        /// </summary>
        private void b_Scope_Click(object sender, EventArgs e)
        {
            OnScopeButtonClick(new EventArgs());
        }

        private void b_Group_Click(object sender, EventArgs e)
        {
            OnGroupButtonClick(new EventArgs());
        }

        private void b_Supplier_Click(object sender, EventArgs e)
        {
            OnSupplierButtonClick(new EventArgs());
        }

        private void b_Remove_Click(object sender, EventArgs e)
        {
            // MultiSelect is on, so every selected row is deleted. No confirmation is asked, and
            // "AL" rows get no special handling.
            this.viewSP.DeleteSelectedRows();

        }

        /// <summary>
        /// Selecting everything and then deleting it means Clear empties the view through the same
        /// path as Delete.
        /// </summary>
        private void b_Clear_Click(object sender, EventArgs e)
        {
            // SelectAll works only because MultiSelect is enabled on viewSP. Without it, Clear
            // would delete just the focused row.
            viewSP.SelectAll();
            viewSP.DeleteSelectedRows();
        }

        #endregion

        #region Validate Methods

        /// <summary>
        /// Only asks the question and returns OK or Cancel; nothing is removed here.
        /// </summary>
        public DialogResult ConfirmEntireButtonClick()
        {
            string msg = string.Empty;

            // The same rule as the captions: only Thai gets the Thai text.
            if (language == Languages.Thai)
            {
                msg = "รายการที่มีอยู่ทั้งหมดจะถูกลบออก คุณต้องการทำงานต่อหรือไม่?";
            }
            else
            {
                msg = "All exist item will be remove. Do you want to continue?";
            }

            // The caption is empty. Closing the box with Esc or the close box also returns Cancel.
            return MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            
        }

        /// <summary>
        /// Does nothing unless DataSource is itself a DataTable. Scans from the end and removes
        /// only the first "AL" row found, so at most one such row is expected.
        /// </summary>
        public void RemoveEntireWhenExists()
        {
            // A DataView, BindingSource or list as DataSource fails this cast and leaves the rows
            // untouched.
            DataTable dt = DataSource as DataTable;
            if (dt == null)
                return;
            // Walking from the end keeps indices valid if a row is removed.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];

                // Deleted rows are skipped first, because reading a field of a deleted row throws.
                // The table must have a UseField column.
                if (dr.RowState != DataRowState.Deleted && Convert.ToString(dt.Rows[i]["UseField"]) == "AL")
                {
                    // Rows.Remove takes the row out of the table outright and leaves no Deleted
                    // row behind.
                    dt.Rows.Remove(dt.Rows[i]);
                    // Stops after one removal. A second "AL" row stays until the next call.
                    break;
                }
            }
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds imageList1. The child controls are disposed by the base class.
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
        /// Builds the toolbar, grid, columns and icon lookup. The Thai texts set here are replaced
        /// by GetAppearanceLanguage at Load. The image combo shows UseField codes as icons: AL, SX,
        /// GX and BC map to images 0 to 3, and MP shares image 3 with BC.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxSupplierList));
            this.p_Toolbar = new System.Windows.Forms.Panel();
            this.b_Entire = new System.Windows.Forms.Button();
            this.l_LabelText = new System.Windows.Forms.Label();
            this.b_Clear = new System.Windows.Forms.Button();
            this.b_Remove = new System.Windows.Forms.Button();
            this.b_Group = new System.Windows.Forms.Button();
            this.b_Supplier = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewSP = new CustomGrid.PxGridView();
            this.gridColumn_SPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UseField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_SPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSP)).BeginInit();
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
            this.p_Toolbar.Controls.Add(this.b_Supplier);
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
            this.l_LabelText.Size = new System.Drawing.Size(100, 14);
            this.l_LabelText.TabIndex = 5;
            this.l_LabelText.Text = "รายการผู้จำหน่าย";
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
            this.b_Group.Location = new System.Drawing.Point(375, 6);
            this.b_Group.Name = "b_Group";
            this.b_Group.Size = new System.Drawing.Size(54, 23);
            this.b_Group.TabIndex = 1;
            this.b_Group.Text = "กลุ่ม";
            this.b_Group.UseVisualStyleBackColor = true;
            // 
            // b_Supplier
            // 
            this.b_Supplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b_Supplier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.b_Supplier.Location = new System.Drawing.Point(430, 6);
            this.b_Supplier.Name = "b_Supplier";
            this.b_Supplier.Size = new System.Drawing.Size(63, 23);
            this.b_Supplier.TabIndex = 2;
            this.b_Supplier.Text = "ผู้จำหน่าย";
            this.b_Supplier.UseVisualStyleBackColor = true;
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
            this.gridControl.MainView = this.viewSP;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(600, 214);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSP});
            // 
            // viewSP
            // 
            this.viewSP.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.viewSP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSP.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSP.Appearance.OddRow.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.viewSP.Appearance.OddRow.Options.UseBackColor = true;
            this.viewSP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.viewSP.Appearance.Row.Options.UseFont = true;
            this.viewSP.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewSP.ColumnPanelRowHeight = 20;
            this.viewSP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_SPCode,
            this.gridColumn_UseField,
            this.gridColumn_SPName});
            this.viewSP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSP.GridControl = this.gridControl;
            this.viewSP.Name = "viewSP";
            this.viewSP.NewItemRowActAsBarButton = false;
            this.viewSP.NewItemRowText = "Add a new Item";
            this.viewSP.NumberRowIndicator = false;
            this.viewSP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSP.OptionsBehavior.Editable = false;
            this.viewSP.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewSP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSP.OptionsSelection.MultiSelect = true;
            this.viewSP.OptionsView.EnableAppearanceOddRow = true;
            this.viewSP.OptionsView.ShowGroupPanel = false;
            this.viewSP.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSP.OptionsView.ShowIndicator = false;
            this.viewSP.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSP.RowHeight = 22;
            // 
            // gridColumn_SPCode
            // 
            this.gridColumn_SPCode.Caption = "รหัส";
            this.gridColumn_SPCode.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_SPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_SPCode.FieldName = "SPCode";
            this.gridColumn_SPCode.Name = "gridColumn_SPCode";
            this.gridColumn_SPCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_SPCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_SPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_SPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_SPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_SPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SPCode", "{0:#,##0} Rows")});
            this.gridColumn_SPCode.Tag = "%Code";
            this.gridColumn_SPCode.Visible = true;
            this.gridColumn_SPCode.VisibleIndex = 0;
            this.gridColumn_SPCode.Width = 113;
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
            // gridColumn_SPName
            // 
            this.gridColumn_SPName.Caption = " ";
            this.gridColumn_SPName.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_SPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_SPName.FieldName = "SPName";
            this.gridColumn_SPName.Name = "gridColumn_SPName";
            this.gridColumn_SPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_SPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_SPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SPName.OptionsColumn.AllowMove = false;
            this.gridColumn_SPName.OptionsColumn.ReadOnly = true;
            this.gridColumn_SPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_SPName.Tag = " ";
            this.gridColumn_SPName.Visible = true;
            this.gridColumn_SPName.VisibleIndex = 2;
            this.gridColumn_SPName.Width = 226;
            // 
            // PxSupplierList
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.p_Toolbar);
            this.Location = new System.Drawing.Point(-89, 77);
            this.Name = "PxSupplierList";
            this.Size = new System.Drawing.Size(600, 250);
            this.p_Toolbar.ResumeLayout(false);
            this.p_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel p_Toolbar;
        private System.Windows.Forms.Label l_LabelText;
        private System.Windows.Forms.Button b_Clear;
        private System.Windows.Forms.Button b_Remove;
        private System.Windows.Forms.Button b_Group;
        private System.Windows.Forms.Button b_Supplier;
        /// <summary>
        /// Supplies the UseField icons to repositoryItemImageComboBox1 through SmallImages.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView viewSP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UseField;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SPName;
        /// <summary>
        /// The editor bound to gridColumn_UseField. It is not editable, because that column has
        /// AllowEdit off.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.Button b_Entire;

        #endregion
    }


}
