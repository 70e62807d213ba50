namespace Elvotor.Base.Document
{
    partial class frmDocReceivePayment_Cheque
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocReceivePayment_Cheque));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sb_NewCheque = new DevExpress.XtraEditors.SimpleButton();
            this.lc_ChequeNo = new DevExpress.XtraEditors.LabelControl();
            this.te_ChequeNo = new DevExpress.XtraEditors.TextEdit();
            this.rSelect = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.view = new CustomGrid.PxGridView();
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BKName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CQ_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CQDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid = new CustomGrid.PxGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ChequeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(653, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 446);
            this.barDockControlBottom.Size = new System.Drawing.Size(653, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 444);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(655, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 444);
            // 
            // sb_NewCheque
            // 
            this.sb_NewCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_NewCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.sb_NewCheque.Appearance.Options.UseFont = true;
            this.sb_NewCheque.Appearance.Options.UseTextOptions = true;
            this.sb_NewCheque.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_NewCheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_NewCheque.Location = new System.Drawing.Point(522, 74);
            this.sb_NewCheque.Name = "sb_NewCheque";
            this.sb_NewCheque.Size = new System.Drawing.Size(119, 27);
            this.sb_NewCheque.TabIndex = 2;
            this.sb_NewCheque.Tag = "%NewCheque";
            this.sb_NewCheque.Text = "เช็คใหม่";
            this.sb_NewCheque.Click += new System.EventHandler(this.sb_NewCheque_Click);
            // 
            // lc_ChequeNo
            // 
            this.lc_ChequeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lc_ChequeNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_ChequeNo.Appearance.Image")));
            this.lc_ChequeNo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_ChequeNo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lc_ChequeNo.Location = new System.Drawing.Point(15, 9);
            this.lc_ChequeNo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_ChequeNo.Name = "lc_ChequeNo";
            this.lc_ChequeNo.Size = new System.Drawing.Size(95, 28);
            this.lc_ChequeNo.TabIndex = 32;
            this.lc_ChequeNo.Tag = "%ChequeNo";
            this.lc_ChequeNo.Text = "เลขที่เช็ค";
            // 
            // te_ChequeNo
            // 
            this.te_ChequeNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.te_ChequeNo.EnterMoveNextControl = true;
            this.te_ChequeNo.Location = new System.Drawing.Point(15, 37);
            this.te_ChequeNo.Margin = new System.Windows.Forms.Padding(4);
            this.te_ChequeNo.Name = "te_ChequeNo";
            this.te_ChequeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.te_ChequeNo.Properties.Appearance.Options.UseFont = true;
            this.te_ChequeNo.Properties.MaxLength = 10;
            this.te_ChequeNo.Size = new System.Drawing.Size(626, 30);
            this.te_ChequeNo.TabIndex = 0;
            // 
            // rSelect
            // 
            this.rSelect.AutoHeight = false;
            this.rSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "เลือก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Select", null, true)});
            this.rSelect.Name = "rSelect";
            this.rSelect.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // view
            // 
            this.view.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.view.Appearance.EvenRow.Options.UseBackColor = true;
            this.view.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.view.Appearance.FocusedRow.Options.UseBackColor = true;
            this.view.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.view.Appearance.HeaderPanel.Options.UseFont = true;
            this.view.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.HorzLine.Options.UseBackColor = true;
            this.view.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.view.Appearance.Row.Options.UseFont = true;
            this.view.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.view.Appearance.VertLine.Options.UseBackColor = true;
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Id,
            this.gridColumn_Image,
            this.gridColumn_BKName,
            this.gridColumn_CQ_No,
            this.gridColumn_CQDate,
            this.gridColumn_Amount,
            this.gridColumn_Remove});
            this.view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view.GridControl = this.grid;
            this.view.IndicatorWidth = 24;
            this.view.Name = "view";
            this.view.NewItemRowActAsBarButton = false;
            this.view.NumberRowIndicator = true;
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.view.OptionsMenu.EnableColumnMenu = false;
            this.view.OptionsMenu.EnableFooterMenu = false;
            this.view.OptionsMenu.EnableGroupPanelMenu = false;
            this.view.OptionsNavigation.AutoFocusNewRow = true;
            this.view.OptionsNavigation.EnterMoveNextColumn = true;
            this.view.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view.OptionsSelection.InvertSelection = true;
            this.view.OptionsSelection.MultiSelect = true;
            this.view.OptionsView.AutoCalcPreviewLineCount = true;
            this.view.OptionsView.EnableAppearanceEvenRow = true;
            this.view.OptionsView.EnableAppearanceOddRow = true;
            this.view.OptionsView.RowAutoHeight = true;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.OptionsView.ShowIndicator = false;
            this.view.RowHeight = 34;
            this.view.RowSeparatorHeight = 3;
            // 
            // gridColumn_Id
            // 
            this.gridColumn_Id.Caption = "Id";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.Name = "gridColumn_Id";
            this.gridColumn_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_Id.OptionsColumn.ShowCaption = false;
            this.gridColumn_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_Id.Tag = "";
            this.gridColumn_Id.Width = 108;
            // 
            // gridColumn_Image
            // 
            this.gridColumn_Image.Caption = "Image";
            this.gridColumn_Image.FieldName = "Image";
            this.gridColumn_Image.Name = "gridColumn_Image";
            this.gridColumn_Image.OptionsColumn.AllowEdit = false;
            this.gridColumn_Image.OptionsColumn.AllowFocus = false;
            this.gridColumn_Image.OptionsColumn.ShowCaption = false;
            this.gridColumn_Image.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Image.OptionsFilter.AllowFilter = false;
            this.gridColumn_Image.Visible = true;
            this.gridColumn_Image.VisibleIndex = 0;
            this.gridColumn_Image.Width = 127;
            // 
            // gridColumn_BKName
            // 
            this.gridColumn_BKName.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_BKName.Caption = "เช็คธนาคาร";
            this.gridColumn_BKName.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_BKName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_BKName.FieldName = "BKName";
            this.gridColumn_BKName.Name = "gridColumn_BKName";
            this.gridColumn_BKName.OptionsColumn.AllowEdit = false;
            this.gridColumn_BKName.OptionsColumn.AllowFocus = false;
            this.gridColumn_BKName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_BKName.OptionsColumn.AllowMove = false;
            this.gridColumn_BKName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BKName.OptionsColumn.FixedWidth = true;
            this.gridColumn_BKName.OptionsColumn.ReadOnly = true;
            this.gridColumn_BKName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BKName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BKName.OptionsFilter.AllowFilter = false;
            this.gridColumn_BKName.Tag = "%ChequeBank";
            this.gridColumn_BKName.Visible = true;
            this.gridColumn_BKName.VisibleIndex = 1;
            this.gridColumn_BKName.Width = 102;
            // 
            // gridColumn_CQ_No
            // 
            this.gridColumn_CQ_No.Caption = "เช็คเลขที่";
            this.gridColumn_CQ_No.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_CQ_No.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CQ_No.FieldName = "CQ_No";
            this.gridColumn_CQ_No.Name = "gridColumn_CQ_No";
            this.gridColumn_CQ_No.OptionsColumn.AllowEdit = false;
            this.gridColumn_CQ_No.OptionsColumn.AllowFocus = false;
            this.gridColumn_CQ_No.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CQ_No.OptionsColumn.AllowMove = false;
            this.gridColumn_CQ_No.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CQ_No.OptionsColumn.FixedWidth = true;
            this.gridColumn_CQ_No.OptionsColumn.ReadOnly = true;
            this.gridColumn_CQ_No.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CQ_No.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CQ_No.OptionsFilter.AllowFilter = false;
            this.gridColumn_CQ_No.Tag = "%ChequeNo";
            this.gridColumn_CQ_No.Visible = true;
            this.gridColumn_CQ_No.VisibleIndex = 3;
            this.gridColumn_CQ_No.Width = 100;
            // 
            // gridColumn_CQDate
            // 
            this.gridColumn_CQDate.Caption = "เช็คลงวันที่";
            this.gridColumn_CQDate.DisplayFormat.FormatString = " {0:d}";
            this.gridColumn_CQDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_CQDate.FieldName = "CQDate";
            this.gridColumn_CQDate.Name = "gridColumn_CQDate";
            this.gridColumn_CQDate.OptionsColumn.AllowEdit = false;
            this.gridColumn_CQDate.OptionsColumn.AllowFocus = false;
            this.gridColumn_CQDate.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CQDate.OptionsColumn.AllowMove = false;
            this.gridColumn_CQDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CQDate.OptionsColumn.FixedWidth = true;
            this.gridColumn_CQDate.OptionsColumn.ReadOnly = true;
            this.gridColumn_CQDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CQDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CQDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_CQDate.Tag = "%ChequeDate";
            this.gridColumn_CQDate.Visible = true;
            this.gridColumn_CQDate.VisibleIndex = 2;
            this.gridColumn_CQDate.Width = 97;
            // 
            // gridColumn_Amount
            // 
            this.gridColumn_Amount.Caption = "เช็คมูลค่า";
            this.gridColumn_Amount.DisplayFormat.FormatString = "#,##0.00  ";
            this.gridColumn_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Amount.FieldName = "Amount";
            this.gridColumn_Amount.Name = "gridColumn_Amount";
            this.gridColumn_Amount.OptionsColumn.AllowEdit = false;
            this.gridColumn_Amount.OptionsColumn.AllowFocus = false;
            this.gridColumn_Amount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Amount.OptionsColumn.AllowMove = false;
            this.gridColumn_Amount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Amount.OptionsColumn.ReadOnly = true;
            this.gridColumn_Amount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Amount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Amount.OptionsFilter.AllowFilter = false;
            this.gridColumn_Amount.Tag = "%ChequeAmount";
            this.gridColumn_Amount.Visible = true;
            this.gridColumn_Amount.VisibleIndex = 4;
            this.gridColumn_Amount.Width = 92;
            // 
            // gridColumn_Remove
            // 
            this.gridColumn_Remove.Caption = "Select";
            this.gridColumn_Remove.ColumnEdit = this.rSelect;
            this.gridColumn_Remove.Name = "gridColumn_Remove";
            this.gridColumn_Remove.OptionsColumn.ShowCaption = false;
            this.gridColumn_Remove.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Remove.OptionsFilter.AllowFilter = false;
            this.gridColumn_Remove.Visible = true;
            this.gridColumn_Remove.VisibleIndex = 5;
            this.gridColumn_Remove.Width = 82;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grid.Location = new System.Drawing.Point(15, 121);
            this.grid.MainView = this.view;
            this.grid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rSelect});
            this.grid.Size = new System.Drawing.Size(626, 305);
            this.grid.TabIndex = 1;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // frmDocReceivePayment_Cheque
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 448);
            this.Controls.Add(this.te_ChequeNo);
            this.Controls.Add(this.lc_ChequeNo);
            this.Controls.Add(this.sb_NewCheque);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocReceivePayment_Cheque";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ChequeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton sb_NewCheque;
        private DevExpress.XtraEditors.TextEdit te_ChequeNo;
        private DevExpress.XtraEditors.LabelControl lc_ChequeNo;
        private CustomGrid.PxGridControl grid;
        private CustomGrid.PxGridView view;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Image;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CQDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BKName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CQ_No;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rSelect;
    }
}
