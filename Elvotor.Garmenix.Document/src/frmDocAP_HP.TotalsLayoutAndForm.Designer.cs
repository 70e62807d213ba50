namespace Elvotor.Garmenix.Document
{
    partial class frmDocAP_HP
    {
        private void InitializeComponentPart4()
        {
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
            // be_AE_DocNo
            // 
            this.be_AE_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.be_AE_DocNo.Location = new System.Drawing.Point(84, 83);
            this.be_AE_DocNo.MenuManager = this.barManager;
            this.be_AE_DocNo.Name = "be_AE_DocNo";
            this.be_AE_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_AE_DocNo.Properties.Appearance.Options.UseFont = true;
            this.be_AE_DocNo.Properties.Appearance.Options.UseTextOptions = true;
            this.be_AE_DocNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.be_AE_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.be_AE_DocNo.Size = new System.Drawing.Size(164, 22);
            this.be_AE_DocNo.StyleController = this.layoutControl2;
            this.be_AE_DocNo.TabIndex = 1;
            this.be_AE_DocNo.TabStop = false;
            this.be_AE_DocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_AE_DocNo_ButtonClick);
            // 
            // lcg_Total
            // 
            this.lcg_Total.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lcg_Total.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_Total.CustomizationFormText = "layoutControlGroup4";
            this.lcg_Total.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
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
            this.layoutControlItem2.Control = this.be_AE_DocNo;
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
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit5;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(244, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit9;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(244, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit10;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(244, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // lci_Subtotal
            // 
            this.lci_Subtotal.Control = this.te_Subtotal;
            this.lci_Subtotal.CustomizationFormText = "layoutControlItem19";
            this.lci_Subtotal.Location = new System.Drawing.Point(340, 0);
            this.lci_Subtotal.Name = "lci_Subtotal";
            this.lci_Subtotal.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Subtotal.Size = new System.Drawing.Size(108, 24);
            this.lci_Subtotal.Text = "lci_Subtotal";
            this.lci_Subtotal.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Subtotal.TextToControlDistance = 0;
            this.lci_Subtotal.TextVisible = false;
            // 
            // lci_DiscountAmt
            // 
            this.lci_DiscountAmt.Control = this.te_DiscountAmt;
            this.lci_DiscountAmt.CustomizationFormText = "layoutControlItem20";
            this.lci_DiscountAmt.Location = new System.Drawing.Point(244, 24);
            this.lci_DiscountAmt.Name = "lci_DiscountAmt";
            this.lci_DiscountAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountAmt.Size = new System.Drawing.Size(96, 24);
            this.lci_DiscountAmt.Text = "lci_DiscountAmt";
            this.lci_DiscountAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_DiscountAmt.TextToControlDistance = 0;
            this.lci_DiscountAmt.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.te_AfterDisc;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(340, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.te_AE_Amount;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(244, 72);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lci_ProductValue
            // 
            this.lci_ProductValue.Control = this.te_Val;
            this.lci_ProductValue.CustomizationFormText = "layoutControlItem8";
            this.lci_ProductValue.Location = new System.Drawing.Point(340, 72);
            this.lci_ProductValue.Name = "lci_ProductValue";
            this.lci_ProductValue.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_ProductValue.Size = new System.Drawing.Size(108, 24);
            this.lci_ProductValue.Text = "lci_ProductValue";
            this.lci_ProductValue.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ProductValue.TextToControlDistance = 0;
            this.lci_ProductValue.TextVisible = false;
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
            this.panel_Flag.Size = new System.Drawing.Size(924, 24);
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
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // panel_PaymentItems
            // 
            this.panel_PaymentItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_PaymentItems.Location = new System.Drawing.Point(289, 12);
            this.panel_PaymentItems.Name = "panel_PaymentItems";
            this.panel_PaymentItems.Size = new System.Drawing.Size(597, 201);
            this.panel_PaymentItems.TabIndex = 22;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.panel_PaymentItems;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(601, 205);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            //
            // frmDocAP_HP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 702);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocAP_HP";
            this.Tag = "%Products";
            this.Text = "ใบรับสินค้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_SP_BranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CreditTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_SupplierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_SP_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_SP_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SP_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SupplierInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SP_BranchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Term)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CreditTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.xtraTabPage_MoreInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbc_PaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UnpaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BR_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoreInfo_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaidAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UnpaidAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BR_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AfterDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val_AfterDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AE_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_AE_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_PaymentItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl label_Flag;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.PanelControl panel_PaymentItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
