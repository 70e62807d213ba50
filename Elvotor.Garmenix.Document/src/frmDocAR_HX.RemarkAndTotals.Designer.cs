namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_HX
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();


            // 
            // me_Remark
            // 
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
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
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
            this.layoutControl2.Controls.Add(this.te_AI_Amount);
            this.layoutControl2.Controls.Add(this.te_Net);
            this.layoutControl2.Controls.Add(this.te_VatAmt);
            this.layoutControl2.Controls.Add(this.te_DiscountAmt);
            this.layoutControl2.Controls.Add(this.te_Subtotal);
            this.layoutControl2.Controls.Add(this.textEdit8);
            this.layoutControl2.Controls.Add(this.te_VatRate);
            this.layoutControl2.Controls.Add(this.te_Val);
            this.layoutControl2.Controls.Add(this.te_Qty1);
            this.layoutControl2.Controls.Add(this.px_DiscountStr);
            this.layoutControl2.Controls.Add(this.be_AI_DocNo);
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
            // te_AI_Amount
            // 
            this.te_AI_Amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_AI_Amount.EnterMoveNextControl = true;
            this.te_AI_Amount.Location = new System.Drawing.Point(250, 83);
            this.te_AI_Amount.MenuManager = this.barManager;
            this.te_AI_Amount.Name = "te_AI_Amount";
            this.te_AI_Amount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_AI_Amount.Properties.Appearance.Options.UseFont = true;
            this.te_AI_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_AI_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_AI_Amount.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_AI_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AI_Amount.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_AI_Amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AI_Amount.Properties.ReadOnly = true;
            this.te_AI_Amount.Size = new System.Drawing.Size(94, 22);
            this.te_AI_Amount.StyleController = this.layoutControl2;
            this.te_AI_Amount.TabIndex = 9;
            this.te_AI_Amount.TabStop = false;
            this.te_AI_Amount.Validating += new System.ComponentModel.CancelEventHandler(this.te_AI_Amount_Validating);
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
            this.te_Val.TabStop = false;
            // 
            // te_Qty1
            // 
            this.te_Qty1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Qty1.EnterMoveNextControl = true;
            this.te_Qty1.Location = new System.Drawing.Point(85, 12);
            this.te_Qty1.MenuManager = this.barManager;
            this.te_Qty1.Name = "te_Qty1";
            this.te_Qty1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Qty1.Properties.Appearance.Options.UseFont = true;
            this.te_Qty1.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Qty1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Qty1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_Qty1.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Qty1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty1.Properties.EditFormat.FormatString = "#,##0.####";
            this.te_Qty1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Qty1.Properties.ReadOnly = true;
            this.te_Qty1.Size = new System.Drawing.Size(162, 20);
            this.te_Qty1.StyleController = this.layoutControl2;
            this.te_Qty1.TabIndex = 4;
            this.te_Qty1.TabStop = false;
            this.te_Qty1.Tag = "";
            // 
            // px_DiscountStr
            // 
            this.px_DiscountStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DiscountStr.EnterMoveNextControl = true;
            this.px_DiscountStr.Location = new System.Drawing.Point(84, 35);
            this.px_DiscountStr.MenuManager = this.barManager;
            this.px_DiscountStr.Name = "px_DiscountStr";
            this.px_DiscountStr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DiscountStr.Properties.Appearance.Options.UseFont = true;
            this.px_DiscountStr.Properties.Appearance.Options.UseTextOptions = true;
            this.px_DiscountStr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.px_DiscountStr.Properties.UseDefaultMode = true;
            this.px_DiscountStr.Size = new System.Drawing.Size(164, 22);
            this.px_DiscountStr.StyleController = this.layoutControl2;
            this.px_DiscountStr.TabIndex = 0;
            this.px_DiscountStr.ToolTip = "F7";
            // 
            // be_AI_DocNo
            // 
            this.be_AI_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.be_AI_DocNo.Location = new System.Drawing.Point(84, 83);
            this.be_AI_DocNo.MenuManager = this.barManager;
            this.be_AI_DocNo.Name = "be_AI_DocNo";
            this.be_AI_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_AI_DocNo.Properties.Appearance.Options.UseFont = true;
            this.be_AI_DocNo.Properties.Appearance.Options.UseTextOptions = true;
            this.be_AI_DocNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.be_AI_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.be_AI_DocNo.Size = new System.Drawing.Size(164, 22);
            this.be_AI_DocNo.StyleController = this.layoutControl2;
            this.be_AI_DocNo.TabIndex = 1;
            this.be_AI_DocNo.TabStop = false;
            this.be_AI_DocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_AI_DocNo_ButtonClick);
            // 
            // lcg_Total
            // 
            this.lcg_Total.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_Total.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_Total.CustomizationFormText = "layoutControlGroup4";
            this.lcg_Total.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.lcg_Total.GroupBordersVisible = false;
            this.lcg_Total.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Qty,
            this.lci_DiscountStr,
            this.lci_VatRate,
            this.lci_Net1,
            this.lci_VatAmt,
            this.lci_Net,
            this.layoutControlItem2,
            this.lci_Val_AfterDisc1,
            this.lci_Val_AfterDisc,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.lci_Subtotal,
            this.lci_DiscountAmt,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.lci_ProductValue});
            this.lcg_Total.Location = new System.Drawing.Point(0, 0);
            this.lcg_Total.Name = "lcg_Total";
            this.lcg_Total.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Total.Size = new System.Drawing.Size(458, 159);
            this.lcg_Total.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.lcg_Total.Text = "lcg_Total";
            this.lcg_Total.TextVisible = false;
            // 
            // lci_Qty
            // 
            this.lci_Qty.Control = this.te_Qty1;
            this.lci_Qty.CustomizationFormText = "layoutControlItem6";
            this.lci_Qty.Location = new System.Drawing.Point(0, 0);
            this.lci_Qty.Name = "lci_Qty";
            this.lci_Qty.Size = new System.Drawing.Size(244, 24);
            this.lci_Qty.Tag = "%Subtotal";
            this.lci_Qty.Text = "ยอดรวม";
            this.lci_Qty.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_DiscountStr
            // 
            this.lci_DiscountStr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_DiscountStr.AppearanceItemCaption.Options.UseFont = true;
            this.lci_DiscountStr.Control = this.px_DiscountStr;
            this.lci_DiscountStr.CustomizationFormText = "layoutControlItem10";
            this.lci_DiscountStr.Location = new System.Drawing.Point(0, 24);
            this.lci_DiscountStr.Name = "lci_DiscountStr";
            this.lci_DiscountStr.OptionsToolTip.ToolTip = "F7";
            this.lci_DiscountStr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountStr.Size = new System.Drawing.Size(244, 24);
            this.lci_DiscountStr.Tag = "%SubtractDiscount";
            this.lci_DiscountStr.Text = "หัก ส่วนลด";
            this.lci_DiscountStr.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_VatRate
            // 
            this.lci_VatRate.Control = this.te_VatRate;
            this.lci_VatRate.CustomizationFormText = "layoutControlItem13";
            this.lci_VatRate.Location = new System.Drawing.Point(0, 96);
            this.lci_VatRate.Name = "lci_VatRate";
            this.lci_VatRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatRate.Size = new System.Drawing.Size(244, 24);
            this.lci_VatRate.Tag = "%Vat";
            this.lci_VatRate.Text = "ภาษีมูลค่าเพิ่ม";
            this.lci_VatRate.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Net1
            // 
            this.lci_Net1.Control = this.textEdit8;
            this.lci_Net1.CustomizationFormText = "layoutControlItem14";
            this.lci_Net1.Location = new System.Drawing.Point(0, 120);
            this.lci_Net1.Name = "lci_Net1";
            this.lci_Net1.Size = new System.Drawing.Size(244, 24);
            this.lci_Net1.Tag = "%Net";
            this.lci_Net1.Text = "ยอดสุทธิ";
            this.lci_Net1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_VatAmt
            // 
            this.lci_VatAmt.Control = this.te_VatAmt;
            this.lci_VatAmt.CustomizationFormText = "layoutControlItem21";
            this.lci_VatAmt.Location = new System.Drawing.Point(340, 96);
            this.lci_VatAmt.Name = "lci_VatAmt";
            this.lci_VatAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatAmt.Size = new System.Drawing.Size(108, 24);
            this.lci_VatAmt.Text = "lci_VatAmt";
            this.lci_VatAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VatAmt.TextToControlDistance = 0;
            this.lci_VatAmt.TextVisible = false;
            // 
            // lci_Net
            // 
            this.lci_Net.Control = this.te_Net;
            this.lci_Net.CustomizationFormText = "layoutControlItem22";
            this.lci_Net.Location = new System.Drawing.Point(340, 120);
            this.lci_Net.Name = "lci_Net";
            this.lci_Net.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Net.Size = new System.Drawing.Size(108, 24);
            this.lci_Net.Text = "lci_Net";
            this.lci_Net.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Net.TextToControlDistance = 0;
            this.lci_Net.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.be_AI_DocNo;
            this.layoutControlItem2.CustomizationFormText = "หัก เงินมัดจำ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItem2.Tag = "%SubtractDeposit";
            this.layoutControlItem2.Text = "หัก เงินมัดจำ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Val_AfterDisc1
            // 
            this.lci_Val_AfterDisc1.Control = this.te_ValueInfo;
            this.lci_Val_AfterDisc1.CustomizationFormText = "มูลค่าสินค้า";
            this.lci_Val_AfterDisc1.Location = new System.Drawing.Point(0, 48);
            this.lci_Val_AfterDisc1.Name = "lci_Val_AfterDisc1";
            this.lci_Val_AfterDisc1.Size = new System.Drawing.Size(244, 24);
            this.lci_Val_AfterDisc1.Tag = "%ProductValue";
            this.lci_Val_AfterDisc1.Text = "มูลค่าสินค้า";
            this.lci_Val_AfterDisc1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Val_AfterDisc
            // 
            this.lci_Val_AfterDisc.Control = this.te_Val_AfterDisc;
            this.lci_Val_AfterDisc.CustomizationFormText = "lci_Val_AfterDisc";
            this.lci_Val_AfterDisc.Location = new System.Drawing.Point(340, 48);
            this.lci_Val_AfterDisc.Name = "lci_Val_AfterDisc";
            this.lci_Val_AfterDisc.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Val_AfterDisc.Size = new System.Drawing.Size(108, 24);
            this.lci_Val_AfterDisc.Text = "lci_Val_AfterDisc";
            this.lci_Val_AfterDisc.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Val_AfterDisc.TextToControlDistance = 0;
            this.lci_Val_AfterDisc.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.te_Qty;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(96, 24);
        }
    }
}
