using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Garmenix.Document
{
    partial class frmDocAP_GR
    {
        void InitializeComponentPart4()
        {
            lci_DiscountStr.TextSize = new Size(146, 16);            
            // 
            // lci_VatRate
            // 
            lci_VatRate.Control = te_VatRate;
            lci_VatRate.CustomizationFormText = "ภาษีมูลค่าเพิ่ม";
            lci_VatRate.Location = new System.Drawing.Point(0, 155);
            lci_VatRate.Name = "lci_VatRate";
            lci_VatRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_VatRate.Size = new System.Drawing.Size(248, 24);
            lci_VatRate.Tag = "%Vat";
            lci_VatRate.Text = "ภาษีมูลค่าเพิ่ม";
            lci_VatRate.TextSize = new Size(146, 16);
            // 
            // lci_Net1
            // 
            lci_Net1.Control = textEdit8;
            lci_Net1.CustomizationFormText = "layoutControlItem14";
            lci_Net1.Location = new System.Drawing.Point(0, 179);
            lci_Net1.Name = "lci_Net1";
            lci_Net1.Size = new System.Drawing.Size(248, 24);
            lci_Net1.Tag = "%Net";
            lci_Net1.Text = "ยอดสุทธิ";
            lci_Net1.TextSize = new Size(146, 16);
            // 
            // lci_Net
            // 
            lci_Net.Control = te_Net;
            lci_Net.CustomizationFormText = "layoutControlItem22";
            lci_Net.Location = new System.Drawing.Point(347, 179);
            lci_Net.Name = "lci_Net";
            lci_Net.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_Net.Size = new System.Drawing.Size(115, 24);
            lci_Net.Text = "lci_Net";
            lci_Net.TextSize = new System.Drawing.Size(0, 0);
            lci_Net.TextToControlDistance = 0;
            lci_Net.TextVisible = false;
            // 
            // lci_Val_AfterDisc1
            // 
            lci_Val_AfterDisc1.Control = textEdit2;
            lci_Val_AfterDisc1.CustomizationFormText = "ยอดคิดภาษี";
            lci_Val_AfterDisc1.Location = new System.Drawing.Point(0, 48);
            lci_Val_AfterDisc1.Name = "lci_Val_AfterDisc1";
            lci_Val_AfterDisc1.Size = new System.Drawing.Size(248, 24);
            lci_Val_AfterDisc1.Tag = "%TotalVatable";
            lci_Val_AfterDisc1.Text = "ยอดคิดภาษี";
            lci_Val_AfterDisc1.TextSize = new Size(146, 16);
            // 
            // lci_Val_AfterDisc
            // 
            lci_Val_AfterDisc.Control = te_Total_Vat;
            lci_Val_AfterDisc.CustomizationFormText = "lci_Val_AfterDisc";
            lci_Val_AfterDisc.Location = new System.Drawing.Point(347, 48);
            lci_Val_AfterDisc.Name = "lci_Val_AfterDisc";
            lci_Val_AfterDisc.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_Val_AfterDisc.Size = new System.Drawing.Size(115, 24);
            lci_Val_AfterDisc.Text = "lci_Val_AfterDisc";
            lci_Val_AfterDisc.TextSize = new System.Drawing.Size(0, 0);
            lci_Val_AfterDisc.TextToControlDistance = 0;
            lci_Val_AfterDisc.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = te_Qty;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(248, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem4.Size = new System.Drawing.Size(99, 24);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = textEdit5;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(248, 48);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem6.Size = new System.Drawing.Size(99, 24);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = textEdit10;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(248, 179);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem10.Size = new System.Drawing.Size(99, 24);
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextToControlDistance = 0;
            layoutControlItem10.TextVisible = false;
            // 
            // lci_Subtotal
            // 
            lci_Subtotal.Control = te_Subtotal;
            lci_Subtotal.CustomizationFormText = "layoutControlItem19";
            lci_Subtotal.Location = new System.Drawing.Point(347, 0);
            lci_Subtotal.Name = "lci_Subtotal";
            lci_Subtotal.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_Subtotal.Size = new System.Drawing.Size(115, 24);
            lci_Subtotal.Text = "lci_Subtotal";
            lci_Subtotal.TextSize = new System.Drawing.Size(0, 0);
            lci_Subtotal.TextToControlDistance = 0;
            lci_Subtotal.TextVisible = false;
            // 
            // lci_DiscountAmt
            // 
            lci_DiscountAmt.Control = te_DiscountAmt;
            lci_DiscountAmt.CustomizationFormText = "layoutControlItem20";
            lci_DiscountAmt.Location = new System.Drawing.Point(248, 24);
            lci_DiscountAmt.Name = "lci_DiscountAmt";
            lci_DiscountAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_DiscountAmt.Size = new System.Drawing.Size(99, 24);
            lci_DiscountAmt.Text = "lci_DiscountAmt";
            lci_DiscountAmt.TextSize = new System.Drawing.Size(0, 0);
            lci_DiscountAmt.TextToControlDistance = 0;
            lci_DiscountAmt.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = te_Total;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(347, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem5.Size = new System.Drawing.Size(115, 24);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit15;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(248, 107);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem3.Size = new System.Drawing.Size(99, 24);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // lci_ProductValue
            // 
            lci_ProductValue.Control = te_RightAmt;
            lci_ProductValue.CustomizationFormText = "layoutControlItem8";
            lci_ProductValue.Location = new System.Drawing.Point(347, 107);
            lci_ProductValue.Name = "lci_ProductValue";
            lci_ProductValue.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            lci_ProductValue.Size = new System.Drawing.Size(115, 24);
            lci_ProductValue.Text = "lci_ProductValue";
            lci_ProductValue.TextSize = new System.Drawing.Size(0, 0);
            lci_ProductValue.TextToControlDistance = 0;
            lci_ProductValue.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = textEdit1;
            layoutControlItem7.CustomizationFormText = "มูลค่าสินค้าตามใบกำกับเดิม";
            layoutControlItem7.Location = new System.Drawing.Point(0, 83);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(248, 24);
            layoutControlItem7.Tag = "%AP_RmValue";
            layoutControlItem7.Text = "มูลค่าสินค้าตามใบกำกับเดิม";
            layoutControlItem7.TextSize = new System.Drawing.Size(146, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = textEdit3;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(248, 83);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem8.Size = new System.Drawing.Size(99, 24);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = te_AP_RmValue;
            layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            layoutControlItem11.Location = new System.Drawing.Point(347, 83);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem11.Size = new System.Drawing.Size(115, 24);
            layoutControlItem11.Text = "layoutControlItem11";
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextToControlDistance = 0;
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = textEdit6;
            layoutControlItem13.CustomizationFormText = "มูลค่าที่ถูกต้อง";
            layoutControlItem13.Location = new System.Drawing.Point(0, 107);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(248, 24);
            layoutControlItem13.Tag = "%RightAmt";
            layoutControlItem13.Text = "มูลค่าที่ถูกต้อง";
            layoutControlItem13.TextSize = new System.Drawing.Size(146, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit7;
            layoutControlItem2.CustomizationFormText = "ผลต่าง";
            layoutControlItem2.Location = new System.Drawing.Point(0, 131);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(248, 24);
            layoutControlItem2.Tag = "%DifAmt";
            layoutControlItem2.Text = "ผลต่าง";
            layoutControlItem2.TextSize = new System.Drawing.Size(146, 16);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = textEdit11;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new System.Drawing.Point(248, 131);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem14.Size = new System.Drawing.Size(99, 24);
            layoutControlItem14.Text = "layoutControlItem14";
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextToControlDistance = 0;
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = te_DifAmt;
            layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            layoutControlItem15.Location = new System.Drawing.Point(347, 131);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem15.Size = new System.Drawing.Size(115, 24);
            layoutControlItem15.Text = "layoutControlItem15";
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextToControlDistance = 0;
            layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            emptySpaceItem11.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(248, 11);
            emptySpaceItem11.Text = "emptySpaceItem11";
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            emptySpaceItem12.Location = new System.Drawing.Point(248, 72);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(99, 11);
            emptySpaceItem12.Text = "emptySpaceItem12";
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            emptySpaceItem13.Location = new System.Drawing.Point(347, 72);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(115, 11);
            emptySpaceItem13.Text = "emptySpaceItem13";
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = te_VatAmt;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(347, 155);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem9.Size = new System.Drawing.Size(115, 24);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextToControlDistance = 0;
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = textEdit4;
            layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            layoutControlItem16.Location = new System.Drawing.Point(248, 155);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem16.Size = new System.Drawing.Size(99, 24);
            layoutControlItem16.Text = "layoutControlItem16";
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextToControlDistance = 0;
            layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            emptySpaceItem7.Location = new System.Drawing.Point(0, 134);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(418, 22);
            emptySpaceItem7.Text = "emptySpaceItem7";
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = textEdit1;
            layoutControlItem12.CustomizationFormText = "layoutControlItem7";
            layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            layoutControlItem12.Name = "layoutControlItem7";
            layoutControlItem12.Size = new System.Drawing.Size(178, 26);
            layoutControlItem12.Text = "layoutControlItem7";
            layoutControlItem12.TextSize = new System.Drawing.Size(108, 16);
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            //             
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            emptySpaceItem9.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(448, 50);
            emptySpaceItem9.Text = "emptySpaceItem9";
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //             
            // emptySpaceItem10
            //            
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            emptySpaceItem10.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(448, 50);
            emptySpaceItem10.Text = "emptySpaceItem10";
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Flag
            // 
            panel_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_Flag.Controls.Add(label_Flag);
            panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Flag.Location = new System.Drawing.Point(0, 51);
            panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
            panel_Flag.Name = "panel_Flag";
            panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            panel_Flag.Size = new System.Drawing.Size(924, 24);
            panel_Flag.TabIndex = 16;
            // 
            // label_Flag
            // 
            label_Flag.Appearance.BackColor = Color.FromArgb(255, 128, 128);
            label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label_Flag.AutoSizeMode = LabelAutoSizeMode.None;
            label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            label_Flag.Location = new System.Drawing.Point(12, 4);
            label_Flag.Name = "label_Flag";
            label_Flag.Size = new System.Drawing.Size(900, 19);
            label_Flag.TabIndex = 0;
            label_Flag.Text = "label_Flag";
            // 
            // frmDocAP_GR
            //             
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(924, 702);
            Controls.Add(panel_Items);            
            Controls.Add(layoutControl1);
            Controls.Add(panel_Title);
            Controls.Add(panel_Flag);            
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);            
            Name = "frmDocAP_GR";
            Tag = "%Products";
            Text = "ใบลดหนี้/ส่งคืนสินค้า";
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Title)).EndInit();
            panel_Title.ResumeLayout(false);
            panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(be_SP_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_SP_BranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(be_AP_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(me_SupplierInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_SP_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pxGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SP_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_HeaderSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SupplierInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_BillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SP_BranchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_HeaderEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_VatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_HeaderVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_AP_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Items)).EndInit();
            panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Footer)).EndInit();
            panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panel_Remark)).EndInit();
            panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(icbe_RdebtMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_DifAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_AP_RmValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Total_Vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_RightAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(te_Qty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_DiscountStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_VatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Net1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Val_AfterDisc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Val_AfterDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_DiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ProductValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Flag)).EndInit();
            panel_Flag.ResumeLayout(false);

            this.ResumeLayout(false);
        }
    }
}
