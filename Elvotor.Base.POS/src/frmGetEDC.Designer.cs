namespace Elvotor.Base.POS
{
    partial class frmGetEDC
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
            this.gridEDC = new DevExpress.XtraGrid.GridControl();
            this.viewEDC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EDCName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridEDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEDC)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEDC
            // 
            this.gridEDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEDC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridEDC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridEDC.Location = new System.Drawing.Point(0, 0);
            this.gridEDC.MainView = this.viewEDC;
            this.gridEDC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridEDC.Name = "gridEDC";
            this.gridEDC.Size = new System.Drawing.Size(388, 256);
            this.gridEDC.TabIndex = 0;
            this.gridEDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEDC});
            // 
            // viewEDC
            // 
            this.viewEDC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PortName,
            this.gridColumn_EDCName});
            this.viewEDC.CustomizationFormBounds = new System.Drawing.Rectangle(687, 419, 217, 220);
            this.viewEDC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEDC.GridControl = this.gridEDC;
            this.viewEDC.Name = "viewEDC";
            this.viewEDC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewEDC.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewEDC.OptionsBehavior.Editable = false;
            this.viewEDC.OptionsNavigation.AutoFocusNewRow = true;
            this.viewEDC.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewEDC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEDC.OptionsView.ShowColumnHeaders = false;
            this.viewEDC.OptionsView.ShowGroupPanel = false;
            this.viewEDC.OptionsView.ShowIndicator = false;
            this.viewEDC.RowHeight = 45;
            this.viewEDC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewWH_KeyDown);
            this.viewEDC.DoubleClick += new System.EventHandler(this.viewWH_DoubleClick);
            // 
            // gridColumn_PortName
            // 
            this.gridColumn_PortName.Caption = "PortName";
            this.gridColumn_PortName.FieldName = "PortName";
            this.gridColumn_PortName.Name = "gridColumn_PortName";
            // 
            // gridColumn_EDCName
            // 
            this.gridColumn_EDCName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_EDCName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_EDCName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_EDCName.DisplayFormat.FormatString = "   {0}";
            this.gridColumn_EDCName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_EDCName.FieldName = "EDCName";
            this.gridColumn_EDCName.Name = "gridColumn_EDCName";
            this.gridColumn_EDCName.OptionsColumn.AllowMove = false;
            this.gridColumn_EDCName.OptionsColumn.AllowShowHide = false;
            this.gridColumn_EDCName.OptionsColumn.AllowSize = false;
            this.gridColumn_EDCName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_EDCName.Tag = "";
            this.gridColumn_EDCName.Visible = true;
            this.gridColumn_EDCName.VisibleIndex = 0;
            this.gridColumn_EDCName.Width = 242;
            // 
            // frmGetEDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 256);
            this.ControlBox = false;
            this.Controls.Add(this.gridEDC);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetEDC";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDoc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridEDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEDC)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridEDC;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEDC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EDCName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PortName;
    }
}
