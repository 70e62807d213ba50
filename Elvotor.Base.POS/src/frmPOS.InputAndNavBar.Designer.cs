namespace Elvotor.Base.POS
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;


    using System.ComponentModel;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.OleDb;

    using Microsoft.Win32;

    using System.IO.Ports;

    using System.Security.Cryptography.X509Certificates;

    using System.Xml.XPath;

    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Media;


    // DevExpress Library
    using DevExpress.XtraNavBar;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraNavBar.ViewInfo;
    using DevExpress.Skins;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.Utils;


    public partial class frmPOS : Form
    {

        /// <summary>
        /// Image combo items with index -1 show no icon, so price level 0 and false tax or
        /// special-price flags appear blank. Image keys passed to GetObject must match entries in
        /// the frmPOS resources.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            // 
            // PI_MPName
            // 
			this.PI_MPName.AppearanceCell.Options.UseFont = true;
            this.PI_MPName.Caption = "ชื่อสินค้า";
            this.PI_MPName.DisplayFormat.FormatString = "        {0}";
            this.PI_MPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.PI_MPName.FieldName = "MPName";
            this.PI_MPName.Name = "PI_MPName";
            this.PI_MPName.OptionsColumn.AllowEdit = false;
            this.PI_MPName.OptionsColumn.AllowFocus = false;
            this.PI_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPName.OptionsColumn.AllowMove = false;
            this.PI_MPName.OptionsColumn.AllowShowHide = false;
            this.PI_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPName.OptionsColumn.ShowCaption = false;
            this.PI_MPName.OptionsFilter.AllowAutoFilter = false;
            this.PI_MPName.OptionsFilter.AllowFilter = false;
            this.PI_MPName.RowIndex = 1;
            this.PI_MPName.Visible = true;
            this.PI_MPName.Width = 286;
            // 
            // PI_PriceNo
            // 
            this.PI_PriceNo.Caption = "ลำดับราคา";
            this.PI_PriceNo.ColumnEdit = this.rImageComboBox_PriceNo;
            this.PI_PriceNo.FieldName = "PriceNo";
            this.PI_PriceNo.Name = "PI_PriceNo";
            this.PI_PriceNo.OptionsColumn.AllowEdit = false;
            this.PI_PriceNo.OptionsColumn.AllowFocus = false;
            this.PI_PriceNo.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_PriceNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_PriceNo.OptionsColumn.AllowMove = false;
            this.PI_PriceNo.OptionsColumn.AllowShowHide = false;
            this.PI_PriceNo.OptionsColumn.AllowSize = false;
            this.PI_PriceNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_PriceNo.OptionsColumn.FixedWidth = true;
            this.PI_PriceNo.OptionsColumn.ShowCaption = false;
            this.PI_PriceNo.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_PriceNo.OptionsColumn.TabStop = false;
            this.PI_PriceNo.OptionsFilter.AllowAutoFilter = false;
            this.PI_PriceNo.OptionsFilter.AllowFilter = false;
            this.PI_PriceNo.RowIndex = 1;
            this.PI_PriceNo.Visible = true;
            this.PI_PriceNo.Width = 38;
            // 
            // rImageComboBox_PriceNo
            // 
            this.rImageComboBox_PriceNo.AutoHeight = false;
            this.rImageComboBox_PriceNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_PriceNo.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7", 7, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8", 8, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("9", 9, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10", 10, 10)});
            this.rImageComboBox_PriceNo.Name = "rImageComboBox_PriceNo";
            this.rImageComboBox_PriceNo.SmallImages = this.image_ItemFlag;
            // 
            // PI_Vatable
            // 
            this.PI_Vatable.Caption = "คิดภาษี";
            this.PI_Vatable.ColumnEdit = this.rImageComboBox_Vatable;
            this.PI_Vatable.FieldName = "Vatable";
            this.PI_Vatable.Name = "PI_Vatable";
            this.PI_Vatable.OptionsColumn.AllowEdit = false;
            this.PI_Vatable.OptionsColumn.AllowFocus = false;
            this.PI_Vatable.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_Vatable.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Vatable.OptionsColumn.AllowMove = false;
            this.PI_Vatable.OptionsColumn.AllowShowHide = false;
            this.PI_Vatable.OptionsColumn.AllowSize = false;
            this.PI_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_Vatable.OptionsColumn.FixedWidth = true;
            this.PI_Vatable.OptionsColumn.ShowCaption = false;
            this.PI_Vatable.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_Vatable.OptionsColumn.TabStop = false;
            this.PI_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.PI_Vatable.OptionsFilter.AllowFilter = false;
            this.PI_Vatable.RowIndex = 1;
            this.PI_Vatable.Visible = true;
            this.PI_Vatable.Width = 38;
            // 
            // rImageComboBox_Vatable
            // 
            this.rImageComboBox_Vatable.AutoHeight = false;
            this.rImageComboBox_Vatable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_Vatable.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("True", true, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("False", false, -1)});
            this.rImageComboBox_Vatable.Name = "rImageComboBox_Vatable";
            this.rImageComboBox_Vatable.SmallImages = this.image_ItemFlag;
            // 
            // PI_DPrice
            // 
            this.PI_DPrice.Caption = "ราคาพิเศษ";
            this.PI_DPrice.ColumnEdit = this.rImageComboBox_DPrice;
            this.PI_DPrice.FieldName = "DPrice";
            this.PI_DPrice.Name = "PI_DPrice";
            this.PI_DPrice.OptionsColumn.AllowEdit = false;
            this.PI_DPrice.OptionsColumn.AllowFocus = false;
            this.PI_DPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.PI_DPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DPrice.OptionsColumn.AllowMove = false;
            this.PI_DPrice.OptionsColumn.AllowShowHide = false;
            this.PI_DPrice.OptionsColumn.AllowSize = false;
            this.PI_DPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DPrice.OptionsColumn.FixedWidth = true;
            this.PI_DPrice.OptionsColumn.ShowCaption = false;
            this.PI_DPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.PI_DPrice.OptionsColumn.TabStop = false;
            this.PI_DPrice.OptionsFilter.AllowAutoFilter = false;
            this.PI_DPrice.OptionsFilter.AllowFilter = false;
            this.PI_DPrice.RowIndex = 1;
            this.PI_DPrice.Visible = true;
            this.PI_DPrice.Width = 38;
            // 
            // rImageComboBox_DPrice
            // 
            this.rImageComboBox_DPrice.AutoHeight = false;
            this.rImageComboBox_DPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_DPrice.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("True", true, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("False", false, -1)});
            this.rImageComboBox_DPrice.Name = "rImageComboBox_DPrice";
            this.rImageComboBox_DPrice.SmallImages = this.image_ItemFlag;
            // 
            // PI_MPCode
            // 
            this.PI_MPCode.Caption = "รหัสสินค้า";
            this.PI_MPCode.FieldName = "MPCode";
            this.PI_MPCode.Name = "PI_MPCode";
            this.PI_MPCode.RowIndex = 2;
            this.PI_MPCode.Width = 102;
            // 
            // PI_WH_Id
            // 
            this.PI_WH_Id.Caption = "คลัง";
            this.PI_WH_Id.FieldName = "WH_Id";
            this.PI_WH_Id.Name = "PI_WH_Id";
            this.PI_WH_Id.RowIndex = 2;
            this.PI_WH_Id.Width = 76;
            // 
            // pc_Input
            // 
            this.pc_Input.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.pc_Input.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            this.pc_Input.Appearance.Options.UseBackColor = true;
            this.pc_Input.Controls.Add(this.te_Input);
            this.pc_Input.Controls.Add(this.lc_InputMessage);
            this.pc_Input.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Input.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pc_Input.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pc_Input.Location = new System.Drawing.Point(56, 96);
            this.pc_Input.Margin = new System.Windows.Forms.Padding(0);
            this.pc_Input.Name = "pc_Input";
            this.pc_Input.Size = new System.Drawing.Size(354, 55);
            this.pc_Input.TabIndex = 10;
            // 
            // te_Input
            // 
            this.te_Input.Dock = System.Windows.Forms.DockStyle.Top;
            this.te_Input.Location = new System.Drawing.Point(3, 3);
            this.te_Input.MenuManager = this.barManager1;
            this.te_Input.Name = "te_Input";
            this.te_Input.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.te_Input.Properties.Appearance.Options.UseFont = true;
            this.te_Input.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Input.Properties.DisplayFormat.FormatString = "  {@}";
            this.te_Input.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_Input.Properties.EditFormat.FormatString = "  {@}";
            this.te_Input.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.te_Input.Properties.NullValuePrompt = "<สแกนบาร์โค้ด, รหัสสินค้า หรือ ชื่อสินค้าที่ต้องการ>";
            this.te_Input.Size = new System.Drawing.Size(348, 22);
            this.te_Input.TabIndex = 0;
            this.te_Input.EditValueChanged += new System.EventHandler(this.te_Input_EditValueChanged);
            this.te_Input.KeyDown += new System.Windows.Forms.KeyEventHandler(this.te_Input_KeyDown);
            // 
            // lc_InputMessage
            // 
            this.lc_InputMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_InputMessage.Location = new System.Drawing.Point(12, 29);
            this.lc_InputMessage.Name = "lc_InputMessage";
            this.lc_InputMessage.Size = new System.Drawing.Size(97, 13);
            this.lc_InputMessage.TabIndex = 18;
            this.lc_InputMessage.Text = "lc_InputMessage";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Controls.Add(this.lc_DisplayPassportNo);
            this.panelControl7.Controls.Add(this.labelControl3);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Controls.Add(this.lc_DisplayRefNo);
            this.panelControl7.Controls.Add(this.labelControl2);
            this.panelControl7.Controls.Add(this.labelControl4);
            this.panelControl7.Controls.Add(this.labelControl6);
            this.panelControl7.Controls.Add(this.lc_CTName);
            this.panelControl7.Controls.Add(this.lc_MemberCardNo);
            this.panelControl7.Controls.Add(this.lc_DisplayQtyValue);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Location = new System.Drawing.Point(56, 548);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(354, 109);
            this.panelControl7.TabIndex = 9;
            // 
            // lc_DisplayPassportNo
            // 
            this.lc_DisplayPassportNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_DisplayPassportNo.Location = new System.Drawing.Point(173, 44);
            this.lc_DisplayPassportNo.Name = "lc_DisplayPassportNo";
            this.lc_DisplayPassportNo.Size = new System.Drawing.Size(138, 16);
            this.lc_DisplayPassportNo.TabIndex = 27;
            this.lc_DisplayPassportNo.Text = "lc_DisplayPassportNo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(173, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Tag = "%Passport";
            this.labelControl3.Text = "พาสปอร์ต :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Tag = "%ReferenceNo";
            this.labelControl1.Text = "เลขที่อ้างอิง :";
            // 
            // lc_DisplayRefNo
            // 
            this.lc_DisplayRefNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_DisplayRefNo.Location = new System.Drawing.Point(12, 44);
            this.lc_DisplayRefNo.Name = "lc_DisplayRefNo";
            this.lc_DisplayRefNo.Size = new System.Drawing.Size(102, 16);
            this.lc_DisplayRefNo.TabIndex = 24;
            this.lc_DisplayRefNo.Text = "lc_DisplayRefNo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(173, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(99, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Tag = "%MemberCard";
            this.labelControl2.Text = "บัตรสมาชิก :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(12, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(99, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Tag = "%UnitQty";
            this.labelControl4.Text = "จำนวนหน่วย :";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(12, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(98, 13);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Tag = "%CTName";
            this.labelControl6.Text = "ชื่อลูกค้า :";
            // 
            // lc_CTName
            // 
            this.lc_CTName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_CTName.Location = new System.Drawing.Point(12, 80);
            this.lc_CTName.Name = "lc_CTName";
            this.lc_CTName.Size = new System.Drawing.Size(68, 16);
            this.lc_CTName.TabIndex = 17;
            this.lc_CTName.Text = "lc_CTName";
            // 
            // lc_MemberCardNo
            // 
            this.lc_MemberCardNo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_MemberCardNo.Location = new System.Drawing.Point(173, 80);
            this.lc_MemberCardNo.Name = "lc_MemberCardNo";
            this.lc_MemberCardNo.Size = new System.Drawing.Size(116, 16);
            this.lc_MemberCardNo.TabIndex = 15;
            this.lc_MemberCardNo.Text = "lc_MemberCardNo";
            // 
            // lc_DisplayQtyValue
            // 
            this.lc_DisplayQtyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            this.lc_DisplayQtyValue.Location = new System.Drawing.Point(12, 14);
            this.lc_DisplayQtyValue.Name = "lc_DisplayQtyValue";
            this.lc_DisplayQtyValue.Size = new System.Drawing.Size(123, 16);
            this.lc_DisplayQtyValue.TabIndex = 13;
            this.lc_DisplayQtyValue.Text = "lc_DisplayQtyValue";
            // 
            // navBar
            // 
            this.navBar.ActiveGroup = this.nbg_Customer;
            this.navBar.ContentButtonHint = null;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_General,
            this.nbg_Invoice,
            this.nbg_Customer,
            this.nbg_PrepaidCard,
            this.nbg_Drawer});
            this.navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbi_SaleSummary,
            this.nbi_FullTaxInvoice,
            this.nbi_OpenDrawer,
            this.nbi_MoneyInDrawer,
            this.nbi_DrawerCashIn,
            this.nbi_DrawerCashOut,
            this.nbi_TranCopy,
            this.nbi_StockBalance,
            this.nbi_TranView,
            this.nbi_CreditNote,
            this.nbi_PublicRelation,
            this.nbi_TranRefund,
            this.nbi_TouchPanelTheme,
            this.nbi_SetCT,
            this.nbi_PrepaidCard_New,
            this.nbi_PrepaidCard_Refill,
            this.nbi_PrepaidCard_Tracking,
            this.nbi_PrintReport,
            this.nbi_Treatment,
            this.nbi_UsePointForGift,
            this.nbi_DrugLabel,
            this.nbi_PassportNo});
            this.navBar.Location = new System.Drawing.Point(2, 2);
            this.navBar.Name = "navBar";
            this.navBar.OptionsNavPane.ExpandedWidth = 140;
            this.navBar.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            this.navBar.OptionsNavPane.ShowExpandButton = false;
            this.navBar.OptionsNavPane.ShowOverflowPanel = false;
            this.navBar.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBar.Size = new System.Drawing.Size(54, 655);
            this.navBar.StoreDefaultPaintStyleName = true;
            this.navBar.TabIndex = 1;
            this.navBar.Text = "navBarControl1";
            this.navBar.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBar_ActiveGroupChanged);
            this.navBar.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBar_LinkPressed);
            this.navBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.navBar_MouseDown);
            // 
            // nbg_Customer
            // 
            this.nbg_Customer.Caption = "ลูกค้า";
            this.nbg_Customer.Expanded = true;
            this.nbg_Customer.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nbg_Customer.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_SetCT),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_UsePointForGift),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PassportNo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_Treatment)});
            this.nbg_Customer.Name = "nbg_Customer";
            this.nbg_Customer.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbg_Customer.SmallImage")));
            this.nbg_Customer.Tag = "%Customer";
            // 
            // nbi_SetCT
            // 
            this.nbi_SetCT.Caption = "แฟ้มข้อมูลลูกค้า";
            this.nbi_SetCT.Hint = "กดปุ่ม Ctrl+M";
            this.nbi_SetCT.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_SetCT.LargeImage")));
            this.nbi_SetCT.Name = "nbi_SetCT";
            this.nbi_SetCT.Tag = "%CustomerData";
            this.nbi_SetCT.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_SetCT_LinkPressed);
            // 
            // nbi_UsePointForGift
            // 
            this.nbi_UsePointForGift.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_UsePointForGift.Appearance.Options.UseFont = true;
            this.nbi_UsePointForGift.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_UsePointForGift.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_UsePointForGift.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_UsePointForGift.AppearancePressed.Options.UseFont = true;
            this.nbi_UsePointForGift.Caption = "ใช้คะแนน";
            this.nbi_UsePointForGift.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_UsePointForGift.LargeImage")));
            this.nbi_UsePointForGift.Name = "nbi_UsePointForGift";
            this.nbi_UsePointForGift.Tag = "%UsePoint";
            this.nbi_UsePointForGift.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_UsePointForGift_LinkPressed);
            // 
            // nbi_PassportNo
            // 
            this.nbi_PassportNo.Caption = "พาสปอร์ต";
            this.nbi_PassportNo.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PassportNo.LargeImage")));
            this.nbi_PassportNo.Name = "nbi_PassportNo";
            this.nbi_PassportNo.Tag = "%Passport";
            this.nbi_PassportNo.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_Passport_LinkPressed);
            // 
            // nbi_Treatment
            // 
            this.nbi_Treatment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_Treatment.Appearance.Options.UseFont = true;
            this.nbi_Treatment.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_Treatment.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_Treatment.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.nbi_Treatment.AppearancePressed.Options.UseFont = true;
            this.nbi_Treatment.Caption = "ทรีทเม้นท์";
            this.nbi_Treatment.Hint = "กดปุ่ม Ctrl+W";
            this.nbi_Treatment.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_Treatment.LargeImage")));
            this.nbi_Treatment.Name = "nbi_Treatment";
            this.nbi_Treatment.Tag = "%Treatment";
            this.nbi_Treatment.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_Treatment_LinkPressed);
            // 
            // nbg_General
            // 
            this.nbg_General.Caption = "ทั่วไป";
            this.nbg_General.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nbg_General.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_TranRefund),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_TranCopy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_TranView),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_SaleSummary),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PublicRelation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_TouchPanelTheme),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_StockBalance),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_DrugLabel),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PrintReport)});
            this.nbg_General.Name = "nbg_General";
            this.nbg_General.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbg_General.SmallImage")));
            this.nbg_General.Tag = "%General";
            // 
            // nbi_TranRefund
            // 
            this.nbi_TranRefund.Caption = "รับคืนสินค้า";
            this.nbi_TranRefund.Hint = "กดปุ่ม F12";
            this.nbi_TranRefund.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_TranRefund.LargeImage")));
            this.nbi_TranRefund.Name = "nbi_TranRefund";
            this.nbi_TranRefund.Tag = "%TranRefund";
            this.nbi_TranRefund.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_TranRefund_LinkPressed);
            // 
            // nbi_TranCopy
            // 
            this.nbi_TranCopy.Caption = "คัดลอกบิล";
            this.nbi_TranCopy.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_TranCopy.LargeImage")));
            this.nbi_TranCopy.Name = "nbi_TranCopy";
            this.nbi_TranCopy.Tag = "%TranCopy";
            this.nbi_TranCopy.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_TranCopy_LinkPressed);
            // 
            // nbi_TranView
            // 
            this.nbi_TranView.Caption = "ตรวจสอบบิล";
            this.nbi_TranView.Hint = "กดปุ่ม Ctrl+Q";
            this.nbi_TranView.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_TranView.LargeImage")));
            this.nbi_TranView.Name = "nbi_TranView";
            this.nbi_TranView.Tag = "%TranView";
            this.nbi_TranView.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_TranView_LinkPressed);
            // 
            // nbi_SaleSummary
            // 
            this.nbi_SaleSummary.Caption = "สรุปยอดขาย";
            this.nbi_SaleSummary.Hint = "กดปุ่ม Ctrl+PgUp";
            this.nbi_SaleSummary.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_SaleSummary.LargeImage")));
            this.nbi_SaleSummary.Name = "nbi_SaleSummary";
            this.nbi_SaleSummary.Tag = "%SaleSummary";
            this.nbi_SaleSummary.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_SaleSummary_LinkPressed);
            // 
            // nbi_PublicRelation
            // 
            this.nbi_PublicRelation.Caption = "ประชาสัมพันธ์";
            this.nbi_PublicRelation.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PublicRelation.LargeImage")));
            this.nbi_PublicRelation.Name = "nbi_PublicRelation";
            this.nbi_PublicRelation.Tag = "%PublicRelation";
            this.nbi_PublicRelation.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_DisplayAds_LinkPressed);
            // 
            // nbi_TouchPanelTheme
            // 
            this.nbi_TouchPanelTheme.Caption = "ชุดแผงสัมผัส";
            this.nbi_TouchPanelTheme.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_TouchPanelTheme.LargeImage")));
            this.nbi_TouchPanelTheme.Name = "nbi_TouchPanelTheme";
            this.nbi_TouchPanelTheme.Tag = "%TouchPanelSet";
            this.nbi_TouchPanelTheme.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_TouchPanelTheme_LinkPressed);
            // 
            // nbi_StockBalance
            // 
            this.nbi_StockBalance.Caption = "สินค้าคงเหลือ";
            this.nbi_StockBalance.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_StockBalance.LargeImage")));
            this.nbi_StockBalance.Name = "nbi_StockBalance";
            this.nbi_StockBalance.Tag = "%StockBalance";
            this.nbi_StockBalance.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_StockBalance_LinkPressed);
            // 
            // nbi_DrugLabel
            // 
            this.nbi_DrugLabel.Caption = "พิมพ์ฉลากยา";
            this.nbi_DrugLabel.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_DrugLabel.LargeImage")));
            this.nbi_DrugLabel.Name = "nbi_DrugLabel";
            this.nbi_DrugLabel.Tag = "%PrintDrugLabel";
            this.nbi_DrugLabel.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_DrugLabel_LinkPressed);
            // 
            // nbi_PrintReport
            // 
            this.nbi_PrintReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrintReport.Appearance.Options.UseFont = true;
            this.nbi_PrintReport.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrintReport.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_PrintReport.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrintReport.AppearancePressed.Options.UseFont = true;
            this.nbi_PrintReport.Caption = "พิมพ์รายงาน";
            this.nbi_PrintReport.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PrintReport.LargeImage")));
            this.nbi_PrintReport.Name = "nbi_PrintReport";
            this.nbi_PrintReport.Tag = "%PrintReport";
            this.nbi_PrintReport.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_PrintReport_LinkPressed);
            // 
            // nbg_Invoice
            // 
            this.nbg_Invoice.Caption = "ใบกำกับ";
            this.nbg_Invoice.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nbg_Invoice.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_FullTaxInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_CreditNote)});
            this.nbg_Invoice.Name = "nbg_Invoice";
            this.nbg_Invoice.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbg_Invoice.SmallImage")));
            this.nbg_Invoice.Tag = "%Invoice";
            // 
            // nbi_FullTaxInvoice
            // 
            this.nbi_FullTaxInvoice.Caption = "ใบกำกับภาษีเต็มรูป";
            this.nbi_FullTaxInvoice.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_FullTaxInvoice.LargeImage")));
            this.nbi_FullTaxInvoice.Name = "nbi_FullTaxInvoice";
            this.nbi_FullTaxInvoice.Tag = "%POS_FullTaxInvoice";
            this.nbi_FullTaxInvoice.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_FullTaxInvoice_LinkPressed);
            // 
            // nbi_CreditNote
            // 
            this.nbi_CreditNote.Caption = "ใบลดหนี้/รับคืนสินค้า";
            this.nbi_CreditNote.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_CreditNote.LargeImage")));
            this.nbi_CreditNote.Name = "nbi_CreditNote";
            this.nbi_CreditNote.Tag = "%POS_CreditNote";
            this.nbi_CreditNote.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_CreditNote_LinkPressed);
            // 
            // nbg_PrepaidCard
            // 
            this.nbg_PrepaidCard.Caption = "บัตรเติมเงิน";
            this.nbg_PrepaidCard.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nbg_PrepaidCard.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PrepaidCard_New),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PrepaidCard_Refill),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_PrepaidCard_Tracking)});
            this.nbg_PrepaidCard.Name = "nbg_PrepaidCard";
            this.nbg_PrepaidCard.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbg_PrepaidCard.SmallImage")));
            this.nbg_PrepaidCard.Tag = "%PrepaidCard";
            // 
            // nbi_PrepaidCard_New
            // 
            this.nbi_PrepaidCard_New.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_New.Appearance.Options.UseFont = true;
            this.nbi_PrepaidCard_New.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_New.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_PrepaidCard_New.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_New.AppearancePressed.Options.UseFont = true;
            this.nbi_PrepaidCard_New.Caption = "บัตรใหม่";
            this.nbi_PrepaidCard_New.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PrepaidCard_New.LargeImage")));
            this.nbi_PrepaidCard_New.Name = "nbi_PrepaidCard_New";
            this.nbi_PrepaidCard_New.Tag = "%PrepaidCard_NewCard";
            this.nbi_PrepaidCard_New.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_PrepaidCard_New_LinkPressed);
            // 
            // nbi_PrepaidCard_Refill
            // 
            this.nbi_PrepaidCard_Refill.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Refill.Appearance.Options.UseFont = true;
            this.nbi_PrepaidCard_Refill.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Refill.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_PrepaidCard_Refill.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Refill.AppearancePressed.Options.UseFont = true;
            this.nbi_PrepaidCard_Refill.Caption = "เติมเงิน";
            this.nbi_PrepaidCard_Refill.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PrepaidCard_Refill.LargeImage")));
            this.nbi_PrepaidCard_Refill.Name = "nbi_PrepaidCard_Refill";
            this.nbi_PrepaidCard_Refill.Tag = "%PrepaidCard_Refill";
            this.nbi_PrepaidCard_Refill.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_PrepaidCard_Refill_LinkPressed);
            // 
            // nbi_PrepaidCard_Tracking
            // 
            this.nbi_PrepaidCard_Tracking.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Tracking.Appearance.Options.UseFont = true;
            this.nbi_PrepaidCard_Tracking.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Tracking.AppearanceHotTracked.Options.UseFont = true;
            this.nbi_PrepaidCard_Tracking.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            this.nbi_PrepaidCard_Tracking.AppearancePressed.Options.UseFont = true;
            this.nbi_PrepaidCard_Tracking.Caption = "ตรวจสอบ";
            this.nbi_PrepaidCard_Tracking.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_PrepaidCard_Tracking.LargeImage")));
            this.nbi_PrepaidCard_Tracking.Name = "nbi_PrepaidCard_Tracking";
            this.nbi_PrepaidCard_Tracking.Tag = "%PrepaidCard_Tracking";
            this.nbi_PrepaidCard_Tracking.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_PrepaidCard_Tracking_LinkPressed);
            // 
            // nbg_Drawer
            // 
            this.nbg_Drawer.Caption = "ลิ้นชัก";
            this.nbg_Drawer.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nbg_Drawer.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_OpenDrawer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_MoneyInDrawer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_DrawerCashIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbi_DrawerCashOut)});
            this.nbg_Drawer.Name = "nbg_Drawer";
            this.nbg_Drawer.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbg_Drawer.SmallImage")));
            this.nbg_Drawer.Tag = "%CashDrawer";
            // 
            // nbi_OpenDrawer
            // 
            this.nbi_OpenDrawer.Caption = "เปิดลิ้นชัก";
            this.nbi_OpenDrawer.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_OpenDrawer.LargeImage")));
            this.nbi_OpenDrawer.Name = "nbi_OpenDrawer";
            this.nbi_OpenDrawer.Tag = "%Drawer_Open";
            this.nbi_OpenDrawer.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_OpenDrawer_LinkPressed);
            // 
            // nbi_MoneyInDrawer
            // 
            this.nbi_MoneyInDrawer.Caption = "นับเงินในลิ้นชัก";
            this.nbi_MoneyInDrawer.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_MoneyInDrawer.LargeImage")));
            this.nbi_MoneyInDrawer.Name = "nbi_MoneyInDrawer";
            this.nbi_MoneyInDrawer.Tag = "%Drawer_MoneyCount";
            this.nbi_MoneyInDrawer.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_CountMoneyInDrawer_LinkPressed);
            // 
            // nbi_DrawerCashIn
            // 
            this.nbi_DrawerCashIn.Caption = "นำเงินเข้าลิ้นชัก";
            this.nbi_DrawerCashIn.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_DrawerCashIn.LargeImage")));
            this.nbi_DrawerCashIn.Name = "nbi_DrawerCashIn";
            this.nbi_DrawerCashIn.Tag = "%Drawer_CashIn";
            this.nbi_DrawerCashIn.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_DrawerCashIn_LinkPressed);
            // 
            // nbi_DrawerCashOut
            // 
            this.nbi_DrawerCashOut.Caption = "นำเงินออกจากลิ้นชัก";
            this.nbi_DrawerCashOut.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbi_DrawerCashOut.LargeImage")));
            this.nbi_DrawerCashOut.Name = "nbi_DrawerCashOut";
            this.nbi_DrawerCashOut.Tag = "%Drawer_CashOut";
            this.nbi_DrawerCashOut.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbi_DrawerCashOut_LinkPressed);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.Location = new System.Drawing.Point(273, 117);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(65, 53);
            this.simpleButton31.TabIndex = 29;
            this.simpleButton31.Text = "7";
            // 
            // simpleButton32
            // 
            this.simpleButton32.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton32.Appearance.Options.UseFont = true;
            this.simpleButton32.Location = new System.Drawing.Point(273, 61);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.Size = new System.Drawing.Size(65, 53);
            this.simpleButton32.TabIndex = 28;
            this.simpleButton32.Text = "7";
            // 
            // simpleButton33
            // 
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.Location = new System.Drawing.Point(273, 5);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(65, 53);
            this.simpleButton33.TabIndex = 27;
            this.simpleButton33.Text = "7";
            // 
            // simpleButton34
            // 
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.Location = new System.Drawing.Point(206, 117);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(65, 53);
            this.simpleButton34.TabIndex = 26;
            this.simpleButton34.Text = "7";
            // 
            // simpleButton35
            // 
            this.simpleButton35.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton35.Appearance.Options.UseFont = true;
            this.simpleButton35.Location = new System.Drawing.Point(139, 117);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.Size = new System.Drawing.Size(65, 53);
            this.simpleButton35.TabIndex = 25;
            this.simpleButton35.Text = "7";
            // 
            // simpleButton36
            // 
            this.simpleButton36.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton36.Appearance.Options.UseFont = true;
            this.simpleButton36.Location = new System.Drawing.Point(72, 117);
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.Size = new System.Drawing.Size(65, 53);
            this.simpleButton36.TabIndex = 24;
            this.simpleButton36.Text = "7";
            // 
            // simpleButton37
            // 
            this.simpleButton37.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton37.Appearance.Options.UseFont = true;
            this.simpleButton37.Location = new System.Drawing.Point(5, 117);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.Size = new System.Drawing.Size(65, 53);
            this.simpleButton37.TabIndex = 23;
            this.simpleButton37.Text = "7";
            // 
            // simpleButton38
            // 
            this.simpleButton38.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton38.Appearance.Options.UseFont = true;
            this.simpleButton38.Location = new System.Drawing.Point(206, 61);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new System.Drawing.Size(65, 53);
            this.simpleButton38.TabIndex = 22;
            this.simpleButton38.Text = "7";
            // 
            // simpleButton39
            // 
            this.simpleButton39.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton39.Appearance.Options.UseFont = true;
            this.simpleButton39.Location = new System.Drawing.Point(139, 61);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new System.Drawing.Size(65, 53);
            this.simpleButton39.TabIndex = 21;
            this.simpleButton39.Text = "7";
            // 
            // simpleButton40
            // 
            this.simpleButton40.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton40.Appearance.Options.UseFont = true;
            this.simpleButton40.Location = new System.Drawing.Point(72, 61);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.Size = new System.Drawing.Size(65, 53);
            this.simpleButton40.TabIndex = 20;
            this.simpleButton40.Text = "7";
            // 
            // simpleButton41
            // 
            this.simpleButton41.Appearance.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton41.Appearance.Options.UseFont = true;
        }
    }
}
