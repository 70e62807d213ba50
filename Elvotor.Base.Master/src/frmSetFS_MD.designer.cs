namespace Elvotor.Base.Master
{
    partial class frmSetFS_MD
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

        #region Windows Form Designer generated components

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.description = new DevExpress.XtraEditors.LabelControl();
            this.title = new System.Windows.Forms.Label();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.gridMD = new CustomGrid.PxGridControl();
            this.viewMD = new CustomGrid.PxGridView();
            this.gridColumn_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_EMDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GroupSizeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PriceX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.sbFind = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn_BD_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label_HeadLine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(881, 60);
            this.panel1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.description.Location = new System.Drawing.Point(46, 26);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(818, 13);
            this.description.TabIndex = 3;
            this.description.Tag = "%ProductModel";
            this.description.Text = "labelControl1";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.title.Location = new System.Drawing.Point(20, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(43, 14);
            this.title.TabIndex = 1;
            this.title.Text = "label1";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_HeadLine.Location = new System.Drawing.Point(0, 58);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(881, 2);
            this.label_HeadLine.TabIndex = 0;
            this.label_HeadLine.Text = "label1";
            // 
            // gridMD
            // 
            this.gridMD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMD.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridMD.Location = new System.Drawing.Point(14, 75);
            this.gridMD.MainView = this.viewMD;
            this.gridMD.Name = "gridMD";
            this.gridMD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.gridMD.Size = new System.Drawing.Size(760, 571);
            this.gridMD.TabIndex = 0;
            this.gridMD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMD});
            // 
            // viewMD
            // 
            this.viewMD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_Id,
            this.gridColumn_MDCode,
            this.gridColumn_TMDName,
            this.gridColumn_EMDName,
            this.gridColumn_BD_Id,
            this.gridColumn_GroupSizeId,
            this.gridColumn_PriceX});
            this.viewMD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMD.GridControl = this.gridMD;
            this.viewMD.Name = "viewMD";
            this.viewMD.NewItemRowActAsBarButton = false;
            this.viewMD.NumberRowIndicator = false;
            this.viewMD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMD.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewMD.OptionsBehavior.AutoPopulateColumns = false;
            this.viewMD.OptionsBehavior.Editable = false;
            this.viewMD.OptionsMenu.EnableColumnMenu = false;
            this.viewMD.OptionsMenu.EnableFooterMenu = false;
            this.viewMD.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewMD.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewMD.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewMD.OptionsNavigation.UseTabKey = false;
            this.viewMD.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMD.OptionsSelection.MultiSelect = true;
            this.viewMD.OptionsSelection.UseIndicatorForSelection = false;
            this.viewMD.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewMD.OptionsView.ShowGroupPanel = false;
            this.viewMD.OptionsView.ShowIndicator = false;
            // 
            // gridColumn_Id
            // 
            this.gridColumn_Id.Caption = "Id";
            this.gridColumn_Id.FieldName = "Id";
            this.gridColumn_Id.Name = "gridColumn_Id";
            this.gridColumn_Id.Width = 87;
            // 
            // gridColumn_MDCode
            // 
            this.gridColumn_MDCode.Caption = "รหัสรุ่น";
            this.gridColumn_MDCode.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_MDCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_MDCode.FieldName = "MDCode";
            this.gridColumn_MDCode.Name = "gridColumn_MDCode";
            this.gridColumn_MDCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_MDCode.OptionsColumn.AllowMove = false;
            this.gridColumn_MDCode.OptionsColumn.AllowShowHide = false;
            this.gridColumn_MDCode.Visible = true;
            this.gridColumn_MDCode.VisibleIndex = 0;
            this.gridColumn_MDCode.Width = 118;
            // 
            // gridColumn_TMDName
            // 
            this.gridColumn_TMDName.Caption = "ชื่อรุ่นสินค้า (ไทย)";
            this.gridColumn_TMDName.FieldName = "TMDName";
            this.gridColumn_TMDName.Name = "gridColumn_TMDName";
            this.gridColumn_TMDName.Visible = true;
            this.gridColumn_TMDName.VisibleIndex = 1;
            this.gridColumn_TMDName.Width = 143;
            // 
            // gridColumn_EMDName
            // 
            this.gridColumn_EMDName.Caption = "ชื่อรุ่นสินค้า (อังกฤษ)";
            this.gridColumn_EMDName.FieldName = "EMDName";
            this.gridColumn_EMDName.Name = "gridColumn_EMDName";
            this.gridColumn_EMDName.Visible = true;
            this.gridColumn_EMDName.VisibleIndex = 2;
            this.gridColumn_EMDName.Width = 142;
            // 
            // gridColumn_GroupSizeId
            // 
            this.gridColumn_GroupSizeId.Caption = "กลุ่มขนาด";
            this.gridColumn_GroupSizeId.FieldName = "GroupSizeId";
            this.gridColumn_GroupSizeId.Name = "gridColumn_GroupSizeId";
            this.gridColumn_GroupSizeId.Visible = true;
            this.gridColumn_GroupSizeId.VisibleIndex = 4;
            this.gridColumn_GroupSizeId.Width = 118;
            // 
            // gridColumn_PriceX
            // 
            this.gridColumn_PriceX.Caption = "ราคา";
            this.gridColumn_PriceX.DisplayFormat.FormatString = "#,##0.00##  ";
            this.gridColumn_PriceX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_PriceX.FieldName = "PriceX";
            this.gridColumn_PriceX.Name = "gridColumn_PriceX";
            this.gridColumn_PriceX.Visible = true;
            this.gridColumn_PriceX.VisibleIndex = 5;
            this.gridColumn_PriceX.Width = 108;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // sb_Add
            // 
            this.sb_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Add.Appearance.Options.UseFont = true;
            this.sb_Add.Location = new System.Drawing.Point(788, 77);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(81, 23);
            this.sb_Add.TabIndex = 1;
            this.sb_Add.Tag = "%Add";
            this.sb_Add.Text = "Add";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            // 
            // sb_Edit
            // 
            this.sb_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Edit.Appearance.Options.UseFont = true;
            this.sb_Edit.Location = new System.Drawing.Point(788, 106);
            this.sb_Edit.Name = "sb_Edit";
            this.sb_Edit.Size = new System.Drawing.Size(81, 23);
            this.sb_Edit.TabIndex = 2;
            this.sb_Edit.Tag = "%Edit";
            this.sb_Edit.Text = "Edit";
            this.sb_Edit.Click += new System.EventHandler(this.sb_Edit_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Close.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Close.Appearance.Options.UseFont = true;
            this.sb_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Close.Location = new System.Drawing.Point(788, 660);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(81, 23);
            this.sb_Close.TabIndex = 4;
            this.sb_Close.Tag = "%Close";
            this.sb_Close.Text = "Close";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Remove
            // 
            this.sb_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Remove.Appearance.Options.UseFont = true;
            this.sb_Remove.Location = new System.Drawing.Point(788, 135);
            this.sb_Remove.Name = "sb_Remove";
            this.sb_Remove.Size = new System.Drawing.Size(81, 23);
            this.sb_Remove.TabIndex = 3;
            this.sb_Remove.Tag = "%Remove";
            this.sb_Remove.Text = "Remove";
            this.sb_Remove.Click += new System.EventHandler(this.sb_Remove_Click);
            // 
            // sbFind
            // 
            this.sbFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFind.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbFind.Appearance.Options.UseFont = true;
            this.sbFind.Location = new System.Drawing.Point(788, 189);
            this.sbFind.Name = "sbFind";
            this.sbFind.Size = new System.Drawing.Size(81, 23);
            this.sbFind.TabIndex = 6;
            this.sbFind.Tag = "%Find";
            this.sbFind.Text = "Find";
            // 
            // gridColumn_BD_Id
            // 
            this.gridColumn_BD_Id.Caption = "ยี่ห้อ";
            this.gridColumn_BD_Id.FieldName = "BD_Id";
            this.gridColumn_BD_Id.Name = "gridColumn_BD_Id";
            this.gridColumn_BD_Id.Visible = true;
            this.gridColumn_BD_Id.VisibleIndex = 3;
            this.gridColumn_BD_Id.Width = 127;
            // 
            // frmSetFS_MD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Close;
            this.ClientSize = new System.Drawing.Size(881, 695);
            this.Controls.Add(this.sbFind);
            this.Controls.Add(this.sb_Remove);
            this.Controls.Add(this.sb_Close);
            this.Controls.Add(this.sb_Edit);
            this.Controls.Add(this.sb_Add);
            this.Controls.Add(this.gridMD);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetFS_MD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%ProductModel";
            this.Text = "รุ่นสินค้า";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label title;
        private CustomGrid.PxGridControl gridMD;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Edit;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Remove;
        private DevExpress.XtraEditors.LabelControl description;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraEditors.SimpleButton sbFind;
        private CustomGrid.PxGridView viewMD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MDCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TMDName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EMDName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GroupSizeId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PriceX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BD_Id;
    }
}
