using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Elvotor.Resource;
using Elvotor.Controls;

namespace Elvotor.Garmenix.Master
{
    partial class frmSetMP_Form
    {
        void InitializeComponentPart4()
        {
            this.te_StandardCost.Properties.Appearance.Options.UseFont = true;
            this.te_StandardCost.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_StandardCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_StandardCost.Properties.EditFormat.FormatString = "###0.00##";
            this.te_StandardCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_StandardCost.Size = new System.Drawing.Size(193, 22);
            this.te_StandardCost.StyleController = this.layoutControl1;
            this.te_StandardCost.TabIndex = 11;
            // 
            // px_LaunchDate
            // 
            this.px_LaunchDate.EditValue = null;
            this.px_LaunchDate.EnterMoveNextControl = true;
            this.px_LaunchDate.Location = new System.Drawing.Point(764, 247);
            this.px_LaunchDate.MenuManager = this.barManager;
            this.px_LaunchDate.Name = "px_LaunchDate";
            this.px_LaunchDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.px_LaunchDate.Properties.Appearance.Options.UseFont = true;
            this.px_LaunchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_LaunchDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_LaunchDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_LaunchDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.px_LaunchDate.Properties.UseDefaultMode = true;
            this.px_LaunchDate.Size = new System.Drawing.Size(193, 22);
            this.px_LaunchDate.StyleController = this.layoutControl1;
            this.px_LaunchDate.TabIndex = 10;
            // 
            // te_EMPName
            // 
            this.te_EMPName.EnterMoveNextControl = true;
            this.te_EMPName.Location = new System.Drawing.Point(121, 103);
            this.te_EMPName.MenuManager = this.barManager;
            this.te_EMPName.MinimumSize = new System.Drawing.Size(90, 0);
            this.te_EMPName.Name = "te_EMPName";
            this.te_EMPName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_EMPName.Properties.Appearance.Options.UseFont = true;
            this.te_EMPName.Size = new System.Drawing.Size(294, 22);
            this.te_EMPName.StyleController = this.layoutControl1;
            this.te_EMPName.TabIndex = 2;
            // 
            // ce_Vatable
            // 
            this.ce_Vatable.Location = new System.Drawing.Point(764, 113);
            this.ce_Vatable.MenuManager = this.barManager;
            this.ce_Vatable.Name = "ce_Vatable";
            this.ce_Vatable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_Vatable.Properties.Appearance.Options.UseFont = true;
            this.ce_Vatable.Properties.Caption = "สินค้าคิดภาษี (vat)";
            this.ce_Vatable.Size = new System.Drawing.Size(193, 20);
            this.ce_Vatable.StyleController = this.layoutControl1;
            this.ce_Vatable.TabIndex = 6;
            this.ce_Vatable.Tag = "%Vatable";
            // 
            // te_AbbName
            // 
            this.te_AbbName.EnterMoveNextControl = true;
            this.te_AbbName.Location = new System.Drawing.Point(289, 409);
            this.te_AbbName.MenuManager = this.barManager;
            this.te_AbbName.Name = "te_AbbName";
            this.te_AbbName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_AbbName.Properties.Appearance.Options.UseFont = true;
            this.te_AbbName.Size = new System.Drawing.Size(233, 22);
            this.te_AbbName.StyleController = this.layoutControl1;
            this.te_AbbName.TabIndex = 2;
            // 
            // me_Memo
            // 
            this.me_Memo.Location = new System.Drawing.Point(24, 424);
            this.me_Memo.MenuManager = this.barManager;
            this.me_Memo.Name = "me_Memo";
            this.me_Memo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.me_Memo.Properties.Appearance.Options.UseFont = true;
            this.me_Memo.Size = new System.Drawing.Size(935, 167);
            this.me_Memo.StyleController = this.layoutControl1;
            this.me_Memo.TabIndex = 18;
            this.me_Memo.UseOptimizedRendering = true;
            // 
            // te_MPCode
            // 
            this.te_MPCode.EnterMoveNextControl = true;
            this.te_MPCode.Location = new System.Drawing.Point(121, 55);
            this.te_MPCode.MenuManager = this.barManager;
            this.te_MPCode.MinimumSize = new System.Drawing.Size(90, 0);
            this.te_MPCode.Name = "te_MPCode";
            this.te_MPCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_MPCode.Properties.Appearance.Options.UseFont = true;
            this.te_MPCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_MPCode.Size = new System.Drawing.Size(294, 22);
            this.te_MPCode.StyleController = this.layoutControl1;
            this.te_MPCode.TabIndex = 0;
            this.te_MPCode.Validating += new System.ComponentModel.CancelEventHandler(this.te_MPCode_Validating);
            // 
            // te_TMPName
            // 
            this.te_TMPName.EnterMoveNextControl = true;
            this.te_TMPName.Location = new System.Drawing.Point(121, 79);
            this.te_TMPName.MenuManager = this.barManager;
            this.te_TMPName.MinimumSize = new System.Drawing.Size(90, 0);
            this.te_TMPName.Name = "te_TMPName";
            this.te_TMPName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_TMPName.Properties.Appearance.Options.UseFont = true;
            this.te_TMPName.Size = new System.Drawing.Size(294, 22);
            this.te_TMPName.StyleController = this.layoutControl1;
            this.te_TMPName.TabIndex = 1;
            // 
            // te_UM_Id_BU_UMRatio
            // 
            this.te_UM_Id_BU_UMRatio.EnterMoveNextControl = true;
            this.te_UM_Id_BU_UMRatio.Location = new System.Drawing.Point(486, 196);
            this.te_UM_Id_BU_UMRatio.MenuManager = this.barManager;
            this.te_UM_Id_BU_UMRatio.Name = "te_UM_Id_BU_UMRatio";
            this.te_UM_Id_BU_UMRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.te_UM_Id_BU_UMRatio.Properties.Appearance.Options.UseFont = true;
            this.te_UM_Id_BU_UMRatio.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_UM_Id_BU_UMRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UM_Id_BU_UMRatio.Properties.EditFormat.FormatString = "##0";
            this.te_UM_Id_BU_UMRatio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UM_Id_BU_UMRatio.Size = new System.Drawing.Size(155, 22);
            this.te_UM_Id_BU_UMRatio.StyleController = this.layoutControl1;
            this.te_UM_Id_BU_UMRatio.TabIndex = 14;
            // 
            // icbe_AG_Id
            // 
            this.icbe_AG_Id.EnterMoveNextControl = true;
            this.icbe_AG_Id.Location = new System.Drawing.Point(764, 195);
            this.icbe_AG_Id.MenuManager = this.barManager;
            this.icbe_AG_Id.Name = "icbe_AG_Id";
            this.icbe_AG_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_AG_Id.Properties.Appearance.Options.UseFont = true;
            this.icbe_AG_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_AG_Id.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Weight Average  (Avg)", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("First in first out (FIFO)", 1, -1)});
            this.icbe_AG_Id.Size = new System.Drawing.Size(193, 22);
            this.icbe_AG_Id.StyleController = this.layoutControl1;
            this.icbe_AG_Id.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Product,
            this.tabbedControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(983, 615);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            //
            // lcg_Product
            //
            this.lcg_Product.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lcg_Product.AppearanceGroup.Options.UseFont = true;
            this.lcg_Product.CustomizationFormText = "สินค้า";
            this.lcg_Product.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Others,
            this.lcg_ItemName,
            this.lcg_UnitMeasure,
            this.layoutControlGroup3,
            this.emptySpaceItem3});
            this.lcg_Product.Location = new System.Drawing.Point(0, 0);
            this.lcg_Product.Name = "lcg_Product";
            this.lcg_Product.Size = new System.Drawing.Size(983, 357);
            this.lcg_Product.Tag = "%Product";
            this.lcg_Product.Text = "สินค้า";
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
            this.layoutControlGroup2});
            this.lcg_Others.Location = new System.Drawing.Point(643, 0);
            this.lcg_Others.Name = "lcg_Others";
            this.lcg_Others.Size = new System.Drawing.Size(316, 304);
            this.lcg_Others.Text = "อื่น ๆ";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_AllowMinus,
            this.lci_Vatable,
            this.lci_ControlSN,
            this.emptySpaceItem5,
            this.lci_Active,
            this.lci_StandardCost,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lci_LaunchDate,
            this.lci_Discontinue,
            this.lci_AG_Id,
            this.lci_Unit,
            this.lci_SP_Id});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(316, 304);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lci_AllowMinus
            // 
            this.lci_AllowMinus.Control = this.ce_AllowMinus;
            this.lci_AllowMinus.CustomizationFormText = " ";
            this.lci_AllowMinus.Location = new System.Drawing.Point(0, 34);
            this.lci_AllowMinus.Name = "lci_AllowMinus";
            this.lci_AllowMinus.Size = new System.Drawing.Size(292, 24);
            this.lci_AllowMinus.Text = " ";
            this.lci_AllowMinus.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_Vatable
            // 
            this.lci_Vatable.Control = this.ce_Vatable;
            this.lci_Vatable.CustomizationFormText = " ";
            this.lci_Vatable.Location = new System.Drawing.Point(0, 58);
            this.lci_Vatable.Name = "lci_Vatable";
            this.lci_Vatable.Size = new System.Drawing.Size(292, 24);
            this.lci_Vatable.Text = " ";
            this.lci_Vatable.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_ControlSN
            // 
            this.lci_ControlSN.Control = this.ce_ControlSN;
            this.lci_ControlSN.CustomizationFormText = " ";
            this.lci_ControlSN.Location = new System.Drawing.Point(0, 82);
            this.lci_ControlSN.Name = "lci_ControlSN";
            this.lci_ControlSN.Size = new System.Drawing.Size(292, 24);
            this.lci_ControlSN.Text = " ";
            this.lci_ControlSN.TextSize = new System.Drawing.Size(92, 16);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(292, 10);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_Active
            // 
            this.lci_Active.Control = this.ce_Active;
            this.lci_Active.CustomizationFormText = "สถานะ";
            this.lci_Active.Location = new System.Drawing.Point(0, 0);
            this.lci_Active.Name = "lci_Active";
            this.lci_Active.Size = new System.Drawing.Size(292, 24);
            this.lci_Active.Tag = "%Status";
            this.lci_Active.Text = "สถานะ";
            this.lci_Active.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_StandardCost
            // 
            this.lci_StandardCost.Control = this.te_StandardCost;
            this.lci_StandardCost.CustomizationFormText = "ราคาทุนมาตรฐาน";
            this.lci_StandardCost.Location = new System.Drawing.Point(0, 218);
            this.lci_StandardCost.Name = "lci_StandardCost";
            this.lci_StandardCost.Size = new System.Drawing.Size(292, 26);
            this.lci_StandardCost.Tag = "%StandardCost";
            this.lci_StandardCost.Text = "ราคาทุนมาตรฐาน";
            this.lci_StandardCost.TextSize = new System.Drawing.Size(92, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(292, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 270);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(292, 10);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_LaunchDate
            // 
            this.lci_LaunchDate.Control = this.px_LaunchDate;
            this.lci_LaunchDate.CustomizationFormText = "วันที่เริ่มจำหน่าย";
            this.lci_LaunchDate.Location = new System.Drawing.Point(0, 192);
            this.lci_LaunchDate.Name = "lci_LaunchDate";
            this.lci_LaunchDate.Size = new System.Drawing.Size(292, 26);
            this.lci_LaunchDate.Tag = "%LaunchDate";
            this.lci_LaunchDate.Text = "วันที่เริ่มจำหน่าย";
            this.lci_LaunchDate.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_Discontinue
            // 
            this.lci_Discontinue.Control = this.ce_Discontinue;
            this.lci_Discontinue.CustomizationFormText = " ";
            this.lci_Discontinue.Location = new System.Drawing.Point(0, 106);
            this.lci_Discontinue.Name = "lci_Discontinue";
            this.lci_Discontinue.Size = new System.Drawing.Size(292, 24);
            this.lci_Discontinue.Text = " ";
            this.lci_Discontinue.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_AG_Id
            // 
            this.lci_AG_Id.Control = this.icbe_AG_Id;
            this.lci_AG_Id.CustomizationFormText = "กลุ่มบัญชีสินค้า";
            this.lci_AG_Id.Location = new System.Drawing.Point(0, 140);
            this.lci_AG_Id.Name = "lci_AG_Id";
            this.lci_AG_Id.Size = new System.Drawing.Size(292, 26);
            this.lci_AG_Id.Tag = "%ProductAccountGroup";
            this.lci_AG_Id.Text = "กลุ่มบัญชีสินค้า";
            this.lci_AG_Id.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_Unit
            // 
            this.lci_Unit.Control = this.px_Unit;
            this.lci_Unit.CustomizationFormText = "หน่วย";
            this.lci_Unit.Location = new System.Drawing.Point(0, 244);
            this.lci_Unit.Name = "lci_Unit";
            this.lci_Unit.Size = new System.Drawing.Size(292, 26);
            this.lci_Unit.Tag = "%Unit";
            this.lci_Unit.Text = "หน่วย";
            this.lci_Unit.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_SP_Id
            // 
            this.lci_SP_Id.Control = this.px_SP_Id;
            this.lci_SP_Id.CustomizationFormText = "ผู้จำหน่ายหลัก";
            this.lci_SP_Id.Location = new System.Drawing.Point(0, 166);
            this.lci_SP_Id.Name = "lci_SP_Id";
            this.lci_SP_Id.Size = new System.Drawing.Size(292, 26);
            this.lci_SP_Id.Tag = "%PrimarySupplier";
            this.lci_SP_Id.Text = "ผู้จำหน่ายหลัก";
            this.lci_SP_Id.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lcg_ItemName
            // 
            this.lcg_ItemName.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.lcg_ItemName.AppearanceGroup.Options.UseFont = true;
            this.lcg_ItemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_ItemName.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_ItemName.CustomizationFormText = "lcg_BranchNameThai";
            this.lcg_ItemName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_TMPName,
            this.lci_EMPName,
            this.lci_MPCode,
            this.lci_FS_CLCode,
            this.lci_FS_Size,
            this.emptySpaceItem9,
            this.lci_FS_MDCode});
            this.lcg_ItemName.Location = new System.Drawing.Point(0, 0);
            this.lcg_ItemName.Name = "lcg_ItemName";
            this.lcg_ItemName.Size = new System.Drawing.Size(643, 96);
            this.lcg_ItemName.Text = "lcg_ItemName";
            this.lcg_ItemName.TextVisible = false;
            // 
            // lci_TMPName
            // 
            this.lci_TMPName.Control = this.te_TMPName;
            this.lci_TMPName.CustomizationFormText = "ชื่อภาษาไทย";
            this.lci_TMPName.Location = new System.Drawing.Point(0, 24);
            this.lci_TMPName.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_TMPName.MinSize = new System.Drawing.Size(250, 24);
            this.lci_TMPName.Name = "lci_TMPName";
            this.lci_TMPName.Size = new System.Drawing.Size(393, 24);
            this.lci_TMPName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_TMPName.Tag = "%TName";
            this.lci_TMPName.Text = "ชื่อภาษาไทย";
            this.lci_TMPName.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_EMPName
            // 
            this.lci_EMPName.Control = this.te_EMPName;
            this.lci_EMPName.CustomizationFormText = "ชื่อภาษาอังกฤษ";
            this.lci_EMPName.Location = new System.Drawing.Point(0, 48);
            this.lci_EMPName.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_EMPName.MinSize = new System.Drawing.Size(250, 24);
            this.lci_EMPName.Name = "lci_EMPName";
            this.lci_EMPName.Size = new System.Drawing.Size(393, 24);
            this.lci_EMPName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_EMPName.Tag = "%EName";
            this.lci_EMPName.Text = "ชื่อภาษาอังกฤษ";
            this.lci_EMPName.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_MPCode
            // 
            this.lci_MPCode.Control = this.te_MPCode;
            this.lci_MPCode.CustomizationFormText = "รหัสสินค้า";
            this.lci_MPCode.Location = new System.Drawing.Point(0, 0);
            this.lci_MPCode.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_MPCode.MinSize = new System.Drawing.Size(250, 24);
            this.lci_MPCode.Name = "lci_MPCode";
            this.lci_MPCode.Size = new System.Drawing.Size(393, 24);
            this.lci_MPCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_MPCode.Tag = "%MPCode";
            this.lci_MPCode.Text = "รหัสสินค้า";
            this.lci_MPCode.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_FS_CLCode
            // 
            this.lci_FS_CLCode.Control = this.px_FS_CLCode;
            this.lci_FS_CLCode.CustomizationFormText = "รหัสสี";
            this.lci_FS_CLCode.Location = new System.Drawing.Point(403, 24);
            this.lci_FS_CLCode.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_FS_CLCode.MinSize = new System.Drawing.Size(149, 24);
            this.lci_FS_CLCode.Name = "lci_FS_CLCode";
            this.lci_FS_CLCode.Size = new System.Drawing.Size(216, 24);
            this.lci_FS_CLCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_FS_CLCode.Tag = "%CLCode";
            this.lci_FS_CLCode.Text = "รหัสสี";
            this.lci_FS_CLCode.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lci_FS_Size
            // 
            this.lci_FS_Size.Control = this.px_FS_Size;
            this.lci_FS_Size.CustomizationFormText = "ขนาด";
            this.lci_FS_Size.Location = new System.Drawing.Point(403, 48);
            this.lci_FS_Size.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_FS_Size.MinSize = new System.Drawing.Size(149, 24);
            this.lci_FS_Size.Name = "lci_FS_Size";
            this.lci_FS_Size.Size = new System.Drawing.Size(216, 24);
            this.lci_FS_Size.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_FS_Size.Tag = "%Size";
            this.lci_FS_Size.Text = "ขนาด";
            this.lci_FS_Size.TextSize = new System.Drawing.Size(92, 16);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(393, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 72);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_FS_MDCode
            // 
            this.lci_FS_MDCode.Control = this.px_FS_MDCode;
            this.lci_FS_MDCode.CustomizationFormText = "รหัสรุ่น";
            this.lci_FS_MDCode.Location = new System.Drawing.Point(403, 0);
            this.lci_FS_MDCode.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_FS_MDCode.MinSize = new System.Drawing.Size(149, 24);
            this.lci_FS_MDCode.Name = "lci_FS_MDCode";
            this.lci_FS_MDCode.Size = new System.Drawing.Size(216, 24);
            this.lci_FS_MDCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_FS_MDCode.Text = "รหัสรุ่น";
            this.lci_FS_MDCode.TextSize = new System.Drawing.Size(92, 16);
            // 
            // lcg_UnitMeasure
            // 
            this.lcg_UnitMeasure.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_UnitMeasure.AppearanceGroup.Options.UseFont = true;
            this.lcg_UnitMeasure.CustomizationFormText = "หน่วยนับสต็อก";
            this.lcg_UnitMeasure.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_UM_Id_BU,
            this.lci_UM_Id_BU_UMRatio,
            this.emptySpaceItem4,
            this.lci_UM_Id_SU,
            this.emptySpaceItem8,
            this.lci_UM_Id_RW_UMRatio,
            this.lci_UM_Id_RW,
            this.emptySpaceItem1});
            this.lcg_UnitMeasure.Location = new System.Drawing.Point(180, 96);
            this.lcg_UnitMeasure.Name = "lcg_UnitMeasure";
            this.lcg_UnitMeasure.Size = new System.Drawing.Size(463, 208);
            this.lcg_UnitMeasure.Tag = "%UnitMeasure";
            this.lcg_UnitMeasure.Text = "หน่วยนับสต็อก";
            // 
            // lci_UM_Id_BU
            // 
            this.lci_UM_Id_BU.Control = this.px_UM_Id_BU;
            this.lci_UM_Id_BU.CustomizationFormText = "หน่วยใหญ่";
            this.lci_UM_Id_BU.Location = new System.Drawing.Point(0, 26);
            this.lci_UM_Id_BU.Name = "lci_UM_Id_BU";
            this.lci_UM_Id_BU.Size = new System.Drawing.Size(173, 26);
            this.lci_UM_Id_BU.Tag = "%StockBigUnit";
            this.lci_UM_Id_BU.Text = "หน่วยใหญ่";
            this.lci_UM_Id_BU.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lci_UM_Id_BU_UMRatio
            // 
            this.lci_UM_Id_BU_UMRatio.Control = this.te_UM_Id_BU_UMRatio;
            this.lci_UM_Id_BU_UMRatio.CustomizationFormText = "โทรศัพท์";
            this.lci_UM_Id_BU_UMRatio.Location = new System.Drawing.Point(183, 26);
            this.lci_UM_Id_BU_UMRatio.Name = "lci_UM_Id_BU_UMRatio";
            this.lci_UM_Id_BU_UMRatio.Size = new System.Drawing.Size(256, 26);
            this.lci_UM_Id_BU_UMRatio.Tag = "%StockBigUnitRatio";
            this.lci_UM_Id_BU_UMRatio.Text = "อัตราต่อหน่วยย่อย";
            this.lci_UM_Id_BU_UMRatio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_UM_Id_BU_UMRatio.TextSize = new System.Drawing.Size(92, 14);
            this.lci_UM_Id_BU_UMRatio.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(173, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 52);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_UM_Id_SU
            // 
            this.lci_UM_Id_SU.Control = this.px_UM_Id_SU;
            this.lci_UM_Id_SU.CustomizationFormText = "หน่วยย่อย";
            this.lci_UM_Id_SU.Location = new System.Drawing.Point(0, 0);
            this.lci_UM_Id_SU.Name = "lci_UM_Id_SU";
            this.lci_UM_Id_SU.Size = new System.Drawing.Size(173, 26);
            this.lci_UM_Id_SU.Tag = "%StockSmallUnit";
            this.lci_UM_Id_SU.Text = "หน่วยย่อย";
            this.lci_UM_Id_SU.TextSize = new System.Drawing.Size(92, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(439, 113);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_UM_Id_RW_UMRatio
            // 
            this.lci_UM_Id_RW_UMRatio.Control = this.te_UM_Id_RW_UMRatio;
            this.lci_UM_Id_RW_UMRatio.CustomizationFormText = "ปริมาณบรรจุ";
            this.lci_UM_Id_RW_UMRatio.Location = new System.Drawing.Point(183, 0);
            this.lci_UM_Id_RW_UMRatio.Name = "lci_UM_Id_RW_UMRatio";
            this.lci_UM_Id_RW_UMRatio.Size = new System.Drawing.Size(153, 26);
            this.lci_UM_Id_RW_UMRatio.Tag = "%UMRatio";
            this.lci_UM_Id_RW_UMRatio.Text = "ปริมาณบรรจุ";
            this.lci_UM_Id_RW_UMRatio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_UM_Id_RW_UMRatio.TextSize = new System.Drawing.Size(92, 14);
            this.lci_UM_Id_RW_UMRatio.TextToControlDistance = 5;
            // 
            // lci_UM_Id_RW
            // 
            this.lci_UM_Id_RW.Control = this.px_UM_Id_RW;
            this.lci_UM_Id_RW.CustomizationFormText = "lci_UM_Id_RW";
            this.lci_UM_Id_RW.Location = new System.Drawing.Point(346, 0);
            this.lci_UM_Id_RW.Name = "lci_UM_Id_RW";
            this.lci_UM_Id_RW.Size = new System.Drawing.Size(93, 26);
            this.lci_UM_Id_RW.Text = "lci_UM_Id_RW";
            this.lci_UM_Id_RW.TextSize = new System.Drawing.Size(0, 0);
            this.lci_UM_Id_RW.TextToControlDistance = 0;
            this.lci_UM_Id_RW.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(336, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 26);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "ภาพสินค้า";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(179, 208);
            this.layoutControlGroup3.Tag = "%Picture";
            this.layoutControlGroup3.Text = "ภาพสินค้า";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pictureEdit;
            this.layoutControlItem5.CustomizationFormText = "...";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(155, 137);
            this.layoutControlItem5.Text = "...";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbPicture_Browse;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(78, 28);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbPicture_Clear;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(78, 137);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(77, 28);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(179, 96);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1, 208);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 357);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.lcg_BarcodePrice;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(983, 258);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_BarcodePrice,
            this.lcg_GroupList,
            this.lcg_ProductSetItem,
            this.lcg_TreatmentCourseItem,
            this.lcg_RawMaterialFormulas,
            this.lcg_ProductSpecification,
            this.lcg_SN_Warranty,
            this.lcg_Memo,
            this.lcg_AlertMsg,
            this.lcg_POS,
            this.lcg_DrugLabel});
            this.tabbedControlGroup2.Text = "tabbedControlGroup2";
            // 
            // lcg_BarcodePrice
            // 
            this.lcg_BarcodePrice.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.lcg_BarcodePrice.AppearanceGroup.Options.UseFont = true;
            this.lcg_BarcodePrice.CustomizationFormText = "บาร์โค้ด/ราคา";
            this.lcg_BarcodePrice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lci_ListPrice,
            this.lci_OrderCode});
            this.lcg_BarcodePrice.Location = new System.Drawing.Point(0, 0);
            this.lcg_BarcodePrice.Name = "lcg_BarcodePrice";
            this.lcg_BarcodePrice.Size = new System.Drawing.Size(959, 208);
            this.lcg_BarcodePrice.Text = "บาร์โค้ด/ราคา";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBC;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(510, 208);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_ListPrice
            // 
            this.lci_ListPrice.Control = this.vGridBP;
            this.lci_ListPrice.CustomizationFormText = "layoutControlItem5";
            this.lci_ListPrice.Location = new System.Drawing.Point(775, 0);
            this.lci_ListPrice.Name = "lci_ListPrice";
            this.lci_ListPrice.Size = new System.Drawing.Size(184, 208);
            this.lci_ListPrice.Text = "lci_ListPrice";
            this.lci_ListPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ListPrice.TextToControlDistance = 0;
            this.lci_ListPrice.TextVisible = false;
            // 
            // lci_OrderCode
            // 
            this.lci_OrderCode.Control = this.gridOD;
            this.lci_OrderCode.CustomizationFormText = "lci_OrderCode";
            this.lci_OrderCode.Location = new System.Drawing.Point(510, 0);
            this.lci_OrderCode.Name = "lci_OrderCode";
            this.lci_OrderCode.Size = new System.Drawing.Size(265, 208);
            this.lci_OrderCode.Text = "lci_OrderCode";
            this.lci_OrderCode.TextSize = new System.Drawing.Size(0, 0);
            this.lci_OrderCode.TextToControlDistance = 0;
            this.lci_OrderCode.TextVisible = false;
            this.lci_OrderCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcg_GroupList
            // 
            this.lcg_GroupList.CustomizationFormText = "กลุ่มสินค้า";
            this.lcg_GroupList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.lcg_GroupList.Location = new System.Drawing.Point(0, 0);
            this.lcg_GroupList.Name = "lcg_GroupList";
            this.lcg_GroupList.Size = new System.Drawing.Size(959, 208);
            this.lcg_GroupList.Tag = "%ProductGroup";
            this.lcg_GroupList.Text = "กลุ่มสินค้า";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlGM;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
        }
    }
}
