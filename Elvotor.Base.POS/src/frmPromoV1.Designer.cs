namespace Elvotor.Base.POS
{
    partial class frmPromoV1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPromoV1));
            this.pxProductList_C = new Elvotor.Controls.PxProductList();
            this.label2 = new System.Windows.Forms.Label();
            this.pxProductList_O = new Elvotor.Controls.PxProductList();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.te_Amt = new DevExpress.XtraEditors.TextEdit();
            this.te_Flag_V = new DevExpress.XtraEditors.TextEdit();
            this.icbe_DType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.te_DVal = new DevExpress.XtraEditors.TextEdit();
            this.rg_Flag_S = new DevExpress.XtraEditors.RadioGroup();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.te_Amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Flag_V.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Flag_S.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pxProductList_C
            // 
            this.pxProductList_C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList_C.DataSource = null;
            this.pxProductList_C.LabelText = "รายการสินค้า";
            this.pxProductList_C.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList_C.Location = new System.Drawing.Point(23, 22);
            this.pxProductList_C.Name = "pxProductList_C";
            this.pxProductList_C.ReadOnly = false;
            this.pxProductList_C.Size = new System.Drawing.Size(767, 190);
            this.pxProductList_C.TabIndex = 10;
            this.pxProductList_C.GroupButtonClick += new System.EventHandler(this.pxProductList_C_GroupButtonClick);
            this.pxProductList_C.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(20, 492);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(497, 14);
            this.label2.TabIndex = 12;
            this.label2.Tag = "%HiPricePriority";
            this.label2.Text = "กรณีกำหนดสินค้าที่แลกซื้อหรือแถมมากกว่า 1 ชนิด โปรแกรมจะคิดโปรโมชั่นให้กับสินค้าที่" +
    "ราคาสูงก่อน";
            // 
            // pxProductList_O
            // 
            this.pxProductList_O.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pxProductList_O.Button.VisibleGroupButton = false;
            this.pxProductList_O.DataSource = null;
            this.pxProductList_O.LabelText = "รายการสินค้า";
            this.pxProductList_O.Language = Elvotor.Controls.PxProductList.Languages.Thai;
            this.pxProductList_O.Location = new System.Drawing.Point(23, 280);
            this.pxProductList_O.Name = "pxProductList_O";
            this.pxProductList_O.ReadOnly = false;
            this.pxProductList_O.Size = new System.Drawing.Size(767, 166);
            this.pxProductList_O.TabIndex = 13;
            this.pxProductList_O.ProductButtonClick += new System.EventHandler(this.pxProductList_ProductButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(20, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 14;
            this.label1.Tag = "%Condition";
            this.label1.Text = "เงื่อนไข";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(20, 247);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(290, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "เมื่อซื้อสินค้าใด ๆ ภายใต้สินค้าที่จัดรายการรวมกันครบมูลค่า";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(400, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "ได้สิทธิแลกซื้อหรือแถมตามรายการสินค้าที่กำหนด จำนวน";
            // 
            // te_Amt
            // 
            this.te_Amt.EnterMoveNextControl = true;
            this.te_Amt.Location = new System.Drawing.Point(310, 244);
            this.te_Amt.Name = "te_Amt";
            this.te_Amt.Properties.DisplayFormat.FormatString = "##0.00 บาท  ";
            this.te_Amt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Amt.Size = new System.Drawing.Size(84, 20);
            this.te_Amt.TabIndex = 17;
            this.te_Amt.Validating += new System.ComponentModel.CancelEventHandler(this.te_Amt_Validating);
            // 
            // te_Flag_V
            // 
            this.te_Flag_V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Flag_V.EnterMoveNextControl = true;
            this.te_Flag_V.Location = new System.Drawing.Point(689, 244);
            this.te_Flag_V.Name = "te_Flag_V";
            this.te_Flag_V.Properties.DisplayFormat.FormatString = "##0 ชิ้น  ";
            this.te_Flag_V.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_Flag_V.Size = new System.Drawing.Size(101, 20);
            this.te_Flag_V.TabIndex = 18;
            this.te_Flag_V.Validating += new System.ComponentModel.CancelEventHandler(this.te_Flag_V_Validating);
            // 
            // icbe_DType
            // 
            this.icbe_DType.EnterMoveNextControl = true;
            this.icbe_DType.Location = new System.Drawing.Point(294, 452);
            this.icbe_DType.Name = "icbe_DType";
            this.icbe_DType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_DType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดราคา", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลด %", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ส่วนลดเงินสด", "B", -1)});
            this.icbe_DType.Properties.EditValueChanged += new System.EventHandler(this.icbe_DType_Properties_EditValueChanged);
            this.icbe_DType.Size = new System.Drawing.Size(100, 20);
            this.icbe_DType.TabIndex = 19;
            // 
            // te_DVal
            // 
            this.te_DVal.EnterMoveNextControl = true;
            this.te_DVal.Location = new System.Drawing.Point(464, 452);
            this.te_DVal.Name = "te_DVal";
            this.te_DVal.Size = new System.Drawing.Size(194, 20);
            this.te_DVal.TabIndex = 20;
            this.te_DVal.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.te_DVal_CustomDisplayText);
            // 
            // rg_Flag_S
            // 
            this.rg_Flag_S.Location = new System.Drawing.Point(23, 449);
            this.rg_Flag_S.Name = "rg_Flag_S";
            this.rg_Flag_S.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_Flag_S.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rg_Flag_S.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Flag_S.Properties.Appearance.Options.UseFont = true;
            this.rg_Flag_S.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_Flag_S.Properties.Columns = 2;
            this.rg_Flag_S.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "แลกซื้อ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "แถม")});
            this.rg_Flag_S.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rg_Flag_S.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rg_Flag_S.Size = new System.Drawing.Size(162, 25);
            this.rg_Flag_S.TabIndex = 22;
            this.rg_Flag_S.EditValueChanged += new System.EventHandler(this.rg_Flag_S_EditValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(209, 455);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 23;
            this.label5.Tag = "%DiscountType";
            this.label5.Text = "ประเภทส่วนลด";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(417, 454);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 14);
            this.label6.TabIndex = 24;
            this.label6.Tag = "%Discount";
            this.label6.Text = "ส่วนลด";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(20, 512);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(429, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "* การนับมูลค่าสินค้า จะไม่นับรวมมูลค่าของสินค้าที่อยู่ในรายการสินค้าได้สิทธิแลกซ" +
    "ื้อหรือแถม";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Product-16.png");
            this.imageList1.Images.SetKeyName(1, "ProductGroup.png");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(144, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(323, 16);
            this.label8.TabIndex = 26;
            this.label8.Text = "(กรณีไม่กำหนดสินค้าใด ๆ จะหมายถึงสินค้าทุกตัวที่มีในร้าน)";
            // 
            // frmPromoV1
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 546);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rg_Flag_S);
            this.Controls.Add(this.te_DVal);
            this.Controls.Add(this.icbe_DType);
            this.Controls.Add(this.te_Flag_V);
            this.Controls.Add(this.te_Amt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pxProductList_O);
            this.Controls.Add(this.pxProductList_C);
            this.Controls.Add(this.label2);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPromoV1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ชื่อโปรโมชั่น";
            ((System.ComponentModel.ISupportInitialize)(this.te_Amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Flag_V.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_DType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Flag_S.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Elvotor.Controls.PxProductList pxProductList_C;
        private System.Windows.Forms.Label label2;
        private Elvotor.Controls.PxProductList pxProductList_O;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit te_Amt;
        private DevExpress.XtraEditors.TextEdit te_Flag_V;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_DType;
        private DevExpress.XtraEditors.TextEdit te_DVal;
        private DevExpress.XtraEditors.RadioGroup rg_Flag_S;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label8;
    }
}
