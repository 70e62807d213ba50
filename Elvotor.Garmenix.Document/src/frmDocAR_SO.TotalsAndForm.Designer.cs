using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elvotor.Garmenix.Document {

    public partial class frmDocAR_SO : DevExpress.XtraEditors.XtraForm {
        void InitializeComponentPart4() {
            te_Net.Properties.EditFormat.FormatString = "#,##0.00##";
            te_Net.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            te_Net.Properties.ReadOnly = true;
            te_Net.Size = new System.Drawing.Size(124, 22);
            te_Net.StyleController = layoutControl2;
            te_Net.TabIndex = 12;
            te_Net.TabStop = false;
            // 
            // te_VatAmt
            // 
            this.te_VatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatAmt.EnterMoveNextControl = true;
            this.te_VatAmt.Location = new System.Drawing.Point(312, 83);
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
            this.te_VatAmt.Size = new System.Drawing.Size(124, 22);
            this.te_VatAmt.StyleController = this.layoutControl2;
            this.te_VatAmt.TabIndex = 11;
            this.te_VatAmt.TabStop = false;
            // 
            // te_Total
            // 
            this.te_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Total.EnterMoveNextControl = true;
            this.te_Total.Location = new System.Drawing.Point(312, 35);
            this.te_Total.MenuManager = this.barManager;
            this.te_Total.Name = "te_Total";
            this.te_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Total.Properties.Appearance.Options.UseFont = true;
            this.te_Total.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Total.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Total.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total.Properties.ReadOnly = true;
            this.te_Total.Size = new System.Drawing.Size(124, 22);
            this.te_Total.StyleController = this.layoutControl2;
            this.te_Total.TabIndex = 9;
            this.te_Total.TabStop = false;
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
            this.te_ValueInfo.Size = new System.Drawing.Size(128, 20);
            this.te_ValueInfo.StyleController = this.layoutControl2;
            this.te_ValueInfo.TabIndex = 1;
            this.te_ValueInfo.TabStop = false;
            // 
            // te_Subtotal
            // 
            this.te_Subtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Subtotal.EnterMoveNextControl = true;
            this.te_Subtotal.Location = new System.Drawing.Point(312, 11);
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
            this.te_Subtotal.Size = new System.Drawing.Size(124, 22);
            this.te_Subtotal.StyleController = this.layoutControl2;
            this.te_Subtotal.TabIndex = 8;
            this.te_Subtotal.TabStop = false;
            // 
            // te_Net1
            // 
            this.te_Net1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Net1.EnterMoveNextControl = true;
            this.te_Net1.Location = new System.Drawing.Point(85, 108);
            this.te_Net1.MenuManager = this.barManager;
            this.te_Net1.Name = "te_Net1";
            this.te_Net1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Net1.Properties.Appearance.Options.UseFont = true;
            this.te_Net1.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Net1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Net1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_Net1.Properties.ReadOnly = true;
            this.te_Net1.Size = new System.Drawing.Size(128, 20);
            this.te_Net1.StyleController = this.layoutControl2;
            this.te_Net1.TabIndex = 2;
            this.te_Net1.TabStop = false;
            // 
            // te_VatRate
            // 
            this.te_VatRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_VatRate.EnterMoveNextControl = true;
            this.te_VatRate.Location = new System.Drawing.Point(84, 83);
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
            this.te_VatRate.Size = new System.Drawing.Size(130, 22);
            this.te_VatRate.StyleController = this.layoutControl2;
            this.te_VatRate.TabIndex = 1;
            // 
            // te_Val
            // 
            this.te_Val.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Val.EnterMoveNextControl = true;
            this.te_Val.Location = new System.Drawing.Point(312, 59);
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
            this.te_Val.Size = new System.Drawing.Size(124, 22);
            this.te_Val.StyleController = this.layoutControl2;
            this.te_Val.TabIndex = 10;
            this.te_Val.TabStop = false;
            // 
            // te_Subtotal1
            // 
            this.te_Subtotal1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Subtotal1.EnterMoveNextControl = true;
            this.te_Subtotal1.Location = new System.Drawing.Point(85, 12);
            this.te_Subtotal1.MenuManager = this.barManager;
            this.te_Subtotal1.Name = "te_Subtotal1";
            this.te_Subtotal1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Subtotal1.Properties.Appearance.Options.UseFont = true;
            this.te_Subtotal1.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Subtotal1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Subtotal1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.te_Subtotal1.Properties.DisplayFormat.FormatString = "#,##0.#### ";
            this.te_Subtotal1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal1.Properties.EditFormat.FormatString = "#,##0.####";
            this.te_Subtotal1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Subtotal1.Properties.ReadOnly = true;
            this.te_Subtotal1.Size = new System.Drawing.Size(128, 20);
            this.te_Subtotal1.StyleController = this.layoutControl2;
            this.te_Subtotal1.TabIndex = 0;
            this.te_Subtotal1.TabStop = false;
            this.te_Subtotal1.Tag = "";
            // 
            // te_DiscountAmt
            // 
            this.te_DiscountAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DiscountAmt.EnterMoveNextControl = true;
            this.te_DiscountAmt.Location = new System.Drawing.Point(216, 35);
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
            this.te_DiscountAmt.TabIndex = 4;
            this.te_DiscountAmt.TabStop = false;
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
            this.lci_VatRate,
            this.lci_Net1,
            this.lci_Subtotal,
            this.lci_VatAmt,
            this.lci_Net,
            this.lci_ProductValue,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lci_DiscountAmt,
            this.layoutControlItem2,
            this.lci_DiscountStr,
            this.lci_ProductValue1});
            this.lcg_Total.Location = new System.Drawing.Point(0, 0);
            this.lcg_Total.Name = "lcg_Total";
            this.lcg_Total.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Total.Size = new System.Drawing.Size(442, 135);
            this.lcg_Total.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.lcg_Total.Text = "lcg_Total";
            this.lcg_Total.TextVisible = false;
            // 
            // lci_Qty
            // 
            this.lci_Qty.Control = this.te_Subtotal1;
            this.lci_Qty.CustomizationFormText = "layoutControlItem6";
            this.lci_Qty.Location = new System.Drawing.Point(0, 0);
            this.lci_Qty.Name = "lci_Qty";
            this.lci_Qty.Size = new System.Drawing.Size(210, 24);
            this.lci_Qty.Tag = "%Subtotal";
            this.lci_Qty.Text = "ยอดรวม";
            this.lci_Qty.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_VatRate
            // 
            this.lci_VatRate.Control = this.te_VatRate;
            this.lci_VatRate.CustomizationFormText = "layoutControlItem13";
            this.lci_VatRate.Location = new System.Drawing.Point(0, 72);
            this.lci_VatRate.Name = "lci_VatRate";
            this.lci_VatRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatRate.Size = new System.Drawing.Size(210, 24);
            this.lci_VatRate.Tag = "%Vat";
            this.lci_VatRate.Text = "ภาษีมูลค่าเพิ่ม";
            this.lci_VatRate.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Net1
            // 
            this.lci_Net1.Control = this.te_Net1;
            this.lci_Net1.CustomizationFormText = "layoutControlItem14";
            this.lci_Net1.Location = new System.Drawing.Point(0, 96);
            this.lci_Net1.Name = "lci_Net1";
            this.lci_Net1.Size = new System.Drawing.Size(210, 24);
            this.lci_Net1.Tag = "%Net";
            this.lci_Net1.Text = "ยอดสุทธิ";
            this.lci_Net1.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_Subtotal
            // 
            this.lci_Subtotal.Control = this.te_Subtotal;
            this.lci_Subtotal.CustomizationFormText = "layoutControlItem19";
            this.lci_Subtotal.Location = new System.Drawing.Point(306, 0);
            this.lci_Subtotal.Name = "lci_Subtotal";
            this.lci_Subtotal.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Subtotal.Size = new System.Drawing.Size(126, 24);
            this.lci_Subtotal.Text = "lci_Subtotal";
            this.lci_Subtotal.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Subtotal.TextToControlDistance = 0;
            this.lci_Subtotal.TextVisible = false;
            // 
            // lci_VatAmt
            // 
            this.lci_VatAmt.Control = this.te_VatAmt;
            this.lci_VatAmt.CustomizationFormText = "layoutControlItem21";
            this.lci_VatAmt.Location = new System.Drawing.Point(306, 72);
            this.lci_VatAmt.Name = "lci_VatAmt";
            this.lci_VatAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatAmt.Size = new System.Drawing.Size(126, 24);
            this.lci_VatAmt.Text = "lci_VatAmt";
            this.lci_VatAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VatAmt.TextToControlDistance = 0;
            this.lci_VatAmt.TextVisible = false;
            // 
            // lci_Net
            // 
            this.lci_Net.Control = this.te_Net;
            this.lci_Net.CustomizationFormText = "layoutControlItem22";
            this.lci_Net.Location = new System.Drawing.Point(306, 96);
            this.lci_Net.Name = "lci_Net";
            this.lci_Net.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Net.Size = new System.Drawing.Size(126, 24);
            this.lci_Net.Text = "lci_Net";
            this.lci_Net.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Net.TextToControlDistance = 0;
            this.lci_Net.TextVisible = false;
            // 
            // lci_ProductValue
            // 
            this.lci_ProductValue.Control = this.te_Val;
            this.lci_ProductValue.CustomizationFormText = "layoutControlItem8";
            this.lci_ProductValue.Location = new System.Drawing.Point(306, 48);
            this.lci_ProductValue.Name = "lci_ProductValue";
            this.lci_ProductValue.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_ProductValue.Size = new System.Drawing.Size(126, 24);
            this.lci_ProductValue.Text = "lci_ProductValue";
            this.lci_ProductValue.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ProductValue.TextToControlDistance = 0;
            this.lci_ProductValue.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.te_Qty;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit4;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(210, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit5;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(210, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit6;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(210, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lci_DiscountAmt
            // 
            this.lci_DiscountAmt.Control = this.te_DiscountAmt;
            this.lci_DiscountAmt.CustomizationFormText = "layoutControlItem20";
            this.lci_DiscountAmt.Location = new System.Drawing.Point(210, 24);
            this.lci_DiscountAmt.Name = "lci_DiscountAmt";
            this.lci_DiscountAmt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountAmt.Size = new System.Drawing.Size(96, 24);
            this.lci_DiscountAmt.Text = "lci_DiscountAmt";
            this.lci_DiscountAmt.TextSize = new System.Drawing.Size(0, 0);
            this.lci_DiscountAmt.TextToControlDistance = 0;
            this.lci_DiscountAmt.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_Total;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(306, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_DiscountStr
            // 
            this.lci_DiscountStr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline);
            this.lci_DiscountStr.AppearanceItemCaption.Options.UseFont = true;
            this.lci_DiscountStr.Control = this.px_DiscountStr;
            this.lci_DiscountStr.CustomizationFormText = "layoutControlItem6";
            this.lci_DiscountStr.Location = new System.Drawing.Point(0, 24);
            this.lci_DiscountStr.Name = "lci_DiscountStr";
            this.lci_DiscountStr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_DiscountStr.Size = new System.Drawing.Size(210, 24);
            this.lci_DiscountStr.Tag = "%SubtractDiscount";
            this.lci_DiscountStr.Text = "หัก ส่วนลด";
            this.lci_DiscountStr.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lci_ProductValue1
            // 
            this.lci_ProductValue1.Control = this.te_ValueInfo;
            this.lci_ProductValue1.CustomizationFormText = "มูลค่าสินค้า";
            this.lci_ProductValue1.Location = new System.Drawing.Point(0, 48);
            this.lci_ProductValue1.Name = "lci_ProductValue1";
            this.lci_ProductValue1.Size = new System.Drawing.Size(210, 24);
            this.lci_ProductValue1.Tag = "%ProductValue";
            this.lci_ProductValue1.Text = "มูลค่าสินค้า";
            this.lci_ProductValue1.TextSize = new System.Drawing.Size(75, 16);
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
            this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Flag.Location = new System.Drawing.Point(12, 4);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(900, 19);
            this.label_Flag.TabIndex = 0;
            this.label_Flag.Text = "label_Flag";
            // 
            // px_ST_Id_Rev
            // 
            this.px_ST_Id_Rev.EditValue = "";
            this.px_ST_Id_Rev.EnterMoveNextControl = true;
            this.px_ST_Id_Rev.Location = new System.Drawing.Point(70, 12);
            this.px_ST_Id_Rev.MenuManager = this.barManager;
            this.px_ST_Id_Rev.Name = "px_ST_Id_Rev";
            this.px_ST_Id_Rev.Properties.AllowAddNewItem = true;
            this.px_ST_Id_Rev.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id_Rev.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id_Rev.Properties.AutoComplete = false;
            this.px_ST_Id_Rev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.px_ST_Id_Rev.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id_Rev.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id_Rev.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id_Rev.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_ST_Id_Rev.Size = new System.Drawing.Size(168, 20);
            this.px_ST_Id_Rev.StyleController = this.layoutControl4;
            this.px_ST_Id_Rev.TabIndex = 21;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // lci_ST_Id_Rev
            // 
            this.lci_ST_Id_Rev.Control = this.px_ST_Id_Rev;
            this.lci_ST_Id_Rev.CustomizationFormText = "ผู้รับเงิน";
            this.lci_ST_Id_Rev.Location = new System.Drawing.Point(0, 0);
            this.lci_ST_Id_Rev.Name = "lci_ST_Id_Rev";
            this.lci_ST_Id_Rev.Size = new System.Drawing.Size(230, 24);
            this.lci_ST_Id_Rev.Tag = "%ReceivePaymentBy";
            this.lci_ST_Id_Rev.Text = "ผู้รับเงิน";
            this.lci_ST_Id_Rev.TextSize = new System.Drawing.Size(55, 16);
            // 
            // frmDocAR_SO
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
            this.Name = "frmDocAR_SO";
            this.Tag = "%Products";
            this.Text = "ใบสั่งขาย";
            ((System.ComponentModel.ISupportInitialize)(this.viewItems_PS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_CreditTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_ContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CreditTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
            this.panel_Items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage_MoreInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage_ReceivePayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_RevDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_ReceivePaymentItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_ReceivePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RevDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
            this.panel_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
            this.panel_Remark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_ShipDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ShipDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ShipDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ValueInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Val.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
            this.panel_Flag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id_Rev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id_Rev)).EndInit();
            this.ResumeLayout(false);

        }
    }
} // namespace
