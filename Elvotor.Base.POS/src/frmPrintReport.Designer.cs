namespace Elvotor.Base.POS
{
    partial class frmPrintReport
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sbPrint = new DevExpress.XtraEditors.SimpleButton();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ce_PrintTerminalReport = new DevExpress.XtraEditors.CheckEdit();
            this.ce_PrintCashierReport = new DevExpress.XtraEditors.CheckEdit();
            this.ce_PrintCategorySoldReport = new DevExpress.XtraEditors.CheckEdit();
            this.icbe_PrintTerminalReport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbe_PrintCashierReport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbe_PrintCategorySoldReport = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pxCalendar1 = new Elvotor.Controls.PxCalendar();
            this.remark = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintTerminalReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintCashierReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintCategorySoldReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintTerminalReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintCashierReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintCategorySoldReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.remark);
            this.pc_Bottom.Controls.Add(this.sbPrint);
            this.pc_Bottom.Controls.Add(this.sbClose);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 293);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(663, 56);
            this.pc_Bottom.TabIndex = 1;
            this.pc_Bottom.Tag = "%Close";
            // 
            // sbPrint
            // 
            this.sbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbPrint.Appearance.Options.UseFont = true;
            this.sbPrint.Location = new System.Drawing.Point(458, 10);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new System.Drawing.Size(95, 37);
            this.sbPrint.TabIndex = 2;
            this.sbPrint.Tag = "%Print";
            this.sbPrint.Text = "พิมพ์";
            this.sbPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbClose.Location = new System.Drawing.Point(559, 10);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(92, 37);
            this.sbClose.TabIndex = 1;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "กำหนดช่วงวันที่";
            // 
            // ce_PrintTerminalReport
            // 
            this.ce_PrintTerminalReport.EditValue = true;
            this.ce_PrintTerminalReport.Location = new System.Drawing.Point(294, 28);
            this.ce_PrintTerminalReport.Name = "ce_PrintTerminalReport";
            this.ce_PrintTerminalReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_PrintTerminalReport.Properties.Appearance.Options.UseFont = true;
            this.ce_PrintTerminalReport.Properties.Caption = "พิมพ์รายงานการเงินตามจุดขาย";
            this.ce_PrintTerminalReport.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ce_PrintTerminalReport.Size = new System.Drawing.Size(259, 22);
            this.ce_PrintTerminalReport.TabIndex = 4;
            // 
            // ce_PrintCashierReport
            // 
            this.ce_PrintCashierReport.EditValue = true;
            this.ce_PrintCashierReport.Location = new System.Drawing.Point(294, 65);
            this.ce_PrintCashierReport.Name = "ce_PrintCashierReport";
            this.ce_PrintCashierReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_PrintCashierReport.Properties.Appearance.Options.UseFont = true;
            this.ce_PrintCashierReport.Properties.Caption = "พิมพ์รายงานการเงินตามแคชเชียร์";
            this.ce_PrintCashierReport.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ce_PrintCashierReport.Size = new System.Drawing.Size(259, 22);
            this.ce_PrintCashierReport.TabIndex = 5;
            // 
            // ce_PrintCategorySoldReport
            // 
            this.ce_PrintCategorySoldReport.EditValue = true;
            this.ce_PrintCategorySoldReport.Location = new System.Drawing.Point(294, 104);
            this.ce_PrintCategorySoldReport.Name = "ce_PrintCategorySoldReport";
            this.ce_PrintCategorySoldReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ce_PrintCategorySoldReport.Properties.Appearance.Options.UseFont = true;
            this.ce_PrintCategorySoldReport.Properties.Caption = "พิมพ์รายงานยอดขายตามกลุ่มสินค้า";
            this.ce_PrintCategorySoldReport.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ce_PrintCategorySoldReport.Size = new System.Drawing.Size(259, 22);
            this.ce_PrintCategorySoldReport.TabIndex = 6;
            // 
            // icbe_PrintTerminalReport
            // 
            this.icbe_PrintTerminalReport.Location = new System.Drawing.Point(551, 28);
            this.icbe_PrintTerminalReport.Name = "icbe_PrintTerminalReport";
            this.icbe_PrintTerminalReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.icbe_PrintTerminalReport.Properties.Appearance.Options.UseFont = true;
            this.icbe_PrintTerminalReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_PrintTerminalReport.Size = new System.Drawing.Size(100, 22);
            this.icbe_PrintTerminalReport.TabIndex = 7;
            // 
            // icbe_PrintCashierReport
            // 
            this.icbe_PrintCashierReport.Location = new System.Drawing.Point(551, 65);
            this.icbe_PrintCashierReport.Name = "icbe_PrintCashierReport";
            this.icbe_PrintCashierReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.icbe_PrintCashierReport.Properties.Appearance.Options.UseFont = true;
            this.icbe_PrintCashierReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_PrintCashierReport.Size = new System.Drawing.Size(100, 22);
            this.icbe_PrintCashierReport.TabIndex = 8;
            // 
            // icbe_PrintCategorySoldReport
            // 
            this.icbe_PrintCategorySoldReport.Location = new System.Drawing.Point(551, 104);
            this.icbe_PrintCategorySoldReport.Name = "icbe_PrintCategorySoldReport";
            this.icbe_PrintCategorySoldReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.icbe_PrintCategorySoldReport.Properties.Appearance.Options.UseFont = true;
            this.icbe_PrintCategorySoldReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_PrintCategorySoldReport.Size = new System.Drawing.Size(100, 22);
            this.icbe_PrintCategorySoldReport.TabIndex = 9;
            // 
            // pxCalendar1
            // 
            this.pxCalendar1.BackColor = System.Drawing.Color.White;
            this.pxCalendar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxCalendar1.EndDate = new System.DateTime(2013, 6, 26, 0, 0, 0, 0);
            this.pxCalendar1.HilightColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(206)))), ((int)(((byte)(214)))));
            this.pxCalendar1.Language = Elvotor.Controls.PxCalendar.Languages.Thai;
            this.pxCalendar1.Location = new System.Drawing.Point(12, 28);
            this.pxCalendar1.Name = "pxCalendar1";
            this.pxCalendar1.SelectedDateRangeText = "26 มิถุนายน 2013";
            this.pxCalendar1.SingleDate = false;
            this.pxCalendar1.Size = new System.Drawing.Size(246, 250);
            this.pxCalendar1.StartDate = new System.DateTime(2013, 6, 26, 0, 0, 0, 0);
            this.pxCalendar1.StartDateOfCalendar = false;
            this.pxCalendar1.StartOnSunday = false;
            this.pxCalendar1.TabIndex = 2;
            // 
            // remark
            // 
            this.remark.Location = new System.Drawing.Point(13, 21);
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(265, 13);
            this.remark.TabIndex = 4;
            this.remark.Text = "*รายงานนี้ จะพิมพ์บนเครื่องพิมพ์ใบเสร็จกระดาษม้วนเท่านั้น";
            // 
            // frmPrintReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(663, 349);
            this.Controls.Add(this.icbe_PrintCategorySoldReport);
            this.Controls.Add(this.icbe_PrintCashierReport);
            this.Controls.Add(this.icbe_PrintTerminalReport);
            this.Controls.Add(this.ce_PrintCategorySoldReport);
            this.Controls.Add(this.ce_PrintCashierReport);
            this.Controls.Add(this.ce_PrintTerminalReport);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pxCalendar1);
            this.Controls.Add(this.pc_Bottom);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmPrintReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%Drawer_MoneyCount";
            this.Text = "พิมพ์รายงาน";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            this.pc_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintTerminalReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintCashierReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PrintCategorySoldReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintTerminalReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintCashierReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrintCategorySoldReport.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraEditors.SimpleButton sbPrint;
        private Elvotor.Controls.PxCalendar pxCalendar1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ce_PrintTerminalReport;
        private DevExpress.XtraEditors.CheckEdit ce_PrintCashierReport;
        private DevExpress.XtraEditors.CheckEdit ce_PrintCategorySoldReport;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_PrintTerminalReport;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_PrintCashierReport;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_PrintCategorySoldReport;
        private DevExpress.XtraEditors.LabelControl remark;




    }
}
