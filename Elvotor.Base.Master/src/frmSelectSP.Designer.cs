namespace Elvotor.Base.Master
{
    partial class frmSelectSP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectSP));
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelDP = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListDP = new DevExpress.XtraTreeList.TreeList();
            this.DPLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DPName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollectionDP = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barManagerItems = new DevExpress.XtraBars.BarManager(this.components);
            this.barSearch = new DevExpress.XtraBars.Bar();
            this.bei_SearchIn = new DevExpress.XtraBars.BarEditItem();
            this.rCheckedComboBoxEditSearchIn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.bei_SearchText = new DevExpress.XtraBars.BarEditItem();
            this.rMRUEditSearchText = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.bbi_SearchNow = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ResetSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbi_SearchOption_Starting = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_SearchOption_Containing = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_SearchOption_Equal = new DevExpress.XtraBars.BarButtonItem();
            this.barNav = new DevExpress.XtraBars.Bar();
            this.bbi_First = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Previos = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Next = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Last = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_RowPosition = new DevExpress.XtraBars.BarStaticItem();
            this.bei_SelectTop = new DevExpress.XtraBars.BarEditItem();
            this.rSpinEdit_SelectTop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bbi_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbi_ColumnCustomize = new DevExpress.XtraBars.BarButtonItem();
            this.bsi_GridOption = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl_Toolbar = new DevExpress.XtraEditors.PanelControl();
            this.imageCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.barManagerDP = new DevExpress.XtraBars.BarManager(this.components);
            this.barDP = new DevExpress.XtraBars.Bar();
            this.bbi_DPCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DPExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl_ItemsClient = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Client = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Grid = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewItems = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn_SP_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_SPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_AbbName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_FullName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_ContaCTName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Tel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Fax = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Mobile = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Email = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_DiscountStr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_VatType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Row1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Row2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_Province = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Addr_ZipCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_DPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Remark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_VatRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_SP_Payment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rDateEdit_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanelDP.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rCheckedComboBoxEditSearchIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMRUEditSearchText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSpinEdit_SelectTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Toolbar)).BeginInit();
            this.panelControl_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ItemsClient)).BeginInit();
            this.panelControl_ItemsClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Client)).BeginInit();
            this.panelControl_Client.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDateEdit_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDateEdit_DATE.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.Controls.Add(this.dockPanelDP);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 0);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(19, 560);
            // 
            // dockPanelDP
            // 
            this.dockPanelDP.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dockPanelDP.Appearance.Options.UseBackColor = true;
            this.dockPanelDP.Controls.Add(this.dockPanel1_Container);
            this.dockPanelDP.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelDP.FloatVertical = true;
            this.dockPanelDP.ID = new System.Guid("d48a0113-e498-40ef-90ce-6498b173c649");
            this.dockPanelDP.Location = new System.Drawing.Point(0, 0);
            this.dockPanelDP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanelDP.Name = "dockPanelDP";
            this.dockPanelDP.Options.ShowCloseButton = false;
            this.dockPanelDP.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanelDP.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelDP.SavedIndex = 0;
            this.dockPanelDP.Size = new System.Drawing.Size(215, 560);
            this.dockPanelDP.Text = "กลุ่ม";
            this.dockPanelDP.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeListDP);
            this.dockPanel1_Container.Controls.Add(this.barDockControl3);
            this.dockPanel1_Container.Controls.Add(this.barDockControl4);
            this.dockPanel1_Container.Controls.Add(this.barDockControl2);
            this.dockPanel1_Container.Controls.Add(this.barDockControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(209, 532);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeListDP
            // 
            this.treeListDP.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeListDP.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeListDP.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListDP.Appearance.FocusedCell.Options.UseFont = true;
            this.treeListDP.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.DPLevel,
            this.DPName});
            this.treeListDP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDP.ImageIndexFieldName = "DPLevel";
            this.treeListDP.KeyFieldName = "DPNode";
            this.treeListDP.Location = new System.Drawing.Point(0, 26);
            this.treeListDP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeListDP.Name = "treeListDP";
            this.treeListDP.OptionsBehavior.AutoFocusNewNode = true;
            this.treeListDP.OptionsBehavior.Editable = false;
            this.treeListDP.OptionsView.ShowColumns = false;
            this.treeListDP.OptionsView.ShowHorzLines = false;
            this.treeListDP.OptionsView.ShowIndicator = false;
            this.treeListDP.OptionsView.ShowVertLines = false;
            this.treeListDP.ParentFieldName = "DPParent";
            this.treeListDP.SelectImageList = this.imageCollectionDP;
            this.treeListDP.Size = new System.Drawing.Size(209, 506);
            this.treeListDP.TabIndex = 7;
            this.treeListDP.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListDP_FocusedNodeChanged);
            // 
            // DPLevel
            // 
            this.DPLevel.Caption = "treeListColumn_DPLevel";
            this.DPLevel.FieldName = "DPLevel";
            this.DPLevel.Name = "DPLevel";
            this.DPLevel.Width = 92;
            // 
            // DPName
            // 
            this.DPName.Caption = "treeListColumn_DPName";
            this.DPName.FieldName = "DPName";
            this.DPName.MinWidth = 27;
            this.DPName.Name = "DPName";
            this.DPName.Visible = true;
            this.DPName.VisibleIndex = 0;
            this.DPName.Width = 206;
            // 
            // imageCollectionDP
            // 
            this.imageCollectionDP.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionDP.ImageStream")));
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 26);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(209, 26);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl4.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 532);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(209, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(209, 26);
            // 
            // barManagerItems
            // 
            this.barManagerItems.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barSearch,
            this.barNav,
            this.bar1});
            this.barManagerItems.DockControls.Add(this.barDockControlTop);
            this.barManagerItems.DockControls.Add(this.barDockControlBottom);
            this.barManagerItems.DockControls.Add(this.barDockControlLeft);
            this.barManagerItems.DockControls.Add(this.barDockControlRight);
            this.barManagerItems.DockManager = this.dockManager;
            this.barManagerItems.Form = this.panelControl_Toolbar;
            this.barManagerItems.Images = this.imageCollectionItems;
            this.barManagerItems.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbi_Previos,
            this.bbi_Next,
            this.bbi_Last,
            this.bbi_First,
            this.bei_SearchIn,
            this.bbi_SearchNow,
            this.bei_SearchText,
            this.bsi_RowPosition,
            this.bbi_ColumnCustomize,
            this.bbi_ResetSearch,
            this.bei_SelectTop,
            this.bbi_Refresh,
            this.bsi_GridOption,
            this.barSubItem1,
            this.bbi_SearchOption_Starting,
            this.bbi_SearchOption_Containing,
            this.bbi_SearchOption_Equal});
            this.barManagerItems.MaxItemId = 56;
            this.barManagerItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rMRUEditSearchText,
            this.rCheckedComboBoxEditSearchIn,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemPopupContainerEdit2,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemPopupContainerEdit4,
            this.repositoryItemPopupContainerEdit5,
            this.rSpinEdit_SelectTop});
            // 
            // barSearch
            // 
            this.barSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barSearch.Appearance.Options.UseFont = true;
            this.barSearch.BarName = "Search";
            this.barSearch.DockCol = 0;
            this.barSearch.DockRow = 1;
            this.barSearch.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSearch.FloatLocation = new System.Drawing.Point(348, 210);
            this.barSearch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bei_SearchIn, "", false, true, true, 171),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width | DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bei_SearchText, "", false, true, true, 153, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SearchNow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ResetSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.barSearch.Text = "barSearch";
            // 
            // bei_SearchIn
            // 
            this.bei_SearchIn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bei_SearchIn.Appearance.Options.UseFont = true;
            this.bei_SearchIn.Caption = "ค้นหาใน";
            this.bei_SearchIn.Edit = this.rCheckedComboBoxEditSearchIn;
            this.bei_SearchIn.EditValue = "SPCode, AbbName, FullName, ContaCTName";
            this.bei_SearchIn.Id = 18;
            this.bei_SearchIn.Name = "bei_SearchIn";
            this.bei_SearchIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // rCheckedComboBoxEditSearchIn
            // 
            this.rCheckedComboBoxEditSearchIn.AutoHeight = false;
            this.rCheckedComboBoxEditSearchIn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rCheckedComboBoxEditSearchIn.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("SPCode", "รหัส", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("AbbName", "ชื่อย่อ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("FullName", "ชื่อผู้จำหน่าย", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("ContaCTName", "ชื่อผู้ติดต่อ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Addr_Tel", "โทรศัพท์"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Addr_Fax", "แฟกซ์"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Addr_Mobile", "มือถือ")});
            this.rCheckedComboBoxEditSearchIn.Name = "rCheckedComboBoxEditSearchIn";
            this.rCheckedComboBoxEditSearchIn.ShowPopupCloseButton = false;
            // 
            // bei_SearchText
            // 
            this.bei_SearchText.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bei_SearchText.Appearance.Options.UseFont = true;
            this.bei_SearchText.Caption = "สิ่งที่่ค้นหา";
            this.bei_SearchText.Edit = this.rMRUEditSearchText;
            this.bei_SearchText.Hint = "กดปุ่ม CTRL+F";
            this.bei_SearchText.Id = 36;
            this.bei_SearchText.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.bei_SearchText.Name = "bei_SearchText";
            this.bei_SearchText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // rMRUEditSearchText
            // 
            this.rMRUEditSearchText.AutoHeight = false;
            this.rMRUEditSearchText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rMRUEditSearchText.Name = "rMRUEditSearchText";
            this.rMRUEditSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rMRUEditSearchText_KeyDown);
            // 
            // bbi_SearchNow
            // 
            this.bbi_SearchNow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_SearchNow.Appearance.Options.UseFont = true;
            this.bbi_SearchNow.Caption = "ค้นหาเดี๋ยวนี้";
            this.bbi_SearchNow.Id = 26;
            this.bbi_SearchNow.Name = "bbi_SearchNow";
            this.bbi_SearchNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_SearchNow_ItemClick);
            // 
            // bbi_ResetSearch
            // 
            this.bbi_ResetSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_ResetSearch.Appearance.Options.UseFont = true;
            this.bbi_ResetSearch.Caption = "ล้าง";
            this.bbi_ResetSearch.Id = 41;
            this.bbi_ResetSearch.Name = "bbi_ResetSearch";
            this.bbi_ResetSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ResetSearch_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barSubItem1.Appearance.Options.UseFont = true;
            this.barSubItem1.Caption = "ตัวเลือก";
            this.barSubItem1.Id = 52;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SearchOption_Starting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SearchOption_Containing),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_SearchOption_Equal)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bbi_SearchOption_Starting
            // 
            this.bbi_SearchOption_Starting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_SearchOption_Starting.Appearance.Options.UseFont = true;
            this.bbi_SearchOption_Starting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbi_SearchOption_Starting.Caption = "ข้อความที่ขึ้นต้นด้วยคำที่ค้นหา";
            this.bbi_SearchOption_Starting.GroupIndex = 1;
            this.bbi_SearchOption_Starting.Id = 53;
            this.bbi_SearchOption_Starting.Name = "bbi_SearchOption_Starting";
            // 
            // bbi_SearchOption_Containing
            // 
            this.bbi_SearchOption_Containing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_SearchOption_Containing.Appearance.Options.UseFont = true;
            this.bbi_SearchOption_Containing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbi_SearchOption_Containing.Caption = "ค้นหาทุกคำในแต่ละข้อความ";
            this.bbi_SearchOption_Containing.Down = true;
            this.bbi_SearchOption_Containing.GroupIndex = 1;
            this.bbi_SearchOption_Containing.Id = 54;
            this.bbi_SearchOption_Containing.Name = "bbi_SearchOption_Containing";
            // 
            // bbi_SearchOption_Equal
            // 
            this.bbi_SearchOption_Equal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_SearchOption_Equal.Appearance.Options.UseFont = true;
            this.bbi_SearchOption_Equal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbi_SearchOption_Equal.Caption = "ข้อความที่ตรงกับคำที่ค้นหา";
            this.bbi_SearchOption_Equal.GroupIndex = 1;
            this.bbi_SearchOption_Equal.Id = 55;
            this.bbi_SearchOption_Equal.Name = "bbi_SearchOption_Equal";
            // 
            // barNav
            // 
            this.barNav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barNav.Appearance.Options.UseFont = true;
            this.barNav.BarName = "Nav";
            this.barNav.DockCol = 1;
            this.barNav.DockRow = 0;
            this.barNav.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNav.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_First, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_Previos, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Next),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Last),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_RowPosition),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bei_SelectTop, "", true, true, true, 145),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Refresh)});
            this.barNav.Offset = 139;
            this.barNav.Text = "barNav";
            // 
            // bbi_First
            // 
            this.bbi_First.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_First.Appearance.Options.UseFont = true;
            this.bbi_First.Caption = "แรกสุด";
            this.bbi_First.Hint = "รายการแรก";
            this.bbi_First.Id = 15;
            this.bbi_First.ImageIndex = 7;
            this.bbi_First.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.bbi_First.Name = "bbi_First";
            // 
            // bbi_Previos
            // 
            this.bbi_Previos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_Previos.Appearance.Options.UseFont = true;
            this.bbi_Previos.Caption = "ก่อนหน้า";
            this.bbi_Previos.Hint = "รายการก่อนหน้า";
            this.bbi_Previos.Id = 12;
            this.bbi_Previos.ImageIndex = 10;
            this.bbi_Previos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.bbi_Previos.Name = "bbi_Previos";
            // 
            // bbi_Next
            // 
            this.bbi_Next.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_Next.Appearance.Options.UseFont = true;
            this.bbi_Next.Caption = "ถัดไป";
            this.bbi_Next.Hint = "รายการถัดไป";
            this.bbi_Next.Id = 13;
            this.bbi_Next.ImageIndex = 9;
            this.bbi_Next.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right));
            this.bbi_Next.Name = "bbi_Next";
            // 
            // bbi_Last
            // 
            this.bbi_Last.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_Last.Appearance.Options.UseFont = true;
            this.bbi_Last.Caption = "ท้ายสุด";
            this.bbi_Last.Hint = "รายการสุดท้าย";
            this.bbi_Last.Id = 14;
            this.bbi_Last.ImageIndex = 8;
            this.bbi_Last.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.bbi_Last.Name = "bbi_Last";
            // 
            // bsi_RowPosition
            // 
            this.bsi_RowPosition.Caption = "0/0";
            this.bsi_RowPosition.Id = 38;
            this.bsi_RowPosition.Name = "bsi_RowPosition";
            this.bsi_RowPosition.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // bei_SelectTop
            // 
            this.bei_SelectTop.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bei_SelectTop.Appearance.Options.UseFont = true;
            this.bei_SelectTop.Caption = "จำนวนรายการที่แสดง";
            this.bei_SelectTop.Edit = this.rSpinEdit_SelectTop;
            this.bei_SelectTop.EditValue = 1000;
            this.bei_SelectTop.Id = 48;
            this.bei_SelectTop.Name = "bei_SelectTop";
            // 
            // rSpinEdit_SelectTop
            // 
            this.rSpinEdit_SelectTop.AutoHeight = false;
            this.rSpinEdit_SelectTop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rSpinEdit_SelectTop.DisplayFormat.FormatString = "แสดงผล ##0 รายการ";
            this.rSpinEdit_SelectTop.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.rSpinEdit_SelectTop.EditFormat.FormatString = "0";
            this.rSpinEdit_SelectTop.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rSpinEdit_SelectTop.MaxLength = 5;
            this.rSpinEdit_SelectTop.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.rSpinEdit_SelectTop.Name = "rSpinEdit_SelectTop";
            // 
            // bbi_Refresh
            // 
            this.bbi_Refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_Refresh.Appearance.Options.UseFont = true;
            this.bbi_Refresh.Caption = "รีเฟรช";
            this.bbi_Refresh.Hint = "อ่านใหม่";
            this.bbi_Refresh.Id = 49;
            this.bbi_Refresh.ImageIndex = 14;
            this.bbi_Refresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbi_Refresh.Name = "bbi_Refresh";
            this.bbi_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Refresh_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ColumnCustomize),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_GridOption)});
            this.bar1.Text = "Custom 5";
            // 
            // bbi_ColumnCustomize
            // 
            this.bbi_ColumnCustomize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_ColumnCustomize.Appearance.Options.UseFont = true;
            this.bbi_ColumnCustomize.Caption = "คอลัมน์";
            this.bbi_ColumnCustomize.Id = 39;
            this.bbi_ColumnCustomize.Name = "bbi_ColumnCustomize";
            // 
            // bsi_GridOption
            // 
            this.bsi_GridOption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_GridOption.Appearance.Options.UseFont = true;
            this.bsi_GridOption.Caption = "มุมมอง";
            this.bsi_GridOption.Id = 50;
            this.bsi_GridOption.Name = "bsi_GridOption";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(905, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 65);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(905, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 14);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(905, 51);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 14);
            // 
            // panelControl_Toolbar
            // 
            this.panelControl_Toolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Toolbar.Controls.Add(this.barDockControlLeft);
            this.panelControl_Toolbar.Controls.Add(this.barDockControlRight);
            this.panelControl_Toolbar.Controls.Add(this.barDockControlBottom);
            this.panelControl_Toolbar.Controls.Add(this.barDockControlTop);
            this.panelControl_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Toolbar.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Toolbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Toolbar.Name = "panelControl_Toolbar";
            this.panelControl_Toolbar.Size = new System.Drawing.Size(905, 65);
            this.panelControl_Toolbar.TabIndex = 4;
            // 
            // imageCollectionItems
            // 
            this.imageCollectionItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionItems.ImageStream")));
            this.imageCollectionItems.Images.SetKeyName(14, "Refresh.ico");
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // repositoryItemPopupContainerEdit3
            // 
            this.repositoryItemPopupContainerEdit3.AutoHeight = false;
            this.repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            // 
            // repositoryItemPopupContainerEdit4
            // 
            this.repositoryItemPopupContainerEdit4.AutoHeight = false;
            this.repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            // 
            // repositoryItemPopupContainerEdit5
            // 
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            // 
            // barManagerDP
            // 
            this.barManagerDP.AllowCustomization = false;
            this.barManagerDP.AllowMoveBarOnToolbar = false;
            this.barManagerDP.AllowQuickCustomization = false;
            this.barManagerDP.AllowShowToolbarsPopup = false;
            this.barManagerDP.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDP});
            this.barManagerDP.DockControls.Add(this.barDockControl1);
            this.barManagerDP.DockControls.Add(this.barDockControl2);
            this.barManagerDP.DockControls.Add(this.barDockControl3);
            this.barManagerDP.DockControls.Add(this.barDockControl4);
            this.barManagerDP.DockManager = this.dockManager;
            this.barManagerDP.Form = this.dockPanelDP;
            this.barManagerDP.Images = this.imageCollectionItems;
            this.barManagerDP.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbi_DPCollapseAll,
            this.bbi_DPExpandAll});
            this.barManagerDP.MaxItemId = 4;
            this.barManagerDP.UseF10KeyForMenu = false;
            // 
            // barDP
            // 
            this.barDP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barDP.Appearance.Options.UseFont = true;
            this.barDP.BarName = "DP";
            this.barDP.DockCol = 0;
            this.barDP.DockRow = 0;
            this.barDP.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbi_DPCollapseAll, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.bbi_DPExpandAll, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.barDP.OptionsBar.UseWholeRow = true;
            this.barDP.Text = "barDP";
            // 
            // bbi_DPCollapseAll
            // 
            this.bbi_DPCollapseAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_DPCollapseAll.Appearance.Options.UseFont = true;
            this.bbi_DPCollapseAll.Caption = "ยุบกลุ่มทั้งหมด";
            this.bbi_DPCollapseAll.Hint = "ย่อทั้งหมด";
            this.bbi_DPCollapseAll.Id = 2;
            this.bbi_DPCollapseAll.ImageIndex = 11;
            this.bbi_DPCollapseAll.Name = "bbi_DPCollapseAll";
            this.bbi_DPCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDPCollapseAll_ItemClick);
            // 
            // bbi_DPExpandAll
            // 
            this.bbi_DPExpandAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bbi_DPExpandAll.Appearance.Options.UseFont = true;
            this.bbi_DPExpandAll.Caption = "ขยายกลุ่มทั้งหมด";
            this.bbi_DPExpandAll.Hint = "ขยายทั้งหมด";
            this.bbi_DPExpandAll.Id = 3;
            this.bbi_DPExpandAll.ImageIndex = 12;
            this.bbi_DPExpandAll.Name = "bbi_DPExpandAll";
            this.bbi_DPExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDPExpandAll_ItemClick);
            // 
            // panelControl_ItemsClient
            // 
            this.panelControl_ItemsClient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_ItemsClient.Controls.Add(this.panelControl_Client);
            this.panelControl_ItemsClient.Controls.Add(this.panelControl_Toolbar);
            this.panelControl_ItemsClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_ItemsClient.Location = new System.Drawing.Point(19, 0);
            this.panelControl_ItemsClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_ItemsClient.Name = "panelControl_ItemsClient";
            this.panelControl_ItemsClient.Size = new System.Drawing.Size(905, 560);
            this.panelControl_ItemsClient.TabIndex = 7;
            // 
            // panelControl_Client
            // 
            this.panelControl_Client.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Client.Controls.Add(this.xtraTabControl);
            this.panelControl_Client.Controls.Add(this.panelControl1);
            this.panelControl_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Client.Location = new System.Drawing.Point(0, 65);
            this.panelControl_Client.Name = "panelControl_Client";
            this.panelControl_Client.Size = new System.Drawing.Size(905, 495);
            this.panelControl_Client.TabIndex = 5;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Grid;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(905, 439);
            this.xtraTabControl.TabIndex = 16;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Grid});
            // 
            // xtraTabPage_Grid
            // 
            this.xtraTabPage_Grid.Controls.Add(this.gridControlItems);
            this.xtraTabPage_Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_Grid.Name = "xtraTabPage_Grid";
            this.xtraTabPage_Grid.Size = new System.Drawing.Size(898, 432);
            this.xtraTabPage_Grid.Text = "รายการ";
            // 
            // gridControlItems
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlItems.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlItems.Location = new System.Drawing.Point(0, 0);
            this.gridControlItems.MainView = this.bandedGridViewItems;
            this.gridControlItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rDateEdit_DATE});
            this.gridControlItems.Size = new System.Drawing.Size(898, 432);
            this.gridControlItems.TabIndex = 3;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewItems});
            // 
            // bandedGridViewItems
            // 
            this.bandedGridViewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bandedGridViewItems.Appearance.Row.Options.UseFont = true;
            this.bandedGridViewItems.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridViewItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bandedGridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_SP_Id,
            this.gridColumn_SP_SPCode,
            this.gridColumn_SP_AbbName,
            this.gridColumn_SP_FullName,
            this.gridColumn_SP_DPName,
            this.gridColumn_SP_ContaCTName,
            this.gridColumn_SP_Addr_Row1,
            this.gridColumn_SP_Addr_Row2,
            this.gridColumn_SP_Addr_Province,
            this.gridColumn_SP_Addr_ZipCode,
            this.gridColumn_SP_Addr_Tel,
            this.gridColumn_SP_Addr_Fax,
            this.gridColumn_SP_Addr_Mobile,
            this.gridColumn_SP_Addr_Email,
            this.gridColumn_SP_VatType,
            this.gridColumn_SP_VatRate,
            this.gridColumn_SP_Payment,
            this.gridColumn_SP_DiscountStr,
            this.gridColumn_SP_Remark});
            this.bandedGridViewItems.CustomizationFormBounds = new System.Drawing.Rectangle(498, 202, 217, 489);
            this.bandedGridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.bandedGridViewItems.GridControl = this.gridControlItems;
            this.bandedGridViewItems.Name = "bandedGridViewItems";
            this.bandedGridViewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridViewItems.OptionsBehavior.Editable = false;
            this.bandedGridViewItems.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.bandedGridViewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.bandedGridViewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridViewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridViewItems.OptionsSelection.MultiSelect = true;
            this.bandedGridViewItems.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewItems.OptionsView.ShowBands = false;
            this.bandedGridViewItems.OptionsView.ShowFooter = true;
            this.bandedGridViewItems.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bandedGridViewItems_KeyDown);
            this.bandedGridViewItems.DoubleClick += new System.EventHandler(this.gridControlItems_DoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gridColumn_SP_Id);
            this.gridBand1.Columns.Add(this.gridColumn_SP_SPCode);
            this.gridBand1.Columns.Add(this.gridColumn_SP_AbbName);
            this.gridBand1.Columns.Add(this.gridColumn_SP_FullName);
            this.gridBand1.Columns.Add(this.gridColumn_SP_ContaCTName);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Tel);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Fax);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Mobile);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Email);
            this.gridBand1.Columns.Add(this.gridColumn_SP_DiscountStr);
            this.gridBand1.Columns.Add(this.gridColumn_SP_VatType);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Row1);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Row2);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_Province);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Addr_ZipCode);
            this.gridBand1.Columns.Add(this.gridColumn_SP_DPName);
            this.gridBand1.Columns.Add(this.gridColumn_SP_Remark);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 1471;
            // 
            // gridColumn_SP_Id
            // 
            this.gridColumn_SP_Id.Caption = "Id";
            this.gridColumn_SP_Id.FieldName = "Id";
            this.gridColumn_SP_Id.Name = "gridColumn_SP_Id";
            this.gridColumn_SP_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_SP_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_SP_SPCode
            // 
            this.gridColumn_SP_SPCode.Caption = "รหัสผู้จำหน่าย";
            this.gridColumn_SP_SPCode.FieldName = "SPCode";
            this.gridColumn_SP_SPCode.Name = "gridColumn_SP_SPCode";
            this.gridColumn_SP_SPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_SP_SPCode.Visible = true;
            this.gridColumn_SP_SPCode.Width = 80;
            // 
            // gridColumn_SP_AbbName
            // 
            this.gridColumn_SP_AbbName.Caption = "ชื่อย่อ";
            this.gridColumn_SP_AbbName.FieldName = "AbbName";
            this.gridColumn_SP_AbbName.Name = "gridColumn_SP_AbbName";
            this.gridColumn_SP_AbbName.Visible = true;
            this.gridColumn_SP_AbbName.Width = 120;
            // 
            // gridColumn_SP_FullName
            // 
            this.gridColumn_SP_FullName.Caption = "ชื่อผู้จำหน่าย";
            this.gridColumn_SP_FullName.FieldName = "FullName";
            this.gridColumn_SP_FullName.Name = "gridColumn_SP_FullName";
            this.gridColumn_SP_FullName.Visible = true;
            this.gridColumn_SP_FullName.Width = 220;
            // 
            // gridColumn_SP_ContaCTName
            // 
            this.gridColumn_SP_ContaCTName.Caption = "ชื่อผู้ติดต่อ";
            this.gridColumn_SP_ContaCTName.FieldName = "ContaCTName";
            this.gridColumn_SP_ContaCTName.Name = "gridColumn_SP_ContaCTName";
            this.gridColumn_SP_ContaCTName.Visible = true;
            // 
            // gridColumn_SP_Addr_Tel
            // 
            this.gridColumn_SP_Addr_Tel.Caption = "โทรศัพท์";
            this.gridColumn_SP_Addr_Tel.FieldName = "Addr_Tel";
            this.gridColumn_SP_Addr_Tel.Name = "gridColumn_SP_Addr_Tel";
            this.gridColumn_SP_Addr_Tel.Visible = true;
            this.gridColumn_SP_Addr_Tel.Width = 122;
            // 
            // gridColumn_SP_Addr_Fax
            // 
            this.gridColumn_SP_Addr_Fax.Caption = "แฟกซ์";
            this.gridColumn_SP_Addr_Fax.FieldName = "Addr_Fax";
            this.gridColumn_SP_Addr_Fax.Name = "gridColumn_SP_Addr_Fax";
            this.gridColumn_SP_Addr_Fax.Visible = true;
            this.gridColumn_SP_Addr_Fax.Width = 106;
            // 
            // gridColumn_SP_Addr_Mobile
            // 
            this.gridColumn_SP_Addr_Mobile.Caption = "มือถือ";
            this.gridColumn_SP_Addr_Mobile.FieldName = "Addr_Mobile";
            this.gridColumn_SP_Addr_Mobile.Name = "gridColumn_SP_Addr_Mobile";
            this.gridColumn_SP_Addr_Mobile.Visible = true;
            // 
            // gridColumn_SP_Addr_Email
            // 
            this.gridColumn_SP_Addr_Email.Caption = "อีเมล์";
            this.gridColumn_SP_Addr_Email.FieldName = "Addr_Email";
            this.gridColumn_SP_Addr_Email.Name = "gridColumn_SP_Addr_Email";
            this.gridColumn_SP_Addr_Email.Visible = true;
            // 
            // gridColumn_SP_DiscountStr
            // 
            this.gridColumn_SP_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_SP_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_SP_DiscountStr.Name = "gridColumn_SP_DiscountStr";
            this.gridColumn_SP_DiscountStr.Visible = true;
            // 
            // gridColumn_SP_VatType
            // 
            this.gridColumn_SP_VatType.Caption = "ประเภทราคา";
            this.gridColumn_SP_VatType.FieldName = "VatType";
            this.gridColumn_SP_VatType.Name = "gridColumn_SP_VatType";
            this.gridColumn_SP_VatType.Visible = true;
            // 
            // gridColumn_SP_Addr_Row1
            // 
            this.gridColumn_SP_Addr_Row1.Caption = "ที่อยู่ บรรทัด#1";
            this.gridColumn_SP_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Name = "gridColumn_SP_Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Visible = true;
            this.gridColumn_SP_Addr_Row1.Width = 73;
            // 
            // gridColumn_SP_Addr_Row2
            // 
            this.gridColumn_SP_Addr_Row2.Caption = "ที่อยู่ บรรทัด#2";
            this.gridColumn_SP_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Name = "gridColumn_SP_Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Visible = true;
            // 
            // gridColumn_SP_Addr_Province
            // 
            this.gridColumn_SP_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_SP_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_SP_Addr_Province.Name = "gridColumn_SP_Addr_Province";
            this.gridColumn_SP_Addr_Province.Visible = true;
            // 
            // gridColumn_SP_Addr_ZipCode
            // 
            this.gridColumn_SP_Addr_ZipCode.Caption = "ไปรษณีย์";
            this.gridColumn_SP_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_SP_Addr_ZipCode.Name = "gridColumn_SP_Addr_ZipCode";
            this.gridColumn_SP_Addr_ZipCode.Visible = true;
            // 
            // gridColumn_SP_DPName
            // 
            this.gridColumn_SP_DPName.Caption = "กลุ่ม";
            this.gridColumn_SP_DPName.FieldName = "DPName";
            this.gridColumn_SP_DPName.Name = "gridColumn_SP_DPName";
            this.gridColumn_SP_DPName.Visible = true;
            // 
            // gridColumn_SP_Remark
            // 
            this.gridColumn_SP_Remark.Caption = "หมายเหตุ";
            this.gridColumn_SP_Remark.FieldName = "Remark";
            this.gridColumn_SP_Remark.Name = "gridColumn_SP_Remark";
            this.gridColumn_SP_Remark.Visible = true;
            // 
            // gridColumn_SP_VatRate
            // 
            this.gridColumn_SP_VatRate.Caption = "อัตราภาษีมูลค่าเพิ่ม";
            this.gridColumn_SP_VatRate.FieldName = "VatRate";
            this.gridColumn_SP_VatRate.Name = "gridColumn_SP_VatRate";
            // 
            // gridColumn_SP_Payment
            // 
            this.gridColumn_SP_Payment.Caption = "เงื่อนไขการชำระเงิน";
            this.gridColumn_SP_Payment.FieldName = "Payment";
            this.gridColumn_SP_Payment.Name = "gridColumn_SP_Payment";
            // 
            // rDateEdit_DATE
            // 
            this.rDateEdit_DATE.AutoHeight = false;
            this.rDateEdit_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rDateEdit_DATE.Name = "rDateEdit_DATE";
            this.rDateEdit_DATE.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 439);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(905, 56);
            this.panelControl1.TabIndex = 15;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(818, 15);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(737, 15);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 0;
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // frmSelectSP
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 560);
            this.Controls.Add(this.panelControl_ItemsClient);
            this.Controls.Add(this.hideContainerLeft);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmSelectSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "สินค้า";
            this.Load += new System.EventHandler(this.frmSelectSP_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelectSP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanelDP.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rCheckedComboBoxEditSearchIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMRUEditSearchText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rSpinEdit_SelectTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Toolbar)).EndInit();
            this.panelControl_Toolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ItemsClient)).EndInit();
            this.panelControl_ItemsClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Client)).EndInit();
            this.panelControl_Client.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDateEdit_DATE.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDateEdit_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelDP;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeListDP;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DPName;
        private DevExpress.XtraBars.BarManager barManagerItems;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManagerDP;
        private DevExpress.XtraBars.Bar barDP;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DPLevel;
        private DevExpress.XtraBars.BarButtonItem bbi_DPCollapseAll;
        private DevExpress.XtraBars.BarButtonItem bbi_DPExpandAll;
        private DevExpress.XtraEditors.PanelControl panelControl_ItemsClient;
        private DevExpress.XtraEditors.PanelControl panelControl_Toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.Bar barSearch;
        private DevExpress.XtraBars.BarButtonItem bbi_Previos;
        private DevExpress.XtraBars.BarButtonItem bbi_Next;
        private DevExpress.XtraBars.BarButtonItem bbi_Last;
        private DevExpress.XtraBars.BarButtonItem bbi_First;
        private DevExpress.XtraBars.BarEditItem bei_SearchIn;
        private DevExpress.XtraBars.BarButtonItem bbi_SearchNow;
        private DevExpress.XtraBars.Bar barNav;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.Utils.ImageCollection imageCollectionDP;
        private DevExpress.Utils.ImageCollection imageCollectionItems;
        private DevExpress.XtraBars.BarEditItem bei_SearchText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit rMRUEditSearchText;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit rCheckedComboBoxEditSearchIn;
        private DevExpress.XtraBars.BarStaticItem bsi_RowPosition;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbi_ColumnCustomize;
        private DevExpress.XtraBars.BarButtonItem bbi_ResetSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit5;
        private DevExpress.XtraBars.BarEditItem bei_SelectTop;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rSpinEdit_SelectTop;
        private DevExpress.XtraBars.BarButtonItem bbi_Refresh;
        private DevExpress.XtraBars.BarSubItem bsi_GridOption;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbi_SearchOption_Starting;
        private DevExpress.XtraBars.BarButtonItem bbi_SearchOption_Containing;
        private DevExpress.XtraBars.BarButtonItem bbi_SearchOption_Equal;
        private DevExpress.XtraEditors.PanelControl panelControl_Client;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Grid;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewItems;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_SPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_AbbName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_FullName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Row1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Row2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Province;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_DPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Tel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Fax;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_ContaCTName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_ZipCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Mobile;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Addr_Email;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_VatType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_VatRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Payment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_DiscountStr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_SP_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rDateEdit_DATE;
    }
}
