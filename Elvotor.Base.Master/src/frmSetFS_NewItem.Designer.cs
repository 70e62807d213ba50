namespace Elvotor.Base.Master
{
    partial class frmSetFS_NewItem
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.description = new DevExpress.XtraEditors.LabelControl();
            this.title = new System.Windows.Forms.Label();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.sb_Back = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Next = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Finish = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Help = new DevExpress.XtraEditors.SimpleButton();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.xtc = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.te_MDCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridCL_SL = new CustomGrid.PxGridControl();
            this.viewCL_SL = new CustomGrid.PxGridView();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridSKU = new CustomGrid.PxGridControl();
            this.viewSKU = new CustomGrid.PxGridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CLName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc)).BeginInit();
            this.xtc.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_MDCode.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCL_SL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCL_SL)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSKU)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(585, 64);
            this.panel1.TabIndex = 0;
            // 
            // description
            // 
            this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.description.Location = new System.Drawing.Point(46, 32);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(522, 13);
            this.description.TabIndex = 3;
            this.description.Tag = "";
            this.description.Text = "labelControl1";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.title.Location = new System.Drawing.Point(20, 13);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(43, 14);
            this.title.TabIndex = 1;
            this.title.Text = "label1";
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_HeadLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_HeadLine.Location = new System.Drawing.Point(0, 62);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(585, 2);
            this.label_HeadLine.TabIndex = 0;
            this.label_HeadLine.Text = "label1";
            // 
            // sb_Back
            // 
            this.sb_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Back.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Back.Appearance.Options.UseFont = true;
            this.sb_Back.Location = new System.Drawing.Point(231, 423);
            this.sb_Back.Name = "sb_Back";
            this.sb_Back.Size = new System.Drawing.Size(81, 23);
            this.sb_Back.TabIndex = 1;
            this.sb_Back.Tag = "%<Back";
            this.sb_Back.Text = "< Back";
            this.sb_Back.Click += new System.EventHandler(this.sb_Back_Click);
            // 
            // sb_Next
            // 
            this.sb_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Next.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Next.Appearance.Options.UseFont = true;
            this.sb_Next.Location = new System.Drawing.Point(318, 423);
            this.sb_Next.Name = "sb_Next";
            this.sb_Next.Size = new System.Drawing.Size(81, 23);
            this.sb_Next.TabIndex = 2;
            this.sb_Next.Tag = "%Next>";
            this.sb_Next.Text = "Next >";
            this.sb_Next.Click += new System.EventHandler(this.sb_Next_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Cancel.Appearance.Options.UseFont = true;
            this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_Cancel.Location = new System.Drawing.Point(492, 423);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(81, 23);
            this.sb_Cancel.TabIndex = 4;
            this.sb_Cancel.Tag = "%Cancel";
            this.sb_Cancel.Text = "Cancel";
            // 
            // sb_Finish
            // 
            this.sb_Finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Finish.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Finish.Appearance.Options.UseFont = true;
            this.sb_Finish.Location = new System.Drawing.Point(405, 423);
            this.sb_Finish.Name = "sb_Finish";
            this.sb_Finish.Size = new System.Drawing.Size(81, 23);
            this.sb_Finish.TabIndex = 3;
            this.sb_Finish.Tag = "%Finish>>";
            this.sb_Finish.Text = "Finish >>";
            this.sb_Finish.Click += new System.EventHandler(this.sb_Finish_Click);
            // 
            // sb_Help
            // 
            this.sb_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sb_Help.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sb_Help.Appearance.Options.UseFont = true;
            this.sb_Help.Location = new System.Drawing.Point(14, 423);
            this.sb_Help.Name = "sb_Help";
            this.sb_Help.Size = new System.Drawing.Size(74, 23);
            this.sb_Help.TabIndex = 5;
            this.sb_Help.Tag = "%Help";
            this.sb_Help.Text = "Help";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(0, 401);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(585, 16);
            this.pxHeadLine1.TabIndex = 0;
            this.pxHeadLine1.Text = "Header Text";
            // 
            // xtc
            // 
            this.xtc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtc.Appearance.Options.UseFont = true;
            this.xtc.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtc.AppearancePage.PageClient.Options.UseFont = true;
            this.xtc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtc.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtc.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtc.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtc.Location = new System.Drawing.Point(0, 67);
            this.xtc.Name = "xtc";
            this.xtc.PaintStyleName = "Standard";
            this.xtc.SelectedTabPage = this.xtraTabPage1;
            this.xtc.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtc.Size = new System.Drawing.Size(585, 342);
            this.xtc.TabIndex = 1;
            this.xtc.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.te_MDCode);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(585, 322);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // te_MDCode
            // 
            this.te_MDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.te_MDCode.Location = new System.Drawing.Point(101, 19);
            this.te_MDCode.Name = "te_MDCode";
            this.te_MDCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.te_MDCode.Properties.Appearance.Options.UseFont = true;
            this.te_MDCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_MDCode.Size = new System.Drawing.Size(448, 21);
            this.te_MDCode.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(31, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "%MDCode";
            this.labelControl1.Text = "รหัสรุ่น";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridCL_SL);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(585, 322);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // gridCL_SL
            // 
            this.gridCL_SL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCL_SL.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCL_SL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridCL_SL.Location = new System.Drawing.Point(12, 9);
            this.gridCL_SL.MainView = this.viewCL_SL;
            this.gridCL_SL.Name = "gridCL_SL";
            this.gridCL_SL.Size = new System.Drawing.Size(561, 304);
            this.gridCL_SL.TabIndex = 1;
            this.gridCL_SL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCL_SL});
            // 
            // viewCL_SL
            // 
            this.viewCL_SL.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewCL_SL.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewCL_SL.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewCL_SL.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewCL_SL.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCL_SL.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewCL_SL.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCL_SL.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCL_SL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3});
            this.viewCL_SL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.viewCL_SL.GridControl = this.gridCL_SL;
            this.viewCL_SL.Name = "viewCL_SL";
            this.viewCL_SL.NewItemRowActAsBarButton = true;
            this.viewCL_SL.NumberRowIndicator = false;
            this.viewCL_SL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL_SL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCL_SL.OptionsBehavior.AutoPopulateColumns = false;
            this.viewCL_SL.OptionsBehavior.Editable = false;
            this.viewCL_SL.OptionsMenu.EnableColumnMenu = false;
            this.viewCL_SL.OptionsMenu.EnableFooterMenu = false;
            this.viewCL_SL.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewCL_SL.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewCL_SL.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewCL_SL.OptionsNavigation.UseTabKey = false;
            this.viewCL_SL.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCL_SL.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewCL_SL.OptionsSelection.UseIndicatorForSelection = false;
            this.viewCL_SL.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCL_SL.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewCL_SL.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewCL_SL.OptionsView.ShowGroupPanel = false;
            this.viewCL_SL.OptionsView.ShowIndicator = false;
            this.viewCL_SL.RowHeight = 30;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "สี";
            this.bandedGridColumn1.FieldName = "Color";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowMove = false;
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 0;
            this.bandedGridColumn1.Width = 54;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn2.AppearanceHeader.Options.UseFont = true;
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
            this.bandedGridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn2.Tag = "%ColorCode";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 1;
            this.bandedGridColumn2.Width = 60;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn3.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn3.Caption = "ชื่อสี";
            this.bandedGridColumn3.DisplayFormat.FormatString = " {0:@}";
            this.bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.bandedGridColumn3.FieldName = "CLName";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn3.OptionsColumn.AllowMove = false;
            this.bandedGridColumn3.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn3.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn3.Tag = "%ColorName";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.VisibleIndex = 2;
            this.bandedGridColumn3.Width = 160;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridSKU);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(585, 322);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // gridSKU
            // 
            this.gridSKU.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSKU.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSKU.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridSKU.Location = new System.Drawing.Point(12, 9);
            this.gridSKU.MainView = this.viewSKU;
            this.gridSKU.Name = "gridSKU";
            this.gridSKU.Size = new System.Drawing.Size(561, 304);
            this.gridSKU.TabIndex = 2;
            this.gridSKU.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSKU});
            // 
            // viewSKU
            // 
            this.viewSKU.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSKU.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewSKU.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewSKU.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSKU.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSKU.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSKU.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSKU.Appearance.VertLine.Options.UseBackColor = true;
            this.viewSKU.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_CLName});
            this.viewSKU.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.viewSKU.GridControl = this.gridSKU;
            this.viewSKU.IndicatorWidth = 22;
            this.viewSKU.Name = "viewSKU";
            this.viewSKU.NewItemRowActAsBarButton = false;
            this.viewSKU.NumberRowIndicator = true;
            this.viewSKU.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSKU.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSKU.OptionsBehavior.AutoPopulateColumns = false;
            this.viewSKU.OptionsBehavior.Editable = false;
            this.viewSKU.OptionsMenu.EnableColumnMenu = false;
            this.viewSKU.OptionsMenu.EnableFooterMenu = false;
            this.viewSKU.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewSKU.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewSKU.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewSKU.OptionsNavigation.UseTabKey = false;
            this.viewSKU.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSKU.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewSKU.OptionsSelection.UseIndicatorForSelection = false;
            this.viewSKU.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSKU.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewSKU.OptionsView.ShowGroupPanel = false;
            this.viewSKU.RowHeight = 30;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_MPCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_MPCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_MPCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_MPCode.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_MPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPCode.Tag = "%MPCode";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.VisibleIndex = 0;
            this.gridColumn_MPCode.Width = 205;
            // 
            // gridColumn_CLName
            // 
            this.gridColumn_CLName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_CLName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_CLName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn_CLName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_CLName.Caption = "ชื่อสี";
            this.gridColumn_CLName.DisplayFormat.FormatString = " {0:@}";
            this.gridColumn_CLName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_CLName.FieldName = "CLName";
            this.gridColumn_CLName.Name = "gridColumn_CLName";
            this.gridColumn_CLName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_CLName.OptionsColumn.AllowMove = false;
            this.gridColumn_CLName.OptionsColumn.AllowShowHide = false;
            this.gridColumn_CLName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CLName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CLName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CLName.Tag = "%ColorName";
            this.gridColumn_CLName.Visible = true;
            this.gridColumn_CLName.VisibleIndex = 1;
            this.gridColumn_CLName.Width = 330;
            // 
            // frmSetFS_NewItem
            // 
            this.AcceptButton = this.sb_Next;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_Cancel;
            this.ClientSize = new System.Drawing.Size(585, 458);
            this.Controls.Add(this.xtc);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.sb_Help);
            this.Controls.Add(this.sb_Finish);
            this.Controls.Add(this.sb_Cancel);
            this.Controls.Add(this.sb_Next);
            this.Controls.Add(this.sb_Back);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetFS_NewItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%AddNewItem";
            this.Text = "frmSetFS_NewItem";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc)).EndInit();
            this.xtc.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_MDCode.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCL_SL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCL_SL)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSKU)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label title;
        private DevExpress.XtraEditors.SimpleButton sb_Back;
        private DevExpress.XtraEditors.SimpleButton sb_Next;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_Finish;
        private DevExpress.XtraEditors.SimpleButton sb_Help;
        private DevExpress.XtraEditors.LabelControl description;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraTab.XtraTabControl xtc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit te_MDCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CustomGrid.PxGridControl gridCL_SL;
        private CustomGrid.PxGridView viewCL_SL;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn3;
        private CustomGrid.PxGridControl gridSKU;
        private CustomGrid.PxGridView viewSKU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CLName;
    }
}
