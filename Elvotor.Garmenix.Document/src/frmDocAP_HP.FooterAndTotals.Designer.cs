namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {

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
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem_Payment,
            this.lci_MoreInfo_Net,
            this.lci_PaidAmount,
            this.lci_UnpaidAmount,
            this.lci_BR_DocNo,
            this.layoutControlItem7,
            this.layoutControlItem11});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(898, 225);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem_Payment
            // 
            this.emptySpaceItem_Payment.AllowHotTrack = false;
            this.emptySpaceItem_Payment.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem_Payment.Location = new System.Drawing.Point(262, 0);
            this.emptySpaceItem_Payment.Name = "emptySpaceItem_Payment";
            this.emptySpaceItem_Payment.Size = new System.Drawing.Size(15, 205);
            this.emptySpaceItem_Payment.Text = "emptySpaceItem_Payment";
            this.emptySpaceItem_Payment.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_MoreInfo_Net
            // 
            this.lci_MoreInfo_Net.Control = this.te_Net1;
            this.lci_MoreInfo_Net.CustomizationFormText = "จำนวนเงิน";
            this.lci_MoreInfo_Net.Location = new System.Drawing.Point(0, 26);
            this.lci_MoreInfo_Net.MaxSize = new System.Drawing.Size(262, 26);
            this.lci_MoreInfo_Net.MinSize = new System.Drawing.Size(262, 26);
            this.lci_MoreInfo_Net.Name = "lci_MoreInfo_Net";
            this.lci_MoreInfo_Net.Size = new System.Drawing.Size(262, 26);
            this.lci_MoreInfo_Net.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_MoreInfo_Net.Tag = "%Amount";
            this.lci_MoreInfo_Net.Text = "จำนวนเงิน";
            this.lci_MoreInfo_Net.TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_PaidAmount
            // 
            this.lci_PaidAmount.Control = this.te_PaidAmount;
            this.lci_PaidAmount.CustomizationFormText = "ยอดชำระแล้ว";
            this.lci_PaidAmount.Location = new System.Drawing.Point(0, 52);
            this.lci_PaidAmount.Name = "lci_PaidAmount";
            this.lci_PaidAmount.Size = new System.Drawing.Size(262, 26);
            this.lci_PaidAmount.Tag = "%PaidAmount";
            this.lci_PaidAmount.Text = "ยอดชำระแล้ว";
            this.lci_PaidAmount.TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_UnpaidAmount
            // 
            this.lci_UnpaidAmount.Control = this.te_UnpaidAmount;
            this.lci_UnpaidAmount.CustomizationFormText = "ยอดคงค้าง";
            this.lci_UnpaidAmount.Location = new System.Drawing.Point(0, 100);
            this.lci_UnpaidAmount.Name = "lci_UnpaidAmount";
            this.lci_UnpaidAmount.Size = new System.Drawing.Size(262, 105);
            this.lci_UnpaidAmount.Tag = "%UnpaidAmount";
            this.lci_UnpaidAmount.Text = "ยอดคงค้าง";
            this.lci_UnpaidAmount.TextSize = new System.Drawing.Size(72, 16);
            // 
            // lci_BR_DocNo
            // 
            this.lci_BR_DocNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_BR_DocNo.AppearanceItemCaption.Options.UseFont = true;
            this.lci_BR_DocNo.Control = this.te_BR_DocNo;
            this.lci_BR_DocNo.CustomizationFormText = "ใบวางบิล";
            this.lci_BR_DocNo.Location = new System.Drawing.Point(0, 0);
            this.lci_BR_DocNo.Name = "lci_BR_DocNo";
            this.lci_BR_DocNo.Size = new System.Drawing.Size(262, 26);
            this.lci_BR_DocNo.Tag = "%SupplierBilling";
            this.lci_BR_DocNo.Text = "ใบวางบิล";
            this.lci_BR_DocNo.TextSize = new System.Drawing.Size(72, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pbc_PaidAmount;
            this.layoutControlItem7.CustomizationFormText = " ";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(262, 22);
            this.layoutControlItem7.Text = " ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 16);
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Controls.Add(this.layoutControl2);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 266);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 159);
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
            this.panel_Remark.Size = new System.Drawing.Size(446, 159);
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
            this.layoutControl3.Size = new System.Drawing.Size(446, 159);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(65, 125);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(359, 22);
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
            this.me_Remark.Size = new System.Drawing.Size(359, 109);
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
            this.emptySpaceItem6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(446, 159);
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
            this.lci_Remark.Size = new System.Drawing.Size(416, 113);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 113);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(416, 26);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new System.Drawing.Size(50, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(416, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 139);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.textEdit10);
            this.layoutControl2.Controls.Add(this.textEdit9);
            this.layoutControl2.Controls.Add(this.textEdit5);
            this.layoutControl2.Controls.Add(this.te_AfterDisc);
            this.layoutControl2.Controls.Add(this.te_Qty);
            this.layoutControl2.Controls.Add(this.te_Val_AfterDisc);
            this.layoutControl2.Controls.Add(this.te_ValueInfo);
            this.layoutControl2.Controls.Add(this.te_AE_Amount);
            this.layoutControl2.Controls.Add(this.te_Net);
            this.layoutControl2.Controls.Add(this.te_VatAmt);
            this.layoutControl2.Controls.Add(this.te_DiscountAmt);
            this.layoutControl2.Controls.Add(this.te_Subtotal);
            this.layoutControl2.Controls.Add(this.textEdit8);
            this.layoutControl2.Controls.Add(this.te_VatRate);
            this.layoutControl2.Controls.Add(this.te_Val);
            this.layoutControl2.Controls.Add(this.te_Qty1);
            this.layoutControl2.Controls.Add(this.px_DiscountStr);
            this.layoutControl2.Controls.Add(this.be_AE_DocNo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl2.Location = new System.Drawing.Point(446, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.lcg_Total;
            this.layoutControl2.Size = new System.Drawing.Size(458, 159);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // textEdit10
            // 
            this.textEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit10.EnterMoveNextControl = true;
            this.textEdit10.Location = new System.Drawing.Point(250, 131);
            this.textEdit10.MenuManager = this.barManager;
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit10.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit10.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(94, 22);
            this.textEdit10.StyleController = this.layoutControl2;
            this.textEdit10.TabIndex = 17;
            this.textEdit10.TabStop = false;
            // 
            // textEdit9
            // 
            this.textEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit9.EnterMoveNextControl = true;
            this.textEdit9.Location = new System.Drawing.Point(250, 107);
            this.textEdit9.MenuManager = this.barManager;
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit9.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(94, 22);
            this.textEdit9.StyleController = this.layoutControl2;
            this.textEdit9.TabIndex = 16;
            this.textEdit9.TabStop = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(250, 59);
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
            this.textEdit5.TabIndex = 16;
            this.textEdit5.TabStop = false;
            // 
            // te_AfterDisc
            // 
            this.te_AfterDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_AfterDisc.EnterMoveNextControl = true;
            this.te_AfterDisc.Location = new System.Drawing.Point(346, 35);
            this.te_AfterDisc.MenuManager = this.barManager;
            this.te_AfterDisc.Name = "te_AfterDisc";
            this.te_AfterDisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_AfterDisc.Properties.Appearance.Options.UseFont = true;
            this.te_AfterDisc.Properties.Appearance.Options.UseTextOptions = true;
            this.te_AfterDisc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_AfterDisc.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_AfterDisc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AfterDisc.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_AfterDisc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AfterDisc.Properties.ReadOnly = true;
            this.te_AfterDisc.Size = new System.Drawing.Size(106, 22);
            this.te_AfterDisc.StyleController = this.layoutControl2;
            this.te_AfterDisc.TabIndex = 16;
            this.te_AfterDisc.TabStop = false;
            // 
            // te_Qty
            // 
            this.te_Qty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Qty.EnterMoveNextControl = true;
            this.te_Qty.Location = new System.Drawing.Point(250, 11);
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
            this.te_Qty.TabIndex = 16;
            this.te_Qty.TabStop = false;
            // 
            // te_Val_AfterDisc
            // 
            this.te_Val_AfterDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Val_AfterDisc.EnterMoveNextControl = true;
            this.te_Val_AfterDisc.Location = new System.Drawing.Point(346, 59);
            this.te_Val_AfterDisc.MenuManager = this.barManager;
            this.te_Val_AfterDisc.Name = "te_Val_AfterDisc";
            this.te_Val_AfterDisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Val_AfterDisc.Properties.Appearance.Options.UseFont = true;
            this.te_Val_AfterDisc.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Val_AfterDisc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Val_AfterDisc.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Val_AfterDisc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val_AfterDisc.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Val_AfterDisc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val_AfterDisc.Properties.ReadOnly = true;
            this.te_Val_AfterDisc.Size = new System.Drawing.Size(106, 22);
            this.te_Val_AfterDisc.StyleController = this.layoutControl2;
            this.te_Val_AfterDisc.TabIndex = 16;
            this.te_Val_AfterDisc.TabStop = false;
            // 
            // te_ValueInfo
            // 
            this.te_ValueInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_ValueInfo.EnterMoveNextControl = true;
            this.te_ValueInfo.Location = new System.Drawing.Point(85, 60);
            this.te_ValueInfo.MenuManager = this.barManager;
            this.te_ValueInfo.Name = "te_ValueInfo";
            this.te_ValueInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_ValueInfo.Properties.Appearance.Options.UseFont = true;
            this.te_ValueInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.te_ValueInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_ValueInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_ValueInfo.Properties.ReadOnly = true;
            this.te_ValueInfo.Size = new System.Drawing.Size(162, 20);
            this.te_ValueInfo.StyleController = this.layoutControl2;
            this.te_ValueInfo.TabIndex = 16;
            this.te_ValueInfo.TabStop = false;
            // 
            // te_AE_Amount
            // 
            this.te_AE_Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_AE_Amount.EnterMoveNextControl = true;
            this.te_AE_Amount.Location = new System.Drawing.Point(250, 83);
            this.te_AE_Amount.MenuManager = this.barManager;
            this.te_AE_Amount.Name = "te_AE_Amount";
            this.te_AE_Amount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_AE_Amount.Properties.Appearance.Options.UseFont = true;
            this.te_AE_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_AE_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_AE_Amount.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_AE_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AE_Amount.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_AE_Amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AE_Amount.Properties.ReadOnly = true;
            this.te_AE_Amount.Size = new System.Drawing.Size(94, 22);
            this.te_AE_Amount.StyleController = this.layoutControl2;
            this.te_AE_Amount.TabIndex = 9;
            this.te_AE_Amount.TabStop = false;
            this.te_AE_Amount.Validating += new System.ComponentModel.CancelEventHandler(this.te_AE_Amount_Validating);
            // 
            // te_Net
            // 
            this.te_Net.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Net.EnterMoveNextControl = true;
            this.te_Net.Location = new System.Drawing.Point(346, 131);
            this.te_Net.MenuManager = this.barManager;
            this.te_Net.Name = "te_Net";
            this.te_Net.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Net.Properties.Appearance.Options.UseFont = true;
            this.te_Net.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Net.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Net.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Net.Properties.ReadOnly = true;
            this.te_Net.Size = new System.Drawing.Size(106, 22);
            this.te_Net.StyleController = this.layoutControl2;
            this.te_Net.TabIndex = 0;
            this.te_Net.TabStop = false;
            // 
            // te_VatAmt
            // 
            this.te_VatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatAmt.EnterMoveNextControl = true;
            this.te_VatAmt.Location = new System.Drawing.Point(346, 107);
            this.te_VatAmt.MenuManager = this.barManager;
            this.te_VatAmt.Name = "te_VatAmt";
            this.te_VatAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_VatAmt.Properties.Appearance.Options.UseFont = true;
            this.te_VatAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_VatAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_VatAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_VatAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_VatAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatAmt.Properties.ReadOnly = true;
            this.te_VatAmt.Size = new System.Drawing.Size(106, 22);
            this.te_VatAmt.StyleController = this.layoutControl2;
            this.te_VatAmt.TabIndex = 11;
            this.te_VatAmt.TabStop = false;
            // 
            // te_DiscountAmt
            // 
            this.te_DiscountAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DiscountAmt.EnterMoveNextControl = true;
            this.te_DiscountAmt.Location = new System.Drawing.Point(250, 35);
            this.te_DiscountAmt.MenuManager = this.barManager;
            this.te_DiscountAmt.Name = "te_DiscountAmt";
            this.te_DiscountAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DiscountAmt.Properties.Appearance.Options.UseFont = true;
            this.te_DiscountAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_DiscountAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_DiscountAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_DiscountAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_DiscountAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DiscountAmt.Properties.ReadOnly = true;
            this.te_DiscountAmt.Size = new System.Drawing.Size(94, 22);
            this.te_DiscountAmt.StyleController = this.layoutControl2;
            this.te_DiscountAmt.TabIndex = 8;
            this.te_DiscountAmt.TabStop = false;
            // 
            // te_Subtotal
            // 
            this.te_Subtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Subtotal.EnterMoveNextControl = true;
            this.te_Subtotal.Location = new System.Drawing.Point(346, 11);
            this.te_Subtotal.MenuManager = this.barManager;
            this.te_Subtotal.Name = "te_Subtotal";
            this.te_Subtotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Subtotal.Properties.Appearance.Options.UseFont = true;
            this.te_Subtotal.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Subtotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Subtotal.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Subtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Subtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal.Properties.ReadOnly = true;
            this.te_Subtotal.Size = new System.Drawing.Size(106, 22);
            this.te_Subtotal.StyleController = this.layoutControl2;
            this.te_Subtotal.TabIndex = 7;
            this.te_Subtotal.TabStop = false;
            // 
            // textEdit8
            // 
            this.textEdit8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit8.EnterMoveNextControl = true;
            this.textEdit8.Location = new System.Drawing.Point(85, 132);
            this.textEdit8.MenuManager = this.barManager;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(162, 20);
            this.textEdit8.StyleController = this.layoutControl2;
            this.textEdit8.TabIndex = 6;
            this.textEdit8.TabStop = false;
            // 
            // te_VatRate
            // 
            this.te_VatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatRate.EnterMoveNextControl = true;
            this.te_VatRate.Location = new System.Drawing.Point(84, 107);
            this.te_VatRate.MenuManager = this.barManager;
            this.te_VatRate.Name = "te_VatRate";
            this.te_VatRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_VatRate.Properties.Appearance.Options.UseFont = true;
            this.te_VatRate.Properties.Appearance.Options.UseTextOptions = true;
            this.te_VatRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_VatRate.Properties.DisplayFormat.FormatString = "##0.00\'% \'";
            this.te_VatRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatRate.Properties.EditFormat.FormatString = "##0.00";
            this.te_VatRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_VatRate.Size = new System.Drawing.Size(164, 22);
            this.te_VatRate.StyleController = this.layoutControl2;
            this.te_VatRate.TabIndex = 2;
            // 
            // te_Val
            // 
            this.te_Val.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Val.EnterMoveNextControl = true;
            this.te_Val.Location = new System.Drawing.Point(346, 83);
            this.te_Val.MenuManager = this.barManager;
            this.te_Val.Name = "te_Val";
            this.te_Val.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Val.Properties.Appearance.Options.UseFont = true;
            this.te_Val.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Val.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Val.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Val.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Val.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Val.Properties.ReadOnly = true;
            this.te_Val.Size = new System.Drawing.Size(106, 22);
            this.te_Val.StyleController = this.layoutControl2;
            this.te_Val.TabIndex = 10;
        }
    }
}
