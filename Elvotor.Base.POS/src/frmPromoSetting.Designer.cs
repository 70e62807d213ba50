namespace Elvotor.Base.POS
{
    partial class frmPromoSetting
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBranch = new DevExpress.XtraEditors.PanelControl();
            this.pxSelectList1 = new Elvotor.Controls.PxSelectList();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rg_BHLimit = new DevExpress.XtraEditors.RadioGroup();
            this.panelSchedule = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.labelSetSchedule = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.vGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_OK_Cancel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelBranch)).BeginInit();
            this.panelBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_BHLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSchedule)).BeginInit();
            this.panelSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_OK_Cancel)).BeginInit();
            this.panel_OK_Cancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBranch
            // 
            this.panelBranch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBranch.Controls.Add(this.pxSelectList1);
            this.panelBranch.Controls.Add(this.panelControl2);
            this.panelBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBranch.Location = new System.Drawing.Point(0, 180);
            this.panelBranch.Name = "panelBranch";
            this.panelBranch.Size = new System.Drawing.Size(666, 338);
            this.panelBranch.TabIndex = 13;
            // 
            // pxSelectList1
            // 
            this.pxSelectList1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxSelectList1.Data.FileldName_Code = "BHCode";
            this.pxSelectList1.Data.FileldName_Name = "";
            this.pxSelectList1.Data.Table = null;
            this.pxSelectList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pxSelectList1.Group.Table = null;
            this.pxSelectList1.LabelBackColor = System.Drawing.SystemColors.Highlight;
            this.pxSelectList1.LabelText = "สาขา";
            this.pxSelectList1.Language = Elvotor.Controls.PxSelectList.Languages.Thai;
            this.pxSelectList1.Location = new System.Drawing.Point(0, 33);
            this.pxSelectList1.Name = "pxSelectList1";
            this.pxSelectList1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxSelectList1.Size = new System.Drawing.Size(666, 305);
            this.pxSelectList1.TabIndex = 83;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.rg_BHLimit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl2.Size = new System.Drawing.Size(666, 33);
            this.panelControl2.TabIndex = 85;
            // 
            // rg_BHLimit
            // 
            this.rg_BHLimit.Dock = System.Windows.Forms.DockStyle.Right;
            this.rg_BHLimit.Location = new System.Drawing.Point(474, 2);
            this.rg_BHLimit.Name = "rg_BHLimit";
            this.rg_BHLimit.Properties.AllowFocused = false;
            this.rg_BHLimit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_BHLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rg_BHLimit.Properties.Appearance.Options.UseBackColor = true;
            this.rg_BHLimit.Properties.Appearance.Options.UseFont = true;
            this.rg_BHLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_BHLimit.Properties.Columns = 2;
            this.rg_BHLimit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "เฉพาะสาขา"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "สาขาทั้งหมด")});
            this.rg_BHLimit.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rg_BHLimit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rg_BHLimit.Size = new System.Drawing.Size(190, 29);
            this.rg_BHLimit.TabIndex = 83;
            // 
            // panelSchedule
            // 
            this.panelSchedule.Controls.Add(this.dropDownButton1);
            this.panelSchedule.Controls.Add(this.labelSetSchedule);
            this.panelSchedule.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSchedule.Location = new System.Drawing.Point(0, 0);
            this.panelSchedule.Name = "panelSchedule";
            this.panelSchedule.Size = new System.Drawing.Size(666, 36);
            this.panelSchedule.TabIndex = 14;
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.dropDownButton1.Location = new System.Drawing.Point(11, 8);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(69, 23);
            this.dropDownButton1.TabIndex = 2;
            this.dropDownButton1.Tag = "%Schedule";
            this.dropDownButton1.Text = "ตารางเวลา";
            // 
            // labelSetSchedule
            // 
            this.labelSetSchedule.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelSetSchedule.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelSetSchedule.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelSetSchedule.Location = new System.Drawing.Point(94, 12);
            this.labelSetSchedule.Name = "labelSetSchedule";
            this.labelSetSchedule.Size = new System.Drawing.Size(58, 14);
            this.labelSetSchedule.TabIndex = 0;
            this.labelSetSchedule.Text = "Schedule :";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 36);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(666, 5);
            this.panelControl3.TabIndex = 18;
            // 
            // vGrid
            // 
            this.vGrid.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.Category.Options.UseFont = true;
            this.vGrid.Appearance.FocusedRecord.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGrid.Appearance.ModifiedRecordValue.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.vGrid.Appearance.ModifiedRow.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.vGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.vGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.vGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.RecordValue.Options.UseFont = true;
            this.vGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.vGrid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGrid.Location = new System.Drawing.Point(0, 41);
            this.vGrid.LookAndFeel.SkinName = "VS2010";
            this.vGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.vGrid.Name = "vGrid";
            this.vGrid.OptionsBehavior.UseEnterAsTab = true;
            this.vGrid.RecordWidth = 136;
            this.vGrid.RowHeaderWidth = 64;
            this.vGrid.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Never;
            this.vGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.vGrid.Size = new System.Drawing.Size(666, 139);
            this.vGrid.TabIndex = 19;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(666, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Size = new System.Drawing.Size(666, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(666, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // panel_OK_Cancel
            // 
            this.panel_OK_Cancel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_OK_Cancel.Controls.Add(this.sbCancel);
            this.panel_OK_Cancel.Controls.Add(this.sbOK);
            this.panel_OK_Cancel.Controls.Add(this.labelControl1);
            this.panel_OK_Cancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_OK_Cancel.Location = new System.Drawing.Point(0, 518);
            this.panel_OK_Cancel.Name = "panel_OK_Cancel";
            this.panel_OK_Cancel.Size = new System.Drawing.Size(666, 43);
            this.panel_OK_Cancel.TabIndex = 24;
            this.panel_OK_Cancel.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(323, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Panel นี้ใช้ตอนกำหนดการแก้ไขคะแนน Point Edition (IxreNex)";
            this.labelControl1.Visible = false;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(579, 8);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(498, 8);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 23);
            this.sbOK.TabIndex = 2;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            // 
            // frmPromoSetting
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 561);
            this.Controls.Add(this.panelBranch);
            this.Controls.Add(this.vGrid);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelSchedule);
            this.Controls.Add(this.panel_OK_Cancel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPromoSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "";
            this.Text = "PromoSetting";
            ((System.ComponentModel.ISupportInitialize)(this.panelBranch)).EndInit();
            this.panelBranch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_BHLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSchedule)).EndInit();
            this.panelSchedule.ResumeLayout(false);
            this.panelSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_OK_Cancel)).EndInit();
            this.panel_OK_Cancel.ResumeLayout(false);
            this.panel_OK_Cancel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBranch;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Elvotor.Controls.PxSelectList pxSelectList1;
        private DevExpress.XtraEditors.RadioGroup rg_BHLimit;
        private DevExpress.XtraEditors.PanelControl panelSchedule;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraVerticalGrid.VGridControl vGrid;
        private DevExpress.XtraEditors.LabelControl labelSetSchedule;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_OK_Cancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
    }
}
