using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress;
using System.ComponentModel;
using System.Drawing;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    partial class frmDocAP_CP
    {
        void InitializeComponentPart3()
        {
            this.layoutControl2.Controls.Add(this.textEdit15);
            this.layoutControl2.Controls.Add(this.te_Net);
            this.layoutControl2.Controls.Add(this.te_DiscountAmt);
            this.layoutControl2.Controls.Add(this.te_Subtotal);
            this.layoutControl2.Controls.Add(this.textEdit8);
            this.layoutControl2.Controls.Add(this.te_VatRate);
            this.layoutControl2.Controls.Add(this.te_RightAmt);
            this.layoutControl2.Controls.Add(this.te_Qty1);
            this.layoutControl2.Controls.Add(this.px_DiscountStr);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl2.Location = new System.Drawing.Point(432, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.lcg_Total;
            this.layoutControl2.Size = new System.Drawing.Size(472, 218);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(254, 166);
            this.textEdit4.MenuManager = this.barManager;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(97, 22);
            this.textEdit4.StyleController = this.layoutControl2;
            this.textEdit4.TabIndex = 14;
            this.textEdit4.TabStop = false;
            // 
            // te_VatAmt
            // 
            this.te_VatAmt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_VatAmt.EnterMoveNextControl = true;
            this.te_VatAmt.Location = new System.Drawing.Point(353, 166);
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
            this.te_VatAmt.Size = new System.Drawing.Size(113, 22);
            this.te_VatAmt.StyleController = this.layoutControl2;
            this.te_VatAmt.TabIndex = 22;
            this.te_VatAmt.TabStop = false;
            // 
            // te_DifAmt
            // 
            this.te_DifAmt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_DifAmt.EnterMoveNextControl = true;
            this.te_DifAmt.Location = new System.Drawing.Point(353, 142);
            this.te_DifAmt.MenuManager = this.barManager;
            this.te_DifAmt.Name = "te_DifAmt";
            this.te_DifAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DifAmt.Properties.Appearance.Options.UseFont = true;
            this.te_DifAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_DifAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_DifAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_DifAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DifAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_DifAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_DifAmt.Properties.ReadOnly = true;
            this.te_DifAmt.Size = new System.Drawing.Size(113, 22);
            this.te_DifAmt.StyleController = this.layoutControl2;
            this.te_DifAmt.TabIndex = 21;
            this.te_DifAmt.TabStop = false;
            // 
            // textEdit11
            // 
            this.textEdit11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit11.EnterMoveNextControl = true;
            this.textEdit11.Location = new System.Drawing.Point(254, 142);
            this.textEdit11.MenuManager = this.barManager;
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit11.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit11.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit11.Properties.ReadOnly = true;
            this.textEdit11.Size = new System.Drawing.Size(97, 22);
            this.textEdit11.StyleController = this.layoutControl2;
            this.textEdit11.TabIndex = 13;
            this.textEdit11.TabStop = false;
            // 
            // textEdit7
            // 
            this.textEdit7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit7.EnterMoveNextControl = true;
            this.textEdit7.Location = new System.Drawing.Point(156, 143);
            this.textEdit7.MenuManager = this.barManager;
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(95, 20);
            this.textEdit7.StyleController = this.layoutControl2;
            this.textEdit7.TabIndex = 6;
            this.textEdit7.TabStop = false;
            // 
            // textEdit6
            // 
            this.textEdit6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point(156, 119);
            this.textEdit6.MenuManager = this.barManager;
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(95, 20);
            this.textEdit6.StyleController = this.layoutControl2;
            this.textEdit6.TabIndex = 5;
            this.textEdit6.TabStop = false;
            // 
            // te_AP_RmValue
            // 
            this.te_AP_RmValue.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_AP_RmValue.EnterMoveNextControl = true;
            this.te_AP_RmValue.Location = new System.Drawing.Point(353, 94);
            this.te_AP_RmValue.MenuManager = this.barManager;
            this.te_AP_RmValue.Name = "te_AP_RmValue";
            this.te_AP_RmValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_AP_RmValue.Properties.Appearance.Options.UseFont = true;
            this.te_AP_RmValue.Properties.Appearance.Options.UseTextOptions = true;
            this.te_AP_RmValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_AP_RmValue.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_AP_RmValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AP_RmValue.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_AP_RmValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_AP_RmValue.Properties.ReadOnly = true;
            this.te_AP_RmValue.Size = new System.Drawing.Size(113, 22);
            this.te_AP_RmValue.StyleController = this.layoutControl2;
            this.te_AP_RmValue.TabIndex = 19;
            this.te_AP_RmValue.TabStop = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new System.Drawing.Point(254, 94);
            this.textEdit3.MenuManager = this.barManager;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(97, 22);
            this.textEdit3.StyleController = this.layoutControl2;
            this.textEdit3.TabIndex = 11;
            this.textEdit3.TabStop = false;
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(156, 95);
            this.textEdit1.MenuManager = this.barManager;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(95, 20);
            this.textEdit1.StyleController = this.layoutControl2;
            this.textEdit1.TabIndex = 4;
            this.textEdit1.TabStop = false;
            // 
            // textEdit10
            // 
            this.textEdit10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit10.EnterMoveNextControl = true;
            this.textEdit10.Location = new System.Drawing.Point(254, 190);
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
            this.textEdit10.Size = new System.Drawing.Size(97, 22);
            this.textEdit10.StyleController = this.layoutControl2;
            this.textEdit10.TabIndex = 15;
            this.textEdit10.TabStop = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(254, 59);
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
            this.textEdit5.Size = new System.Drawing.Size(97, 22);
            this.textEdit5.StyleController = this.layoutControl2;
            this.textEdit5.TabIndex = 10;
            this.textEdit5.TabStop = false;
            // 
            // te_Total
            // 
            this.te_Total.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Total.EnterMoveNextControl = true;
            this.te_Total.Location = new System.Drawing.Point(353, 35);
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
            this.te_Total.Size = new System.Drawing.Size(113, 22);
            this.te_Total.StyleController = this.layoutControl2;
            this.te_Total.TabIndex = 17;
            this.te_Total.TabStop = false;
            // 
            // te_Qty
            // 
            this.te_Qty.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Qty.EnterMoveNextControl = true;
            this.te_Qty.Location = new System.Drawing.Point(254, 11);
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
            this.te_Qty.Size = new System.Drawing.Size(97, 22);
            this.te_Qty.StyleController = this.layoutControl2;
            this.te_Qty.TabIndex = 8;
            this.te_Qty.TabStop = false;
            // 
            // te_Total_Vat
            // 
            this.te_Total_Vat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Total_Vat.EnterMoveNextControl = true;
            this.te_Total_Vat.Location = new System.Drawing.Point(353, 59);
            this.te_Total_Vat.MenuManager = this.barManager;
            this.te_Total_Vat.Name = "te_Total_Vat";
            this.te_Total_Vat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Total_Vat.Properties.Appearance.Options.UseFont = true;
            this.te_Total_Vat.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Total_Vat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_Total_Vat.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_Total_Vat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total_Vat.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_Total_Vat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Total_Vat.Properties.ReadOnly = true;
            this.te_Total_Vat.Size = new System.Drawing.Size(113, 22);
            this.te_Total_Vat.StyleController = this.layoutControl2;
            this.te_Total_Vat.TabIndex = 18;
            this.te_Total_Vat.TabStop = false;
            // 
            // textEdit2
            // 
            this.textEdit2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new System.Drawing.Point(156, 60);
            this.textEdit2.MenuManager = this.barManager;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(95, 20);
            this.textEdit2.StyleController = this.layoutControl2;
            this.textEdit2.TabIndex = 3;
            this.textEdit2.TabStop = false;
            // 
            // textEdit15
            // 
            this.textEdit15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit15.EnterMoveNextControl = true;
            this.textEdit15.Location = new System.Drawing.Point(254, 118);
            this.textEdit15.MenuManager = this.barManager;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit15.Properties.Appearance.Options.UseFont = true;
            this.textEdit15.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit15.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit15.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.textEdit15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit15.Properties.EditFormat.FormatString = "#,##0.00##";
            this.textEdit15.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit15.Properties.ReadOnly = true;
            this.textEdit15.Size = new System.Drawing.Size(97, 22);
            this.textEdit15.StyleController = this.layoutControl2;
            this.textEdit15.TabIndex = 12;
            this.textEdit15.TabStop = false;
            // 
            // te_Net
            // 
            this.te_Net.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Net.EnterMoveNextControl = true;
            this.te_Net.Location = new System.Drawing.Point(353, 190);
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
            this.te_Net.Size = new System.Drawing.Size(113, 22);
            this.te_Net.StyleController = this.layoutControl2;
            this.te_Net.TabIndex = 23;
            this.te_Net.TabStop = false;
            // 
            // te_DiscountAmt
            // 
            this.te_DiscountAmt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_DiscountAmt.EnterMoveNextControl = true;
            this.te_DiscountAmt.Location = new System.Drawing.Point(254, 35);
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
            this.te_DiscountAmt.Size = new System.Drawing.Size(97, 22);
            this.te_DiscountAmt.StyleController = this.layoutControl2;
            this.te_DiscountAmt.TabIndex = 9;
            this.te_DiscountAmt.TabStop = false;
            // 
            // te_Subtotal
            // 
            this.te_Subtotal.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Subtotal.EnterMoveNextControl = true;
            this.te_Subtotal.Location = new System.Drawing.Point(353, 11);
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
            this.te_Subtotal.Size = new System.Drawing.Size(113, 22);
            this.te_Subtotal.StyleController = this.layoutControl2;
            this.te_Subtotal.TabIndex = 16;
            this.te_Subtotal.TabStop = false;
            // 
            // textEdit8
            // 
            this.textEdit8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textEdit8.EnterMoveNextControl = true;
            this.textEdit8.Location = new System.Drawing.Point(156, 191);
            this.textEdit8.MenuManager = this.barManager;
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(95, 20);
            this.textEdit8.StyleController = this.layoutControl2;
            this.textEdit8.TabIndex = 7;
            this.textEdit8.TabStop = false;
            // 
            // te_VatRate
            // 
            this.te_VatRate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_VatRate.EnterMoveNextControl = true;
            this.te_VatRate.Location = new System.Drawing.Point(155, 166);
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
            this.te_VatRate.Size = new System.Drawing.Size(97, 22);
            this.te_VatRate.StyleController = this.layoutControl2;
            this.te_VatRate.TabIndex = 1;
            // 
            // te_RightAmt
            // 
            this.te_RightAmt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_RightAmt.EnterMoveNextControl = true;
            this.te_RightAmt.Location = new System.Drawing.Point(353, 118);
            this.te_RightAmt.MenuManager = this.barManager;
            this.te_RightAmt.Name = "te_RightAmt";
            this.te_RightAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_RightAmt.Properties.Appearance.Options.UseFont = true;
            this.te_RightAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.te_RightAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_RightAmt.Properties.DisplayFormat.FormatString = "#,##0.00 ";
            this.te_RightAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_RightAmt.Properties.EditFormat.FormatString = "#,##0.00##";
            this.te_RightAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_RightAmt.Properties.ReadOnly = true;
            this.te_RightAmt.Size = new System.Drawing.Size(113, 22);
            this.te_RightAmt.StyleController = this.layoutControl2;
            this.te_RightAmt.TabIndex = 20;
            this.te_RightAmt.TabStop = false;
            // 
            // te_Qty1
            // 
            this.te_Qty1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.te_Qty1.EnterMoveNextControl = true;
            this.te_Qty1.Location = new System.Drawing.Point(156, 12);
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
            this.te_Qty1.Size = new System.Drawing.Size(95, 20);
            this.te_Qty1.StyleController = this.layoutControl2;
            this.te_Qty1.TabIndex = 2;
            this.te_Qty1.TabStop = false;
            this.te_Qty1.Tag = "";
            // 
            // px_DiscountStr
            // 
            this.px_DiscountStr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.px_DiscountStr.EnterMoveNextControl = true;
            this.px_DiscountStr.Location = new System.Drawing.Point(155, 35);
            this.px_DiscountStr.MenuManager = this.barManager;
            this.px_DiscountStr.Name = "px_DiscountStr";
            this.px_DiscountStr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DiscountStr.Properties.Appearance.Options.UseFont = true;
            this.px_DiscountStr.Properties.Appearance.Options.UseTextOptions = true;
            this.px_DiscountStr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.px_DiscountStr.Properties.UseDefaultMode = true;
            this.px_DiscountStr.Size = new System.Drawing.Size(97, 22);
            this.px_DiscountStr.StyleController = this.layoutControl2;
            this.px_DiscountStr.TabIndex = 0;
            this.px_DiscountStr.ToolTip = "F7";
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
            this.lci_Net,
            this.lci_Val_AfterDisc1,
            this.lci_Val_AfterDisc,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.lci_Subtotal,
            this.lci_DiscountAmt,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.lci_ProductValue,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.layoutControlItem9,
            this.layoutControlItem16});
            this.lcg_Total.Location = new System.Drawing.Point(0, 0);
            this.lcg_Total.Name = "lcg_Total";
            this.lcg_Total.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Total.Size = new System.Drawing.Size(472, 218);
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
            this.lci_Qty.Size = new System.Drawing.Size(248, 24);
            this.lci_Qty.Tag = "%Subtotal";
            this.lci_Qty.Text = "ยอดรวม";
            this.lci_Qty.TextSize = new System.Drawing.Size(146, 16);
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
            this.lci_DiscountStr.Size = new System.Drawing.Size(248, 24);
            this.lci_DiscountStr.Tag = "%SubtractDiscount";
            this.lci_DiscountStr.Text = "หัก ส่วนลด";
            this.lci_DiscountStr.TextSize = new System.Drawing.Size(146, 16);
            // 
            // lci_VatRate
            // 
            this.lci_VatRate.Control = this.te_VatRate;
            this.lci_VatRate.CustomizationFormText = "ภาษีมูลค่าเพิ่ม";
            this.lci_VatRate.Location = new System.Drawing.Point(0, 155);
            this.lci_VatRate.Name = "lci_VatRate";
            this.lci_VatRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_VatRate.Size = new System.Drawing.Size(248, 24);
            this.lci_VatRate.Tag = "%Vat";
            this.lci_VatRate.Text = "ภาษีมูลค่าเพิ่ม";
            this.lci_VatRate.TextSize = new System.Drawing.Size(146, 16);
            // 
            // lci_Net1
            // 
            this.lci_Net1.Control = this.textEdit8;
            this.lci_Net1.CustomizationFormText = "layoutControlItem14";
            this.lci_Net1.Location = new System.Drawing.Point(0, 179);
            this.lci_Net1.Name = "lci_Net1";
            this.lci_Net1.Size = new System.Drawing.Size(248, 24);
            this.lci_Net1.Tag = "%Net";
            this.lci_Net1.Text = "ยอดสุทธิ";
            this.lci_Net1.TextSize = new System.Drawing.Size(146, 16);
            // 
            // lci_Net
            // 
            this.lci_Net.Control = this.te_Net;
            this.lci_Net.CustomizationFormText = "layoutControlItem22";
            this.lci_Net.Location = new System.Drawing.Point(347, 179);
            this.lci_Net.Name = "lci_Net";
            this.lci_Net.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lci_Net.Size = new System.Drawing.Size(115, 24);
            this.lci_Net.Text = "lci_Net";
            this.lci_Net.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
