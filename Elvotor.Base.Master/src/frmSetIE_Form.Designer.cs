namespace Elvotor.Base.Master
{
    partial class frmSetIE_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_BCCode = new DevExpress.XtraEditors.TextEdit();
            this.ce_Vatable = new DevExpress.XtraEditors.CheckEdit();
            this.px_GX_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.te_EIEName = new DevExpress.XtraEditors.TextEdit();
            this.ce_Active = new DevExpress.XtraEditors.CheckEdit();
            this.te_Remark = new DevExpress.XtraEditors.TextEdit();
            this.te_IECode = new DevExpress.XtraEditors.TextEdit();
            this.te_TIEName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_TopGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Others = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_IECode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Active = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_GX_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Vatable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BCCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_TIEName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_EIEName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_AccountNo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_BCCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Vatable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_GX_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EIEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_IECode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TIEName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TopGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Others)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_IECode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Active)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_GX_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Vatable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BCCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TIEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EIEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_AccountNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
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
            this.barManager.MaxItemId = 22;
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
            this.barDockControlTop.Size = new System.Drawing.Size(669, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 389);
            this.barDockControlBottom.Size = new System.Drawing.Size(669, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 338);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(669, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 338);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.te_BCCode);
            this.layoutControl1.Controls.Add(this.ce_Vatable);
            this.layoutControl1.Controls.Add(this.px_GX_Id);
            this.layoutControl1.Controls.Add(this.te_EIEName);
            this.layoutControl1.Controls.Add(this.ce_Active);
            this.layoutControl1.Controls.Add(this.te_Remark);
            this.layoutControl1.Controls.Add(this.te_IECode);
            this.layoutControl1.Controls.Add(this.te_TIEName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(663, 310);
            this.layoutControl1.TabIndex = 15;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_BCCode
            // 
            this.te_BCCode.EnterMoveNextControl = true;
            this.te_BCCode.Location = new System.Drawing.Point(515, 79);
            this.te_BCCode.MenuManager = this.barManager;
            this.te_BCCode.Name = "te_BCCode";
            this.te_BCCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_BCCode.Properties.Appearance.Options.UseFont = true;
            this.te_BCCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_BCCode.Size = new System.Drawing.Size(124, 22);
            this.te_BCCode.StyleController = this.layoutControl1;
            this.te_BCCode.TabIndex = 3;
            // 
            // ce_Vatable
            // 
            this.ce_Vatable.Location = new System.Drawing.Point(515, 131);
            this.ce_Vatable.MenuManager = this.barManager;
            this.ce_Vatable.Name = "ce_Vatable";
            this.ce_Vatable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Vatable.Properties.Appearance.Options.UseFont = true;
            this.ce_Vatable.Properties.Caption = "สินค้าคิดภาษี (vat)";
            this.ce_Vatable.Size = new System.Drawing.Size(124, 21);
            this.ce_Vatable.StyleController = this.layoutControl1;
            this.ce_Vatable.TabIndex = 5;
            this.ce_Vatable.Tag = "%Vatable";
            // 
            // px_GX_Id
            // 
            this.px_GX_Id.EditValue = "";
            this.px_GX_Id.EnterMoveNextControl = true;
            this.px_GX_Id.Location = new System.Drawing.Point(515, 105);
            this.px_GX_Id.MenuManager = this.barManager;
            this.px_GX_Id.Name = "px_GX_Id";
            this.px_GX_Id.Properties.AllowAddNewItem = true;
            this.px_GX_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_GX_Id.Properties.Appearance.Options.UseFont = true;
            this.px_GX_Id.Properties.AutoComplete = false;
            this.px_GX_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.px_GX_Id.Properties.NewItemText = "Add a new Item..";
            this.px_GX_Id.Properties.PopupFormAutoWidth = false;
            this.px_GX_Id.Properties.PopupFormSize = new System.Drawing.Size(116, 0);
            this.px_GX_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_GX_Id.Properties.View = this.pxGridLookUpEdit1View;
            this.px_GX_Id.Size = new System.Drawing.Size(124, 22);
            this.px_GX_Id.StyleController = this.layoutControl1;
            this.px_GX_Id.TabIndex = 4;
            // 
            // pxGridLookUpEdit1View
            // 
            this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // te_EIEName
            // 
            this.te_EIEName.EnterMoveNextControl = true;
            this.te_EIEName.Location = new System.Drawing.Point(125, 79);
            this.te_EIEName.MenuManager = this.barManager;
            this.te_EIEName.Name = "te_EIEName";
            this.te_EIEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_EIEName.Properties.Appearance.Options.UseFont = true;
            this.te_EIEName.Size = new System.Drawing.Size(275, 22);
            this.te_EIEName.StyleController = this.layoutControl1;
            this.te_EIEName.TabIndex = 1;
            // 
            // ce_Active
            // 
            this.ce_Active.Location = new System.Drawing.Point(515, 156);
            this.ce_Active.MenuManager = this.barManager;
            this.ce_Active.Name = "ce_Active";
            this.ce_Active.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ce_Active.Properties.Appearance.Options.UseFont = true;
            this.ce_Active.Properties.Caption = "ใช้งาน";
            this.ce_Active.Size = new System.Drawing.Size(124, 21);
            this.ce_Active.StyleController = this.layoutControl1;
            this.ce_Active.TabIndex = 6;
            this.ce_Active.Tag = "%Active";
            // 
            // te_Remark
            // 
            this.te_Remark.EnterMoveNextControl = true;
            this.te_Remark.Location = new System.Drawing.Point(126, 207);
            this.te_Remark.MenuManager = this.barManager;
            this.te_Remark.Name = "te_Remark";
            this.te_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_Remark.Properties.Appearance.Options.UseFont = true;
            this.te_Remark.Size = new System.Drawing.Size(525, 22);
            this.te_Remark.StyleController = this.layoutControl1;
            this.te_Remark.TabIndex = 8;
            // 
            // te_IECode
            // 
            this.te_IECode.EnterMoveNextControl = true;
            this.te_IECode.Location = new System.Drawing.Point(515, 53);
            this.te_IECode.MenuManager = this.barManager;
            this.te_IECode.Name = "te_IECode";
            this.te_IECode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_IECode.Properties.Appearance.Options.UseFont = true;
            this.te_IECode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_IECode.Size = new System.Drawing.Size(124, 22);
            this.te_IECode.StyleController = this.layoutControl1;
            this.te_IECode.TabIndex = 2;
            this.te_IECode.Validating += new System.ComponentModel.CancelEventHandler(this.te_IECode_Validating);
            // 
            // te_TIEName
            // 
            this.te_TIEName.EnterMoveNextControl = true;
            this.te_TIEName.Location = new System.Drawing.Point(125, 53);
            this.te_TIEName.MenuManager = this.barManager;
            this.te_TIEName.Name = "te_TIEName";
            this.te_TIEName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_TIEName.Properties.Appearance.Options.UseFont = true;
            this.te_TIEName.Size = new System.Drawing.Size(275, 22);
            this.te_TIEName.StyleController = this.layoutControl1;
            this.te_TIEName.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_TopGroup,
            this.lcg_AccountNo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(663, 310);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_TopGroup
            // 
            this.lcg_TopGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lcg_TopGroup.AppearanceGroup.Options.UseFont = true;
            this.lcg_TopGroup.CustomizationFormText = "รายได้";
            this.lcg_TopGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Others,
            this.lci_TIEName,
            this.lci_EIEName});
            this.lcg_TopGroup.Location = new System.Drawing.Point(0, 0);
            this.lcg_TopGroup.Name = "lcg_TopGroup";
            this.lcg_TopGroup.Size = new System.Drawing.Size(643, 181);
            this.lcg_TopGroup.Tag = "";
            this.lcg_TopGroup.Text = "รายได้";
            // 
            // lcg_Others
            // 
            this.lcg_Others.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lcg_Others.AppearanceGroup.Options.UseFont = true;
            this.lcg_Others.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_Others.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_Others.CustomizationFormText = "อื่น ๆ";
            this.lcg_Others.GroupBordersVisible = false;
            this.lcg_Others.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lci_IECode,
            this.lci_Active,
            this.lci_GX_Id,
            this.lci_Vatable,
            this.lci_BCCode});
            this.lcg_Others.Location = new System.Drawing.Point(380, 0);
            this.lcg_Others.Name = "lcg_Others";
            this.lcg_Others.Size = new System.Drawing.Size(239, 128);
            this.lcg_Others.Text = "อื่น ๆ";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 128);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_IECode
            // 
            this.lci_IECode.Control = this.te_IECode;
            this.lci_IECode.CustomizationFormText = "รหัสรายได้";
            this.lci_IECode.Location = new System.Drawing.Point(10, 0);
            this.lci_IECode.Name = "lci_IECode";
            this.lci_IECode.Size = new System.Drawing.Size(229, 26);
            this.lci_IECode.Tag = "";
            this.lci_IECode.Text = "รหัสรายได้";
            this.lci_IECode.TextSize = new System.Drawing.Size(97, 16);
            // 
            // lci_Active
            // 
            this.lci_Active.Control = this.ce_Active;
            this.lci_Active.CustomizationFormText = "layoutControlItem3";
            this.lci_Active.Location = new System.Drawing.Point(10, 103);
            this.lci_Active.Name = "lci_Active";
            this.lci_Active.Size = new System.Drawing.Size(229, 25);
            this.lci_Active.Tag = "%Status";
            this.lci_Active.Text = "สถานะ";
            this.lci_Active.TextSize = new System.Drawing.Size(97, 16);
            // 
            // lci_GX_Id
            // 
            this.lci_GX_Id.Control = this.px_GX_Id;
            this.lci_GX_Id.CustomizationFormText = "กลุ่ม";
            this.lci_GX_Id.Location = new System.Drawing.Point(10, 52);
            this.lci_GX_Id.Name = "lci_GX_Id";
            this.lci_GX_Id.Size = new System.Drawing.Size(229, 26);
            this.lci_GX_Id.Tag = "%Group";
            this.lci_GX_Id.Text = "กลุ่ม";
            this.lci_GX_Id.TextSize = new System.Drawing.Size(97, 16);
            // 
            // lci_Vatable
            // 
            this.lci_Vatable.Control = this.ce_Vatable;
            this.lci_Vatable.CustomizationFormText = " ";
            this.lci_Vatable.Location = new System.Drawing.Point(10, 78);
            this.lci_Vatable.Name = "lci_Vatable";
            this.lci_Vatable.Size = new System.Drawing.Size(229, 25);
            this.lci_Vatable.Text = " ";
            this.lci_Vatable.TextSize = new System.Drawing.Size(97, 16);
            // 
            // lci_BCCode
            // 
            this.lci_BCCode.Control = this.te_BCCode;
            this.lci_BCCode.CustomizationFormText = "บาร์โค้ด";
            this.lci_BCCode.Location = new System.Drawing.Point(10, 26);
            this.lci_BCCode.Name = "lci_BCCode";
            this.lci_BCCode.Size = new System.Drawing.Size(229, 26);
            this.lci_BCCode.Tag = "%Barcode";
            this.lci_BCCode.Text = "บาร์โค้ด";
            this.lci_BCCode.TextSize = new System.Drawing.Size(97, 16);
            // 
            // lci_TIEName
            // 
            this.lci_TIEName.Control = this.te_TIEName;
            this.lci_TIEName.CustomizationFormText = "คำอธิบาย (ไทย)";
            this.lci_TIEName.Location = new System.Drawing.Point(0, 0);
            this.lci_TIEName.Name = "lci_TIEName";
            this.lci_TIEName.Size = new System.Drawing.Size(380, 26);
            this.lci_TIEName.Tag = "%DescriptionThai";
            this.lci_TIEName.Text = "คำอธิบาย (ไทย)";
            this.lci_TIEName.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lci_EIEName
            // 
            this.lci_EIEName.Control = this.te_EIEName;
            this.lci_EIEName.CustomizationFormText = "คำอธิบาย (อังกฤษ)";
            this.lci_EIEName.Location = new System.Drawing.Point(0, 26);
            this.lci_EIEName.Name = "lci_EIEName";
            this.lci_EIEName.Size = new System.Drawing.Size(380, 102);
            this.lci_EIEName.Tag = "%DescriptionEng";
            this.lci_EIEName.Text = "คำอธิบาย (อังกฤษ)";
            this.lci_EIEName.TextSize = new System.Drawing.Size(97, 14);
            // 
            // lcg_AccountNo
            // 
            this.lcg_AccountNo.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.lcg_AccountNo.AppearanceGroup.Options.UseFont = true;
            this.lcg_AccountNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lcg_AccountNo.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_AccountNo.CustomizationFormText = "โทรศัพท์และฺอีเมล์";
            this.lcg_AccountNo.GroupBordersVisible = false;
            this.lcg_AccountNo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Remark,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.lcg_AccountNo.Location = new System.Drawing.Point(0, 181);
            this.lcg_AccountNo.Name = "lcg_AccountNo";
            this.lcg_AccountNo.Size = new System.Drawing.Size(643, 109);
            this.lcg_AccountNo.Tag = "%PhoneAndEmail";
            this.lcg_AccountNo.Text = "โทรศัพท์และฺอีเมล์";
            // 
            // lci_Remark
            // 
            this.lci_Remark.Control = this.te_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 14);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.lci_Remark.Size = new System.Drawing.Size(643, 26);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(97, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 14);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 14);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(643, 14);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 40);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(643, 69);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.te_Remark;
            this.layoutControlItem7.CustomizationFormText = "มือถือ";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.Name = "lci_Mobile";
            this.layoutControlItem7.Size = new System.Drawing.Size(350, 52);
            this.layoutControlItem7.Tag = "%Mobil";
            this.layoutControlItem7.Text = "มือถือ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(71, 16);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 51);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(669, 338);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(663, 310);
            this.xtraTabPage1.Tag = "%General";
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // frmSetIE_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 389);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.Name = "frmSetIE_Form";
            this.Tag = "%Incomes";
            this.Text = "รหัสรายได้, ค่าใช้จ่าย";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_BCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Vatable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_GX_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_EIEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_IECode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_TIEName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TopGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Others)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_IECode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Active)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_GX_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Vatable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BCCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_TIEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_EIEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_AccountNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit te_IECode;
        private DevExpress.XtraEditors.TextEdit te_TIEName;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TopGroup;
        private DevExpress.XtraLayout.LayoutControlItem lci_IECode;
        private DevExpress.XtraEditors.TextEdit te_Remark;
        private DevExpress.XtraEditors.CheckEdit ce_Active;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Others;
        private DevExpress.XtraEditors.TextEdit te_EIEName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Elvotor.Controls.PxGridLookUpEdit px_GX_Id;
        private Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_GX_Id;
        private DevExpress.XtraLayout.LayoutControlItem lci_TIEName;
        private DevExpress.XtraLayout.LayoutControlItem lci_EIEName;
        private DevExpress.XtraEditors.CheckEdit ce_Vatable;
        private DevExpress.XtraLayout.LayoutControlItem lci_Vatable;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_AccountNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private DevExpress.XtraEditors.TextEdit te_BCCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_BCCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        #endregion
    }
}
