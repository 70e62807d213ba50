namespace Elvotor.Base.POS
{
    partial class frmSaleSummary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlST = new DevExpress.XtraGrid.GridControl();
            this.gridViewST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_STName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TranCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IPT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_Copy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.vGridControlTL = new DevExpress.XtraVerticalGrid.VGridControl();
            this.er_Summary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_DiscountAmt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Net = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControlPY = new DevExpress.XtraGrid.GridControl();
            this.gridViewPY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PY_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_PayType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PY_PayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_PayAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PY_Cash_Tender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Hn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PrepaidCard_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Copy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControlST
            // 
            this.gridControlST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlST.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlST.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlST.Location = new System.Drawing.Point(12, 13);
            this.gridControlST.MainView = this.gridViewST;
            this.gridControlST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlST.Name = "gridControlST";
            this.gridControlST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_Copy});
            this.gridControlST.Size = new System.Drawing.Size(854, 220);
            this.gridControlST.TabIndex = 0;
            this.gridControlST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewST});
            // 
            // gridViewST
            // 
            this.gridViewST.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridViewST.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewST.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewST.Appearance.Row.Options.UseFont = true;
            this.gridViewST.ColumnPanelRowHeight = 34;
            this.gridViewST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_STName,
            this.gridColumn_TranCount,
            this.gridColumn_Qty,
            this.gridColumn_Net,
            this.gridColumn_AUS,
            this.gridColumn_IPT});
            this.gridViewST.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.gridViewST.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewST.GridControl = this.gridControlST;
            this.gridViewST.Name = "gridViewST";
            this.gridViewST.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewST.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewST.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewST.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewST.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewST.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewST.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewST.OptionsView.ShowGroupPanel = false;
            this.gridViewST.OptionsView.ShowIndicator = false;
            this.gridViewST.RowHeight = 28;
            // 
            // gridColumn_STName
            // 
            this.gridColumn_STName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_STName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_STName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_STName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_STName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_STName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_STName.Caption = "พนักงาน";
            this.gridColumn_STName.DisplayFormat.FormatString = "    {0}";
            this.gridColumn_STName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_STName.FieldName = "STName";
            this.gridColumn_STName.Name = "gridColumn_STName";
            this.gridColumn_STName.OptionsColumn.AllowFocus = false;
            this.gridColumn_STName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STName.OptionsColumn.AllowMove = false;
            this.gridColumn_STName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_STName.OptionsFilter.AllowFilter = false;
            this.gridColumn_STName.Tag = "%Employee";
            this.gridColumn_STName.Visible = true;
            this.gridColumn_STName.VisibleIndex = 0;
            this.gridColumn_STName.Width = 334;
            // 
            // gridColumn_TranCount
            // 
            this.gridColumn_TranCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TranCount.AppearanceCell.Options.UseFont = true;
            this.gridColumn_TranCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TranCount.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_TranCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_TranCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_TranCount.Caption = "จำนวนบิล";
            this.gridColumn_TranCount.DisplayFormat.FormatString = "##0   ";
            this.gridColumn_TranCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TranCount.FieldName = "TranCount";
            this.gridColumn_TranCount.Name = "gridColumn_TranCount";
            this.gridColumn_TranCount.OptionsColumn.AllowFocus = false;
            this.gridColumn_TranCount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_TranCount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_TranCount.OptionsColumn.AllowMove = false;
            this.gridColumn_TranCount.OptionsColumn.FixedWidth = true;
            this.gridColumn_TranCount.OptionsColumn.ReadOnly = true;
            this.gridColumn_TranCount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_TranCount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_TranCount.OptionsFilter.AllowFilter = false;
            this.gridColumn_TranCount.Tag = "%TranCount";
            this.gridColumn_TranCount.Visible = true;
            this.gridColumn_TranCount.VisibleIndex = 1;
            this.gridColumn_TranCount.Width = 100;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_Qty.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Qty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_Qty.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Qty.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Qty.Caption = "จำนวนหน่วย";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,##0.####   ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_Qty.OptionsColumn.ReadOnly = true;
            this.gridColumn_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_Qty.Tag = "%UnitQty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 2;
            this.gridColumn_Qty.Width = 100;
            // 
            // gridColumn_Net
            // 
            this.gridColumn_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_Net.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_Net.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Net.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Net.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Net.Caption = "ยอดสุทธิ";
            this.gridColumn_Net.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Net.FieldName = "Net";
            this.gridColumn_Net.Name = "gridColumn_Net";
            this.gridColumn_Net.OptionsColumn.AllowFocus = false;
            this.gridColumn_Net.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Net.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Net.OptionsColumn.AllowMove = false;
            this.gridColumn_Net.OptionsColumn.FixedWidth = true;
            this.gridColumn_Net.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Net.OptionsFilter.AllowFilter = false;
            this.gridColumn_Net.Tag = "%Net";
            this.gridColumn_Net.Visible = true;
            this.gridColumn_Net.VisibleIndex = 3;
            this.gridColumn_Net.Width = 120;
            // 
            // gridColumn_AUS
            // 
            this.gridColumn_AUS.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_AUS.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AUS.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_AUS.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AUS.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_AUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_AUS.Caption = "AUS";
            this.gridColumn_AUS.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn_AUS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_AUS.FieldName = "AUS";
            this.gridColumn_AUS.Name = "gridColumn_AUS";
            this.gridColumn_AUS.OptionsColumn.AllowFocus = false;
            this.gridColumn_AUS.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_AUS.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_AUS.OptionsColumn.AllowMove = false;
            this.gridColumn_AUS.OptionsColumn.FixedWidth = true;
            this.gridColumn_AUS.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_AUS.OptionsFilter.AllowFilter = false;
            this.gridColumn_AUS.Tag = "";
            this.gridColumn_AUS.Visible = true;
            this.gridColumn_AUS.VisibleIndex = 4;
            this.gridColumn_AUS.Width = 120;
            // 
            // gridColumn_IPT
            // 
            this.gridColumn_IPT.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_IPT.AppearanceCell.Options.UseFont = true;
            this.gridColumn_IPT.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_IPT.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_IPT.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IPT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IPT.Caption = "IPT";
            this.gridColumn_IPT.DisplayFormat.FormatString = "#,##0.00   ";
            this.gridColumn_IPT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_IPT.FieldName = "IPT";
            this.gridColumn_IPT.Name = "gridColumn_IPT";
            this.gridColumn_IPT.OptionsColumn.AllowFocus = false;
            this.gridColumn_IPT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IPT.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_IPT.OptionsColumn.AllowMove = false;
            this.gridColumn_IPT.OptionsColumn.FixedWidth = true;
            this.gridColumn_IPT.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_IPT.OptionsFilter.AllowFilter = false;
            this.gridColumn_IPT.Tag = "";
            this.gridColumn_IPT.Visible = true;
            this.gridColumn_IPT.VisibleIndex = 5;
            this.gridColumn_IPT.Width = 120;
            // 
            // rButtonEdit_Copy
            // 
            this.rButtonEdit_Copy.AutoHeight = false;
            this.rButtonEdit_Copy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "พืมพ์", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rButtonEdit_Copy.Name = "rButtonEdit_Copy";
            this.rButtonEdit_Copy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sbCancel);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 528);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(878, 56);
            this.pc_Bottom.TabIndex = 1;
            this.pc_Bottom.Tag = "%Close";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(791, 10);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 37);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Text = "ปิด";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // vGridControlTL
            // 
            this.vGridControlTL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vGridControlTL.Appearance.BandBorder.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.BandBorder.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.BandBorder.Options.UseFont = true;
            this.vGridControlTL.Appearance.BandBorder.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.Category.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.vGridControlTL.Appearance.Category.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.vGridControlTL.Appearance.Category.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.vGridControlTL.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.Category.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.Category.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.vGridControlTL.Appearance.Category.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.Category.Options.UseBorderColor = true;
            this.vGridControlTL.Appearance.Category.Options.UseFont = true;
            this.vGridControlTL.Appearance.Category.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.CategoryExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.vGridControlTL.Appearance.CategoryExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.vGridControlTL.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.CategoryExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.CategoryExpandButton.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.CategoryExpandButton.Options.UseBorderColor = true;
            this.vGridControlTL.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vGridControlTL.Appearance.CategoryExpandButton.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vGridControlTL.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.DisabledRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.DisabledRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.DisabledRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.DisabledRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.vGridControlTL.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.Empty.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.Empty.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.Empty.Options.UseFont = true;
            this.vGridControlTL.Appearance.Empty.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.ExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(236)))));
            this.vGridControlTL.Appearance.ExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(236)))));
            this.vGridControlTL.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.ExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.ExpandButton.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.ExpandButton.Options.UseBorderColor = true;
            this.vGridControlTL.Appearance.ExpandButton.Options.UseFont = true;
            this.vGridControlTL.Appearance.ExpandButton.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.FocusedCell.Options.UseFont = true;
            this.vGridControlTL.Appearance.FocusedCell.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.FocusedRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vGridControlTL.Appearance.FocusedRecord.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.FocusedRecord.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.FocusedRecord.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGridControlTL.Appearance.FocusedRecord.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.vGridControlTL.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.FocusedRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.FocusedRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(219)))), ((int)(((byte)(226)))));
            this.vGridControlTL.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.vGridControlTL.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.HorzLine.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.HorzLine.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.HorzLine.Options.UseFont = true;
            this.vGridControlTL.Appearance.HorzLine.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.vGridControlTL.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.ModifiedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.ModifiedRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.PressedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.PressedRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.PressedRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.PressedRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.ReadOnlyRecordValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.vGridControlTL.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.ReadOnlyRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.vGridControlTL.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.RecordValue.BackColor = System.Drawing.Color.White;
            this.vGridControlTL.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.RecordValue.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControlTL.Appearance.RecordValue.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.vGridControlTL.Appearance.RowHeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.vGridControlTL.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.RowHeaderPanel.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.RowHeaderPanel.Options.UseBorderColor = true;
            this.vGridControlTL.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlTL.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.vGridControlTL.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.vGridControlTL.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridControlTL.Appearance.VertLine.ForeColor = System.Drawing.Color.Black;
            this.vGridControlTL.Appearance.VertLine.Options.UseBackColor = true;
            this.vGridControlTL.Appearance.VertLine.Options.UseFont = true;
            this.vGridControlTL.Appearance.VertLine.Options.UseForeColor = true;
            this.vGridControlTL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControlTL.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlTL.Location = new System.Drawing.Point(12, 252);
            this.vGridControlTL.Name = "vGridControlTL";
            this.vGridControlTL.OptionsBehavior.Editable = false;
            this.vGridControlTL.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControlTL.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControlTL.OptionsBehavior.ResizeRowValues = false;
            this.vGridControlTL.OptionsBehavior.UseEnterAsTab = true;
            this.vGridControlTL.RecordWidth = 110;
            this.vGridControlTL.RowHeaderWidth = 90;
            this.vGridControlTL.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.er_Summary,
            this.er_DiscountAmt,
            this.er_Net});
            this.vGridControlTL.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGridControlTL.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowOnlyInEditor;
            this.vGridControlTL.Size = new System.Drawing.Size(343, 105);
            this.vGridControlTL.TabIndex = 138;
            this.vGridControlTL.TabStop = false;
            // 
            // er_Summary
            // 
            this.er_Summary.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.er_Summary.Height = 30;
            this.er_Summary.Name = "er_Summary";
            this.er_Summary.Properties.Caption = "ยอดรวม";
            this.er_Summary.Properties.FieldName = "Summary";
            this.er_Summary.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Summary.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Summary.Properties.ReadOnly = true;
            // 
            // er_DiscountAmt
            // 
            this.er_DiscountAmt.Height = 30;
            this.er_DiscountAmt.Name = "er_DiscountAmt";
            this.er_DiscountAmt.Properties.Caption = "ยอดส่วนลด";
            this.er_DiscountAmt.Properties.FieldName = "DiscountAmt";
            this.er_DiscountAmt.Properties.Format.FormatString = "#,##0.00## ";
            this.er_DiscountAmt.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_DiscountAmt.Properties.ReadOnly = true;
            // 
            // er_Net
            // 
            this.er_Net.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.er_Net.Appearance.Options.UseFont = true;
            this.er_Net.Height = 30;
            this.er_Net.Name = "er_Net";
            this.er_Net.Properties.Caption = "ยอดสุทธิ";
            this.er_Net.Properties.FieldName = "Net";
            this.er_Net.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Net.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Net.Properties.ReadOnly = true;
            // 
            // gridControlPY
            // 
            this.gridControlPY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlPY.CausesValidation = false;
            this.gridControlPY.Location = new System.Drawing.Point(12, 354);
            this.gridControlPY.MainView = this.gridViewPY;
            this.gridControlPY.Name = "gridControlPY";
            this.gridControlPY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_PayType,
            this.rTextEdit_PayAmount});
            this.gridControlPY.Size = new System.Drawing.Size(343, 163);
            this.gridControlPY.TabIndex = 139;
            this.gridControlPY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPY});
            // 
            // gridViewPY
            // 
            this.gridViewPY.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.gridViewPY.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewPY.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewPY.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(215)))));
            this.gridViewPY.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewPY.Appearance.CustomizationFormHint.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.CustomizationFormHint.Options.UseForeColor = true;
            this.gridViewPY.Appearance.DetailTip.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.DetailTip.Options.UseForeColor = true;
            this.gridViewPY.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.Empty.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPY.Appearance.Empty.Options.UseForeColor = true;
            this.gridViewPY.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.gridViewPY.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewPY.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewPY.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(131)))), ((int)(((byte)(161)))));
            this.gridViewPY.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewPY.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(148)))));
            this.gridViewPY.Appearance.FixedLine.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewPY.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.gridViewPY.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.gridViewPY.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewPY.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewPY.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewPY.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewPY.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewPY.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewPY.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewPY.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(131)))), ((int)(((byte)(161)))));
            this.gridViewPY.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewPY.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewPY.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridViewPY.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewPY.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewPY.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(153)))), ((int)(((byte)(182)))));
            this.gridViewPY.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.gridViewPY.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewPY.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewPY.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewPY.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewPY.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(219)))), ((int)(((byte)(226)))));
            this.gridViewPY.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.gridViewPY.Appearance.HorzLine.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPY.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPY.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.gridViewPY.Appearance.Preview.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewPY.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewPY.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.Row.Options.UseBackColor = true;
            this.gridViewPY.Appearance.Row.Options.UseForeColor = true;
            this.gridViewPY.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gridViewPY.Appearance.RowSeparator.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewPY.Appearance.RowSeparator.Options.UseForeColor = true;
            this.gridViewPY.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(197)))), ((int)(((byte)(205)))));
            this.gridViewPY.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPY.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gridViewPY.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(164)))), ((int)(((byte)(188)))));
            this.gridViewPY.Appearance.VertLine.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewPY.Appearance.VertLine.Options.UseForeColor = true;
            this.gridViewPY.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Black;
            this.gridViewPY.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gridViewPY.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewPY.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PY_ItemNo,
            this.PY_PayType,
            this.PY_PayAmount,
            this.PY_Cash_Tender,
            this.PY_CreditCard_CR_Id,
            this.PY_CreditCard_CR_No,
            this.PY_CreditCard_CR_Hn,
            this.PY_PrepaidCard_CardNo});
            this.gridViewPY.GridControl = this.gridControlPY;
            this.gridViewPY.Name = "gridViewPY";
            this.gridViewPY.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPY.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPY.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewPY.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewPY.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPY.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPY.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewPY.OptionsView.ShowColumnHeaders = false;
            this.gridViewPY.OptionsView.ShowGroupPanel = false;
            this.gridViewPY.OptionsView.ShowIndicator = false;
            this.gridViewPY.OptionsView.ShowViewCaption = true;
            this.gridViewPY.RowHeight = 30;
            this.gridViewPY.ViewCaption = "รายการรับชำระ";
            // 
            // PY_ItemNo
            // 
            this.PY_ItemNo.Caption = "ItemNo";
            this.PY_ItemNo.FieldName = "ItemNo";
            this.PY_ItemNo.Name = "PY_ItemNo";
            // 
            // PY_PayType
            // 
            this.PY_PayType.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PY_PayType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayType.AppearanceCell.Options.UseBackColor = true;
            this.PY_PayType.AppearanceCell.Options.UseFont = true;
            this.PY_PayType.Caption = "รายการรับชำระ";
            this.PY_PayType.ColumnEdit = this.rImageComboBox_PayType;
            this.PY_PayType.FieldName = "PayType";
            this.PY_PayType.Name = "PY_PayType";
            this.PY_PayType.OptionsColumn.AllowEdit = false;
            this.PY_PayType.OptionsColumn.AllowFocus = false;
            this.PY_PayType.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayType.OptionsColumn.AllowMove = false;
            this.PY_PayType.OptionsColumn.AllowShowHide = false;
            this.PY_PayType.OptionsColumn.AllowSize = false;
            this.PY_PayType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayType.OptionsColumn.FixedWidth = true;
            this.PY_PayType.OptionsColumn.ShowCaption = false;
            this.PY_PayType.OptionsColumn.TabStop = false;
            this.PY_PayType.OptionsFilter.AllowAutoFilter = false;
            this.PY_PayType.OptionsFilter.AllowFilter = false;
            this.PY_PayType.Tag = "%ReceivePaymentItems";
            this.PY_PayType.Visible = true;
            this.PY_PayType.VisibleIndex = 0;
            this.PY_PayType.Width = 120;
            // 
            // rImageComboBox_PayType
            // 
            this.rImageComboBox_PayType.AutoHeight = false;
            this.rImageComboBox_PayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_PayType.Name = "rImageComboBox_PayType";
            // 
            // PY_PayAmount
            // 
            this.PY_PayAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayAmount.AppearanceCell.Options.UseFont = true;
            this.PY_PayAmount.Caption = " ";
            this.PY_PayAmount.ColumnEdit = this.rTextEdit_PayAmount;
            this.PY_PayAmount.FieldName = "PayAmount";
            this.PY_PayAmount.Name = "PY_PayAmount";
            this.PY_PayAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayAmount.OptionsColumn.AllowMove = false;
            this.PY_PayAmount.OptionsColumn.AllowShowHide = false;
            this.PY_PayAmount.OptionsColumn.AllowSize = false;
            this.PY_PayAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayAmount.OptionsColumn.FixedWidth = true;
            this.PY_PayAmount.OptionsColumn.ShowCaption = false;
            this.PY_PayAmount.OptionsFilter.AllowAutoFilter = false;
            this.PY_PayAmount.OptionsFilter.AllowFilter = false;
            this.PY_PayAmount.Tag = "";
            this.PY_PayAmount.Visible = true;
            this.PY_PayAmount.VisibleIndex = 1;
            this.PY_PayAmount.Width = 145;
            // 
            // rTextEdit_PayAmount
            // 
            this.rTextEdit_PayAmount.AutoHeight = false;
            this.rTextEdit_PayAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.rTextEdit_PayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.EditFormat.FormatString = "###0.00##";
            this.rTextEdit_PayAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.Name = "rTextEdit_PayAmount";
            this.rTextEdit_PayAmount.ValidateOnEnterKey = true;
            // 
            // PY_Cash_Tender
            // 
            this.PY_Cash_Tender.Caption = "Cash_Tender";
            this.PY_Cash_Tender.FieldName = "Cash_Tender";
            this.PY_Cash_Tender.Name = "PY_Cash_Tender";
            // 
            // PY_CreditCard_CR_Id
            // 
            this.PY_CreditCard_CR_Id.Caption = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.FieldName = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.Name = "PY_CreditCard_CR_Id";
            // 
            // PY_CreditCard_CR_No
            // 
            this.PY_CreditCard_CR_No.Caption = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.FieldName = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.Name = "PY_CreditCard_CR_No";
            // 
            // PY_CreditCard_CR_Hn
            // 
            this.PY_CreditCard_CR_Hn.Caption = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.FieldName = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.Name = "PY_CreditCard_CR_Hn";
            // 
            // PY_PrepaidCard_CardNo
            // 
            this.PY_PrepaidCard_CardNo.Caption = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.FieldName = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.Name = "PY_PrepaidCard_CardNo";
            // 
            // frmSaleSummary
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(878, 584);
            this.Controls.Add(this.gridControlPY);
            this.Controls.Add(this.vGridControlTL);
            this.Controls.Add(this.gridControlST);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmSaleSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%SaleSummary";
            this.Text = "สรุปยอดขาย";
            this.Load += new System.EventHandler(this.frmSaleSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Copy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public void GetAppearanceLanguage()
        {
            Util.PxAppearanceLanguage.ChangeControlText(this);
            this.gridViewPY.ViewCaption = Resource.PxResource.GetStringControls("ReceivePaymentItems");
        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlST; 
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TranCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AUS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IPT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Net;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_Copy;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlTL;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow er_Summary;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow er_DiscountAmt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow er_Net;
        private DevExpress.XtraGrid.GridControl gridControlPY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPY;
        private DevExpress.XtraGrid.Columns.GridColumn PY_ItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn PY_PayType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_PayType;
        private DevExpress.XtraGrid.Columns.GridColumn PY_PayAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit_PayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn PY_Cash_Tender;
        private DevExpress.XtraGrid.Columns.GridColumn PY_CreditCard_CR_Id;
        private DevExpress.XtraGrid.Columns.GridColumn PY_CreditCard_CR_No;
        private DevExpress.XtraGrid.Columns.GridColumn PY_CreditCard_CR_Hn;
        private DevExpress.XtraGrid.Columns.GridColumn PY_PrepaidCard_CardNo;
        
    }
}
