namespace Elvotor.Base.POS {
    partial class frmUsePointForDiscount {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsePointForDiscount));
            this.gridControl = new CustomGrid.PxGridControl();
            this.viewPR = new CustomGrid.PxGridView();
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Point = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PRType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.te_RemainPoint = new DevExpress.XtraEditors.TextEdit();
            this.te_UsePoint = new DevExpress.XtraEditors.TextEdit();
            this.te_ExistsPoint = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_ExistsPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_UsePoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_RemainPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.pc_NumPad = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_RemainPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UsePoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExistsPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ExistsPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UsePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RemainPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControl.Location = new System.Drawing.Point(7, 8);
            this.gridControl.MainView = this.viewPR;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl.Size = new System.Drawing.Size(314, 188);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPR});
            // 
            // viewPR
            // 
            this.viewPR.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewPR.Appearance.FooterPanel.Options.UseFont = true;
            this.viewPR.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPR.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewPR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPR.Appearance.Row.Options.UseFont = true;
            this.viewPR.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewPR.Appearance.VertLine.Options.UseBackColor = true;
            this.viewPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Id,
            this.gridColumn_Point,
            this.gridColumn_PRType,
            this.gridColumn_Discount,
            this.gridColumn_Qty});
            this.viewPR.GridControl = this.gridControl;
            this.viewPR.IndicatorWidth = 40;
            this.viewPR.Name = "viewPR";
            this.viewPR.NewItemRowActAsBarButton = false;
            this.viewPR.NumberRowIndicator = false;
            this.viewPR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPR.OptionsNavigation.UseTabKey = false;
            this.viewPR.OptionsSelection.InvertSelection = true;
            this.viewPR.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPR.OptionsView.EnableAppearanceOddRow = true;
            this.viewPR.OptionsView.ShowGroupPanel = false;
            this.viewPR.OptionsView.ShowIndicator = false;
            this.viewPR.PreviewFieldName = "Remark";
            this.viewPR.RowHeight = 27;
            // 
            // gridColumn_Id
            // 
            this.gridColumn_Id.Caption = "Id";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.Name = "gridColumn_Id";
            this.gridColumn_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_Id.Tag = "%Price3";
            this.gridColumn_Id.Width = 74;
            // 
            // gridColumn_Point
            // 
            this.gridColumn_Point.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridColumn_Point.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_Point.Caption = "ใช้คะแนน";
            this.gridColumn_Point.DisplayFormat.FormatString = "#,##0.####  PV  ";
            this.gridColumn_Point.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Point.FieldName = "Point";
            this.gridColumn_Point.Name = "gridColumn_Point";
            this.gridColumn_Point.OptionsColumn.AllowEdit = false;
            this.gridColumn_Point.OptionsColumn.AllowFocus = false;
            this.gridColumn_Point.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Point.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Point.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Point.OptionsFilter.AllowFilter = false;
            this.gridColumn_Point.Tag = "%UsePoint";
            this.gridColumn_Point.Visible = true;
            this.gridColumn_Point.VisibleIndex = 0;
            this.gridColumn_Point.Width = 120;
            // 
            // gridColumn_PRType
            // 
            this.gridColumn_PRType.Caption = "ประเภทส่วนลด";
            this.gridColumn_PRType.FieldName = "PRType";
            this.gridColumn_PRType.Name = "gridColumn_PRType";
            this.gridColumn_PRType.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_PRType.OptionsColumn.AllowMove = false;
            this.gridColumn_PRType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_PRType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_PRType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PRType.OptionsFilter.AllowFilter = false;
            this.gridColumn_PRType.Tag = "";
            this.gridColumn_PRType.Width = 126;
            // 
            // gridColumn_Discount
            // 
            this.gridColumn_Discount.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridColumn_Discount.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_Discount.Caption = "ส่วนลด";
            this.gridColumn_Discount.FieldName = "Discount";
            this.gridColumn_Discount.Name = "gridColumn_Discount";
            this.gridColumn_Discount.OptionsColumn.AllowEdit = false;
            this.gridColumn_Discount.OptionsColumn.AllowFocus = false;
            this.gridColumn_Discount.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_Discount.OptionsColumn.AllowMove = false;
            this.gridColumn_Discount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Discount.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_Discount.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Discount.OptionsFilter.AllowFilter = false;
            this.gridColumn_Discount.Tag = "%Discount";
            this.gridColumn_Discount.Visible = true;
            this.gridColumn_Discount.VisibleIndex = 1;
            this.gridColumn_Discount.Width = 118;
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.Caption = "จำนวน";
            this.gridColumn_Qty.DisplayFormat.FormatString = "#,###  ";
            this.gridColumn_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_Qty.Tag = "%Qty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 2;
            this.gridColumn_Qty.Width = 72;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(493, 160);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 36);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            // 
            // sbOK
            // 
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOK.Location = new System.Drawing.Point(392, 160);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(95, 36);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.te_RemainPoint);
            this.layoutControl1.Controls.Add(this.te_UsePoint);
            this.layoutControl1.Controls.Add(this.te_ExistsPoint);
            this.layoutControl1.Location = new System.Drawing.Point(327, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(241, 119);
            this.layoutControl1.TabIndex = 26;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // te_RemainPoint
            // 
            this.te_RemainPoint.EditValue = "99999";
            this.te_RemainPoint.Location = new System.Drawing.Point(96, 72);
            this.te_RemainPoint.Name = "te_RemainPoint";
            this.te_RemainPoint.Properties.Appearance.BackColor = System.Drawing.Color.Tan;
            this.te_RemainPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_RemainPoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_RemainPoint.Properties.Appearance.Options.UseFont = true;
            this.te_RemainPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_RemainPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_RemainPoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_RemainPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_RemainPoint.Properties.ReadOnly = true;
            this.te_RemainPoint.Size = new System.Drawing.Size(133, 26);
            this.te_RemainPoint.StyleController = this.layoutControl1;
            this.te_RemainPoint.TabIndex = 28;
            this.te_RemainPoint.TabStop = false;
            // 
            // te_UsePoint
            // 
            this.te_UsePoint.EditValue = "99999";
            this.te_UsePoint.Location = new System.Drawing.Point(96, 42);
            this.te_UsePoint.Name = "te_UsePoint";
            this.te_UsePoint.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.te_UsePoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_UsePoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_UsePoint.Properties.Appearance.Options.UseFont = true;
            this.te_UsePoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_UsePoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_UsePoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_UsePoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_UsePoint.Properties.ReadOnly = true;
            this.te_UsePoint.Size = new System.Drawing.Size(133, 26);
            this.te_UsePoint.StyleController = this.layoutControl1;
            this.te_UsePoint.TabIndex = 27;
            this.te_UsePoint.TabStop = false;
            // 
            // te_ExistsPoint
            // 
            this.te_ExistsPoint.EditValue = "99999";
            this.te_ExistsPoint.Location = new System.Drawing.Point(96, 12);
            this.te_ExistsPoint.Name = "te_ExistsPoint";
            this.te_ExistsPoint.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.te_ExistsPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.te_ExistsPoint.Properties.Appearance.Options.UseBackColor = true;
            this.te_ExistsPoint.Properties.Appearance.Options.UseFont = true;
            this.te_ExistsPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.te_ExistsPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_ExistsPoint.Properties.DisplayFormat.FormatString = "{0:#,##0.####}  ";
            this.te_ExistsPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_ExistsPoint.Properties.ReadOnly = true;
            this.te_ExistsPoint.Size = new System.Drawing.Size(133, 26);
            this.te_ExistsPoint.StyleController = this.layoutControl1;
            this.te_ExistsPoint.TabIndex = 4;
            this.te_ExistsPoint.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_ExistsPoint,
            this.lci_UsePoint,
            this.lci_RemainPoint});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(241, 119);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_ExistsPoint
            // 
            this.lci_ExistsPoint.Control = this.te_ExistsPoint;
            this.lci_ExistsPoint.CustomizationFormText = "คะแนนที่มีอยู่";
            this.lci_ExistsPoint.Location = new System.Drawing.Point(0, 0);
            this.lci_ExistsPoint.Name = "lci_ExistsPoint";
            this.lci_ExistsPoint.Size = new System.Drawing.Size(221, 30);
            this.lci_ExistsPoint.Tag = "";
            this.lci_ExistsPoint.Text = "คะแนนที่มีอยู่";
            this.lci_ExistsPoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // lci_UsePoint
            // 
            this.lci_UsePoint.Control = this.te_UsePoint;
            this.lci_UsePoint.CustomizationFormText = "คะแนนที่ใช้";
            this.lci_UsePoint.Location = new System.Drawing.Point(0, 30);
            this.lci_UsePoint.Name = "lci_UsePoint";
            this.lci_UsePoint.Size = new System.Drawing.Size(221, 30);
            this.lci_UsePoint.Text = "คะแนนที่ใช้";
            this.lci_UsePoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // lci_RemainPoint
            // 
            this.lci_RemainPoint.Control = this.te_RemainPoint;
            this.lci_RemainPoint.CustomizationFormText = "คะแนนคงเหลือ";
            this.lci_RemainPoint.Location = new System.Drawing.Point(0, 60);
            this.lci_RemainPoint.Name = "lci_RemainPoint";
            this.lci_RemainPoint.Size = new System.Drawing.Size(221, 39);
            this.lci_RemainPoint.Text = "คะแนนคงเหลือ";
            this.lci_RemainPoint.TextSize = new System.Drawing.Size(80, 16);
            // 
            // pc_NumPad
            // 
            this.pc_NumPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_NumPad.Location = new System.Drawing.Point(130, 224);
            this.pc_NumPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_NumPad.Name = "pc_NumPad";
            this.pc_NumPad.Size = new System.Drawing.Size(438, 233);
            this.pc_NumPad.TabIndex = 27;
            // 
            // frmUsePointForDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(585, 473);
            this.ControlBox = false;
            this.Controls.Add(this.pc_NumPad);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.gridControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsePointForDiscount";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%UsePointForDiscount";
            this.Text = "ใช้คะแนนแลกส่วนลด";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_RemainPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_UsePoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ExistsPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ExistsPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_UsePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_RemainPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_NumPad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView viewPR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Point;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PRType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit te_ExistsPoint;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ExistsPoint;
        private DevExpress.XtraEditors.TextEdit te_RemainPoint;
        private DevExpress.XtraEditors.TextEdit te_UsePoint;
        private DevExpress.XtraLayout.LayoutControlItem lci_UsePoint;
        private DevExpress.XtraLayout.LayoutControlItem lci_RemainPoint;
        private DevExpress.XtraEditors.PanelControl pc_NumPad;
    }
}
