namespace Elvotor.Base.Master
{
    partial class frmGetFS_CL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridCL = new DevExpress.XtraGrid.GridControl();
            this.viewCL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCL)).BeginInit();
            this.SuspendLayout();
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Cancel.Appearance.Options.UseFont = true;
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(275, 467);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(81, 23);
            this.sb_Cancel.TabIndex = 4;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "Cancel";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(188, 467);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(81, 23);
            this.sbOK.TabIndex = 3;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridCL
            // 
            this.gridCL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridCL.Location = new System.Drawing.Point(12, 12);
            this.gridCL.MainView = this.viewCL;
            this.gridCL.Name = "gridCL";
            this.gridCL.Size = new System.Drawing.Size(344, 442);
            this.gridCL.TabIndex = 1;
            this.gridCL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCL});
            // 
            // viewCL
            // 
            this.viewCL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3});
            this.viewCL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCL.GridControl = this.gridCL;
            this.viewCL.Name = "viewCL";
            this.viewCL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL.OptionsBehavior.AutoPopulateColumns = false;
            this.viewCL.OptionsBehavior.Editable = false;
            this.viewCL.OptionsMenu.EnableColumnMenu = false;
            this.viewCL.OptionsMenu.EnableFooterMenu = false;
            this.viewCL.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCL.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewCL.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewCL.OptionsNavigation.UseTabKey = false;
            this.viewCL.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCL.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewCL.OptionsSelection.UseIndicatorForSelection = false;
            this.viewCL.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewCL.OptionsView.ShowGroupPanel = false;
            this.viewCL.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL.OptionsView.ShowIndicator = false;
            this.viewCL.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL.RowHeight = 30;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "สี";
            this.bandedGridColumn1.FieldName = "Color";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.Width = 54;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "รหัสสี";
            this.bandedGridColumn2.DisplayFormat.FormatString = "   {0:@}";
            this.bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.bandedGridColumn2.FieldName = "CLCode";
            this.bandedGridColumn2.MaxWidth = 60;
            this.bandedGridColumn2.MinWidth = 60;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn2.OptionsColumn.AllowMove = false;
            this.bandedGridColumn2.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn2.Tag = "%ColorCode";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.Width = 60;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "ชื่อสี";
            this.bandedGridColumn3.FieldName = "CLName";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn3.OptionsColumn.AllowMove = false;
            this.bandedGridColumn3.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn3.Tag = "%ColorName";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.VisibleIndex = 2;
            this.bandedGridColumn3.Width = 160;
            // 
            // frmGetFS_CL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(368, 502);
            this.Controls.Add(this.gridCL);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sb_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetFS_CL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%Color";
            this.Text = "frmGetFS_CL";
            ((System.ComponentModel.ISupportInitialize)(this.gridCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraGrid.GridControl gridCL;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCL;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn3;
    }
}
