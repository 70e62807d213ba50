namespace Elvotor.Garmenix.Master
{
    public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm
    {
        #region [ InitializeComponent ]

        /// <summary>
        /// The CB, RW, PS and GM grids and the warranty tabs all share location 14,397.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.px_CB_ExpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_CB_ExpDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_CB_ExpDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_CB_ExpDate.Properties.UseDefaultMode = true;
            this.px_CB_ExpDate.Size = new System.Drawing.Size(207, 22);
            this.px_CB_ExpDate.StyleController = this.layoutControl1;
            this.px_CB_ExpDate.TabIndex = 109;
            // 
            // te_CB_ExpNMonth
            // 
            this.te_CB_ExpNMonth.Location = new System.Drawing.Point(369, 579);
            this.te_CB_ExpNMonth.MenuManager = this.barManager;
            this.te_CB_ExpNMonth.Name = "te_CB_ExpNMonth";
            this.te_CB_ExpNMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_CB_ExpNMonth.Properties.Appearance.Options.UseFont = true;
            this.te_CB_ExpNMonth.Size = new System.Drawing.Size(221, 22);
            this.te_CB_ExpNMonth.StyleController = this.layoutControl1;
            this.te_CB_ExpNMonth.TabIndex = 108;
            // 
            // icbe_CB_ExpType
            // 
            this.icbe_CB_ExpType.Location = new System.Drawing.Point(119, 579);
            this.icbe_CB_ExpType.MenuManager = this.barManager;
            this.icbe_CB_ExpType.Name = "icbe_CB_ExpType";
            this.icbe_CB_ExpType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.icbe_CB_ExpType.Properties.Appearance.Options.UseFont = true;
            this.icbe_CB_ExpType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.icbe_CB_ExpType.Size = new System.Drawing.Size(171, 22);
            this.icbe_CB_ExpType.StyleController = this.layoutControl1;
            this.icbe_CB_ExpType.TabIndex = 107;
            // 
            // px_FS_MDCode
            // 
            this.px_FS_MDCode.EnterMoveNextControl = true;
            this.px_FS_MDCode.Location = new System.Drawing.Point(524, 55);
            this.px_FS_MDCode.MenuManager = this.barManager;
            this.px_FS_MDCode.Name = "px_FS_MDCode";
            this.px_FS_MDCode.Properties.AllowAddNewItem = true;
            this.px_FS_MDCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_FS_MDCode.Properties.Appearance.Options.UseFont = true;
            this.px_FS_MDCode.Properties.AutoComplete = false;
            this.px_FS_MDCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_FS_MDCode.Properties.NewItemText = "Add a new Item..";
            this.px_FS_MDCode.Properties.PopupFormAutoWidth = false;
            this.px_FS_MDCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_FS_MDCode.Properties.View = this.pxGridLookupEdit_CustomGridView8;
            this.px_FS_MDCode.Size = new System.Drawing.Size(117, 22);
            this.px_FS_MDCode.StyleController = this.layoutControl1;
            this.px_FS_MDCode.TabIndex = 26;
            // 
            // pxGridLookupEdit_CustomGridView8
            // 
            this.pxGridLookupEdit_CustomGridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView8.Name = "pxGridLookupEdit_CustomGridView8";
            this.pxGridLookupEdit_CustomGridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView8.OptionsView.ShowGroupPanel = false;
            // 
            // px_FS_Size
            // 
            this.px_FS_Size.EnterMoveNextControl = true;
            this.px_FS_Size.Location = new System.Drawing.Point(524, 103);
            this.px_FS_Size.MenuManager = this.barManager;
            this.px_FS_Size.Name = "px_FS_Size";
            this.px_FS_Size.Properties.AllowAddNewItem = true;
            this.px_FS_Size.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_FS_Size.Properties.Appearance.Options.UseFont = true;
            this.px_FS_Size.Properties.AutoComplete = false;
            this.px_FS_Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_FS_Size.Properties.NewItemText = "Add a new Item..";
            this.px_FS_Size.Properties.PopupFormAutoWidth = false;
            this.px_FS_Size.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_FS_Size.Properties.View = this.pxGridLookupEdit_CustomGridView7;
            this.px_FS_Size.Size = new System.Drawing.Size(117, 22);
            this.px_FS_Size.StyleController = this.layoutControl1;
            this.px_FS_Size.TabIndex = 25;
            // 
            // pxGridLookupEdit_CustomGridView7
            // 
            this.pxGridLookupEdit_CustomGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView7.Name = "pxGridLookupEdit_CustomGridView7";
            this.pxGridLookupEdit_CustomGridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView7.OptionsView.ShowGroupPanel = false;
            // 
            // px_FS_CLCode
            // 
            this.px_FS_CLCode.EnterMoveNextControl = true;
            this.px_FS_CLCode.Location = new System.Drawing.Point(524, 79);
            this.px_FS_CLCode.MenuManager = this.barManager;
            this.px_FS_CLCode.Name = "px_FS_CLCode";
            this.px_FS_CLCode.Properties.AllowAddNewItem = true;
            this.px_FS_CLCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_FS_CLCode.Properties.Appearance.Options.UseFont = true;
            this.px_FS_CLCode.Properties.AutoComplete = false;
            this.px_FS_CLCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_FS_CLCode.Properties.NewItemText = "Add a new Item..";
            this.px_FS_CLCode.Properties.PopupFormAutoWidth = false;
            this.px_FS_CLCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_FS_CLCode.Properties.View = this.pxGridLookupEdit_CustomGridView6;
            this.px_FS_CLCode.Size = new System.Drawing.Size(117, 22);
            this.px_FS_CLCode.StyleController = this.layoutControl1;
            this.px_FS_CLCode.TabIndex = 25;
            // 
            // pxGridLookupEdit_CustomGridView6
            // 
            this.pxGridLookupEdit_CustomGridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView6.Name = "pxGridLookupEdit_CustomGridView6";
            this.pxGridLookupEdit_CustomGridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridCB
            // 
            this.gridCB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCB.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // gridCB.EmbeddedNavigator
            // 
            this.gridCB.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCB.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridCB.Location = new System.Drawing.Point(14, 397);
            this.gridCB.MainView = this.viewCB;
            this.gridCB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCB.Name = "gridCB";
            this.gridCB.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6});
            this.gridCB.Size = new System.Drawing.Size(955, 178);
            this.gridCB.TabIndex = 29;
            this.gridCB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCB});
            // 
            // viewCB
            // 
            this.viewCB.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewCB.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewCB.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewCB.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewCB.Appearance.FooterPanel.Font = new System.Drawing.Font("Tempus Sans ITC", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewCB.Appearance.FooterPanel.Options.UseFont = true;
            this.viewCB.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewCB.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewCB.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCB.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewCB.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewCB.Appearance.Row.Options.UseFont = true;
            this.viewCB.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCB.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn20});
            this.viewCB.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCB.GridControl = this.gridCB;
            this.viewCB.IndicatorWidth = 30;
            this.viewCB.Name = "viewCB";
            this.viewCB.NewItemRowActAsBarButton = true;
            this.viewCB.NumberRowIndicator = true;
            this.viewCB.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCB.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCB.OptionsBehavior.Editable = false;
            this.viewCB.OptionsNavigation.AutoFocusNewRow = true;
            this.viewCB.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewCB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCB.OptionsSelection.MultiSelect = true;
            this.viewCB.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCB.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewCB.OptionsView.ShowFooter = true;
            this.viewCB.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "MP_Id";
            this.gridColumn11.FieldName = "MP_Id";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "BC_Id";
            this.gridColumn12.FieldName = "BC_Id";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn13.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn13.Caption = "รหัสสินค้า";
            this.gridColumn13.FieldName = "MPCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Tag = "%MPCode";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 94;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn14.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn14.Caption = "คำอธิบาย";
            this.gridColumn14.FieldName = "MPName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Tag = "%Description";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 111;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn15.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn15.Caption = "บาร์โค้ด";
            this.gridColumn15.FieldName = "BCCode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.AllowFocus = false;
            this.gridColumn15.Tag = "%Barcode";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 109;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn16.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn16.Caption = "หน่วย";
            this.gridColumn16.FieldName = "UMInfo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.OptionsColumn.FixedWidth = true;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Tag = "%Unit";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.gridColumn16.Width = 68;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn17.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn17.Caption = "ราคาปกติ";
            this.gridColumn17.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "NormalPrice";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Tag = "%NormalPrice";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn17.Width = 96;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "จำนวน";
            this.gridColumn19.ColumnEdit = this.repositoryItemTextEdit6;
            this.gridColumn19.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "Qty";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Tag = "%Qty";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 5;
            this.gridColumn19.Width = 96;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.DisplayFormat.FormatString = "#,##0.#### ";
            this.repositoryItemTextEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit6.EditFormat.FormatString = "###0.####";
            this.repositoryItemTextEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn20.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn20.Caption = "มูลค่าสินค้า";
            this.gridColumn20.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "Amount";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowFocus = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,##0.00## }")});
            this.gridColumn20.Tag = "%ProductValue";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 6;
            this.gridColumn20.Width = 108;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.DisplayFormat.FormatString = "#,##0.00## ";
            this.repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.EditFormat.FormatString = "###0.00##";
            this.repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // gridRW
            // 
            this.gridRW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRW.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // gridRW.EmbeddedNavigator
            // 
            this.gridRW.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRW.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridRW.Location = new System.Drawing.Point(14, 397);
            this.gridRW.MainView = this.viewRW;
            this.gridRW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRW.Name = "gridRW";
            this.gridRW.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gridRW.Size = new System.Drawing.Size(955, 204);
            this.gridRW.TabIndex = 28;
            this.gridRW.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRW});
            // 
            // viewRW
            // 
            this.viewRW.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewRW.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewRW.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewRW.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewRW.Appearance.FooterPanel.Font = new System.Drawing.Font("Tempus Sans ITC", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewRW.Appearance.FooterPanel.Options.UseFont = true;
            this.viewRW.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewRW.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewRW.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewRW.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewRW.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewRW.Appearance.Row.Options.UseFont = true;
            this.viewRW.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewRW.Appearance.VertLine.Options.UseBackColor = true;
            this.viewRW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_RW_MP_Id,
            this.gridColumn_RW_MP_Id_RW,
            this.gridColumn_RW_MPCode,
            this.gridColumn_RW_MPName,
            this.gridColumn_RW_Qty,
            this.gridColumn_RW_UMInfo});
            this.viewRW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewRW.GridControl = this.gridRW;
            this.viewRW.IndicatorWidth = 30;
            this.viewRW.Name = "viewRW";
            this.viewRW.NewItemRowActAsBarButton = true;
            this.viewRW.NumberRowIndicator = true;
            this.viewRW.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewRW.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewRW.OptionsBehavior.Editable = false;
            this.viewRW.OptionsNavigation.AutoFocusNewRow = true;
            this.viewRW.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewRW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewRW.OptionsSelection.MultiSelect = true;
            this.viewRW.OptionsView.EnableAppearanceEvenRow = true;
            this.viewRW.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewRW.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_RW_MP_Id
            // 
            this.gridColumn_RW_MP_Id.Caption = "MP_Id";
            this.gridColumn_RW_MP_Id.FieldName = "MP_Id";
            this.gridColumn_RW_MP_Id.Name = "gridColumn_RW_MP_Id";
            this.gridColumn_RW_MP_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_RW_MP_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_RW_MP_Id.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn_RW_MP_Id_RW
            // 
            this.gridColumn_RW_MP_Id_RW.Caption = "MP_Id_RW";
            this.gridColumn_RW_MP_Id_RW.FieldName = "MP_Id_RW";
            this.gridColumn_RW_MP_Id_RW.Name = "gridColumn_RW_MP_Id_RW";
            this.gridColumn_RW_MP_Id_RW.OptionsColumn.AllowEdit = false;
            this.gridColumn_RW_MP_Id_RW.OptionsColumn.AllowFocus = false;
            this.gridColumn_RW_MP_Id_RW.OptionsColumn.ReadOnly = true;
            this.gridColumn_RW_MP_Id_RW.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_RW_MPCode
            // 
            this.gridColumn_RW_MPCode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn_RW_MPCode.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_RW_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_RW_MPCode.FieldName = "MPCode";
            this.gridColumn_RW_MPCode.Name = "gridColumn_RW_MPCode";
            this.gridColumn_RW_MPCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_RW_MPCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_RW_MPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_RW_MPCode.Tag = "%MPCode";
            this.gridColumn_RW_MPCode.Visible = true;
            this.gridColumn_RW_MPCode.VisibleIndex = 0;
            this.gridColumn_RW_MPCode.Width = 125;
            // 
            // gridColumn_RW_MPName
            // 
            this.gridColumn_RW_MPName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn_RW_MPName.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_RW_MPName.Caption = "คำอธิบาย";
            this.gridColumn_RW_MPName.FieldName = "MPName";
            this.gridColumn_RW_MPName.Name = "gridColumn_RW_MPName";
            this.gridColumn_RW_MPName.OptionsColumn.AllowEdit = false;
            this.gridColumn_RW_MPName.OptionsColumn.AllowFocus = false;
            this.gridColumn_RW_MPName.OptionsColumn.ReadOnly = true;
            this.gridColumn_RW_MPName.Tag = "%Description";
            this.gridColumn_RW_MPName.Visible = true;
            this.gridColumn_RW_MPName.VisibleIndex = 1;
            this.gridColumn_RW_MPName.Width = 219;
            // 
            // gridColumn_RW_Qty
            // 
            this.gridColumn_RW_Qty.Caption = "ปริมาณ/น้ำหนัก";
            this.gridColumn_RW_Qty.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn_RW_Qty.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_RW_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_RW_Qty.FieldName = "Qty";
            this.gridColumn_RW_Qty.MaxWidth = 120;
            this.gridColumn_RW_Qty.Name = "gridColumn_RW_Qty";
            this.gridColumn_RW_Qty.Tag = "%VolumnWeight";
            this.gridColumn_RW_Qty.Visible = true;
            this.gridColumn_RW_Qty.VisibleIndex = 2;
            this.gridColumn_RW_Qty.Width = 120;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "#,##0.#### ";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "###0.####";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumn_RW_UMInfo
            // 
            this.gridColumn_RW_UMInfo.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn_RW_UMInfo.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_RW_UMInfo.Caption = "หน่วย";
            this.gridColumn_RW_UMInfo.FieldName = "UMInfo";
            this.gridColumn_RW_UMInfo.Name = "gridColumn_RW_UMInfo";
            this.gridColumn_RW_UMInfo.OptionsColumn.AllowEdit = false;
            this.gridColumn_RW_UMInfo.OptionsColumn.AllowFocus = false;
            this.gridColumn_RW_UMInfo.OptionsColumn.ReadOnly = true;
            this.gridColumn_RW_UMInfo.Tag = "%Unit";
            this.gridColumn_RW_UMInfo.Visible = true;
            this.gridColumn_RW_UMInfo.VisibleIndex = 3;
            this.gridColumn_RW_UMInfo.Width = 361;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "#,##0.00## ";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "###0.00##";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // px_UM_Id_RW
            // 
            this.px_UM_Id_RW.EnterMoveNextControl = true;
            this.px_UM_Id_RW.Location = new System.Drawing.Point(552, 170);
            this.px_UM_Id_RW.MenuManager = this.barManager;
            this.px_UM_Id_RW.Name = "px_UM_Id_RW";
            this.px_UM_Id_RW.Properties.AllowAddNewItem = true;
            this.px_UM_Id_RW.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_UM_Id_RW.Properties.Appearance.Options.UseFont = true;
            this.px_UM_Id_RW.Properties.AutoComplete = false;
            this.px_UM_Id_RW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_UM_Id_RW.Properties.NewItemText = "Add a new Item..";
            this.px_UM_Id_RW.Properties.PopupFormAutoWidth = false;
            this.px_UM_Id_RW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_UM_Id_RW.Properties.View = this.pxGridLookupEdit_CustomGridView3;
            this.px_UM_Id_RW.Size = new System.Drawing.Size(89, 22);
            this.px_UM_Id_RW.StyleController = this.layoutControl1;
            this.px_UM_Id_RW.TabIndex = 25;
            // 
            // pxGridLookupEdit_CustomGridView3
            // 
            this.pxGridLookupEdit_CustomGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView3.Name = "pxGridLookupEdit_CustomGridView3";
            this.pxGridLookupEdit_CustomGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // te_UM_Id_RW_UMRatio
            // 
            this.te_UM_Id_RW_UMRatio.EnterMoveNextControl = true;
            this.te_UM_Id_RW_UMRatio.Location = new System.Drawing.Point(486, 170);
            this.te_UM_Id_RW_UMRatio.MenuManager = this.barManager;
            this.te_UM_Id_RW_UMRatio.Name = "te_UM_Id_RW_UMRatio";
            this.te_UM_Id_RW_UMRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_UM_Id_RW_UMRatio.Properties.Appearance.Options.UseFont = true;
            this.te_UM_Id_RW_UMRatio.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_UM_Id_RW_UMRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UM_Id_RW_UMRatio.Properties.EditFormat.FormatString = "##0";
            this.te_UM_Id_RW_UMRatio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UM_Id_RW_UMRatio.Size = new System.Drawing.Size(52, 22);
            this.te_UM_Id_RW_UMRatio.StyleController = this.layoutControl1;
            this.te_UM_Id_RW_UMRatio.TabIndex = 25;
            // 
            // sbPicture_Clear
            // 
            this.sbPicture_Clear.Location = new System.Drawing.Point(104, 307);
            this.sbPicture_Clear.Name = "sbPicture_Clear";
            this.sbPicture_Clear.Size = new System.Drawing.Size(73, 22);
            this.sbPicture_Clear.StyleController = this.layoutControl1;
            this.sbPicture_Clear.TabIndex = 106;
            this.sbPicture_Clear.Tag = "%Clear";
            this.sbPicture_Clear.Text = "ล้าง";
            this.sbPicture_Clear.Click += new System.EventHandler(this.sbPicture_Clear_Click);
            // 
            // sbPicture_Browse
            // 
            this.sbPicture_Browse.Location = new System.Drawing.Point(26, 307);
            this.sbPicture_Browse.Name = "sbPicture_Browse";
            this.sbPicture_Browse.Size = new System.Drawing.Size(74, 22);
            this.sbPicture_Browse.StyleController = this.layoutControl1;
            this.sbPicture_Browse.TabIndex = 105;
            this.sbPicture_Browse.Tag = "%Load";
            this.sbPicture_Browse.Text = "โหลด";
            this.sbPicture_Browse.Click += new System.EventHandler(this.sbPicture_Browse_Click);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(24, 168);
            this.pictureEdit.MaximumSize = new System.Drawing.Size(155, 137);
            this.pictureEdit.MinimumSize = new System.Drawing.Size(155, 0);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.NullText = " ";
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(155, 137);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 25;
            // 
            // xtraTabControl_SN_Warranty
            // 
            this.xtraTabControl_SN_Warranty.Location = new System.Drawing.Point(14, 397);
            this.xtraTabControl_SN_Warranty.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl_SN_Warranty.Name = "xtraTabControl_SN_Warranty";
            this.xtraTabControl_SN_Warranty.SelectedTabPage = this.xtraTabPage_SN_Warranty_SP;
            this.xtraTabControl_SN_Warranty.Size = new System.Drawing.Size(955, 204);
            this.xtraTabControl_SN_Warranty.TabIndex = 104;
            this.xtraTabControl_SN_Warranty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_SN_Warranty_SP,
            this.xtraTabPage_SN_Warranty_US});
            this.xtraTabControl_SN_Warranty.Tag = "%WarrantyTermFromSupplier";
            // 
            // xtraTabPage_SN_Warranty_SP
            // 
            this.xtraTabPage_SN_Warranty_SP.Name = "xtraTabPage_SN_Warranty_SP";
            this.xtraTabPage_SN_Warranty_SP.Size = new System.Drawing.Size(949, 176);
            this.xtraTabPage_SN_Warranty_SP.Tag = "%WarrantyTermFromSupplier";
            this.xtraTabPage_SN_Warranty_SP.Text = "Warranty from supplier";
            // 
            // xtraTabPage_SN_Warranty_US
            // 
            this.xtraTabPage_SN_Warranty_US.Name = "xtraTabPage_SN_Warranty_US";
            this.xtraTabPage_SN_Warranty_US.Size = new System.Drawing.Size(949, 176);
            this.xtraTabPage_SN_Warranty_US.Tag = "%WarrantyTermFromUS";
            this.xtraTabPage_SN_Warranty_US.Text = "Warranty from us";
            // 
            // px_SP_Id
            // 
            this.px_SP_Id.EnterMoveNextControl = true;
            this.px_SP_Id.Location = new System.Drawing.Point(764, 221);
            this.px_SP_Id.MenuManager = this.barManager;
            this.px_SP_Id.Name = "px_SP_Id";
            this.px_SP_Id.Properties.AllowAddNewItem = true;
            this.px_SP_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_SP_Id.Properties.Appearance.Options.UseFont = true;
            this.px_SP_Id.Properties.AutoComplete = false;
            this.px_SP_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.px_SP_Id.Properties.NewItemText = "Add a new Item..";
            this.px_SP_Id.Properties.PopupFormAutoWidth = false;
            this.px_SP_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_SP_Id.Properties.View = this.pxGridLookupEdit_CustomGridView5;
            this.px_SP_Id.Size = new System.Drawing.Size(193, 22);
            this.px_SP_Id.StyleController = this.layoutControl1;
            this.px_SP_Id.TabIndex = 9;
            // 
            // pxGridLookupEdit_CustomGridView5
            // 
            this.pxGridLookupEdit_CustomGridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView5.Name = "pxGridLookupEdit_CustomGridView5";
            this.pxGridLookupEdit_CustomGridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlGM.EmbeddedNavigator
            // 
            this.gridControlGM.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlGM.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControlGM.Location = new System.Drawing.Point(14, 397);
            this.gridControlGM.MainView = this.pxGridViewGM;
            this.gridControlGM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlGM.Name = "gridControlGM";
            this.gridControlGM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControlGM.Size = new System.Drawing.Size(955, 204);
            this.gridControlGM.TabIndex = 27;
            this.gridControlGM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pxGridViewGM});
            // 
            // pxGridViewGM
            // 
            this.pxGridViewGM.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxGridViewGM.Appearance.HeaderPanel.Options.UseFont = true;
            this.pxGridViewGM.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.pxGridViewGM.Appearance.HorzLine.Options.UseBackColor = true;
            this.pxGridViewGM.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxGridViewGM.Appearance.Row.Options.UseFont = true;
            this.pxGridViewGM.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.pxGridViewGM.Appearance.VertLine.Options.UseBackColor = true;
            this.pxGridViewGM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_GM_RootId,
            this.gridColumn_GM_RootName,
            this.gridColumn_GM_PathName,
            this.gridColumn_GM_MP_Id,
            this.gridColumn_GM_GX_Id});
            this.pxGridViewGM.GridControl = this.gridControlGM;
            this.pxGridViewGM.Name = "pxGridViewGM";
            this.pxGridViewGM.NewItemRowActAsBarButton = false;
            this.pxGridViewGM.NumberRowIndicator = false;
            this.pxGridViewGM.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.pxGridViewGM.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.pxGridViewGM.OptionsNavigation.EnterMoveNextColumn = true;
            this.pxGridViewGM.OptionsSelection.InvertSelection = true;
            this.pxGridViewGM.OptionsView.ShowGroupPanel = false;
            this.pxGridViewGM.RowHeight = 24;
            // 
            // gridColumn_GM_RootId
            // 
            this.gridColumn_GM_RootId.Caption = "RootId";
            this.gridColumn_GM_RootId.FieldName = "RootId";
            this.gridColumn_GM_RootId.Name = "gridColumn_GM_RootId";
            // 
            // gridColumn_GM_RootName
            // 
            this.gridColumn_GM_RootName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridColumn_GM_RootName.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_GM_RootName.Caption = "RootName";
            this.gridColumn_GM_RootName.FieldName = "RootName";
            this.gridColumn_GM_RootName.Name = "gridColumn_GM_RootName";
            this.gridColumn_GM_RootName.OptionsColumn.AllowEdit = false;
            this.gridColumn_GM_RootName.OptionsColumn.AllowFocus = false;
            this.gridColumn_GM_RootName.OptionsColumn.ReadOnly = true;
            this.gridColumn_GM_RootName.OptionsColumn.ShowCaption = false;
            this.gridColumn_GM_RootName.Visible = true;
            this.gridColumn_GM_RootName.VisibleIndex = 0;
            this.gridColumn_GM_RootName.Width = 158;
            // 
            // gridColumn_GM_PathName
            // 
            this.gridColumn_GM_PathName.Caption = "PathName";
            this.gridColumn_GM_PathName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_GM_PathName.FieldName = "PathName";
            this.gridColumn_GM_PathName.Name = "gridColumn_GM_PathName";
            this.gridColumn_GM_PathName.OptionsColumn.ReadOnly = true;
            this.gridColumn_GM_PathName.Tag = "%GroupName";
            this.gridColumn_GM_PathName.Visible = true;
            this.gridColumn_GM_PathName.VisibleIndex = 1;
            this.gridColumn_GM_PathName.Width = 454;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " เลือก ", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "ลบ", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridColumn_GM_MP_Id
            // 
            this.gridColumn_GM_MP_Id.Caption = "MP_Id";
            this.gridColumn_GM_MP_Id.FieldName = "MP_Id";
            this.gridColumn_GM_MP_Id.Name = "gridColumn_GM_MP_Id";
            // 
            // gridColumn_GM_GX_Id
            // 
            this.gridColumn_GM_GX_Id.Caption = "GX_Id";
            this.gridColumn_GM_GX_Id.FieldName = "GX_Id";
            this.gridColumn_GM_GX_Id.Name = "gridColumn_GM_GX_Id";
            // 
            // gridPS
            // 
            this.gridPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPS.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // gridPS.EmbeddedNavigator
            // 
            this.gridPS.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridPS.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridPS.Location = new System.Drawing.Point(14, 397);
            this.gridPS.MainView = this.viewPS;
            this.gridPS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridPS.Name = "gridPS";
            this.gridPS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridPS.Size = new System.Drawing.Size(955, 204);
            this.gridPS.TabIndex = 27;
            this.gridPS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPS});
            // 
            // viewPS
            // 
            this.viewPS.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewPS.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewPS.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewPS.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewPS.Appearance.FooterPanel.Font = new System.Drawing.Font("Tempus Sans ITC", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPS.Appearance.FooterPanel.Options.UseFont = true;
            this.viewPS.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPS.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPS.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
        }

        #endregion
    }
}
