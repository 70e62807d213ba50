/*
 * Shows product entries in a read-only, multi-select grid under a toolbar of six buttons, so a
 * host can bind a table and react to the toolbar buttons. Button visibility and enabled state come
 * from the ProductModelListActionButton held in Button: its property changes pass through
 * actionButton_PropertyChanged to UpdateButtonState and then UpdateButtonLocation, which repacks
 * the visible buttons against the right edge. ReadOnly holds every Enabled value down without
 * losing it, so turning it off restores them. The Scope, Group and Product buttons first drop an
 * "AL" row from the bound table before raising their events, while Remove and Clear delete grid
 * rows directly. Captions and button text follow Language only when GetAppearanceLanguage runs,
 * which Load does once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Elvotor.Util;

namespace Elvotor.Controls
{
    public partial class PxProductList : UserControl
    {
        #region Properties

        #region ActionButton

        /// <summary>
        /// Default settings object; the constructor subscribes to it, so its property changes drive
        /// the toolbar from the start.
        /// </summary>
        private ProductModelListActionButton actionButton = new ProductModelListActionButton();

        /// <summary>
        /// Content serialization lets the designer store the settings of this object rather than
        /// replace the instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ProductModelListActionButton Button
        {
            get { return actionButton; }

            set
            {
                // A null assignment is ignored, so Button never returns null.
                if (value != null)
                {
                    // The handler is moved from the old instance to the new one, so only the
                    // current object can change the toolbar.
                    this.actionButton.PropertyChanged -= new PropertyChangedEventHandler(actionButton_PropertyChanged);
                    this.actionButton = value;
                    this.actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);
                }
            }
        }

        #endregion

        #region DataSource

        [Browsable(false)]
        public Object DataSource
        {
            set { this.SetDataSource(value); }
            get { return this.gridControl.DataSource; }
        }
        private void SetDataSource(Object value)
        {
            this.gridControl.DataSource = value;
            // Only a DataTable changes column visibility; any other source leaves the barcode
            // column as it was.
            if (value is DataTable)
            {
                DataTable tblMasterPricing = value as DataTable;
                // For example, a table with columns MPCode, MPName and Price1 but no BCCode hides
                // the barcode column; binding a table that has BCCode shows it again.
                if (tblMasterPricing.Columns.IndexOf("BCCode") == -1)
                    this.gridColumn_BCCode.Visible = false;
                else
                    this.gridColumn_BCCode.Visible = true;
            }
        }

        #endregion

        #region GridView

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.viewMP; }
        }

        #endregion

        #region BarcodeVisible

        /// <summary>
        /// Reflects the choice SetDataSource made from the bound table's columns.
        /// </summary>
        public Boolean BarcodeVisible
        {
            get { return this.gridColumn_BCCode.Visible; }
        }

        #endregion

        #region ReadOnly

        /// <summary>
        /// Combined with each Enabled value in UpdateButtonState; the Enabled values themselves
        /// stay in the Button object.
        /// </summary>
        private Boolean readOnly = false;
        public Boolean ReadOnly
        {
            set { this.SetReadOnly(value); }
            get { return this.readOnly; }
        }
        private void SetReadOnly(Boolean value)
        {
            if (value != this.readOnly)
            {
                // Set before the calls below because UpdateButtonState reads this field to decide
                // each button's Enabled state.
                this.readOnly = value;

                // Each of the six buttons takes its Enabled value set through Button, held down
                // while read-only.
                UpdateButtonState(new PropertyChangedEventArgs("EnabledEntireButton", this.actionButton.EnabledEntireButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledScopeButton", this.actionButton.EnabledScopeButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledGroupButton", this.actionButton.EnabledGroupButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledProductButton", this.actionButton.EnabledProductButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledRemoveButton", this.actionButton.EnabledRemoveButton));
                UpdateButtonState(new PropertyChangedEventArgs("EnabledClearButton", this.actionButton.EnabledClearButton));
                Invalidate();
            }
        }

        #endregion

        #region LabelText

        public String LabelText
        {
            set { this.l_LabelText.Text = value; }
            get { return this.l_LabelText.Text; }
        }

        #endregion

        #region Language

        public enum Languages
        {
            Thai,
            EnglishUS,
        }

        private Languages language = Languages.Thai;
        public Languages Language
        {
            // Only stores the choice; captions and button text change when GetAppearanceLanguage
            // is next called.
            set
            {
                this.language = value;
            }
            get { return this.language; }
        }
        /// <summary>
        /// Applies the current Language to the label, column captions and button text; it reads the
        /// product button's visibility, so it should run after Button settings are applied.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            switch (language)
            {
                case Languages.Thai:
                    // A visible product button means the grid lists items, so the columns get
                    // captions; otherwise the list is treated as groups.
                    if (b_Product.Visible == true)
                    {
                        l_LabelText.Text = "รายการสินค้า";
                        gridColumn_MPCode.Caption = " รหัสสินค้า";
                        gridColumn_MPName.Caption = " คำอธิบาย";
                        gridColumn_BCCode.Caption = " บาร์โค้ด";
                        gridColumn_Price1.Caption = " ราคา";
                    }
                    else
                    {
                        l_LabelText.Text = "กลุ่มสินค้า";
                        // Group mode blanks all four column captions.
                        gridColumn_MPCode.Caption = "";
                        gridColumn_MPName.Caption = "";
                        gridColumn_BCCode.Caption = "";
                        gridColumn_Price1.Caption = "";
                    }
                    b_Entire.Text = "ทั้งหมด";
                    b_Scope.Text = "เขต";
                    b_Group.Text = "กลุ่ม";
                    b_Product.Text = "สินค้า";
                    b_Remove.Text = "ลบ";
                    b_Clear.Text = "ล้าง";
                    break;

                case Languages.EnglishUS:
                    if (b_Product.Visible == true)
                    {
                        l_LabelText.Text = "Product Items";
                        gridColumn_MPCode.Caption = " Code";
                        gridColumn_MPName.Caption = " Description";
                        gridColumn_BCCode.Caption = " Barcode";
                        gridColumn_Price1.Caption = " Price";
                    }
                    else
                    {
                        l_LabelText.Text = "Product Group";
                        gridColumn_MPCode.Caption = "";
                        gridColumn_MPName.Caption = "";
                        gridColumn_BCCode.Caption = "";
                        gridColumn_Price1.Caption = "";
                    }
                    b_Entire.Text = "Entire";
                    b_Scope.Text = "Scope";
                    b_Group.Text = "Group";
                    b_Product.Text = "Items";
                    b_Remove.Text = "Delete";
                    b_Clear.Text = "Clear";
                    break;
            }
        }

        #endregion

        #region EVENT EntireButtonClick

        private EventHandler entireButtonClick;
        public event EventHandler EntireButtonClick
        {
            add { this.entireButtonClick += value; }
            remove { this.entireButtonClick -= value; }
        }
        protected virtual void OnEntireButtonClick(EventArgs e)
        {
            if (entireButtonClick != null)
            {
                entireButtonClick(this, e);
            }
        }

        #endregion

        #region EVENT ScopeButtonClick

        private EventHandler scopeButtonClick;
        public event EventHandler ScopeButtonClick
        {
            add { this.scopeButtonClick += value; }
            remove { this.scopeButtonClick -= value; }
        }
        /// <summary>
        /// The "AL" row is taken out of the bound table before subscribers run, so handlers see the
        /// table without it.
        /// </summary>
        protected virtual void OnScopeButtonClick(EventArgs e)
        {
            this.RemoveEntireWhenExists();
            if (scopeButtonClick != null)
            {
                scopeButtonClick(this, e);
            }
        }
        #endregion

        #region EVENT GroupButtonClick

        private EventHandler groupButtonClick;
        public event EventHandler GroupButtonClick
        {
            add { this.groupButtonClick += value; }
            remove { this.groupButtonClick -= value; }
        }
        protected virtual void OnGroupButtonClick(EventArgs e)
        {
            this.RemoveEntireWhenExists();
            if (groupButtonClick != null)
            {
                groupButtonClick(this, e);
            }
        }
        #endregion

        #region EVENT ProductButtonClick

        private EventHandler productButtonClick;
        public event EventHandler ProductButtonClick
        {
            add { this.productButtonClick += value; }
            remove { this.productButtonClick -= value; }
        }
        protected virtual void OnProductButtonClick(EventArgs e)
        {
            this.RemoveEntireWhenExists();
            if (productButtonClick != null)
            {
                productButtonClick(this, e);
            }
        }
        #endregion

        #endregion

        #region Constructor

        public PxProductList()
        {
            // Must run first, since it creates every control used below.
            InitializeComponent();

            viewMP.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(viewMP_ValidateRow);

            // Wires the default settings object; a replacement assigned through Button is rewired
            // by its setter.
            actionButton.PropertyChanged += new PropertyChangedEventHandler(actionButton_PropertyChanged);

            this.b_Entire.Click += new System.EventHandler(this.b_Entire_Click);
            this.b_Scope.Click += new System.EventHandler(this.b_Scope_Click);
            this.b_Group.Click += new System.EventHandler(this.b_Group_Click);
            this.b_Product.Click += new System.EventHandler(this.b_Product_Click);
            this.b_Remove.Click += new System.EventHandler(this.b_Remove_Click);
            this.b_Clear.Click += new System.EventHandler(this.b_Clear_Click);

            this.SetControlText();
            // Packs the buttons using the designer width of the toolbar.
            this.UpdateButtonLocation();

            // Language text is applied at Load, so a Language set after construction but before
            // Load takes effect.
            this.Load += PxProductList_Load;
        }

        #endregion

        #region PxProductList_Load

        private void PxProductList_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        #endregion

        #region SetControlText

        void SetControlText()
        {
        }

        void viewMP_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        #endregion

        #region actionButton_PropertyChanged

        /// <summary>
        /// Every settings change updates the button state and then repacks, since a visibility
        /// change moves the buttons to its left.
        /// </summary>
        private void actionButton_PropertyChanged(PropertyChangedEventArgs e)
        {
            UpdateButtonState(e);
            UpdateButtonLocation();
        }

        #endregion

        #region UpdateButtonLocation

        /// <summary>
        /// Places each visible button right to left so its right edge meets the left edge of the
        /// previous one; hidden buttons keep their old position.
        /// </summary>
        private void UpdateButtonLocation()
        {
            // With the designer width of 600 and all but Scope and Entire visible: left = 592,
            // Clear at 552, Remove at 498, Product at 444, Group at 390.
            Int32 left = this.p_Toolbar.Width - 8;
            // The array order sets the order on screen from the right edge leftward.
            foreach (Button button in new Button[] { b_Clear, b_Remove, b_Product, b_Group, b_Scope, b_Entire })
            {
                if (button.Visible == true)
                {
                    left -= button.Width;
                    button.Left = left;
                }
            }
        }

        #endregion

        #region UpdateButtonState

        /// <summary>
        /// Each pair of checks handles one button: an Enabled name sets Enabled to the value unless
        /// ReadOnly is on, a Visible name sets Visible to the value; the value is cast to Boolean.
        /// </summary>
        private void UpdateButtonState(PropertyChangedEventArgs e)
        {
            // For example, "EnabledGroupButton" with true while ReadOnly is on leaves the Group
            // button disabled until ReadOnly is turned off.
            if (e.PropertyName == "EnabledEntireButton")
                this.b_Entire.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleEntireButton")
                this.b_Entire.Visible = (Boolean)e.Value;

            if (e.PropertyName == "EnabledScopeButton")
                this.b_Scope.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleScopeButton")
                this.b_Scope.Visible = (Boolean)e.Value;

            if (e.PropertyName == "EnabledGroupButton")
                this.b_Group.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleGroupButton")
                this.b_Group.Visible = (Boolean)e.Value;

            if (e.PropertyName == "EnabledProductButton")
                this.b_Product.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleProductButton")
                this.b_Product.Visible = (Boolean)e.Value;

            if (e.PropertyName == "EnabledRemoveButton")
                this.b_Remove.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleRemoveButton")
                this.b_Remove.Visible = (Boolean)e.Value;

            if (e.PropertyName == "EnabledClearButton")
                this.b_Clear.Enabled = ((Boolean)e.Value && this.readOnly != true);
            else if (e.PropertyName == "VisibleClearButton")
                this.b_Clear.Visible = (Boolean)e.Value;

            // Runs even when the name matches none of the twelve names, in which case no button
            // changes.
            this.Invalidate();
        }

        #endregion

        #region b_Click

        private void b_Entire_Click(object sender, System.EventArgs e)
        {
            this.OnEntireButtonClick(new EventArgs());
        }

        private void b_Scope_Click(object sender, System.EventArgs e)
        {
            this.OnScopeButtonClick(new EventArgs());
        }

        private void b_Group_Click(object sender, System.EventArgs e)
        {
            this.OnGroupButtonClick(new EventArgs());
        }

        private void b_Product_Click(object sender, System.EventArgs e)
        {
            this.OnProductButtonClick(new EventArgs());
        }

        private void b_Remove_Click(object sender, System.EventArgs e)
        {
            // Deletes every selected row, since the view allows multiple selection.
            this.viewMP.DeleteSelectedRows();
        }

        private void b_Clear_Click(object sender, System.EventArgs e)
        {
            // Selecting all first makes the delete empty the whole grid.
            this.viewMP.SelectAll();
            this.viewMP.DeleteSelectedRows();
        }

        #endregion

        #region ConfirmEntireButtonClick

        /// <summary>
        /// Only asks the user; nothing is removed here, and the caller acts on the OK or Cancel
        /// result.
        /// </summary>
        public DialogResult ConfirmEntireButtonClick()
        {
            String TextConfirm = String.Empty;
            switch (this.Language)
            {
                case Languages.Thai:
                    TextConfirm = "รายการที่มีอยู่ทั้งหมดจะถูกลบออก คุณต้องการทำงานต่อหรือไม่?";
                    break;
                case Languages.EnglishUS:
                    TextConfirm = "All exist item will be remove. Do you want to continue?";
                    break;
            }
            // The message follows Language; the caption is empty.
            return MessageBox.Show(TextConfirm, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }

        #endregion

        #region RemoveEntireWhenExists

        /// <summary>
        /// Expects DataSource to be a DataTable with a UseField column, and removes at most one row
        /// whose UseField is "AL".
        /// </summary>
        public void RemoveEntireWhenExists()
        {
            DataTable tblModify = DataSource as DataTable;
            // Walking from the end keeps the indices of rows not yet visited valid after a
            // removal.
            for (Int32 i = tblModify.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dataRow = tblModify.Rows[i];
                // Rows marked Deleted are skipped, since reading their current field values
                // throws.
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    // For example, with UseField values AL, GX, AL (the last marked Deleted):
                    // index 2 is skipped, index 1 does not match, index 0 is removed.
                    if (Convert.ToString(tblModify.Rows[i]["UseField"]) == "AL")
                    {
                        tblModify.Rows.Remove(tblModify.Rows[i]);
                        // Stops after the first match from the end, so any earlier "AL" rows stay.
                        break;
                    }
                }
            }
        }
        #endregion

    }
}
