namespace Elvotor.Base.Document
{
	partial class frmDocReceivePayment_CashAmount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocReceivePayment_CashAmount));
            this.te_CurAmount = new DevExpress.XtraEditors.TextEdit();
            this.lc_CurFrom = new DevExpress.XtraEditors.LabelControl();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            this.lc_ExRate = new DevExpress.XtraEditors.LabelControl();
            this.te_ExRate = new DevExpress.XtraEditors.TextEdit();
            this.lc_CurTo = new DevExpress.XtraEditors.LabelControl();
            this.te_PayAmount = new DevExpress.XtraEditors.TextEdit();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbStopReadExRate = new DevExpress.XtraEditors.SimpleButton();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            ((System.ComponentModel.ISupportInitialize)(this.te_CurAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PayAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // te_CurAmount
            // 
            this.te_CurAmount.EnterMoveNextControl = true;
            this.te_CurAmount.Location = new System.Drawing.Point(18, 68);
            this.te_CurAmount.Margin = new System.Windows.Forms.Padding(4);
            this.te_CurAmount.Name = "te_CurAmount";
            this.te_CurAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.te_CurAmount.Properties.Appearance.Options.UseFont = true;
            this.te_CurAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_CurAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_CurAmount.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_CurAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_CurAmount.Properties.EditFormat.FormatString = "##0.00##";
            this.te_CurAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_CurAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_CurAmount.Size = new System.Drawing.Size(493, 30);
            this.te_CurAmount.TabIndex = 0;
            // 
            // lc_CurFrom
            // 
            this.lc_CurFrom.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lc_CurFrom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_CurFrom.Appearance.Image")));
            this.lc_CurFrom.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lc_CurFrom.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CurFrom.Location = new System.Drawing.Point(18, 42);
            this.lc_CurFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CurFrom.Name = "lc_CurFrom";
            this.lc_CurFrom.Size = new System.Drawing.Size(100, 19);
            this.lc_CurFrom.TabIndex = 1;
            this.lc_CurFrom.Tag = "";
            this.lc_CurFrom.Text = "จำนวนเงิน";
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(17, 228);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(493, 289);
            this.pc_NumPad.TabIndex = 2;
            this.pc_NumPad.TabStop = true;
            // 
            // lc_ExRate
            // 
            this.lc_ExRate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lc_ExRate.Appearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.lc_ExRate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lc_ExRate.Location = new System.Drawing.Point(420, 5);
            this.lc_ExRate.Margin = new System.Windows.Forms.Padding(4);
            this.lc_ExRate.Name = "lc_ExRate";
            this.lc_ExRate.Size = new System.Drawing.Size(90, 13);
            this.lc_ExRate.TabIndex = 4;
            this.lc_ExRate.Tag = "";
            this.lc_ExRate.Text = " Exchange Rate ";
            // 
            // te_ExRate
            // 
            this.te_ExRate.EditValue = "31.958";
            this.te_ExRate.Location = new System.Drawing.Point(378, 19);
            this.te_ExRate.Margin = new System.Windows.Forms.Padding(4);
            this.te_ExRate.Name = "te_ExRate";
            this.te_ExRate.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.te_ExRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.te_ExRate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.te_ExRate.Properties.Appearance.Options.UseBackColor = true;
            this.te_ExRate.Properties.Appearance.Options.UseFont = true;
            this.te_ExRate.Properties.Appearance.Options.UseForeColor = true;
            this.te_ExRate.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_ExRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_ExRate.Properties.EditFormat.FormatString = "##0.00##";
            this.te_ExRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_ExRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_ExRate.Size = new System.Drawing.Size(133, 42);
            this.te_ExRate.TabIndex = 4;
            // 
            // lc_CurTo
            // 
            this.lc_CurTo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lc_CurTo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_CurTo.Appearance.Image")));
            this.lc_CurTo.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lc_CurTo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lc_CurTo.Location = new System.Drawing.Point(18, 101);
            this.lc_CurTo.Margin = new System.Windows.Forms.Padding(4);
            this.lc_CurTo.Name = "lc_CurTo";
            this.lc_CurTo.Size = new System.Drawing.Size(100, 19);
            this.lc_CurTo.TabIndex = 6;
            this.lc_CurTo.Tag = "";
            this.lc_CurTo.Text = "จำนวนเงิน";
            // 
            // te_PayAmount
            // 
            this.te_PayAmount.EnterMoveNextControl = true;
            this.te_PayAmount.Location = new System.Drawing.Point(18, 127);
            this.te_PayAmount.Margin = new System.Windows.Forms.Padding(4);
            this.te_PayAmount.Name = "te_PayAmount";
            this.te_PayAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.te_PayAmount.Properties.Appearance.Options.UseFont = true;
            this.te_PayAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_PayAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_PayAmount.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_PayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_PayAmount.Properties.EditFormat.FormatString = "##0.00##";
            this.te_PayAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_PayAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.te_PayAmount.Size = new System.Drawing.Size(492, 30);
            this.te_PayAmount.TabIndex = 1;
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(331, 173);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(89, 38);
            this.sbOK.TabIndex = 2;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Visible = false;
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(426, 173);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(84, 38);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Visible = false;
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbStopReadExRate
            // 
            this.sbStopReadExRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStopReadExRate.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbStopReadExRate.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbStopReadExRate.Appearance.Options.UseFont = true;
            this.sbStopReadExRate.Appearance.Options.UseForeColor = true;
            this.sbStopReadExRate.Location = new System.Drawing.Point(18, 173);
            this.sbStopReadExRate.LookAndFeel.SkinName = "Office 2010 Black";
            this.sbStopReadExRate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbStopReadExRate.Name = "sbStopReadExRate";
            this.sbStopReadExRate.Size = new System.Drawing.Size(240, 38);
            this.sbStopReadExRate.TabIndex = 7;
            this.sbStopReadExRate.Tag = "";
            this.sbStopReadExRate.Text = "Stop Reading an Exchange Rate";
            this.sbStopReadExRate.Visible = false;
            this.sbStopReadExRate.Click += new System.EventHandler(this.sbStopReadExRate_Click);
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(331, 22);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 120;
            this.loadingCircle.Size = new System.Drawing.Size(40, 39);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 8;
            this.loadingCircle.Text = "loadingCircle1";
            this.loadingCircle.Visible = false;
            // 
            // frmDocReceivePayment_CashAmount
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 530);
            this.ControlBox = false;
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.sbStopReadExRate);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.lc_CurTo);
            this.Controls.Add(this.te_PayAmount);
            this.Controls.Add(this.lc_ExRate);
            this.Controls.Add(this.te_ExRate);
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.lc_CurFrom);
            this.Controls.Add(this.te_CurAmount);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDocReceivePayment_CashAmount";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocReceivePayment_CashAmount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.te_CurAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_PayAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion		
	}
}
