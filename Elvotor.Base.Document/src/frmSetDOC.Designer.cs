namespace Elvotor.Base.Document
{
    partial class frmSetDOC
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("ใบขายเชื่อ", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("ใบสั่งซื้อ", 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDOC));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.bbi_ExportAllDocForm = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barFormPrint = new DevExpress.XtraBars.Bar();
            this.bbi_ImportForm = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barApplyToBranch = new DevExpress.XtraBars.Bar();
            this.bbi_ApplyToAllBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_SelectBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_RemoveBranch = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.bbi_NewDocFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DeleteDocFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_DeleteForm = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_RenameForm = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ExportForm = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_CloningForm = new DevExpress.XtraBars.BarButtonItem();
            this.lv_FormPrint = new System.Windows.Forms.ListView();
            this.popupMenu_FormPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeColumn_DocDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeColumn_DPCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection_TreeListNode = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_DocDetail = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_EDocDesc = new DevExpress.XtraEditors.TextEdit();
            this.se_PrintCnt = new DevExpress.XtraEditors.SpinEdit();
            this.te_TDocDesc = new DevExpress.XtraEditors.TextEdit();
            this.ce_PrintOn_Y = new DevExpress.XtraEditors.CheckEdit();
            this.ce_AllowEditDocNo = new DevExpress.XtraEditors.CheckEdit();
            this.be_DocMask = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_TDocDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_EDocDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DocMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_DocName = new DevExpress.XtraEditors.PanelControl();
            this.lc_DocDesc = new DevExpress.XtraEditors.LabelControl();
            this.label_DetailTitle = new DevExpress.XtraEditors.LabelControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.panel_Detail = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridDR = new DevExpress.XtraGrid.GridControl();
            this.viewDR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DR_BHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DR_BHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DR_DocMask = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_DocMask = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_DR_DocNextNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DR_NewDocFromBH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.r_NewDocFromBH = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.rCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.popupMenu_DocFile = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imageCollection_FormDesign = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FormPrint)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_TreeListNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DocDetail)).BeginInit();
            this.panel_DocDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_EDocDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_PrintCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TDocDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintOn_Y.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AllowEditDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_DocMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TDocDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EDocDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DocMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DocName)).BeginInit();
            this.panel_DocName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Detail)).BeginInit();
            this.panel_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_DocMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_NewDocFromBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_DocFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_FormDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.bar3,
            this.barFormPrint,
            this.barApplyToBranch});
            this.barManager.DockControls.Add(this.barDockControl9);
            this.barManager.DockControls.Add(this.barDockControl10);
            this.barManager.DockControls.Add(this.barDockControl11);
            this.barManager.DockControls.Add(this.barDockControl12);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbi_ImportForm,
            this.bbi_ApplyToAllBranch,
            this.bbi_SelectBranch,
            this.bbi_RemoveBranch,
            this.bbi_NewDocFile,
            this.bbi_DeleteDocFile,
            this.bbi_ExportAllDocForm,
            this.bbi_DeleteForm,
            this.bbi_RenameForm,
            this.bbi_ExportForm,
            this.bbi_CloningForm});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 11;
            this.barManager.StatusBar = this.bar3;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarItemHorzIndent = 4;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ExportAllDocForm)});
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // bbi_ExportAllDocForm
            // 
            this.bbi_ExportAllDocForm.Caption = "ส่งออกฟอร์มพิมพ์เอกสาร";
            this.bbi_ExportAllDocForm.Id = 6;
            this.bbi_ExportAllDocForm.Name = "bbi_ExportAllDocForm";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barFormPrint
            // 
            this.barFormPrint.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barFormPrint.BarAppearance.Normal.Options.UseFont = true;
            this.barFormPrint.BarItemHorzIndent = 10;
            this.barFormPrint.BarName = "barFormPrint";
            this.barFormPrint.DockCol = 0;
            this.barFormPrint.DockRow = 0;
            this.barFormPrint.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barFormPrint.FloatLocation = new System.Drawing.Point(487, 498);
            this.barFormPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_ImportForm, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barFormPrint.OptionsBar.AllowQuickCustomization = false;
            this.barFormPrint.OptionsBar.DrawDragBorder = false;
            this.barFormPrint.OptionsBar.UseWholeRow = true;
            this.barFormPrint.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.barFormPrint.Text = "barFormPrint";
            // 
            // bbi_ImportForm
            // 
            this.bbi_ImportForm.Caption = "นำเข้า";
            this.bbi_ImportForm.Id = 0;
            this.bbi_ImportForm.Name = "bbi_ImportForm";
            this.bbi_ImportForm.Tag = "%Import";
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(667, 25);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // barApplyToBranch
            // 
            this.barApplyToBranch.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barApplyToBranch.BarAppearance.Normal.Options.UseFont = true;
            this.barApplyToBranch.BarItemHorzIndent = 10;
            this.barApplyToBranch.BarName = "barApplyToBranch";
            this.barApplyToBranch.DockCol = 0;
            this.barApplyToBranch.DockRow = 0;
            this.barApplyToBranch.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barApplyToBranch.FloatLocation = new System.Drawing.Point(471, 473);
            this.barApplyToBranch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_ApplyToAllBranch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_SelectBranch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_RemoveBranch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barApplyToBranch.OptionsBar.AllowQuickCustomization = false;
            this.barApplyToBranch.OptionsBar.DrawDragBorder = false;
            this.barApplyToBranch.OptionsBar.UseWholeRow = true;
            this.barApplyToBranch.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barApplyToBranch.Text = "barApplyToBranch";
            // 
            // bbi_ApplyToAllBranch
            // 
            this.bbi_ApplyToAllBranch.Caption = "ใช้กับสาขาทั้งหมด";
            this.bbi_ApplyToAllBranch.Id = 1;
            this.bbi_ApplyToAllBranch.Name = "bbi_ApplyToAllBranch";
            this.bbi_ApplyToAllBranch.Tag = "%ApplyToAllBranch";
            // 
            // bbi_SelectBranch
            // 
            this.bbi_SelectBranch.Caption = "เลือกสาขา";
            this.bbi_SelectBranch.Id = 2;
            this.bbi_SelectBranch.Name = "bbi_SelectBranch";
            this.bbi_SelectBranch.Tag = "%SelectBranch";
            // 
            // bbi_RemoveBranch
            // 
            this.bbi_RemoveBranch.Caption = "ลบ";
            this.bbi_RemoveBranch.Id = 3;
            this.bbi_RemoveBranch.Name = "bbi_RemoveBranch";
            this.bbi_RemoveBranch.Tag = "%Delete";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(667, 25);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Size = new System.Drawing.Size(887, 52);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 626);
            this.barDockControl10.Size = new System.Drawing.Size(887, 23);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 52);
            this.barDockControl11.Size = new System.Drawing.Size(0, 574);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(887, 52);
            this.barDockControl12.Size = new System.Drawing.Size(0, 574);
            // 
            // bbi_NewDocFile
            // 
            this.bbi_NewDocFile.Caption = "สร้างแฟ้มใหม่";
            this.bbi_NewDocFile.Id = 4;
            this.bbi_NewDocFile.Name = "bbi_NewDocFile";
            // 
            // bbi_DeleteDocFile
            // 
            this.bbi_DeleteDocFile.Caption = "ลบแฟ้ม";
            this.bbi_DeleteDocFile.Id = 5;
            this.bbi_DeleteDocFile.Name = "bbi_DeleteDocFile";
            // 
            // bbi_DeleteForm
            // 
            this.bbi_DeleteForm.Caption = "ลบฟอร์ม";
            this.bbi_DeleteForm.Id = 7;
            this.bbi_DeleteForm.Name = "bbi_DeleteForm";
            this.bbi_DeleteForm.Tag = "%Delete";
            // 
            // bbi_RenameForm
            // 
            this.bbi_RenameForm.Caption = "เปลี่ยนขื่อ";
            this.bbi_RenameForm.Id = 8;
            this.bbi_RenameForm.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbi_RenameForm.Name = "bbi_RenameForm";
            this.bbi_RenameForm.Tag = "%Rename";
            // 
            // bbi_ExportForm
            // 
            this.bbi_ExportForm.Caption = "ส่งออก";
            this.bbi_ExportForm.Id = 9;
            this.bbi_ExportForm.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.bbi_ExportForm.Name = "bbi_ExportForm";
            this.bbi_ExportForm.Tag = "%Export";
            // 
            // bbi_CloningForm
            // 
            this.bbi_CloningForm.Caption = "โคลน";
            this.bbi_CloningForm.Id = 10;
            this.bbi_CloningForm.Name = "bbi_CloningForm";
            this.bbi_CloningForm.Tag = "%Clone";
            // 
            // lv_FormPrint
            // 
            this.lv_FormPrint.AllowDrop = true;
            this.lv_FormPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_FormPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.lv_FormPrint.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lv_FormPrint.LabelEdit = true;
            this.lv_FormPrint.Location = new System.Drawing.Point(10, 10);
            this.lv_FormPrint.Margin = new System.Windows.Forms.Padding(10);
            this.lv_FormPrint.Name = "lv_FormPrint";
            this.barManager.SetPopupContextMenu(this.lv_FormPrint, this.popupMenu_FormPrint);
            this.lv_FormPrint.Size = new System.Drawing.Size(647, 270);
            this.lv_FormPrint.TabIndex = 3;
            this.lv_FormPrint.UseCompatibleStateImageBehavior = false;
            this.lv_FormPrint.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lv_FormPrint_AfterLabelEdit);
            this.lv_FormPrint.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lv_FormPrint_ItemDrag);
            this.lv_FormPrint.DragDrop += new System.Windows.Forms.DragEventHandler(this.lv_FormPrint_DragDrop);
            this.lv_FormPrint.DragEnter += new System.Windows.Forms.DragEventHandler(this.lv_FormPrint_DragEnter);
            this.lv_FormPrint.DoubleClick += new System.EventHandler(this.lv_FormPrint_DoubleClick);
            // 
            // popupMenu_FormPrint
            // 
            this.popupMenu_FormPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_RenameForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ExportForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_CloningForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_DeleteForm, true)});
            this.popupMenu_FormPrint.Manager = this.barManager;
            this.popupMenu_FormPrint.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.popupMenu_FormPrint.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenu_FormPrint.Name = "popupMenu_FormPrint";
            this.popupMenu_FormPrint.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_FormPrint_BeforePopup);
            // 
            // dockPanel
            // 
            this.dockPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.dockPanel.Appearance.Options.UseBackColor = true;
            this.dockPanel.Controls.Add(this.dockPanel1_Container);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.FloatVertical = true;
            this.dockPanel.ID = new System.Guid("d48a0113-e498-40ef-90ce-6498b173c649");
            this.dockPanel.Location = new System.Drawing.Point(0, 52);
            this.dockPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Options.AllowDockBottom = false;
            this.dockPanel.Options.AllowDockFill = false;
            this.dockPanel.Options.AllowDockRight = false;
            this.dockPanel.Options.AllowDockTop = false;
            this.dockPanel.Options.AllowFloating = false;
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.Options.ShowMaximizeButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(214, 200);
            this.dockPanel.Size = new System.Drawing.Size(214, 574);
            this.dockPanel.Tag = "";
            this.dockPanel.Text = "โครงสร้างเอกสาร";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Controls.Add(this.barDockControl3);
            this.dockPanel1_Container.Controls.Add(this.barDockControl4);
            this.dockPanel1_Container.Controls.Add(this.barDockControl2);
            this.dockPanel1_Container.Controls.Add(this.barDockControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(206, 547);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeList
            // 
            this.treeList.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.Empty.Options.UseFont = true;
            this.treeList.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.EvenRow.Options.UseFont = true;
            this.treeList.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FixedLine.Options.UseFont = true;
            this.treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FocusedRow.Options.UseFont = true;
            this.treeList.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.FooterPanel.Options.UseFont = true;
            this.treeList.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.GroupButton.Options.UseFont = true;
            this.treeList.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.GroupFooter.Options.UseFont = true;
            this.treeList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeList.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.HorzLine.Options.UseFont = true;
            this.treeList.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.OddRow.Options.UseFont = true;
            this.treeList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.Preview.Options.UseFont = true;
            this.treeList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.Row.Options.UseFont = true;
            this.treeList.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList.Appearance.TreeLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.TreeLine.Options.UseFont = true;
            this.treeList.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.Appearance.VertLine.Options.UseFont = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeColumn_DocDesc,
            this.treeColumn_DPCode});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.treeList.ImageIndexFieldName = "DPType";
            this.treeList.KeyFieldName = "DPCode";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoFocusNewNode = true;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "DPDCode";
            this.treeList.SelectImageList = this.imageCollection_TreeListNode;
            this.treeList.Size = new System.Drawing.Size(206, 547);
            this.treeList.TabIndex = 7;
            this.treeList.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeList_BeforeFocusNode);
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseUp);
            // 
            // treeColumn_DocDesc
            // 
            this.treeColumn_DocDesc.Caption = "treeListColumn_DocDesc";
            this.treeColumn_DocDesc.FieldName = "DocDesc";
            this.treeColumn_DocDesc.MinWidth = 35;
            this.treeColumn_DocDesc.Name = "treeColumn_DocDesc";
            this.treeColumn_DocDesc.Visible = true;
            this.treeColumn_DocDesc.VisibleIndex = 0;
            this.treeColumn_DocDesc.Width = 92;
            // 
            // treeColumn_DPCode
            // 
            this.treeColumn_DPCode.Caption = "treeListColumn_DPCode";
            this.treeColumn_DPCode.FieldName = "DPCode";
            this.treeColumn_DPCode.MinWidth = 27;
            this.treeColumn_DPCode.Name = "treeColumn_DPCode";
            this.treeColumn_DPCode.Width = 206;
            // 
            // imageCollection_TreeListNode
            // 
            this.imageCollection_TreeListNode.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_TreeListNode.ImageStream")));
            this.imageCollection_TreeListNode.Images.SetKeyName(1, "1.bmp");
            this.imageCollection_TreeListNode.Images.SetKeyName(2, "2.bmp");
            this.imageCollection_TreeListNode.Images.SetKeyName(3, "3.bmp");
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 547);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(206, 0);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl4.Size = new System.Drawing.Size(0, 547);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 547);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(206, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(206, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(673, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 228);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(673, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 228);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(673, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 228);
            // 
            // panel_DocDetail
            // 
            this.panel_DocDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_DocDetail.Controls.Add(this.layoutControl1);
            this.panel_DocDetail.Controls.Add(this.panel_DocName);
            this.panel_DocDetail.Controls.Add(this.barDockControlLeft);
            this.panel_DocDetail.Controls.Add(this.barDockControlRight);
            this.panel_DocDetail.Controls.Add(this.barDockControlBottom);
            this.panel_DocDetail.Controls.Add(this.barDockControlTop);
            this.panel_DocDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DocDetail.Location = new System.Drawing.Point(0, 0);
            this.panel_DocDetail.Margin = new System.Windows.Forms.Padding(0);
            this.panel_DocDetail.Name = "panel_DocDetail";
            this.panel_DocDetail.Size = new System.Drawing.Size(673, 228);
            this.panel_DocDetail.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.te_EDocDesc);
            this.layoutControl1.Controls.Add(this.se_PrintCnt);
            this.layoutControl1.Controls.Add(this.te_TDocDesc);
            this.layoutControl1.Controls.Add(this.ce_PrintOn_Y);
            this.layoutControl1.Controls.Add(this.ce_AllowEditDocNo);
            this.layoutControl1.Controls.Add(this.be_DocMask);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 53);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(673, 175);
            this.layoutControl1.TabIndex = 71;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_EDocDesc
            // 
            this.te_EDocDesc.EnterMoveNextControl = true;
            this.te_EDocDesc.Location = new System.Drawing.Point(124, 38);
            this.te_EDocDesc.Margin = new System.Windows.Forms.Padding(0);
            this.te_EDocDesc.Name = "te_EDocDesc";
            this.te_EDocDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_EDocDesc.Properties.Appearance.Options.UseFont = true;
            this.te_EDocDesc.Size = new System.Drawing.Size(537, 22);
            this.te_EDocDesc.StyleController = this.layoutControl1;
            this.te_EDocDesc.TabIndex = 72;
            // 
            // se_PrintCnt
            // 
            this.se_PrintCnt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_PrintCnt.EnterMoveNextControl = true;
            this.se_PrintCnt.Location = new System.Drawing.Point(124, 138);
            this.se_PrintCnt.Name = "se_PrintCnt";
            this.se_PrintCnt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.se_PrintCnt.Properties.Appearance.Options.UseFont = true;
            this.se_PrintCnt.Properties.Appearance.Options.UseTextOptions = true;
            this.se_PrintCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.se_PrintCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.se_PrintCnt.Properties.DisplayFormat.FormatString = "0 ครั้ง;;ไม่จำกัด";
            this.se_PrintCnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.se_PrintCnt.Size = new System.Drawing.Size(191, 20);
            this.se_PrintCnt.StyleController = this.layoutControl1;
            this.se_PrintCnt.TabIndex = 66;
            // 
            // te_TDocDesc
            // 
            this.te_TDocDesc.EnterMoveNextControl = true;
            this.te_TDocDesc.Location = new System.Drawing.Point(124, 12);
            this.te_TDocDesc.Margin = new System.Windows.Forms.Padding(0);
            this.te_TDocDesc.Name = "te_TDocDesc";
            this.te_TDocDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_TDocDesc.Properties.Appearance.Options.UseFont = true;
            this.te_TDocDesc.Size = new System.Drawing.Size(537, 22);
            this.te_TDocDesc.StyleController = this.layoutControl1;
            this.te_TDocDesc.TabIndex = 58;
            // 
            // ce_PrintOn_Y
            // 
            this.ce_PrintOn_Y.Location = new System.Drawing.Point(124, 114);
            this.ce_PrintOn_Y.Name = "ce_PrintOn_Y";
            this.ce_PrintOn_Y.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_PrintOn_Y.Properties.Appearance.Options.UseFont = true;
            this.ce_PrintOn_Y.Properties.Caption = "อนุญาติให้พิมพ์เฉพาะเอกสารที่ยืนยันแล้ว";
            this.ce_PrintOn_Y.Size = new System.Drawing.Size(537, 20);
            this.ce_PrintOn_Y.StyleController = this.layoutControl1;
            this.ce_PrintOn_Y.TabIndex = 63;
            this.ce_PrintOn_Y.Tag = "%PrintOn_Y";
            // 
            // ce_AllowEditDocNo
            // 
            this.ce_AllowEditDocNo.Location = new System.Drawing.Point(124, 90);
            this.ce_AllowEditDocNo.Name = "ce_AllowEditDocNo";
            this.ce_AllowEditDocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_AllowEditDocNo.Properties.Appearance.Options.UseFont = true;
            this.ce_AllowEditDocNo.Properties.Caption = "อนุญาติให้แก้ไขเลขที่เอกสาร";
            this.ce_AllowEditDocNo.Size = new System.Drawing.Size(537, 20);
            this.ce_AllowEditDocNo.StyleController = this.layoutControl1;
            this.ce_AllowEditDocNo.TabIndex = 62;
            this.ce_AllowEditDocNo.Tag = "%AllowEditDocNo";
            // 
            // be_DocMask
            // 
            this.be_DocMask.Location = new System.Drawing.Point(124, 64);
            this.be_DocMask.Margin = new System.Windows.Forms.Padding(0);
            this.be_DocMask.Name = "be_DocMask";
            this.be_DocMask.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_DocMask.Properties.Appearance.Options.UseFont = true;
            this.be_DocMask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "การตั้งค่า..", 64, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.be_DocMask.Properties.ReadOnly = true;
            this.be_DocMask.Size = new System.Drawing.Size(537, 22);
            this.be_DocMask.StyleController = this.layoutControl1;
            this.be_DocMask.TabIndex = 61;
            this.be_DocMask.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_TDocDesc,
            this.lci_EDocDesc,
            this.lci_DocMask,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(673, 175);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_TDocDesc
            // 
            this.lci_TDocDesc.Control = this.te_TDocDesc;
            this.lci_TDocDesc.CustomizationFormText = "ชื่อเอกสาร (ไทย)";
            this.lci_TDocDesc.Location = new System.Drawing.Point(0, 0);
            this.lci_TDocDesc.Name = "lci_TDocDesc";
            this.lci_TDocDesc.Size = new System.Drawing.Size(653, 26);
            this.lci_TDocDesc.Tag = "%DocNameThai";
            this.lci_TDocDesc.Text = "ชื่อเอกสาร (ไทย)";
            this.lci_TDocDesc.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lci_EDocDesc
            // 
            this.lci_EDocDesc.Control = this.te_EDocDesc;
            this.lci_EDocDesc.CustomizationFormText = "ชื่อเอกสาร (อังกฤษ)";
            this.lci_EDocDesc.Location = new System.Drawing.Point(0, 26);
            this.lci_EDocDesc.Name = "lci_EDocDesc";
            this.lci_EDocDesc.Size = new System.Drawing.Size(653, 26);
            this.lci_EDocDesc.Tag = "%DocNameEng";
            this.lci_EDocDesc.Text = "ชื่อเอกสาร (อังกฤษ)";
            this.lci_EDocDesc.TextSize = new System.Drawing.Size(109, 16);
            // 
            // lci_DocMask
            // 
            this.lci_DocMask.Control = this.be_DocMask;
            this.lci_DocMask.CustomizationFormText = "รูปแบบเลขที่เอกสาร";
            this.lci_DocMask.Location = new System.Drawing.Point(0, 52);
            this.lci_DocMask.Name = "lci_DocMask";
            this.lci_DocMask.Size = new System.Drawing.Size(653, 26);
            this.lci_DocMask.Tag = "%FormatDocNo";
            this.lci_DocMask.Text = "รูปแบบเลขที่เอกสาร";
            this.lci_DocMask.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ce_AllowEditDocNo;
            this.layoutControlItem5.CustomizationFormText = " ";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItem5.Text = " ";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(109, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ce_PrintOn_Y;
            this.layoutControlItem6.CustomizationFormText = " ";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItem6.Text = " ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(109, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.se_PrintCnt;
            this.layoutControlItem7.CustomizationFormText = "จำนวนครั้งที่พิมพ์ได้";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(307, 29);
            this.layoutControlItem7.Tag = "%PrintCnt";
            this.layoutControlItem7.Text = "จำนวนครั้งที่พิมพ์ได้";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(109, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(307, 126);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(346, 29);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_DocName
            // 
            this.panel_DocName.Appearance.BackColor = System.Drawing.Color.Gray;
            this.panel_DocName.Appearance.Options.UseBackColor = true;
            this.panel_DocName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_DocName.Controls.Add(this.lc_DocDesc);
            this.panel_DocName.Controls.Add(this.label_DetailTitle);
            this.panel_DocName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DocName.Location = new System.Drawing.Point(0, 0);
            this.panel_DocName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel_DocName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_DocName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_DocName.Name = "panel_DocName";
            this.panel_DocName.Size = new System.Drawing.Size(673, 53);
            this.panel_DocName.TabIndex = 4;
            // 
            // lc_DocDesc
            // 
            this.lc_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_DocDesc.Appearance.ForeColor = System.Drawing.Color.White;
            this.lc_DocDesc.Location = new System.Drawing.Point(3, 22);
            this.lc_DocDesc.Name = "lc_DocDesc";
            this.lc_DocDesc.Size = new System.Drawing.Size(56, 19);
            this.lc_DocDesc.TabIndex = 1;
            this.lc_DocDesc.Text = "ชื่อแฟ้ม";
            // 
            // label_DetailTitle
            // 
            this.label_DetailTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DetailTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.label_DetailTitle.Location = new System.Drawing.Point(3, 3);
            this.label_DetailTitle.Name = "label_DetailTitle";
            this.label_DetailTitle.Size = new System.Drawing.Size(73, 13);
            this.label_DetailTitle.TabIndex = 0;
            this.label_DetailTitle.Text = "รายละเอียดแฟ้ม";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 52);
            this.barDockControl5.Size = new System.Drawing.Size(887, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 626);
            this.barDockControl6.Size = new System.Drawing.Size(887, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 52);
            this.barDockControl7.Size = new System.Drawing.Size(0, 574);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(887, 52);
            this.barDockControl8.Size = new System.Drawing.Size(0, 574);
            // 
            // panel_Detail
            // 
            this.panel_Detail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Detail.Controls.Add(this.xtraTabControl);
            this.panel_Detail.Controls.Add(this.panel_DocDetail);
            this.panel_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Detail.Location = new System.Drawing.Point(214, 52);
            this.panel_Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel_Detail.Name = "panel_Detail";
            this.panel_Detail.Size = new System.Drawing.Size(673, 574);
            this.panel_Detail.TabIndex = 7;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl.Appearance.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 228);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl.Size = new System.Drawing.Size(673, 346);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.standaloneBarDockControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(667, 315);
            this.xtraTabPage1.Text = "ฟอร์มพิมพ์เอกสาร";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lv_FormPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 25);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(10);
            this.panelControl1.Size = new System.Drawing.Size(667, 290);
            this.panelControl1.TabIndex = 2;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridDR);
            this.xtraTabPage2.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(667, 315);
            this.xtraTabPage2.Text = "นำไปใช้กับสาขา";
            // 
            // gridDR
            // 
            this.gridDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDR.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDR.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridDR.Location = new System.Drawing.Point(0, 25);
            this.gridDR.MainView = this.viewDR;
            this.gridDR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDR.Name = "gridDR";
            this.gridDR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rCheckEdit,
            this.rButtonEdit_DocMask,
            this.r_NewDocFromBH});
            this.gridDR.Size = new System.Drawing.Size(667, 290);
            this.gridDR.TabIndex = 4;
            this.gridDR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDR});
            // 
            // viewDR
            // 
            this.viewDR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewDR.Appearance.Row.Options.UseFont = true;
            this.viewDR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewDR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_DR_BHCode,
            this.gridColumn_DR_BHName,
            this.gridColumn_DR_DocMask,
            this.gridColumn_DR_DocNextNo,
            this.gridColumn_DR_NewDocFromBH});
            this.viewDR.GridControl = this.gridDR;
            this.viewDR.Name = "viewDR";
            this.viewDR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewDR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewDR.OptionsNavigation.AutoFocusNewRow = true;
            this.viewDR.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewDR.OptionsSelection.MultiSelect = true;
            this.viewDR.OptionsView.ShowFooter = true;
            this.viewDR.OptionsView.ShowGroupPanel = false;
            this.viewDR.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewDR_ShowingEditor);
            this.viewDR.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewDR_InvalidRowException);
            this.viewDR.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewDR_RowUpdated);
            // 
            // gridColumn_DR_BHCode
            // 
            this.gridColumn_DR_BHCode.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            this.gridColumn_DR_BHCode.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_DR_BHCode.Caption = "รหัสสาขา";
            this.gridColumn_DR_BHCode.FieldName = "BHCode";
            this.gridColumn_DR_BHCode.Name = "gridColumn_DR_BHCode";
            this.gridColumn_DR_BHCode.OptionsColumn.AllowEdit = false;
            this.gridColumn_DR_BHCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_DR_BHCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_DR_BHCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_DR_BHCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn_DR_BHCode.Tag = "%BHCode";
            this.gridColumn_DR_BHCode.Visible = true;
            this.gridColumn_DR_BHCode.VisibleIndex = 0;
            this.gridColumn_DR_BHCode.Width = 101;
            // 
            // gridColumn_DR_BHName
            // 
            this.gridColumn_DR_BHName.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            this.gridColumn_DR_BHName.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_DR_BHName.FieldName = "BHName";
            this.gridColumn_DR_BHName.Name = "gridColumn_DR_BHName";
            this.gridColumn_DR_BHName.OptionsColumn.AllowEdit = false;
            this.gridColumn_DR_BHName.OptionsColumn.AllowFocus = false;
            this.gridColumn_DR_BHName.OptionsColumn.ReadOnly = true;
            this.gridColumn_DR_BHName.OptionsColumn.ShowCaption = false;
            this.gridColumn_DR_BHName.Visible = true;
            this.gridColumn_DR_BHName.VisibleIndex = 1;
            this.gridColumn_DR_BHName.Width = 198;
            // 
            // gridColumn_DR_DocMask
            // 
            this.gridColumn_DR_DocMask.Caption = "รูปแบบเลขที่เอกสาร";
            this.gridColumn_DR_DocMask.ColumnEdit = this.rButtonEdit_DocMask;
            this.gridColumn_DR_DocMask.FieldName = "DocMask";
            this.gridColumn_DR_DocMask.Name = "gridColumn_DR_DocMask";
            this.gridColumn_DR_DocMask.OptionsColumn.ReadOnly = true;
            this.gridColumn_DR_DocMask.Tag = "%FormatDocNo";
            this.gridColumn_DR_DocMask.Visible = true;
            this.gridColumn_DR_DocMask.VisibleIndex = 2;
            this.gridColumn_DR_DocMask.Width = 174;
            // 
            // rButtonEdit_DocMask
            // 
            this.rButtonEdit_DocMask.AutoHeight = false;
            this.rButtonEdit_DocMask.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", 25, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.rButtonEdit_DocMask.Name = "rButtonEdit_DocMask";
            this.rButtonEdit_DocMask.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rButtonEdit_DocMask_ButtonClick);
            // 
            // gridColumn_DR_DocNextNo
            // 
            this.gridColumn_DR_DocNextNo.Caption = "เลขที่ลำดับถัดไป";
            this.gridColumn_DR_DocNextNo.DisplayFormat.FormatString = "###  ";
            this.gridColumn_DR_DocNextNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_DR_DocNextNo.FieldName = "DocNextNo";
            this.gridColumn_DR_DocNextNo.Name = "gridColumn_DR_DocNextNo";
            this.gridColumn_DR_DocNextNo.Tag = "%DocNextNo";
            this.gridColumn_DR_DocNextNo.Width = 169;
            // 
            // gridColumn_DR_NewDocFromBH
            // 
            this.gridColumn_DR_NewDocFromBH.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            this.gridColumn_DR_NewDocFromBH.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_DR_NewDocFromBH.Caption = "การสร้างเอกสารใหม่";
            this.gridColumn_DR_NewDocFromBH.ColumnEdit = this.r_NewDocFromBH;
            this.gridColumn_DR_NewDocFromBH.FieldName = "NewDocFromBH";
            this.gridColumn_DR_NewDocFromBH.Name = "gridColumn_DR_NewDocFromBH";
            this.gridColumn_DR_NewDocFromBH.Tag = "CreateNewDocuments";
            this.gridColumn_DR_NewDocFromBH.Visible = true;
            this.gridColumn_DR_NewDocFromBH.VisibleIndex = 3;
            this.gridColumn_DR_NewDocFromBH.Width = 178;
            // 
            // r_NewDocFromBH
            // 
            this.r_NewDocFromBH.AutoHeight = false;
            this.r_NewDocFromBH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.r_NewDocFromBH.Name = "r_NewDocFromBH";
            // 
            // rCheckEdit
            // 
            this.rCheckEdit.AutoHeight = false;
            this.rCheckEdit.Caption = "Check";
            this.rCheckEdit.Name = "rCheckEdit";
            // 
            // popupMenu_DocFile
            // 
            this.popupMenu_DocFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_NewDocFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_DeleteDocFile)});
            this.popupMenu_DocFile.Manager = this.barManager;
            this.popupMenu_DocFile.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.popupMenu_DocFile.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenu_DocFile.Name = "popupMenu_DocFile";
            // 
            // imageCollection_FormDesign
            // 
            this.imageCollection_FormDesign.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection_FormDesign.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_FormDesign.ImageStream")));
            this.imageCollection_FormDesign.Images.SetKeyName(0, "StandardForm");
            this.imageCollection_FormDesign.Images.SetKeyName(1, "StandardFormDisable");
            this.imageCollection_FormDesign.Images.SetKeyName(2, "UserForm");
            this.imageCollection_FormDesign.Images.SetKeyName(3, "UserFormDisable");
            // 
            // frmSetDOC
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 649);
            this.Controls.Add(this.panel_Detail);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControl11);
            this.Controls.Add(this.barDockControl12);
            this.Controls.Add(this.barDockControl10);
            this.Controls.Add(this.barDockControl9);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetDOC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%DocumentSetting";
            this.Text = "ตั้งค่าแฟ้มเอกสาร";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FormPrint)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_TreeListNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DocDetail)).EndInit();
            this.panel_DocDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_EDocDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_PrintCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TDocDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintOn_Y.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_AllowEditDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_DocMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TDocDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EDocDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DocMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_DocName)).EndInit();
            this.panel_DocName.ResumeLayout(false);
            this.panel_DocName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Detail)).EndInit();
            this.panel_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_DocMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_NewDocFromBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_DocFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_FormDesign)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColumn_DPCode;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeColumn_DocDesc;
        private DevExpress.XtraEditors.PanelControl panel_Detail;
        private DevExpress.XtraEditors.PanelControl panel_DocDetail;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.Utils.ImageCollection imageCollection_TreeListNode;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panel_DocName;
        private DevExpress.XtraEditors.LabelControl lc_DocDesc;
        private DevExpress.XtraEditors.LabelControl label_DetailTitle;
        private DevExpress.XtraEditors.TextEdit te_TDocDesc;
        private DevExpress.XtraEditors.CheckEdit ce_AllowEditDocNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SpinEdit se_PrintCnt;
        private DevExpress.XtraEditors.CheckEdit ce_PrintOn_Y;
        private DevExpress.XtraBars.PopupMenu popupMenu_DocFile;
        private DevExpress.XtraGrid.GridControl gridDR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_DocMask;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rCheckEdit;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ListView lv_FormPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu_FormPrint;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit te_EDocDesc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_TDocDesc;
        private DevExpress.XtraLayout.LayoutControlItem lci_EDocDesc;
        private DevExpress.XtraLayout.LayoutControlItem lci_DocMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit be_DocMask;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DR_BHCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DR_BHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DR_DocMask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DR_DocNextNo;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar barFormPrint;
        private DevExpress.XtraBars.Bar barApplyToBranch;
        private DevExpress.XtraBars.BarButtonItem bbi_ImportForm;
        private DevExpress.XtraBars.BarButtonItem bbi_ApplyToAllBranch;
        private DevExpress.XtraBars.BarButtonItem bbi_SelectBranch;
        private DevExpress.XtraBars.BarButtonItem bbi_RemoveBranch;
        private DevExpress.XtraBars.BarButtonItem bbi_NewDocFile;
        private DevExpress.XtraBars.BarButtonItem bbi_DeleteDocFile;
        private DevExpress.XtraBars.BarButtonItem bbi_ExportAllDocForm;
        private DevExpress.XtraBars.BarButtonItem bbi_DeleteForm;
        private DevExpress.XtraBars.BarButtonItem bbi_RenameForm;
        private DevExpress.XtraBars.BarButtonItem bbi_ExportForm;
        private DevExpress.XtraBars.BarButtonItem bbi_CloningForm;
        private DevExpress.Utils.ImageCollection imageCollection_FormDesign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DR_NewDocFromBH;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox r_NewDocFromBH;
    }
}
