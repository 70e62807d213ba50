namespace Elvotor.Garmenix.Document {

    partial class frmDocAR_HS {

        /// <summary>
        /// Must run last: EndInit and ResumeLayout apply layout deferred during earlier setup.
        /// </summary>
        private void InitializeComponentPart5() {
            // 
            // layoutControlItem2
            // 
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
            this.layoutControlItem3.Control = this.te_AI_Amount;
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
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(262, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(616, 193);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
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
            this.panel_Flag.TabIndex = 0;
            // 
            // label_Flag
            // 
            this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 126);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(878, 45);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 171);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(878, 22);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmDocAR_HS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 741);
            this.Controls.Add(this.panel_Items);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.panel_Flag);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDocAR_HS";
            this.Tag = "%Products";
            this.Text = "ใบกำกับ";
            ((System.ComponentModel.ISupportInitialize)(this.viewItems_PS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_CT_BranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CreditTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CT_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_BranchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_TaxId)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage_ReceivePayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id_Rev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_ReceivePaymentItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbc_PaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UnpaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BR_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_MoreInfo_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaidAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BR_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ReceivePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UnpaidAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RevDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id_Rev)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.te_AI_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_AI_DocNo.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
