namespace Elvotor.Base.Master
{
    partial class frmGetFS_MD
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.GXLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.GXName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridMD = new CustomGrid.PxGridControl();
            this.viewMD = new CustomGrid.PxGridView();
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EMDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GroupSizeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.currentView});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            this.mainMenu.Visible = false;
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาสินค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindProduct";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(798, 81);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 81);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 479);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(798, 81);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 479);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 81);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(19, 479);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("53eef508-40dc-4537-9b6d-a537aaa0dc24");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 479);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 452);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeList
            // 
            this.treeList.AllowDrop = true;
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.GXLevel,
            this.GXName});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.ImageIndexFieldName = "GXLevel";
            this.treeList.KeyFieldName = "Id";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.Size = new System.Drawing.Size(192, 452);
            this.treeList.TabIndex = 8;
            // 
            // GXLevel
            // 
            this.GXLevel.Caption = "treeListColumn_GXLevel";
            this.GXLevel.FieldName = "GXLevel";
            this.GXLevel.Name = "GXLevel";
            this.GXLevel.Width = 92;
            // 
            // GXName
            // 
            this.GXName.Caption = "treeListColumn_GXName";
            this.GXName.FieldName = "GXName";
            this.GXName.MinWidth = 27;
            this.GXName.Name = "GXName";
            this.GXName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.GXName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.GXName.Visible = true;
            this.GXName.VisibleIndex = 0;
            this.GXName.Width = 206;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(19, 516);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(779, 44);
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%SpaceBarChecked";
            this.labelControl1.Text = "labelControl1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(692, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 27);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(611, 9);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 27);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridMD
            // 
            this.gridMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMD.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridMD.Location = new System.Drawing.Point(19, 81);
            this.gridMD.MainView = this.viewMD;
            this.gridMD.Name = "gridMD";
            this.gridMD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.gridMD.Size = new System.Drawing.Size(779, 435);
            this.gridMD.TabIndex = 22;
            this.gridMD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMD});
            // 
            // viewMD
            // 
            this.viewMD.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewMD.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewMD.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.viewMD.Appearance.Row.Options.UseFont = true;
            this.viewMD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Id,
            this.gridColumn_MDCode,
            this.gridColumn_TMDName,
            this.gridColumn_EMDName,
            this.gridColumn_BD_Id,
            this.gridColumn_GroupSizeId,
            this.gridColumn_PriceX});
            this.viewMD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.viewMD.GridControl = this.gridMD;
            this.viewMD.Name = "viewMD";
            this.viewMD.NewItemRowActAsBarButton = false;
            this.viewMD.NumberRowIndicator = false;
            this.viewMD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMD.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMD.OptionsBehavior.AutoPopulateColumns = false;
            this.viewMD.OptionsBehavior.Editable = false;
            this.viewMD.OptionsMenu.EnableColumnMenu = false;
            this.viewMD.OptionsMenu.EnableFooterMenu = false;
            this.viewMD.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewMD.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewMD.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewMD.OptionsNavigation.UseTabKey = false;
            this.viewMD.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMD.OptionsSelection.MultiSelect = true;
            this.viewMD.OptionsSelection.UseIndicatorForSelection = false;
            this.viewMD.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewMD.OptionsView.ShowGroupPanel = false;
            this.viewMD.OptionsView.ShowIndicator = false;
            // 
            // gridColumn_Id
            // 
            this.gridColumn_Id.Caption = "Id";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.Name = "gridColumn_Id";
            this.gridColumn_Id.Width = 87;
            // 
            // gridColumn_MDCode
            // 
            this.gridColumn_MDCode.Caption = "รหัสรุ่น";
            this.gridColumn_MDCode.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_MDCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_MDCode.FieldName = "MDCode";
            this.gridColumn_MDCode.Name = "gridColumn_MDCode";
            this.gridColumn_MDCode.Visible = true;
            this.gridColumn_MDCode.VisibleIndex = 0;
            this.gridColumn_MDCode.Width = 118;
            // 
            // gridColumn_TMDName
            // 
            this.gridColumn_TMDName.Caption = "ชื่อรุ่นสินค้า (ไทย)";
            this.gridColumn_TMDName.FieldName = "TMDName";
            this.gridColumn_TMDName.Name = "gridColumn_TMDName";
            this.gridColumn_TMDName.Visible = true;
            this.gridColumn_TMDName.VisibleIndex = 1;
            this.gridColumn_TMDName.Width = 143;
            // 
            // gridColumn_EMDName
            // 
            this.gridColumn_EMDName.Caption = "ชื่อรุ่นสินค้า (อังกฤษ)";
            this.gridColumn_EMDName.FieldName = "EMDName";
            this.gridColumn_EMDName.Name = "gridColumn_EMDName";
            this.gridColumn_EMDName.Visible = true;
            this.gridColumn_EMDName.VisibleIndex = 2;
            this.gridColumn_EMDName.Width = 142;
            // 
            // gridColumn_BD_Id
            // 
            this.gridColumn_BD_Id.Caption = "ยี่ห้อ";
            this.gridColumn_BD_Id.FieldName = "BD_Id";
            this.gridColumn_BD_Id.Name = "gridColumn_BD_Id";
            this.gridColumn_BD_Id.Visible = true;
            this.gridColumn_BD_Id.VisibleIndex = 3;
            this.gridColumn_BD_Id.Width = 127;
            // 
            // gridColumn_GroupSizeId
            // 
            this.gridColumn_GroupSizeId.Caption = "กลุ่มขนาด";
            this.gridColumn_GroupSizeId.FieldName = "GroupSizeId";
            this.gridColumn_GroupSizeId.Name = "gridColumn_GroupSizeId";
            this.gridColumn_GroupSizeId.Visible = true;
            this.gridColumn_GroupSizeId.VisibleIndex = 4;
            this.gridColumn_GroupSizeId.Width = 118;
            // 
            // gridColumn_PriceX
            // 
            this.gridColumn_PriceX.Caption = "ราคา";
            this.gridColumn_PriceX.DisplayFormat.FormatString = "#,##0.00##  ";
            this.gridColumn_PriceX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_PriceX.FieldName = "PriceX";
            this.gridColumn_PriceX.Name = "gridColumn_PriceX";
            this.gridColumn_PriceX.Visible = true;
            this.gridColumn_PriceX.VisibleIndex = 5;
            this.gridColumn_PriceX.Width = 108;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // frmGetFS_MD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(798, 560);
            this.Controls.Add(this.gridMD);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmGetFS_MD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%FindProductModel";
            this.Text = "ค้นหารุ่นสินค้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GXName;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomGrid.PxGridControl gridMD;
        private CustomGrid.PxGridView viewMD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MDCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TMDName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EMDName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BD_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GroupSizeId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceX;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
    }
}
