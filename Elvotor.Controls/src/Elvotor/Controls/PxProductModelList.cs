/*
 * A user control showing a read-only, multi-select grid of rows under a toolbar of six buttons.
 * The host supplies rows through DataSource and toolbar state through the Button object. Each
 * PropertyChanged from that object updates one button's Enabled or Visible value and then repacks
 * the visible buttons against the right edge. Entire, Scope, Group and Product clicks are raised
 * again as public events; Scope, Group and Product first drop an "AL" row from a DataTable source,
 * while Remove and Clear delete grid rows themselves. Captions and button text are applied on Load
 * from Language and from whether the product button is visible.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Data;
using Elvotor.Resource;

namespace Elvotor.Controls
{
    /// <summary>
    /// PxProductModelList
    /// </summary>
    public partial class PxProductModelList : UserControl
    {
        /// <summary>
        /// Selects the text set used by GetAppearanceLanguage and ConfirmEntireButtonClick; any
        /// value other than Thai falls to the English text.
        /// </summary>
        public enum Languages
        {
            Thai = 0,
            EnglishUS = 1
        }

        /// <summary>
        /// When true, every button's Enabled is held false whatever the Button object asks for;
        /// Visible is not affected.
        /// </summary>
        private bool readOnly;
        private PxProductModelList.Languages language;

        /// <summary>
        /// Holds the requested Enabled and Visible state of the toolbar buttons; its
        /// PropertyChanged drives UpdateButtonState and UpdateButtonLocation.
        /// </summary>
        private ProductModelListActionButton actionButton = new ProductModelListActionButton();

        public PxProductModelList()
        {
            InitializeComponent();

            // Handlers are attached only after InitializeComponent, because the buttons and view
            // it creates do not exist before it runs.
            viewMD.ValidateRow += new ValidateRowEventHandler(viewMP_ValidateRow);
            actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);
            b_Entire.Click += new EventHandler(b_Entire_Click);
            b_Scope.Click += new EventHandler(b_Scope_Click);
            b_Group.Click += new EventHandler(b_Group_Click);
            b_ProductModel.Click += new EventHandler(b_Product_Click);
            b_Remove.Click += new EventHandler(b_Remove_Click);
            b_Clear.Click += new EventHandler(b_Clear_Click);

            SetControlText();
            // Packs the buttons once at the designed toolbar width, so the initial Visible values
            // from the designer are laid out before any PropertyChanged arrives.
            UpdateButtonLocation();

            // Text is applied at Load rather than here so that a Language value and Visible states
            // set by the host after construction are used.
            this.Load += new EventHandler(PxProductModelList_Load);
        }

        // language
        public void GetAppearanceLanguage()
        {
            // The product button's visibility picks the mode: visible gives the model list label
            // and column captions, hidden gives the group label and blank captions. Setting
            // Language later does not re-run this; it must be called again.
            if (this.language == PxProductModelList.Languages.Thai)
            {
                if (b_ProductModel.Visible)
                {
                    this.l_LabelText.Text = "รายการรุ่นสินค้า";
                    this.gridColumn_MPCode.Caption = " รหัสสินค้า";
                    this.gridColumn_MPName.Caption = " คำอธิบาย";
                    this.gridColumn_BCCode.Caption = " ยี่ห้อ";
                    this.gridColumn_Price1.Caption = " ราคา";
                }
                else
                {
                    this.l_LabelText.Text = "กลุ่มสินค้า";
                    this.gridColumn_MPCode.Caption = "";
                    this.gridColumn_MPName.Caption = "";
                    this.gridColumn_BCCode.Caption = "";
                    this.gridColumn_Price1.Caption = "";
                }

                this.b_Entire.Text = "ทั้งหมด";
                this.b_Scope.Text = "เขต";
                this.b_Group.Text = "กลุ่ม";
                this.b_ProductModel.Text = "รุ่นสินค้า";

                this.b_Remove.Text = "ลบ";
                this.b_Clear.Text = "ล้าง";
            }
            else
            {
                if (b_ProductModel.Visible)
                {
                    this.l_LabelText.Text = "Product Model";
                    this.gridColumn_MPCode.Caption = " Code";
                    this.gridColumn_MPName.Caption = " Description";
                    this.gridColumn_BCCode.Caption = " Brand";
                    this.gridColumn_Price1.Caption = " Price";
                }
                else
                {
                    this.l_LabelText.Text = "Product Group";
                    this.gridColumn_MPCode.Caption = "";
                    this.gridColumn_MPName.Caption = "";
                    this.gridColumn_BCCode.Caption = "";
                    this.gridColumn_Price1.Caption = "";
                }

                this.b_Entire.Text = "Entire";
                this.b_Scope.Text = "Scope";
                this.b_Group.Text = "Group";
                this.b_ProductModel.Text = "Model";

                this.b_Remove.Text = "Delete";
                this.b_Clear.Text = "Clear";
            }
        }

        #region Properties

        /// <summary>
        /// Content serialization makes the designer write the object's own properties rather than
        /// replacing the object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ProductModelListActionButton Button
        {
            get { return this.actionButton; }
            set
            {
                // A null assignment is ignored, so the property never returns null.
                if (value != null)
                    actionButton = value;
            }
        }

        [Browsable(false)]
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set { SetDataSource(value); }
        }
        private void SetDataSource(object value)
        {
            // The grid is bound first; the brand lookup editor below is then built again on every
            // assignment, each time with a fresh database query.
            this.gridControl.DataSource = value;

            PxDb db = new PxDb();
            PxData data = new PxData(db);

            RepositoryItemLookUpEdit reLUEdit = new RepositoryItemLookUpEdit();
            // Rows of this lookup table give the Id stored in the BD_Id column and the text shown
            // for it.
            reLUEdit.DataSource = data.GetDataTable("SELECT * FROM MAS_LU WHERE LUType = 6001");
            reLUEdit.ValueMember = "Id";
            // The display column name is built from PxResource.Prefix, so the shown brand text
            // follows that resource setting.
            reLUEdit.DisplayMember = PxResource.Prefix + "FullName";
            reLUEdit.NullText = string.Empty;
            this.viewMD.Columns["BD_Id"].ColumnEdit = reLUEdit;
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.viewMD; }
        }

        public bool ReadOnly
        {
            get { return this.readOnly; }
            set { SetReadOnly(value); }
        }
        private void SetReadOnly(bool value)
        {
            // Acts only on an actual change. Each button then takes its Enabled value set through
            // Button, held down while read-only.
            if (value != this.readOnly)
            {
                readOnly = value;
                UpdateButtonState(new PropertyChangedEventArgs("EnabledEntireButton", actionButton.EnabledEntireButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledScopeButton", actionButton.EnabledScopeButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledGroupButton", actionButton.EnabledGroupButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledProductButton", actionButton.EnabledProductButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledRemoveButton", actionButton.EnabledRemoveButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledClearButton", actionButton.EnabledClearButton));
                this.Invalidate();
            }
        }

        public string LabelText
        {
            get { return this.l_LabelText.Text; }
            set { this.l_LabelText.Text = value; }
        }

        /// <summary>
        /// Only stores the value; captions change on the next GetAppearanceLanguage call.
        /// </summary>
        public PxProductModelList.Languages Language
        {
            get { return this.language; }
            set { this.language = value; }
        }

        #endregion Properties

        #region Events

        public event EventHandler EntireButtonClick;

        public event EventHandler ScopeButtonClick;

        public event EventHandler GroupButtonClick;

        public event EventHandler ProductButtonClick;

        #endregion Events

        #region Event Methods

        protected virtual void OnEntireButtonClick(EventArgs e)
        {
            if (EntireButtonClick != null)
                EntireButtonClick(this, e);
        }

        /// <summary>
        /// The "AL" row is removed before handlers run, so subscribers already see the list without
        /// it; the Entire click does not do this.
        /// </summary>
        protected virtual void OnScopeButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();
            if (ScopeButtonClick != null)
                ScopeButtonClick(this, e);
        }

        protected virtual void OnGroupButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();          
            if (GroupButtonClick != null)
                GroupButtonClick(this, e);
        }

        protected virtual void OnProductButtonClick(EventArgs e)
        {
            RemoveEntireWhenExists();
            if (ProductButtonClick != null)
                ProductButtonClick(this, e);
        }

        #endregion Event Methods

        #region Local Methods
        private void PxProductModelList_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void SetControlText()
        {
        }

        private void viewMP_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Each change first sets the one affected button, then repacks, since a Visible change
        /// moves the others.
        /// </summary>
        private void actionButton_PropertyChanged(PropertyChangedEventArgs e)
        {
            UpdateButtonState(e);
            UpdateButtonLocation();
        }

        private void UpdateButtonLocation()
        {
            // Buttons are laid right to left from 8 pixels inside the toolbar's right edge, with
            // no gap between them. Example at width 600 with Scope and Entire hidden: start 592;
            // Clear (40) at 552, Remove (54) at 498, Model (54) at 444, Group (54) at 390.
            int left = this.p_Toolbar.Width - 8;
            // This order fixes the right-to-left order on screen; hidden buttons are skipped and
            // take no space.
            Control[] controls = { b_Clear, b_Remove, b_ProductModel, b_Group, b_Scope, b_Entire };
            foreach (Control control in controls)
            {
                if (control.Visible)
                {
                    left -= control.Width;
                    control.Left = left;
                }
            }
        }

        /// <summary>
        /// Only the branch whose name matches the event is applied; an unknown name changes nothing
        /// but still repaints. Value is cast to bool, so a non-bool value throws
        /// InvalidCastException.
        /// </summary>
        private void UpdateButtonState(PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "EnabledEntireButton")
                this.b_Entire.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleEntireButton")
                this.b_Entire.Visible = ((bool)e.Value);

            if (e.PropertyName == "EnabledScopeButton")
                this.b_Scope.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleScopeButton")
                this.b_Scope.Visible = ((bool)e.Value);

            if (e.PropertyName == "EnabledGroupButton")
                this.b_Group.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleGroupButton")
                this.b_Group.Visible = ((bool)e.Value);

            if (e.PropertyName == "EnabledProductButton")
                this.b_ProductModel.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleProductButton")
                this.b_ProductModel.Visible = ((bool)e.Value);

            if (e.PropertyName == "EnabledRemoveButton")
                this.b_Remove.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleRemoveButton")
                this.b_Remove.Visible = ((bool)e.Value);

            if (e.PropertyName == "EnabledClearButton")
                this.b_Clear.Enabled = ((bool)e.Value) && !this.readOnly;
            else if (e.PropertyName == "VisibleClearButton")
                this.b_Clear.Visible = ((bool)e.Value);

            this.Invalidate();
        }

        #endregion Local Methods

        #region Local Event Handlers

        private void b_Entire_Click(object sender, EventArgs e)
        {
            this.OnEntireButtonClick(new EventArgs());
        }

        private void b_Scope_Click(object sender, EventArgs e)
        {
            this.OnScopeButtonClick(new EventArgs());
        }

        private void b_Group_Click(object sender, EventArgs e)
        {
            this.OnGroupButtonClick(new EventArgs());
        }

        private void b_Product_Click(object sender, EventArgs e)
        {
            this.OnProductButtonClick(new EventArgs());
        }

        private void b_Remove_Click(object sender, EventArgs e)
        {
            // Acts on every selected row, since the view allows multiple selection.
            this.viewMD.DeleteSelectedRows();
        }

        private void b_Clear_Click(object sender, EventArgs e)
        {
            // Selecting all first makes the delete take every row shown in the view.
            this.viewMD.SelectAll();
            this.viewMD.DeleteSelectedRows();
        }
        #endregion Local Event Handlers

        #region Public Methods

        /// <summary>
        ///  Confirm EntireButtonClick
        /// </summary>
        public DialogResult ConfirmEntireButtonClick()
        {
            // Returns only the user's OK or Cancel choice; the control takes no action on it.
            string thai = string.Empty;
            if (this.language == PxProductModelList.Languages.Thai)
            {
                thai = "รายการที่มีอยู่ทั้งหมดจะถูกลบออก คุณต้องการทำงานต่อหรือไม่?";
            }
            else
            {
                thai = "All exist item will be remove. Do you want to continue?";
            }

            return MessageBox.Show(thai, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        public void RemoveEntireWhenExists()
        {
            // Only a DataTable source is searched; any other source is left unchanged.
            if (this.DataSource is DataTable)
            {
                DataTable dataTable = DataSource as DataTable;

                // Scanning runs from the last row down, so a row can be removed without shifting
                // the indexes still to be visited.
                for (int i = dataTable.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dataTable.Rows[i];

                    // Rows already marked Deleted are skipped, because reading a field of a
                    // deleted row throws.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (Convert.ToString(dataTable.Rows[i]["UseField"]) == "AL")
                        {
                            // Only the first "AL" row found from the end is removed; the break
                            // stops the scan after it. Rows.Remove takes the row out of the table
                            // instead of marking it deleted.
                            dataTable.Rows.Remove(dataTable.Rows[i]);
                            break;
                        }
                    }
                }
            }
        }
        #endregion Public Methods
    }
}

#pragma warning restore 1591
