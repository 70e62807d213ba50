namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_BI
    {
        private System.ComponentModel.IContainer components;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.label_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.te_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.px_DocDate = new Elvotor.Controls.PxDateEdit();
            this.label_DocDesc = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbe_CT_ContactName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.px_DueDate = new Elvotor.Controls.PxDateEdit();
            this.me_CustomerInfo = new DevExpress.XtraEditors.MemoEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.px_PaymentTerm = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit2View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.be_CTName = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CT_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_CustomerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CT_ContactName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_PaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Items = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_AR_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_AR_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_PaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UnpaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.te_Reference = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            this.px_CT_BranchId = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.lci_CT_BranchId = new DevExpress.XtraLayout.LayoutControlItem();
            this.be_CT_TaxId = new DevExpress.XtraEditors.ButtonEdit();
            this.lci_CT_TaxId = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_CT_BranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_BranchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CT_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_TaxId)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 23;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(870, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 656);
            this.barDockControlBottom.Size = new System.Drawing.Size(870, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 605);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(870, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 605);
            // 
            // panel_Title
            // 
            this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 75);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(870, 42);
            this.panel_Title.TabIndex = 5;
            // 
            // label_DocNo
            // 
            this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_DocNo.Location = new System.Drawing.Point(674, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new System.Drawing.Size(30, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            // 
            // te_DocNo
            // 
            this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new System.Drawing.Point(710, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
            this.te_DocNo.Size = new System.Drawing.Size(148, 22);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            // 
            // px_DocDate
            // 
            this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DocDate.EditValue = null;
            this.px_DocDate.EnterMoveNextControl = true;
            this.px_DocDate.Location = new System.Drawing.Point(564, 12);
            this.px_DocDate.MenuManager = this.barManager;
            this.px_DocDate.Name = "px_DocDate";
            this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DocDate.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new System.Drawing.Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new System.Drawing.Size(151, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบวางบิล (...)";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.be_CT_TaxId);
            this.layoutControl1.Controls.Add(this.px_CT_BranchId);
            this.layoutControl1.Controls.Add(this.cbe_CT_ContactName);
            this.layoutControl1.Controls.Add(this.px_DueDate);
            this.layoutControl1.Controls.Add(this.me_CustomerInfo);
            this.layoutControl1.Controls.Add(this.pxHeadLine3);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.px_PaymentTerm);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.be_CTName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(870, 137);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbe_CT_ContactName
            // 
            this.cbe_CT_ContactName.EditValue = "";
            this.cbe_CT_ContactName.EnterMoveNextControl = true;
            this.cbe_CT_ContactName.Location = new System.Drawing.Point(93, 74);
            this.cbe_CT_ContactName.MenuManager = this.barManager;
            this.cbe_CT_ContactName.Name = "cbe_CT_ContactName";
            this.cbe_CT_ContactName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbe_CT_ContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CT_ContactName.Properties.Appearance.Options.UseFont = true;
            this.cbe_CT_ContactName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CT_ContactName.Properties.PopupSizeable = true;
            this.cbe_CT_ContactName.Size = new System.Drawing.Size(321, 20);
            this.cbe_CT_ContactName.StyleController = this.layoutControl1;
            this.cbe_CT_ContactName.TabIndex = 1;
            // 
            // px_DueDate
            // 
            this.px_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DueDate.EditValue = null;
            this.px_DueDate.EnterMoveNextControl = true;
            this.px_DueDate.Location = new System.Drawing.Point(537, 50);
            this.px_DueDate.MenuManager = this.barManager;
            this.px_DueDate.Name = "px_DueDate";
            this.px_DueDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DueDate.Properties.Appearance.Options.UseFont = true;
            this.px_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DueDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DueDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_DueDate.Properties.UseDefaultMode = true;
            this.px_DueDate.Size = new System.Drawing.Size(321, 22);
            this.px_DueDate.StyleController = this.layoutControl1;
            this.px_DueDate.TabIndex = 5;
            // 
            // me_CustomerInfo
            // 
            this.me_CustomerInfo.EnterMoveNextControl = true;
            this.me_CustomerInfo.Location = new System.Drawing.Point(93, 98);
            this.me_CustomerInfo.MenuManager = this.barManager;
            this.me_CustomerInfo.Name = "me_CustomerInfo";
            this.me_CustomerInfo.Properties.ReadOnly = true;
            this.me_CustomerInfo.Size = new System.Drawing.Size(321, 37);
            this.me_CustomerInfo.StyleController = this.layoutControl1;
            this.me_CustomerInfo.TabIndex = 2;
            this.me_CustomerInfo.UseOptimizedRendering = true;
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(459, 2);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(399, 13);
            this.pxHeadLine3.TabIndex = 15;
            this.pxHeadLine3.TabStop = false;
            this.pxHeadLine3.Tag = "%Term";
            this.pxHeadLine3.Text = "เงื่อนไข";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(15, 2);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(399, 13);
            this.pxHeadLine1.TabIndex = 14;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%Customer";
            this.pxHeadLine1.Text = "ลูกค้า";
            // 
            // px_PaymentTerm
            // 
            this.px_PaymentTerm.EditValue = "";
            this.px_PaymentTerm.EnterMoveNextControl = true;
            this.px_PaymentTerm.Location = new System.Drawing.Point(537, 26);
            this.px_PaymentTerm.MenuManager = this.barManager;
            this.px_PaymentTerm.Name = "px_PaymentTerm";
            this.px_PaymentTerm.Properties.AllowAddNewItem = true;
            this.px_PaymentTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_PaymentTerm.Properties.Appearance.Options.UseFont = true;
            this.px_PaymentTerm.Properties.AutoComplete = false;
            this.px_PaymentTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_PaymentTerm.Properties.NewItemText = "Add a new Item..";
            this.px_PaymentTerm.Properties.PopupFormAutoWidth = false;
            this.px_PaymentTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_PaymentTerm.Properties.View = this.pxGridLookUpEdit2View;
            this.px_PaymentTerm.Size = new System.Drawing.Size(321, 20);
            this.px_PaymentTerm.StyleController = this.layoutControl1;
            this.px_PaymentTerm.TabIndex = 2;
            // 
            // pxGridLookUpEdit2View
            // 
            this.pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
            this.pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(459, 76);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(399, 59);
            this.panelControl1.TabIndex = 18;
            // 
            // be_CTName
            // 
            this.be_CTName.EditValue = "";
            this.be_CTName.EnterMoveNextControl = true;
            this.be_CTName.Location = new System.Drawing.Point(93, 26);
            this.be_CTName.MenuManager = this.barManager;
            this.be_CTName.Name = "be_CTName";
            this.be_CTName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CTName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CTName.Properties.Appearance.Options.UseFont = true;
            this.be_CTName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "", ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.be_CTName.Properties.ValidateOnEnterKey = true;
            this.be_CTName.Size = new System.Drawing.Size(321, 20);
            this.be_CTName.StyleController = this.layoutControl1;
            this.be_CTName.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(870, 137);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "ลูกค้า";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CT_Id,
            this.lci_HeaderCustomer,
            this.emptySpaceItem4,
            this.lci_CustomerInfo,
            this.lci_CT_ContactName,
            this.lci_CT_BranchId,
            this.lci_CT_TaxId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(416, 137);
            this.layoutControlGroup2.Text = "ลูกค้า";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lci_CT_Id
            // 
            this.lci_CT_Id.Control = this.be_CTName;
            this.lci_CT_Id.CustomizationFormText = "ลูกค้า";
            this.lci_CT_Id.Location = new System.Drawing.Point(13, 24);
            this.lci_CT_Id.Name = "lci_CT_Id";
            this.lci_CT_Id.Size = new System.Drawing.Size(403, 24);
            this.lci_CT_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_Id.Tag = "%Customer";
            this.lci_CT_Id.Text = "ลูกค้า";
            this.lci_CT_Id.TextSize = new System.Drawing.Size(65, 16);
            // 
            // lci_HeaderCustomer
            // 
            this.lci_HeaderCustomer.Control = this.pxHeadLine1;
            this.lci_HeaderCustomer.CustomizationFormText = "layoutControlItem9";
            this.lci_HeaderCustomer.Location = new System.Drawing.Point(13, 0);
            this.lci_HeaderCustomer.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderCustomer.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderCustomer.Name = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.Size = new System.Drawing.Size(403, 24);
            this.lci_HeaderCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderCustomer.Text = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderCustomer.TextToControlDistance = 0;
            this.lci_HeaderCustomer.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 137);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_CustomerInfo
            // 
            this.lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_CustomerInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkBlue;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseFont = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_CustomerInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_CustomerInfo.Control = this.me_CustomerInfo;
            this.lci_CustomerInfo.CustomizationFormText = "ข้อมูลลูกค้า";
            this.lci_CustomerInfo.Location = new System.Drawing.Point(13, 96);
            this.lci_CustomerInfo.Name = "lci_CustomerInfo";
            this.lci_CustomerInfo.Size = new System.Drawing.Size(403, 41);
            this.lci_CustomerInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CustomerInfo.Tag = "%Company_Addr";
            this.lci_CustomerInfo.Text = "บริษัท/ที่อยู่";
            this.lci_CustomerInfo.TextSize = new System.Drawing.Size(65, 16);
            // 
            // lci_CT_ContactName
            // 
            this.lci_CT_ContactName.Control = this.cbe_CT_ContactName;
            this.lci_CT_ContactName.CustomizationFormText = "ชื่อผู้ติดต่อ";
            this.lci_CT_ContactName.Location = new System.Drawing.Point(13, 72);
            this.lci_CT_ContactName.Name = "lci_CT_ContactName";
            this.lci_CT_ContactName.Size = new System.Drawing.Size(403, 24);
            this.lci_CT_ContactName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_ContactName.Tag = "%ContactName";
            this.lci_CT_ContactName.Text = "ชื่อผู้ติดต่อ";
            this.lci_CT_ContactName.TextSize = new System.Drawing.Size(65, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = " ";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_PaymentTerm,
            this.lci_HeaderEmployee,
            this.emptySpaceItem3,
            this.lci_PanelSpace,
            this.lci_DueDate});
            this.layoutControlGroup3.Location = new System.Drawing.Point(457, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(413, 137);
            this.layoutControlGroup3.Text = " ";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lci_PaymentTerm
            // 
            this.lci_PaymentTerm.Control = this.px_PaymentTerm;
            this.lci_PaymentTerm.CustomizationFormText = "เงื่อนไข";
            this.lci_PaymentTerm.Location = new System.Drawing.Point(0, 24);
            this.lci_PaymentTerm.Name = "lci_PaymentTerm";
            this.lci_PaymentTerm.Size = new System.Drawing.Size(403, 24);
            this.lci_PaymentTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_PaymentTerm.Tag = "%Term";
            this.lci_PaymentTerm.Text = "เงื่อนไข";
            this.lci_PaymentTerm.TextSize = new System.Drawing.Size(65, 16);
            // 
            // lci_HeaderEmployee
            // 
            this.lci_HeaderEmployee.Control = this.pxHeadLine3;
            this.lci_HeaderEmployee.CustomizationFormText = "layoutControlItem11";
            this.lci_HeaderEmployee.Location = new System.Drawing.Point(0, 0);
            this.lci_HeaderEmployee.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderEmployee.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderEmployee.Name = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.Size = new System.Drawing.Size(403, 24);
            this.lci_HeaderEmployee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderEmployee.Text = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderEmployee.TextToControlDistance = 0;
            this.lci_HeaderEmployee.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(403, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 137);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_PanelSpace
            // 
            this.lci_PanelSpace.Control = this.panelControl1;
            this.lci_PanelSpace.CustomizationFormText = "layoutControlItem2";
            this.lci_PanelSpace.Location = new System.Drawing.Point(0, 74);
            this.lci_PanelSpace.MinSize = new System.Drawing.Size(104, 10);
            this.lci_PanelSpace.Name = "lci_PanelSpace";
            this.lci_PanelSpace.Size = new System.Drawing.Size(403, 63);
            this.lci_PanelSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_PanelSpace.Text = "lci_PanelSpace";
            this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PanelSpace.TextToControlDistance = 0;
            this.lci_PanelSpace.TextVisible = false;
            // 
            // lci_DueDate
            // 
            this.lci_DueDate.Control = this.px_DueDate;
            this.lci_DueDate.CustomizationFormText = "วันที่นัดชำระ";
            this.lci_DueDate.Location = new System.Drawing.Point(0, 48);
            this.lci_DueDate.Name = "lci_DueDate";
            this.lci_DueDate.Size = new System.Drawing.Size(403, 26);
            this.lci_DueDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_DueDate.Tag = "%ReceivePaymentAppointDate";
            this.lci_DueDate.Text = "วันที่นัดชำระ";
            this.lci_DueDate.TextSize = new System.Drawing.Size(65, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(416, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(41, 137);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 254);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(870, 402);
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
            this.xtraTabControl1.Size = new System.Drawing.Size(850, 283);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_MoreInfo});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(844, 252);
            this.xtraTabPage1.Tag = "%DocumentItems";
            this.xtraTabPage1.Text = "รายการเอกสาร";
            // 
            // gridItems
            // 
            this.gridItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(844, 252);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewItems.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_I_DocId,
            this.gridColumn_I_AR_DocType,
            this.gridColumn_I_AR_DocId,
            this.gridColumn_I_DocNo,
            this.gridColumn_I_DocDate,
            this.gridColumn_I_DueDate,
            this.gridColumn_I_Net,
            this.gridColumn_I_PaidAmount,
            this.gridColumn_I_UnpaidAmount});
            this.viewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = true;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.Editable = false;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewItems.OptionsView.ShowFooter = true;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_I_DocId
            // 
            this.gridColumn_I_DocId.Caption = "DocId";
            this.gridColumn_I_DocId.FieldName = "DocId";
            this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
            // 
            // gridColumn_I_AR_DocType
            // 
            this.gridColumn_I_AR_DocType.Caption = "AR_DocType";
            this.gridColumn_I_AR_DocType.FieldName = "AR_DocType";
            this.gridColumn_I_AR_DocType.Name = "gridColumn_I_AR_DocType";
            // 
            // gridColumn_I_AR_DocId
            // 
            this.gridColumn_I_AR_DocId.Caption = "AR_DocId";
            this.gridColumn_I_AR_DocId.FieldName = "AR_DocId";
            this.gridColumn_I_AR_DocId.Name = "gridColumn_I_AR_DocId";
            this.gridColumn_I_AR_DocId.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_AR_DocId.OptionsColumn.AllowMove = false;
            this.gridColumn_I_AR_DocId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_AR_DocId.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_AR_DocId.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_AR_DocId.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_DocNo
            // 
            this.gridColumn_I_DocNo.Caption = "เลขที่เอกสาร";
            this.gridColumn_I_DocNo.FieldName = "DocNo";
            this.gridColumn_I_DocNo.Name = "gridColumn_I_DocNo";
            this.gridColumn_I_DocNo.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DocNo.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DocNo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DocNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DocNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DocNo.Tag = "%DocNo";
            this.gridColumn_I_DocNo.Visible = true;
            this.gridColumn_I_DocNo.VisibleIndex = 0;
            this.gridColumn_I_DocNo.Width = 140;
            // 
            // gridColumn_I_DocDate
            // 
            this.gridColumn_I_DocDate.Caption = "วันที่";
            this.gridColumn_I_DocDate.DisplayFormat.FormatString = "d";
            this.gridColumn_I_DocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_I_DocDate.FieldName = "DocDate";
            this.gridColumn_I_DocDate.Name = "gridColumn_I_DocDate";
            this.gridColumn_I_DocDate.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DocDate.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DocDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DocDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DocDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DocDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DocDate.Tag = "%Date";
            this.gridColumn_I_DocDate.Visible = true;
            this.gridColumn_I_DocDate.VisibleIndex = 1;
            this.gridColumn_I_DocDate.Width = 94;
            // 
            // gridColumn_I_DueDate
            // 
            this.gridColumn_I_DueDate.Caption = "ครบกำหนด";
            this.gridColumn_I_DueDate.FieldName = "DueDate";
            this.gridColumn_I_DueDate.Name = "gridColumn_I_DueDate";
            this.gridColumn_I_DueDate.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DueDate.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DueDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DueDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DueDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DueDate.Tag = "%DueDate";
            this.gridColumn_I_DueDate.Visible = true;
            this.gridColumn_I_DueDate.VisibleIndex = 2;
            this.gridColumn_I_DueDate.Width = 94;
            // 
            // gridColumn_I_Net
            // 
            this.gridColumn_I_Net.Caption = "จำนวนเงิน";
            this.gridColumn_I_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Net.FieldName = "Net";
            this.gridColumn_I_Net.Name = "gridColumn_I_Net";
            this.gridColumn_I_Net.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Net.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Net.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Net.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Net.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Net.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Net.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Net", "{0:#,##0.00## }")});
            this.gridColumn_I_Net.Tag = "%Amount";
            this.gridColumn_I_Net.Visible = true;
            this.gridColumn_I_Net.VisibleIndex = 3;
            this.gridColumn_I_Net.Width = 111;
            // 
            // gridColumn_I_PaidAmount
            // 
            this.gridColumn_I_PaidAmount.Caption = "ชำระแล้ว";
            this.gridColumn_I_PaidAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_PaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_PaidAmount.FieldName = "PaidAmount";
            this.gridColumn_I_PaidAmount.Name = "gridColumn_I_PaidAmount";
            this.gridColumn_I_PaidAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_PaidAmount.OptionsColumn.AllowMove = false;
            this.gridColumn_I_PaidAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_PaidAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_PaidAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_PaidAmount.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_PaidAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaidAmount", "{0:#,##0.00## }")});
            this.gridColumn_I_PaidAmount.Tag = "%PaidAmount";
            this.gridColumn_I_PaidAmount.Visible = true;
            this.gridColumn_I_PaidAmount.VisibleIndex = 4;
            this.gridColumn_I_PaidAmount.Width = 111;
            // 
            // gridColumn_I_UnpaidAmount
            // 
            this.gridColumn_I_UnpaidAmount.Caption = "ค้างชำระ";
            this.gridColumn_I_UnpaidAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnpaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UnpaidAmount.FieldName = "UnpaidAmount";
            this.gridColumn_I_UnpaidAmount.Name = "gridColumn_I_UnpaidAmount";
            this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UnpaidAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnpaidAmount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnpaidAmount.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnpaidAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", "{0:#,##0.00## }")});
            this.gridColumn_I_UnpaidAmount.Tag = "%UnpaidAmount";
            this.gridColumn_I_UnpaidAmount.Visible = true;
            this.gridColumn_I_UnpaidAmount.VisibleIndex = 5;
            this.gridColumn_I_UnpaidAmount.Width = 123;
            // 
            // xtraTabPage_MoreInfo
            // 
            this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
            this.xtraTabPage_MoreInfo.PageVisible = false;
            this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(829, 211);
            this.xtraTabPage_MoreInfo.Text = "รายละเอียดเพิ่มเติม";
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 293);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(850, 99);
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
            this.panel_Remark.Size = new System.Drawing.Size(850, 99);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(850, 99);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(65, 65);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(773, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(65, 12);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new System.Drawing.Size(773, 49);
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
            this.lci_Reference});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(850, 99);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 0);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new System.Drawing.Size(830, 53);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 53);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(830, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new System.Drawing.Size(50, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(418, 22);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Flag
            // 
            this.panel_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Flag.Controls.Add(this.label_Flag);
            this.panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Flag.Location = new System.Drawing.Point(0, 51);
            this.panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_Flag.Name = "panel_Flag";
            this.panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.panel_Flag.Size = new System.Drawing.Size(870, 24);
            this.panel_Flag.TabIndex = 16;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(846, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // px_CT_BranchId
            // 
            this.px_CT_BranchId.EditValue = "";
            this.px_CT_BranchId.EnterMoveNextControl = true;
            this.px_CT_BranchId.Location = new System.Drawing.Point(93, 50);
            this.px_CT_BranchId.MenuManager = this.barManager;
            this.px_CT_BranchId.Name = "px_CT_BranchId";
            this.px_CT_BranchId.Properties.AllowAddNewItem = true;
            this.px_CT_BranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_CT_BranchId.Properties.Appearance.Options.UseFont = true;
            this.px_CT_BranchId.Properties.AutoComplete = false;
            this.px_CT_BranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_CT_BranchId.Properties.NewItemText = "Add a new Item..";
            this.px_CT_BranchId.Properties.NullText = "";
            this.px_CT_BranchId.Properties.PopupFormAutoWidth = false;
            this.px_CT_BranchId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_CT_BranchId.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_CT_BranchId.Size = new System.Drawing.Size(157, 20);
            this.px_CT_BranchId.StyleController = this.layoutControl1;
            this.px_CT_BranchId.TabIndex = 21;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // lci_CT_BranchId
            // 
            this.lci_CT_BranchId.Control = this.px_CT_BranchId;
            this.lci_CT_BranchId.CustomizationFormText = "สาขา";
            this.lci_CT_BranchId.Location = new System.Drawing.Point(13, 48);
            this.lci_CT_BranchId.Name = "lci_CT_BranchId";
            this.lci_CT_BranchId.Size = new System.Drawing.Size(239, 24);
            this.lci_CT_BranchId.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_BranchId.Tag = "%Branch";
            this.lci_CT_BranchId.Text = "สาขา";
            this.lci_CT_BranchId.TextSize = new System.Drawing.Size(65, 16);
            // 
            // be_CT_TaxId
            // 
            this.be_CT_TaxId.EditValue = "";
            this.be_CT_TaxId.EnterMoveNextControl = true;
            this.be_CT_TaxId.Location = new System.Drawing.Point(254, 50);
            this.be_CT_TaxId.MenuManager = this.barManager;
            this.be_CT_TaxId.Name = "be_CT_TaxId";
            this.be_CT_TaxId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CT_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CT_TaxId.Properties.Appearance.Options.UseFont = true;
            this.be_CT_TaxId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_CT_TaxId.Properties.NullValuePrompt = "เลขประจำตัวผู้เสียภาษี";
            this.be_CT_TaxId.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_CT_TaxId.Properties.ValidateOnEnterKey = true;
            this.be_CT_TaxId.Size = new System.Drawing.Size(160, 20);
            this.be_CT_TaxId.StyleController = this.layoutControl1;
            this.be_CT_TaxId.TabIndex = 22;
            // 
            // lci_CT_TaxId
            // 
            this.lci_CT_TaxId.Control = this.be_CT_TaxId;
            this.lci_CT_TaxId.CustomizationFormText = "lci_CT_TaxId";
            this.lci_CT_TaxId.Location = new System.Drawing.Point(252, 48);
            this.lci_CT_TaxId.Name = "lci_CT_TaxId";
            this.lci_CT_TaxId.Size = new System.Drawing.Size(164, 24);
            this.lci_CT_TaxId.Text = "lci_CT_TaxId";
            this.lci_CT_TaxId.TextSize = new System.Drawing.Size(0, 0);
            this.lci_CT_TaxId.TextToControlDistance = 0;
            this.lci_CT_TaxId.TextVisible = false;
            // 
            // frmDocAR_BI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 656);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocAR_BI";
            this.Tag = "%Products";
            this.Text = "ใบวางบิล";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_CT_BranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_BranchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CT_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_TaxId)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_Title;
        private DevExpress.XtraEditors.PanelControl panel_Items;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl label_DocDesc;
        private Elvotor.Controls.PxDateEdit px_DocDate;
        private DevExpress.XtraEditors.TextEdit te_DocNo;
        private Elvotor.Controls.PxGridLookUpEdit px_PaymentTerm;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_AR_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocDate;
        private DevExpress.XtraEditors.PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private DevExpress.XtraEditors.TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Net;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_PaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnpaidAmount;
        private Elvotor.Controls.PxDateEdit px_DueDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_AR_DocType;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_ContactName;
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;
        private Elvotor.Controls.PxGridLookUpEdit px_CT_BranchId;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_BranchId;
        private DevExpress.XtraEditors.ButtonEdit be_CT_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_TaxId;
    }
}
