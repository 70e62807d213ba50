namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_SO
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocAR_SO));
            this.lci_VatType.TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_HeaderVat
            // 
            this.lci_HeaderVat.Control = this.pxHeadLine2;
            this.lci_HeaderVat.CustomizationFormText = "layoutControlItem1";
            this.lci_HeaderVat.Location = new System.Drawing.Point(0, 142);
            this.lci_HeaderVat.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderVat.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderVat.Name = "lci_HeaderVat";
            this.lci_HeaderVat.Size = new System.Drawing.Size(394, 24);
            this.lci_HeaderVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderVat.Text = "lci_HeaderVat";
            this.lci_HeaderVat.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderVat.TextToControlDistance = 0;
            this.lci_HeaderVat.TextVisible = false;
            // 
            // lci_PanelSpace
            // 
            this.lci_PanelSpace.Control = this.panelControl1;
            this.lci_PanelSpace.CustomizationFormText = "layoutControlItem2";
            this.lci_PanelSpace.Location = new System.Drawing.Point(0, 74);
            this.lci_PanelSpace.MinSize = new System.Drawing.Size(104, 10);
            this.lci_PanelSpace.Name = "lci_PanelSpace";
            this.lci_PanelSpace.Size = new System.Drawing.Size(394, 10);
            this.lci_PanelSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_PanelSpace.Text = "lci_PanelSpace";
            this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PanelSpace.TextToControlDistance = 0;
            this.lci_PanelSpace.TextVisible = false;
            // 
            // lci_DueDate
            // 
            this.lci_DueDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DueDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DueDate.Control = this.px_DueDate;
            this.lci_DueDate.CustomizationFormText = "ครบกำหนด";
            this.lci_DueDate.Location = new System.Drawing.Point(191, 48);
            this.lci_DueDate.Name = "lci_DueDate";
            this.lci_DueDate.Size = new System.Drawing.Size(203, 26);
            this.lci_DueDate.Tag = "%DueDate";
            this.lci_DueDate.Text = "ครบกำหนด";
            this.lci_DueDate.TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_CreditTerm
            // 
            this.lci_CreditTerm.Control = this.te_CreditTerm;
            this.lci_CreditTerm.CustomizationFormText = "เครดิต";
            this.lci_CreditTerm.Location = new System.Drawing.Point(0, 48);
            this.lci_CreditTerm.Name = "lci_CreditTerm";
            this.lci_CreditTerm.Size = new System.Drawing.Size(191, 26);
            this.lci_CreditTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CreditTerm.Tag = "%CreditTerm";
            this.lci_CreditTerm.Text = "เครดิต";
            this.lci_CreditTerm.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.pxHeadLine4;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(394, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // lci_ST_Id
            // 
            this.lci_ST_Id.Control = this.px_ST_Id;
            this.lci_ST_Id.CustomizationFormText = "พนักงาน";
            this.lci_ST_Id.Location = new System.Drawing.Point(0, 108);
            this.lci_ST_Id.Name = "lci_ST_Id";
            this.lci_ST_Id.Size = new System.Drawing.Size(394, 24);
            this.lci_ST_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_ST_Id.Tag = "%EmployeeName";
            this.lci_ST_Id.Text = "พนักงาน";
            this.lci_ST_Id.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.panelControl2;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 10);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(104, 10);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(394, 10);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(442, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(78, 200);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 317);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 424);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 269);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_MoreInfo,
            this.xtraTabPage_ReceivePayment});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 238);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // xtraTabPage_MoreInfo
            // 
            this.xtraTabPage_MoreInfo.Controls.Add(this.gridInfo);
            this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
            this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(898, 238);
            this.xtraTabPage_MoreInfo.Text = "รายละเอียดใบกำกับสินค้า";
            // 
            // gridInfo
            // 
            this.gridInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInfo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridInfo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridInfo.Location = new System.Drawing.Point(0, 0);
            this.gridInfo.MainView = this.viewInfo;
            this.gridInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridInfo.Name = "gridInfo";
            this.gridInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridInfo.Size = new System.Drawing.Size(898, 238);
            this.gridInfo.TabIndex = 3;
            this.gridInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInfo});
            // 
            // viewInfo
            // 
            this.viewInfo.ActiveFilterEnabled = false;
            this.viewInfo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewInfo.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewInfo.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewInfo.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewInfo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewInfo.Appearance.Row.Options.UseFont = true;
            this.viewInfo.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewInfo.Appearance.VertLine.Options.UseBackColor = true;
            this.viewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn5});
            this.viewInfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.viewInfo.GridControl = this.gridInfo;
            this.viewInfo.IndicatorWidth = 40;
            this.viewInfo.Name = "viewInfo";
            this.viewInfo.NewItemRowActAsBarButton = false;
            this.viewInfo.NumberRowIndicator = true;
            this.viewInfo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInfo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewInfo.OptionsBehavior.Editable = false;
            this.viewInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.viewInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewInfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewInfo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewInfo.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.viewInfo.OptionsView.EnableAppearanceOddRow = true;
            this.viewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "DPCode";
            this.gridColumn7.FieldName = "DPCode";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = " เลขที่เอกสาร";
            this.gridColumn4.FieldName = "DocNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Tag = "%DocNo";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " วันที่";
            this.gridColumn1.FieldName = "DocDate";
            this.gridColumn1.GroupFormat.FormatString = "d";
            this.gridColumn1.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Tag = "%DocDate";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ประเภทเอกสาร";
            this.gridColumn2.FieldName = "DocDesc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Tag = "%DocType";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 328;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = " จำนวน";
            this.gridColumn6.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Qty";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Tag = "%Qty";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = " ยอดสุทธิ";
            this.gridColumn5.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Net";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Tag = "%AI_CutVal";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 150;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // xtraTabPage_ReceivePayment
            // 
            this.xtraTabPage_ReceivePayment.Controls.Add(this.layoutControl4);
            this.xtraTabPage_ReceivePayment.Name = "xtraTabPage_ReceivePayment";
            this.xtraTabPage_ReceivePayment.Size = new System.Drawing.Size(898, 238);
            this.xtraTabPage_ReceivePayment.Text = "รายละเอียดการรับชำระ";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.px_ST_Id_Rev);
            this.layoutControl4.Controls.Add(this.px_RevDate);
            this.layoutControl4.Controls.Add(this.panel_ReceivePaymentItems);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(898, 238);
            this.layoutControl4.TabIndex = 3;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // px_RevDate
            // 
            this.px_RevDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.px_RevDate.EditValue = null;
            this.px_RevDate.EnterMoveNextControl = true;
            this.px_RevDate.Location = new System.Drawing.Point(70, 36);
            this.px_RevDate.MenuManager = this.barManager;
            this.px_RevDate.Name = "px_RevDate";
            this.px_RevDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_RevDate.Properties.Appearance.Options.UseFont = true;
            this.px_RevDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_RevDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_RevDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_RevDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_RevDate.Properties.DisplayFormat.FormatString = "dd MMM yyyy";
            this.px_RevDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.px_RevDate.Properties.UseDefaultMode = true;
            this.px_RevDate.Size = new System.Drawing.Size(168, 22);
            this.px_RevDate.StyleController = this.layoutControl4;
            this.px_RevDate.TabIndex = 16;
            // 
            // panel_ReceivePaymentItems
            // 
            this.panel_ReceivePaymentItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_ReceivePaymentItems.Location = new System.Drawing.Point(253, 12);
            this.panel_ReceivePaymentItems.Name = "panel_ReceivePaymentItems";
            this.panel_ReceivePaymentItems.Size = new System.Drawing.Size(633, 214);
            this.panel_ReceivePaymentItems.TabIndex = 21;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem_ReceivePayment,
            this.layoutControlItem12,
            this.emptySpaceItem11,
            this.lci_RevDate,
            this.lci_ST_Id_Rev});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup5";
            this.layoutControlGroup6.Size = new System.Drawing.Size(898, 238);
            this.layoutControlGroup6.Text = "layoutControlGroup5";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem_ReceivePayment
            // 
            this.emptySpaceItem_ReceivePayment.AllowHotTrack = false;
            this.emptySpaceItem_ReceivePayment.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem_ReceivePayment.Location = new System.Drawing.Point(230, 0);
            this.emptySpaceItem_ReceivePayment.Name = "emptySpaceItem5";
            this.emptySpaceItem_ReceivePayment.Size = new System.Drawing.Size(11, 218);
            this.emptySpaceItem_ReceivePayment.Text = "emptySpaceItem5";
            this.emptySpaceItem_ReceivePayment.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.panel_ReceivePaymentItems;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(637, 218);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(230, 168);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_RevDate
            // 
            this.lci_RevDate.Control = this.px_RevDate;
            this.lci_RevDate.CustomizationFormText = "วันที่รับเงิน";
            this.lci_RevDate.Location = new System.Drawing.Point(0, 24);
            this.lci_RevDate.Name = "lci_RevDate";
            this.lci_RevDate.Size = new System.Drawing.Size(230, 26);
            this.lci_RevDate.Tag = "%RevDate";
            this.lci_RevDate.Text = "วันที่รับเงิน";
            this.lci_RevDate.TextSize = new System.Drawing.Size(55, 16);
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Controls.Add(this.layoutControl2);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 279);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 135);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Remark.Location = new System.Drawing.Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new System.Drawing.Size(462, 135);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.px_ShipDate);
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(462, 135);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // px_ShipDate
            // 
            this.px_ShipDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.px_ShipDate.EditValue = null;
            this.px_ShipDate.EnterMoveNextControl = true;
            this.px_ShipDate.Location = new System.Drawing.Point(97, 12);
            this.px_ShipDate.MenuManager = this.barManager;
            this.px_ShipDate.Name = "px_ShipDate";
            this.px_ShipDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ShipDate.Properties.Appearance.Options.UseFont = true;
            this.px_ShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ShipDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_ShipDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_ShipDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_ShipDate.Properties.UseDefaultMode = true;
            this.px_ShipDate.Size = new System.Drawing.Size(336, 22);
            this.px_ShipDate.StyleController = this.layoutControl3;
            this.px_ShipDate.TabIndex = 5;
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(97, 101);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(336, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(97, 38);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new System.Drawing.Size(336, 59);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Remark,
            this.lci_Reference,
            this.emptySpaceItem6,
            this.lci_ShipDate});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(462, 135);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 26);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new System.Drawing.Size(425, 63);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(82, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 89);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(425, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new System.Drawing.Size(82, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(425, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(17, 115);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_ShipDate
            // 
            this.lci_ShipDate.Control = this.px_ShipDate;
            this.lci_ShipDate.CustomizationFormText = "กำหนดส่งสินค้า";
            this.lci_ShipDate.Location = new System.Drawing.Point(0, 0);
            this.lci_ShipDate.Name = "lci_ShipDate";
            this.lci_ShipDate.Size = new System.Drawing.Size(425, 26);
            this.lci_ShipDate.Tag = "%ShipDate";
            this.lci_ShipDate.Text = "กำหนดส่งสินค้า";
            this.lci_ShipDate.TextSize = new System.Drawing.Size(82, 16);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.px_DiscountStr);
            this.layoutControl2.Controls.Add(this.textEdit6);
            this.layoutControl2.Controls.Add(this.textEdit5);
            this.layoutControl2.Controls.Add(this.textEdit4);
            this.layoutControl2.Controls.Add(this.te_Qty);
            this.layoutControl2.Controls.Add(this.te_Net);
            this.layoutControl2.Controls.Add(this.te_VatAmt);
            this.layoutControl2.Controls.Add(this.te_Total);
            this.layoutControl2.Controls.Add(this.te_ValueInfo);
            this.layoutControl2.Controls.Add(this.te_Subtotal);
            this.layoutControl2.Controls.Add(this.te_Net1);
            this.layoutControl2.Controls.Add(this.te_VatRate);
            this.layoutControl2.Controls.Add(this.te_Val);
            this.layoutControl2.Controls.Add(this.te_Subtotal1);
            this.layoutControl2.Controls.Add(this.te_DiscountAmt);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl2.Location = new System.Drawing.Point(462, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.lcg_Total;
            this.layoutControl2.Size = new System.Drawing.Size(442, 135);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // px_DiscountStr
            // 
            this.px_DiscountStr.EnterMoveNextControl = true;
            this.px_DiscountStr.Location = new System.Drawing.Point(84, 35);
            this.px_DiscountStr.MenuManager = this.barManager;
            this.px_DiscountStr.Name = "px_DiscountStr";
            this.px_DiscountStr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DiscountStr.Properties.Appearance.Options.UseFont = true;
            this.px_DiscountStr.Properties.Appearance.Options.UseTextOptions = true;
            this.px_DiscountStr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.px_DiscountStr.Properties.UseDefaultMode = true;
            this.px_DiscountStr.Size = new System.Drawing.Size(130, 22);
            this.px_DiscountStr.StyleController = this.layoutControl2;
            this.px_DiscountStr.TabIndex = 0;
            // 
            // textEdit6
            // 
            this.textEdit6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point(216, 107);
            this.textEdit6.MenuManager = this.barManager;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(94, 22);
            this.textEdit6.StyleController = this.layoutControl2;
            this.textEdit6.TabIndex = 7;
            this.textEdit6.TabStop = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(216, 83);
            this.textEdit5.MenuManager = this.barManager;
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(94, 22);
            this.textEdit5.StyleController = this.layoutControl2;
            this.textEdit5.TabIndex = 6;
            this.textEdit5.TabStop = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(216, 59);
            this.textEdit4.MenuManager = this.barManager;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(94, 22);
            this.textEdit4.StyleController = this.layoutControl2;
            this.textEdit4.TabIndex = 5;
            this.textEdit4.TabStop = false;
            // 
            // te_Qty
            // 
            this.te_Qty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.te_Qty.EnterMoveNextControl = true;
            this.te_Qty.Location = new System.Drawing.Point(216, 11);
            this.te_Qty.MenuManager = this.barManager;
            this.te_Qty.Name = "te_Qty";
            this.te_Qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Qty.Properties.Appearance.Options.UseFont = true;
            this.te_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Qty.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty.Properties.EditFormat.FormatString = "#,##0.#### ";
            this.te_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty.Properties.ReadOnly = true;
            this.te_Qty.Size = new System.Drawing.Size(94, 22);
            this.te_Qty.StyleController = this.layoutControl2;
            this.te_Qty.TabIndex = 3;
            this.te_Qty.TabStop = false;
            // 
            // te_Net
            // 
            this.te_Net.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.te_Net.EnterMoveNextControl = true;
            this.te_Net.Location = new System.Drawing.Point(312, 107);
            this.te_Net.MenuManager = this.barManager;
            this.te_Net.Name = "te_Net";
            this.te_Net.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Net.Properties.Appearance.Options.UseFont = true;
            this.te_Net.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Net.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
