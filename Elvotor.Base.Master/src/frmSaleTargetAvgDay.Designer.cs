namespace Elvotor.Base.Master
{
    partial class frmSaleTargetAvgDay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridTG = new CustomGrid.PxGridControl();
            this.viewTG = new CustomGrid.PxGridView();
            this.grid2Column_ADate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid2Column_TGValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grid2Column_IsAdjust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelTarget = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridTG
            // 
            this.gridTG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridTG.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridTG.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTG.Location = new System.Drawing.Point(12, 82);
            this.gridTG.MainView = this.viewTG;
            this.gridTG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTG.Name = "gridTG";
            this.gridTG.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit1});
            this.gridTG.Size = new System.Drawing.Size(380, 630);
            this.gridTG.TabIndex = 30;
            this.gridTG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTG});
            // 
            // viewTG
            // 
            this.viewTG.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewTG.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewTG.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewTG.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewTG.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewTG.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewTG.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewTG.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewTG.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewTG.Appearance.Row.Options.UseFont = true;
            this.viewTG.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewTG.Appearance.VertLine.Options.UseBackColor = true;
            this.viewTG.ColumnPanelRowHeight = 24;
            this.viewTG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grid2Column_ADate,
            this.grid2Column_TGValue,
            this.grid2Column_IsAdjust});
            this.viewTG.GridControl = this.gridTG;
            this.viewTG.Name = "viewTG";
            this.viewTG.NewItemRowActAsBarButton = false;
            this.viewTG.NewItemRowText = "Add a new Item";
            this.viewTG.NumberRowIndicator = false;
            this.viewTG.OptionsNavigation.AutoFocusNewRow = true;
            this.viewTG.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewTG.OptionsSelection.InvertSelection = true;
            this.viewTG.OptionsView.ShowFooter = true;
            this.viewTG.OptionsView.ShowGroupPanel = false;
            this.viewTG.RowHeight = 22;
            // 
            // grid2Column_ADate
            // 
            this.grid2Column_ADate.Caption = "วันที่";
            this.grid2Column_ADate.DisplayFormat.FormatString = "  {0:dd MMM   ddd}";
            this.grid2Column_ADate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grid2Column_ADate.FieldName = "ADate";
            this.grid2Column_ADate.Name = "grid2Column_ADate";
            this.grid2Column_ADate.OptionsColumn.AllowEdit = false;
            this.grid2Column_ADate.OptionsColumn.AllowFocus = false;
            this.grid2Column_ADate.Visible = true;
            this.grid2Column_ADate.VisibleIndex = 0;
            this.grid2Column_ADate.Width = 134;
            // 
            // grid2Column_TGValue
            // 
            this.grid2Column_TGValue.Caption = "เป้า";
            this.grid2Column_TGValue.ColumnEdit = this.repositoryItemTextEdit1;
            this.grid2Column_TGValue.DisplayFormat.FormatString = "#,##0 ";
            this.grid2Column_TGValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grid2Column_TGValue.FieldName = "TGValue";
            this.grid2Column_TGValue.Name = "grid2Column_TGValue";
            this.grid2Column_TGValue.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grid2Column_TGValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TGValue", "{0:#,##0  }")});
            this.grid2Column_TGValue.Tag = "%Target";
            this.grid2Column_TGValue.Visible = true;
            this.grid2Column_TGValue.VisibleIndex = 1;
            this.grid2Column_TGValue.Width = 135;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "#,##0 ";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "#,##0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // grid2Column_IsAdjust
            // 
            this.grid2Column_IsAdjust.AppearanceCell.Options.UseTextOptions = true;
            this.grid2Column_IsAdjust.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grid2Column_IsAdjust.Caption = "IsAdjust";
            this.grid2Column_IsAdjust.ColumnEdit = this.repositoryItemImageComboBox1;
            this.grid2Column_IsAdjust.FieldName = "IsAdjust";
            this.grid2Column_IsAdjust.Name = "grid2Column_IsAdjust";
            this.grid2Column_IsAdjust.OptionsColumn.ShowCaption = false;
            this.grid2Column_IsAdjust.OptionsColumn.TabStop = false;
            this.grid2Column_IsAdjust.Tag = "";
            this.grid2Column_IsAdjust.Visible = true;
            this.grid2Column_IsAdjust.VisibleIndex = 2;
            this.grid2Column_IsAdjust.Width = 93;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(Adjusted)", true, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Average/Days", 100, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "#,##0  ";
            this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.labelTarget);
            this.panelControl2.Controls.Add(this.labelName);
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(380, 63);
            this.panelControl2.TabIndex = 35;
            // 
            // labelTarget
            // 
            this.labelTarget.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTarget.AutoEllipsis = true;
            this.labelTarget.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTarget.Location = new System.Drawing.Point(13, 32);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(242, 16);
            this.labelTarget.TabIndex = 4;
            this.labelTarget.Text = "labelControl1";
            // 
            // labelName
            // 
            this.labelName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelName.AutoEllipsis = true;
            this.labelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelName.Location = new System.Drawing.Point(13, 10);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(242, 16);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "labelControl1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(413, 115);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(85, 27);
            this.sbCancel.TabIndex = 36;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(413, 82);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(85, 27);
            this.sbOK.TabIndex = 37;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // frmSaleTargetAvgDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 725);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridTG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaleTargetAvgDay";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "กำหนดเป้าเฉลี่ยต่อวัน";
            ((System.ComponentModel.ISupportInitialize)(this.gridTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CustomGrid.PxGridControl gridTG;
        private CustomGrid.PxGridView viewTG;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_TGValue;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_IsAdjust;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraGrid.Columns.GridColumn grid2Column_ADate;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelTarget;
    }
}
