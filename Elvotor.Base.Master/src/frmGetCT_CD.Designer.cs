namespace Elvotor.Base.Master
{
	partial class frmGetCT_CD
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
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
			this.pc_ScrollPad = new DevExpress.XtraEditors.PanelControl();
			this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
			this.sbOK = new DevExpress.XtraEditors.SimpleButton();
			this.gridControlCD = new DevExpress.XtraGrid.GridControl();
			this.gridViewCD = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.CT_CD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CT_CD_CT_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CT_CD_CD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CT_CD_CD_Name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CT_CD_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
			this.pc_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCD)).BeginInit();
			this.SuspendLayout();
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// pc_Bottom
			// 
			this.pc_Bottom.Controls.Add(this.pc_ScrollPad);
			this.pc_Bottom.Controls.Add(this.sbCancel);
			this.pc_Bottom.Controls.Add(this.sbOK);
			this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pc_Bottom.Location = new System.Drawing.Point(0, 238);
			this.pc_Bottom.Name = "pc_Bottom";
			this.pc_Bottom.Size = new System.Drawing.Size(537, 56);
			this.pc_Bottom.TabIndex = 1;
			// 
			// pc_ScrollPad
			// 
			this.pc_ScrollPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pc_ScrollPad.Dock = System.Windows.Forms.DockStyle.Left;
			this.pc_ScrollPad.Location = new System.Drawing.Point(2, 2);
			this.pc_ScrollPad.Margin = new System.Windows.Forms.Padding(4);
			this.pc_ScrollPad.Name = "pc_ScrollPad";
			this.pc_ScrollPad.Padding = new System.Windows.Forms.Padding(10);
			this.pc_ScrollPad.Size = new System.Drawing.Size(357, 52);
			this.pc_ScrollPad.TabIndex = 5;
			// 
			// sbCancel
			// 
			this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbCancel.Appearance.Options.UseFont = true;
			this.sbCancel.Location = new System.Drawing.Point(450, 7);
			this.sbCancel.Name = "sbCancel";
			this.sbCancel.Size = new System.Drawing.Size(75, 37);
			this.sbCancel.TabIndex = 1;
			this.sbCancel.Tag = "%Cancel";
			this.sbCancel.Text = "ยกเลิก";
			this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
			// 
			// sbOK
			// 
			this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sbOK.Appearance.Options.UseFont = true;
			this.sbOK.Location = new System.Drawing.Point(369, 7);
			this.sbOK.Name = "sbOK";
			this.sbOK.Size = new System.Drawing.Size(75, 37);
			this.sbOK.TabIndex = 0;
			this.sbOK.Tag = "%OK";
			this.sbOK.Text = "ตกลง";
			this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
			// 
			// gridControlCD
			// 
			this.gridControlCD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlCD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControlCD.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridControlCD.Location = new System.Drawing.Point(0, 0);
			this.gridControlCD.MainView = this.gridViewCD;
			this.gridControlCD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridControlCD.Name = "gridControlCD";
			this.gridControlCD.Size = new System.Drawing.Size(537, 238);
			this.gridControlCD.TabIndex = 0;
			this.gridControlCD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCD});
			this.gridControlCD.DoubleClick += new System.EventHandler(this.gridControlCD_DoubleClick);
			// 
			// gridViewCD
			// 
			this.gridViewCD.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridViewCD.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridViewCD.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridViewCD.Appearance.Row.Options.UseFont = true;
			this.gridViewCD.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewCD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CT_CD_Id,
            this.CT_CD_CT_Id,
            this.CT_CD_CD_Id,
            this.CT_CD_CD_Name,
            this.CT_CD_CardNo});
			this.gridViewCD.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
			this.gridViewCD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewCD.GridControl = this.gridControlCD;
			this.gridViewCD.Name = "gridViewCD";
			this.gridViewCD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewCD.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewCD.OptionsBehavior.Editable = false;
			this.gridViewCD.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewCD.OptionsView.ShowGroupPanel = false;
			this.gridViewCD.RowHeight = 30;
			this.gridViewCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCD_KeyDown);
			// 
			// CT_CD_Id
			// 
			this.CT_CD_Id.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.CT_CD_Id.Caption = "Id";
			this.CT_CD_Id.FieldName = "Id";
			this.CT_CD_Id.Name = "CT_CD_Id";
			// 
			// CT_CD_CT_Id
			// 
			this.CT_CD_CT_Id.Caption = "CT_Id";
			this.CT_CD_CT_Id.FieldName = "CT_Id";
			this.CT_CD_CT_Id.Name = "CT_CD_CT_Id";
			// 
			// CT_CD_CD_Id
			// 
			this.CT_CD_CD_Id.Caption = "CD_Id";
			this.CT_CD_CD_Id.FieldName = "CD_Id";
			this.CT_CD_CD_Id.Name = "CT_CD_CD_Id";
			// 
			// CT_CD_CD_Name
			// 
			this.CT_CD_CD_Name.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.CT_CD_CD_Name.AppearanceCell.Options.UseFont = true;
			this.CT_CD_CD_Name.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.CT_CD_CD_Name.AppearanceHeader.Options.UseFont = true;
			this.CT_CD_CD_Name.Caption = "ประเภทบัตร";
			this.CT_CD_CD_Name.FieldName = "CDName";
			this.CT_CD_CD_Name.Name = "CT_CD_CD_Name";
			this.CT_CD_CD_Name.OptionsColumn.ShowCaption = false;
			this.CT_CD_CD_Name.OptionsFilter.AllowAutoFilter = false;
			this.CT_CD_CD_Name.OptionsFilter.AllowFilter = false;
			this.CT_CD_CD_Name.Visible = true;
			this.CT_CD_CD_Name.VisibleIndex = 0;
			this.CT_CD_CD_Name.Width = 192;
			// 
			// CT_CD_CardNo
			// 
			this.CT_CD_CardNo.Caption = "หมายเลขบัตร";
			this.CT_CD_CardNo.FieldName = "CardNo";
			this.CT_CD_CardNo.Name = "CT_CD_CardNo";
			this.CT_CD_CardNo.Tag = "%CardNo";
			this.CT_CD_CardNo.Visible = true;
			this.CT_CD_CardNo.VisibleIndex = 1;
			this.CT_CD_CardNo.Width = 325;
			// 
			// frmGetCT_CD
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(537, 294);
			this.Controls.Add(this.gridControlCD);
			this.Controls.Add(this.pc_Bottom);
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGetCT_CD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "%SelectCard";
			this.Text = "เลือกบัตร";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGetCT_CD_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
			this.pc_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCD)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.PanelControl pc_Bottom;
		private DevExpress.XtraEditors.SimpleButton sbCancel;
		private DevExpress.XtraEditors.SimpleButton sbOK;
		private DevExpress.XtraEditors.PanelControl pc_ScrollPad;
		private DevExpress.XtraGrid.GridControl gridControlCD;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCD;
		private DevExpress.XtraGrid.Columns.GridColumn CT_CD_Id;
		private DevExpress.XtraGrid.Columns.GridColumn CT_CD_CD_Name;
		private DevExpress.XtraGrid.Columns.GridColumn CT_CD_CT_Id;
		private DevExpress.XtraGrid.Columns.GridColumn CT_CD_CD_Id;
		private DevExpress.XtraGrid.Columns.GridColumn CT_CD_CardNo;
	}
}
