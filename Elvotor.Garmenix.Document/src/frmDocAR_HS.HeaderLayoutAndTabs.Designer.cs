namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_HS
    {
        private void InitializeComponentPart3()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Size = new System.Drawing.Size(487, 201);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).Text = "ลูกค้า";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup2)).TextVisible = false;

            // 
            // lci_CT_Id
            // 
            this.lci_CT_Id.Control = this.be_CTName;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).CustomizationFormText = "ลูกค้า";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Location = new System.Drawing.Point(13, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Name = "lci_CT_Id";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Size = new System.Drawing.Size(474, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Tag = "%Customer";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).Text = "ลูกค้า";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_Id)).TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_HeaderCustomer
            // 
            this.lci_HeaderCustomer.Control = this.pxHeadLine1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).CustomizationFormText = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).Location = new System.Drawing.Point(13, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).MinSize = new System.Drawing.Size(104, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).Name = "lci_HeaderCustomer";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).Size = new System.Drawing.Size(474, 24);
            this.lci_HeaderCustomer.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).Text = "lci_HeaderCustomer";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderCustomer)).TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).CustomizationFormText = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).MaxSize = new System.Drawing.Size(13, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).MinSize = new System.Drawing.Size(13, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Name = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Size = new System.Drawing.Size(13, 201);
            this.emptySpaceItem4.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Text = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_CustomerInfo
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkBlue;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.Options.UseForeColor = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_CustomerInfo.Control = this.me_CustomerInfo;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).CustomizationFormText = "ข้อมูลลูกค้า";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Location = new System.Drawing.Point(13, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Name = "lci_CustomerInfo";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Size = new System.Drawing.Size(474, 79);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Tag = "%Company_Addr";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).Text = "บริษัท/ที่อยู่";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CustomerInfo)).TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_CT_ContactName
            // 
            this.lci_CT_ContactName.Control = this.cbe_CT_ContactName;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).CustomizationFormText = "ชื่อผู้ติดต่อ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Location = new System.Drawing.Point(13, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Name = "lci_CT_ContactName";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Size = new System.Drawing.Size(474, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Tag = "%ContactName";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).Text = "ชื่อผู้ติดต่อ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_ContactName)).TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_BillNo
            // 
            this.lci_BillNo.Control = this.te_BillNo;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).CustomizationFormText = "อ้างถึงใบสั่งซื้อ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Location = new System.Drawing.Point(13, 175);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Name = "lci_BillNo";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Size = new System.Drawing.Size(315, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Tag = "%ReferPO";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).Text = "อ้างถึงใบสั่งซื้อ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BillNo)).TextSize = new System.Drawing.Size(79, 16);
            // layoutControlItem8
            this.layoutControlItem8.Control = this.px_BillDate;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).CustomizationFormText = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Location = new System.Drawing.Point(328, 175);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Name = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Size = new System.Drawing.Size(159, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).Text = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem8)).TextVisible = false;
            // 
            // lci_CT_BranchId
            // 
            this.lci_CT_BranchId.Control = this.px_CT_BranchId;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).CustomizationFormText = "สาขา";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Location = new System.Drawing.Point(13, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Name = "lci_CT_BranchId";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Size = new System.Drawing.Size(272, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Tag = "%Branch";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).Text = "สาขา";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_BranchId)).TextSize = new System.Drawing.Size(79, 16);

            // 
            // lci_CT_TaxId
            // 
            this.lci_CT_TaxId.Control = this.be_CT_TaxId;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).CustomizationFormText = "lci_CT_TaxId";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).Location = new System.Drawing.Point(285, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).Name = "lci_CT_TaxId";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).Size = new System.Drawing.Size(202, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).Text = "lci_CT_TaxId";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CT_TaxId)).TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).CustomizationFormText = " ";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_PaymentTerm,
            this.emptySpaceItem2,
            this.lci_Term,
            this.emptySpaceItem3,
            this.lci_VatType,
            this.lci_HeaderVat,
            this.lci_PanelSpace,
            this.lci_DueDate,
            this.lci_CreditTerm,
            this.layoutControlItem1,
            this.lci_ST_Id,
            this.layoutControlItem11});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Location = new System.Drawing.Point(520, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Name = "layoutControlGroup3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Size = new System.Drawing.Size(404, 201);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).Text = " ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup3)).TextVisible = false;
            
            // 
            // lci_PaymentTerm
            // 
            this.lci_PaymentTerm.Control = this.px_PaymentTerm;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).CustomizationFormText = "เงื่อนไข";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Name = "lci_PaymentTerm";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Size = new System.Drawing.Size(394, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Tag = "%Term";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Text = "เงื่อนไข";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).TextSize = new System.Drawing.Size(79, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaymentTerm)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).CustomizationFormText = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Location = new System.Drawing.Point(0, 191);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Name = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Size = new System.Drawing.Size(394, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Text = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_Term
            // 
            this.lci_Term.Control = this.pxHeadLine3;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).CustomizationFormText = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).MinSize = new System.Drawing.Size(104, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).Name = "lci_Term";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).Size = new System.Drawing.Size(394, 24);
            this.lci_Term.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).Text = "lci_Term";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_Term)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).CustomizationFormText = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Location = new System.Drawing.Point(394, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).MaxSize = new System.Drawing.Size(10, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).MinSize = new System.Drawing.Size(10, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Size = new System.Drawing.Size(10, 201);
            this.emptySpaceItem3.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Text = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_VatType
            // 
            this.lci_VatType.Control = this.icbe_VatType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).CustomizationFormText = "ประเภทราคา";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Location = new System.Drawing.Point(0, 166);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).MaxSize = new System.Drawing.Size(394, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).MinSize = new System.Drawing.Size(394, 25);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Name = "lci_VatType";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Size = new System.Drawing.Size(394, 25);
            this.lci_VatType.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Tag = "%VatType";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).Text = "ประเภทราคา";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_VatType)).TextSize = new System.Drawing.Size(79, 16);
            // 
            // lci_HeaderVat
            // 
            this.lci_HeaderVat.Control = this.pxHeadLine2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).Location = new System.Drawing.Point(0, 142);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).MinSize = new System.Drawing.Size(104, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).Name = "lci_HeaderVat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).Size = new System.Drawing.Size(394, 24);
            this.lci_HeaderVat.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).Text = "lci_HeaderVat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_HeaderVat)).TextVisible = false;
            // 
            // lci_PanelSpace
            // 
            this.lci_PanelSpace.Control = this.panelControl1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).CustomizationFormText = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).Location = new System.Drawing.Point(0, 74);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).MinSize = new System.Drawing.Size(104, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).Name = "lci_PanelSpace";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).Size = new System.Drawing.Size(394, 10);
            this.lci_PanelSpace.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).Text = "lci_PanelSpace";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PanelSpace)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DueDate
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).AppearanceItemCaption.Options.UseTextOptions = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DueDate.Control = this.px_DueDate;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).CustomizationFormText = "ครบกำหนด";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Location = new System.Drawing.Point(191, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Name = "lci_DueDate";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Size = new System.Drawing.Size(203, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Tag = "%DueDate";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Text = "ครบกำหนด";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).TextSize = new System.Drawing.Size(79, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DueDate)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_CreditTerm
            // 
            this.lci_CreditTerm.Control = this.te_CreditTerm;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).CustomizationFormText = "เครดิต";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Name = "lci_CreditTerm";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Size = new System.Drawing.Size(191, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Tag = "%CreditTerm";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Text = "เครดิต";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).TextSize = new System.Drawing.Size(79, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_CreditTerm)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pxHeadLine4;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Location = new System.Drawing.Point(0, 84);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).MinSize = new System.Drawing.Size(104, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Size = new System.Drawing.Size(394, 24);
            this.layoutControlItem1.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Text = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextVisible = false;
            // 
            // lci_ST_Id
            // 
            this.lci_ST_Id.Control = this.px_ST_Id;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).CustomizationFormText = "พนักงาน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Location = new System.Drawing.Point(0, 108);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).MinSize = new System.Drawing.Size(147, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Name = "lci_ST_Id";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Size = new System.Drawing.Size(394, 24);
            this.lci_ST_Id.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Tag = "%EmployeeName";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).Text = "พนักงาน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id)).TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.panelControl2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).CustomizationFormText = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Location = new System.Drawing.Point(0, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).MaxSize = new System.Drawing.Size(0, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).MinSize = new System.Drawing.Size(104, 10);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Size = new System.Drawing.Size(394, 10);
            this.layoutControlItem11.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).Text = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem11)).TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Location = new System.Drawing.Point(487, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Size = new System.Drawing.Size(33, 201);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Text = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 318);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 423);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            // 
            // xtraTabControl1.AppearancePage.Header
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
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 244);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_ReceivePayment});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 213);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // xtraTabPage_ReceivePayment
            // 
            this.xtraTabPage_ReceivePayment.Controls.Add(this.layoutControl4);
            this.xtraTabPage_ReceivePayment.Name = "xtraTabPage_ReceivePayment";
            this.xtraTabPage_ReceivePayment.Size = new System.Drawing.Size(898, 213);
            this.xtraTabPage_ReceivePayment.Text = "รายละเอียดการชำระ";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.px_ST_Id_Rev);
            this.layoutControl4.Controls.Add(this.px_RevDate);
            this.layoutControl4.Controls.Add(this.panel_ReceivePaymentItems);
            this.layoutControl4.Controls.Add(this.pbc_PaidAmount);
            this.layoutControl4.Controls.Add(this.te_UnpaidAmount);
            this.layoutControl4.Controls.Add(this.te_PaidAmount);
            this.layoutControl4.Controls.Add(this.te_BR_DocNo);
            this.layoutControl4.Controls.Add(this.te_Net1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup5;
            this.layoutControl4.Size = new System.Drawing.Size(898, 213);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // px_ST_Id_Rev
            // 
            this.px_ST_Id_Rev.EditValue = "";
            this.px_ST_Id_Rev.EnterMoveNextControl = true;
            this.px_ST_Id_Rev.Location = new System.Drawing.Point(87, 155);
            this.px_ST_Id_Rev.MenuManager = this.barManager;
            this.px_ST_Id_Rev.Name = "px_ST_Id_Rev";
            this.px_ST_Id_Rev.Properties.AllowAddNewItem = true;
            this.px_ST_Id_Rev.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id_Rev.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id_Rev.Properties.AutoComplete = false;
            this.px_ST_Id_Rev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ST_Id_Rev.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id_Rev.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id_Rev.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id_Rev.Properties.View = this.pxGridLookupEdit_CustomGridView3;
            this.px_ST_Id_Rev.Size = new System.Drawing.Size(183, 20);
            this.px_ST_Id_Rev.StyleController = this.layoutControl4;
            this.px_ST_Id_Rev.TabIndex = 22;
            // 
            // pxGridLookupEdit_CustomGridView3
            // 
            this.pxGridLookupEdit_CustomGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView3.Name = "pxGridLookupEdit_CustomGridView3";
            this.pxGridLookupEdit_CustomGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // px_RevDate
            // 
            this.px_RevDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_RevDate.EditValue = null;
            this.px_RevDate.EnterMoveNextControl = true;
            this.px_RevDate.Location = new System.Drawing.Point(87, 179);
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
            this.px_RevDate.Size = new System.Drawing.Size(183, 22);
            this.px_RevDate.StyleController = this.layoutControl4;
            this.px_RevDate.TabIndex = 16;
            // 
            // panel_ReceivePaymentItems
            // 
            this.panel_ReceivePaymentItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_ReceivePaymentItems.Location = new System.Drawing.Point(289, 12);
            this.panel_ReceivePaymentItems.Name = "panel_ReceivePaymentItems";
            this.panel_ReceivePaymentItems.Size = new System.Drawing.Size(597, 189);
            this.panel_ReceivePaymentItems.TabIndex = 21;
            // 
            // pbc_PaidAmount
            // 
            this.pbc_PaidAmount.EditValue = 48;
            this.pbc_PaidAmount.Location = new System.Drawing.Point(87, 90);
            this.pbc_PaidAmount.MenuManager = this.barManager;
            this.pbc_PaidAmount.Name = "pbc_PaidAmount";
            this.pbc_PaidAmount.Properties.AllowFocused = false;
            this.pbc_PaidAmount.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.pbc_PaidAmount.Properties.ReadOnly = true;
            this.pbc_PaidAmount.Properties.ShowTitle = true;
            this.pbc_PaidAmount.Properties.Step = 1;
            this.pbc_PaidAmount.Size = new System.Drawing.Size(183, 16);
            this.pbc_PaidAmount.StyleController = this.layoutControl4;
            this.pbc_PaidAmount.TabIndex = 20;
            // 
            // te_UnpaidAmount
            // 
            this.te_UnpaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_UnpaidAmount.EnterMoveNextControl = true;
            this.te_UnpaidAmount.Location = new System.Drawing.Point(87, 110);
            this.te_UnpaidAmount.MenuManager = this.barManager;
            this.te_UnpaidAmount.Name = "te_UnpaidAmount";
            this.te_UnpaidAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_UnpaidAmount.Properties.Appearance.Options.UseFont = true;
            this.te_UnpaidAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_UnpaidAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_UnpaidAmount.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_UnpaidAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UnpaidAmount.Properties.EditFormat.FormatString = "#,##0.00## ";
            this.te_UnpaidAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UnpaidAmount.Properties.ReadOnly = true;
            this.te_UnpaidAmount.Size = new System.Drawing.Size(183, 22);
            this.te_UnpaidAmount.StyleController = this.layoutControl4;
            this.te_UnpaidAmount.TabIndex = 18;
            // 
            // te_PaidAmount
            // 
            this.te_PaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_PaidAmount.EnterMoveNextControl = true;
            this.te_PaidAmount.Location = new System.Drawing.Point(87, 64);
            this.te_PaidAmount.MenuManager = this.barManager;
            this.te_PaidAmount.Name = "te_PaidAmount";
            this.te_PaidAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_PaidAmount.Properties.Appearance.Options.UseFont = true;
            this.te_PaidAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_PaidAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_PaidAmount.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_PaidAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_PaidAmount.Properties.EditFormat.FormatString = "#,##0.00## ";
            this.te_PaidAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_PaidAmount.Properties.ReadOnly = true;
            this.te_PaidAmount.Size = new System.Drawing.Size(183, 22);
            this.te_PaidAmount.StyleController = this.layoutControl4;
            this.te_PaidAmount.TabIndex = 17;
            // 
            // te_BR_DocNo
            // 
            this.te_BR_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_BR_DocNo.EnterMoveNextControl = true;
            this.te_BR_DocNo.Location = new System.Drawing.Point(87, 12);
            this.te_BR_DocNo.MenuManager = this.barManager;
            this.te_BR_DocNo.Name = "te_BR_DocNo";
            this.te_BR_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_BR_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_BR_DocNo.Properties.ReadOnly = true;
            this.te_BR_DocNo.Size = new System.Drawing.Size(183, 22);
            this.te_BR_DocNo.StyleController = this.layoutControl4;
            this.te_BR_DocNo.TabIndex = 16;
            // 
            // te_Net1
            // 
            this.te_Net1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Net1.EnterMoveNextControl = true;
            this.te_Net1.Location = new System.Drawing.Point(87, 38);
            this.te_Net1.MenuManager = this.barManager;
            this.te_Net1.MinimumSize = new System.Drawing.Size(22, 0);
            this.te_Net1.Name = "te_Net1";
            this.te_Net1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Net1.Properties.Appearance.Options.UseFont = true;
            this.te_Net1.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net1.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_Net1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net1.Properties.EditFormat.FormatString = "#,##0.00## ";
            this.te_Net1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net1.Properties.ReadOnly = true;
            this.te_Net1.Size = new System.Drawing.Size(183, 22);
            this.te_Net1.StyleController = this.layoutControl4;
            this.te_Net1.TabIndex = 19;
            // 
            // layoutControlGroup5
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_MoreInfo_Net,
            this.lci_PaidAmount,
            this.lci_BR_DocNo,
            this.layoutControlItem7,
            this.emptySpaceItem_ReceivePayment,
            this.layoutControlItem12,
            this.emptySpaceItem10,
            this.lci_UnpaidAmount,
            this.lci_RevDate,
            this.lci_ST_Id_Rev});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Name = "layoutControlGroup5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Size = new System.Drawing.Size(898, 213);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Text = "layoutControlGroup5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).TextVisible = false;
            // 
            // lci_MoreInfo_Net
            // 
            this.lci_MoreInfo_Net.Control = this.te_Net1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).CustomizationFormText = "จำนวนเงิน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).MaxSize = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).MinSize = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).Name = "lci_MoreInfo_Net";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).Size = new System.Drawing.Size(262, 26);
            this.lci_MoreInfo_Net.SizeConstraintsType = ((DevExpress.XtraLayout.SizeConstraintsType)(DevExpress.XtraLayout.SizeConstraintsType.Custom));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).Tag = "%Amount";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).Text = "จำนวนเงิน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_MoreInfo_Net)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_PaidAmount
            // 
            this.lci_PaidAmount.Control = this.te_PaidAmount;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).CustomizationFormText = "ยอดชำระแล้ว";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).Name = "lci_PaidAmount";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).Size = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).Tag = "%PaidAmount";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).Text = "ยอดชำระแล้ว";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_PaidAmount)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_BR_DocNo
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).AppearanceItemCaption.Options.UseFont = true;
            this.lci_BR_DocNo.Control = this.te_BR_DocNo;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).CustomizationFormText = "ใบวางบิล";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).Name = "lci_BR_DocNo";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).Size = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).Tag = "%CustomerBilling";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).Text = "ใบวางบิล";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_BR_DocNo)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pbc_PaidAmount;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).CustomizationFormText = " ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Location = new System.Drawing.Point(0, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Size = new System.Drawing.Size(262, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).Text = " ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem7)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // emptySpaceItem_ReceivePayment
            // 
            this.emptySpaceItem_ReceivePayment.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).CustomizationFormText = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).Location = new System.Drawing.Point(262, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).Name = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).Size = new System.Drawing.Size(15, 193);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).Text = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem_ReceivePayment)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.panel_ReceivePaymentItems;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).CustomizationFormText = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Location = new System.Drawing.Point(277, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Name = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Size = new System.Drawing.Size(601, 193);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).Text = "layoutControlItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem12)).TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).CustomizationFormText = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Location = new System.Drawing.Point(0, 124);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Name = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Size = new System.Drawing.Size(262, 19);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Text = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_UnpaidAmount
            // 
            this.lci_UnpaidAmount.Control = this.te_UnpaidAmount;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).CustomizationFormText = "ยอดคงค้าง";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).Location = new System.Drawing.Point(0, 98);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).Name = "lci_UnpaidAmount";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).Size = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).Tag = "%UnpaidAmount";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).Text = "ยอดคงค้าง";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_UnpaidAmount)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_RevDate
            // 
            this.lci_RevDate.Control = this.px_RevDate;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).CustomizationFormText = "วันที่รับชำระ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).Location = new System.Drawing.Point(0, 167);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).Name = "lci_RevDate";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).Size = new System.Drawing.Size(262, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).Tag = "%RevDate";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).Text = "วันที่รับชำระ";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_RevDate)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_ST_Id_Rev
            // 
            this.lci_ST_Id_Rev.Control = this.px_ST_Id_Rev;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).CustomizationFormText = "ผู้รับเงิน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).Location = new System.Drawing.Point(0, 143);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).Name = "lci_ST_Id_Rev";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).Size = new System.Drawing.Size(262, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).Tag = "%ReceivePaymentBy";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).Text = "ผู้รับเงิน";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_ST_Id_Rev)).TextSize = new System.Drawing.Size(72, 16);
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Controls.Add(this.layoutControl2);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 254);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 159);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
        }
    }
}
