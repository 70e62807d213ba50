namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_DR
    {
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_Total).Text = "lcg_Total";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_Total).TextVisible = false;
            this.lci_Qty.Control = this.te_Qty1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).CustomizationFormText = "layoutControlItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).Name = "lci_Qty";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).Tag = "%Subtotal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).Text = "ยอดรวม";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Qty).TextSize = new System.Drawing.Size(146, 16);
            //
            // lci_DiscountStr
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DiscountStr)).AppearanceItemCaption.Font =
                new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline,
                    System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lci_DiscountStr)).AppearanceItemCaption.Options.UseFont = true;
            this.lci_DiscountStr.Control = this.px_DiscountStr;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).CustomizationFormText = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Name = "lci_DiscountStr";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).OptionsToolTip.ToolTip = "F7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Tag = "%SubtractDiscount";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).Text = "หัก ส่วนลด";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountStr).TextSize = new System.Drawing.Size(146, 16);
            //
            // lci_VatRate
            //
            this.lci_VatRate.Control = this.te_VatRate;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).CustomizationFormText = "ภาษีมูลค่าเพิ่ม";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Location = new System.Drawing.Point(0, 155);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Name = "lci_VatRate";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Tag = "%Vat";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).Text = "ภาษีมูลค่าเพิ่ม";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_VatRate).TextSize = new System.Drawing.Size(146, 16);
            //
            // lci_Net1
            //
            this.lci_Net1.Control = this.textEdit8;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).CustomizationFormText = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).Location = new System.Drawing.Point(0, 179);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).Name = "lci_Net1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).Tag = "%Net";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).Text = "ยอดสุทธิ";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net1).TextSize = new System.Drawing.Size(146, 16);
            this.lci_Net.Control = this.te_Net;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).CustomizationFormText = "layoutControlItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).Location = new System.Drawing.Point(347, 179);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).Name = "lci_Net";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).Text = "lci_Net";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Net).TextVisible = false;
            //
            // lci_Val_AfterDisc1
            //
            this.lci_Val_AfterDisc1.Control = this.textEdit2;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).CustomizationFormText = "ยอดคิดภาษี";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).Name = "lci_Val_AfterDisc1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).Tag = "%TotalVatable";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).Text = "ยอดคิดภาษี";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc1).TextSize = new System.Drawing.Size(146, 16);
            this.lci_Val_AfterDisc.Control = this.te_Total_Vat;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).CustomizationFormText = "lci_Val_AfterDisc";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).Location = new System.Drawing.Point(347, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).Name = "lci_Val_AfterDisc";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).Text = "lci_Val_AfterDisc";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Val_AfterDisc).TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.te_Qty;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).CustomizationFormText = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Location = new System.Drawing.Point(248, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Name = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).Text = "layoutControlItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem4).TextVisible = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.textEdit5;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).CustomizationFormText = "layoutControlItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Location = new System.Drawing.Point(248, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Name = "layoutControlItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).Text = "layoutControlItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem6).TextVisible = false;
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.textEdit10;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).CustomizationFormText = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Location = new System.Drawing.Point(248, 179);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Name = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Text = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextVisible = false;
            //
            // lci_Subtotal
            //
            this.lci_Subtotal.Control = this.te_Subtotal;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).CustomizationFormText = "layoutControlItem19";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).Location = new System.Drawing.Point(347, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).Name = "lci_Subtotal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).Text = "lci_Subtotal";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_Subtotal).TextVisible = false;
            //
            // lci_DiscountAmt
            //
            this.lci_DiscountAmt.Control = this.te_DiscountAmt;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).CustomizationFormText = "layoutControlItem20";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).Location = new System.Drawing.Point(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).Name = "lci_DiscountAmt";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).Text = "lci_DiscountAmt";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_DiscountAmt).TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.te_Total;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).CustomizationFormText = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Location = new System.Drawing.Point(347, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Name = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Text = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.textEdit15;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).CustomizationFormText = "layoutControlItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Location = new System.Drawing.Point(248, 107);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Name = "layoutControlItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).Text = "layoutControlItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3).TextVisible = false;
            //
            // lci_ProductValue
            //
            this.lci_ProductValue.Control = this.te_RightAmt;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).CustomizationFormText = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).Location = new System.Drawing.Point(347, 107);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).Name = "lci_ProductValue";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).Text = "lci_ProductValue";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lci_ProductValue).TextVisible = false;
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.textEdit1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).CustomizationFormText = "มูลค่าสินค้าตามใบกำกับเดิม";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Location = new System.Drawing.Point(0, 83);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Tag = "%AR_RmValue";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).Text = "มูลค่าสินค้าตามใบกำกับเดิม";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem7).TextSize = new System.Drawing.Size(146, 16);
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.textEdit3;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).CustomizationFormText = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Location = new System.Drawing.Point(248, 83);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Name = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).Text = "layoutControlItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem8).TextVisible = false;
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.te_AR_RmValue;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).CustomizationFormText = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Location = new System.Drawing.Point(347, 83);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Name = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).Text = "layoutControlItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem11).TextVisible = false;
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.textEdit6;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).CustomizationFormText = "มูลค่าที่ถูกต้อง";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Location = new System.Drawing.Point(0, 107);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Name = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Tag = "%RightAmt";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Text = "มูลค่าที่ถูกต้อง";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).TextSize = new System.Drawing.Size(146, 16);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.textEdit7;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).CustomizationFormText = "ผลต่าง";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Location = new System.Drawing.Point(0, 131);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Name = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Size = new System.Drawing.Size(248, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Tag = "%DifAmt";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).Text = "ผลต่าง";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2).TextSize = new System.Drawing.Size(146, 16);
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.textEdit11;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).CustomizationFormText = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Location = new System.Drawing.Point(248, 131);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Name = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Text = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextVisible = false;
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.te_DifAmt;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).CustomizationFormText = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Location = new System.Drawing.Point(347, 131);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Name = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).Text = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem15).TextVisible = false;
            //
            // emptySpaceItem11
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).CustomizationFormText = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Size = new System.Drawing.Size(248, 11);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Text = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem12
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).CustomizationFormText = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Location = new System.Drawing.Point(248, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Name = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Size = new System.Drawing.Size(99, 11);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Text = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem13
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).CustomizationFormText = "emptySpaceItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Location = new System.Drawing.Point(347, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Name = "emptySpaceItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Size = new System.Drawing.Size(115, 11);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Text = "emptySpaceItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.te_VatAmt;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).CustomizationFormText = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Location = new System.Drawing.Point(347, 155);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Name = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Size = new System.Drawing.Size(115, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).Text = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem9).TextVisible = false;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.textEdit4;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).CustomizationFormText = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Location = new System.Drawing.Point(248, 155);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Name = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Padding =
                new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Size = new System.Drawing.Size(99, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Text = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextVisible = false;
            //
            // emptySpaceItem7
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).CustomizationFormText = "emptySpaceItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).Location = new System.Drawing.Point(0, 134);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).Name = "emptySpaceItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).Size = new System.Drawing.Size(418, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).Text = "emptySpaceItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem7).TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.textEdit1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).CustomizationFormText = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Name = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Size = new System.Drawing.Size(178, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).Text = "layoutControlItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextSize = new System.Drawing.Size(108, 16);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem12).TextToControlDistance = 5;
            //
            // emptySpaceItem9
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).CustomizationFormText = "emptySpaceItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Name = "emptySpaceItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Size = new System.Drawing.Size(448, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).Text = "emptySpaceItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem9).TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem10
            //
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).CustomizationFormText = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Name = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Size = new System.Drawing.Size(448, 50);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Text = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).TextSize = new System.Drawing.Size(0, 0);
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
            // frmDocAR_DR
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
            this.Name = "frmDocAR_DR";
            this.Tag = "%Products";
            this.Text = "ใบเพิ่มหนี้";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CT_TaxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CT_BranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_AR_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_BranchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AR_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icbe_RdebtMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DifAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AR_RmValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total_Vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_RightAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
