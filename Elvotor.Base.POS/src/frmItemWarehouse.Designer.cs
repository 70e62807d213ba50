namespace Elvotor.Base.POS
{
    partial class frmItemWarehouse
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridWH = new DevExpress.XtraGrid.GridControl();
            this.viewWH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_WHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWH)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 348);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(312, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.Location = new System.Drawing.Point(225, 10);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 31);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(144, 10);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 31);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridWH
            // 
            this.gridWH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWH.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridWH.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridWH.Location = new System.Drawing.Point(0, 0);
            this.gridWH.MainView = this.viewWH;
            this.gridWH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridWH.Name = "gridControlBP";
            this.gridWH.Size = new System.Drawing.Size(312, 348);
            this.gridWH.TabIndex = 0;
            this.gridWH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewWH});
            // 
            // viewWH
            // 
            this.viewWH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn_WHName});
            this.viewWH.CustomizationFormBounds = new System.Drawing.Rectangle(687, 419, 217, 220);
            this.viewWH.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewWH.GridControl = this.gridWH;
            this.viewWH.IndicatorWidth = 40;
            this.viewWH.Name = "gridViewBP";
            this.viewWH.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewWH.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewWH.OptionsBehavior.Editable = false;
            this.viewWH.OptionsNavigation.AutoFocusNewRow = true;
            this.viewWH.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewWH.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewWH.OptionsView.ShowGroupPanel = false;
            this.viewWH.RowHeight = 30;
            this.viewWH.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.viewWH_CustomDrawRowIndicator);
            this.viewWH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewWH_KeyDown);
            this.viewWH.DoubleClick += new System.EventHandler(this.viewWH_DoubleClick);
            // 
            // gridColumn_WHName
            // 
            this.gridColumn_WHName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_WHName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_WHName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_WHName.Caption = "คลัง";
            this.gridColumn_WHName.DisplayFormat.FormatString = "   {0}";
            this.gridColumn_WHName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_WHName.FieldName = "WHName";
            this.gridColumn_WHName.Name = "gridColumn_WHName";
            this.gridColumn_WHName.OptionsColumn.AllowMove = false;
            this.gridColumn_WHName.OptionsColumn.AllowShowHide = false;
            this.gridColumn_WHName.OptionsColumn.AllowSize = false;
            this.gridColumn_WHName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_WHName.Tag = "%Warehouse";
            this.gridColumn_WHName.Visible = true;
            this.gridColumn_WHName.VisibleIndex = 0;
            this.gridColumn_WHName.Width = 242;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // frmItemWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 398);
            this.ControlBox = false;
            this.Controls.Add(this.gridWH);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemWarehouse";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDoc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewWH)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraGrid.GridControl gridWH;
        private DevExpress.XtraGrid.Views.Grid.GridView viewWH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_WHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
