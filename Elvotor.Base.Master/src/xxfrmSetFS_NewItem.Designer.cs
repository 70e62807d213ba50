namespace Elvotor.Base.Master {
	partial class xxfrmSetFS_NewItem {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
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
			this.lc_EditGroupSize = new DevExpress.XtraEditors.LabelControl();
			this.gridSZ = new DevExpress.XtraGrid.GridControl();
			this.viewSZ = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lc_AddNewColor = new DevExpress.XtraEditors.LabelControl();
			this.gridCL = new DevExpress.XtraGrid.GridControl();
			this.viewCL = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.gridCLXX = new DevExpress.XtraGrid.GridControl();
			this.advViewCL = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtc)).BeginInit();
			this.xtc.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.te_MDCode.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewSZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewCL)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCLXX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advViewCL)).BeginInit();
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
			this.panel1.Size = new System.Drawing.Size(555, 60);
			this.panel1.TabIndex = 0;
			// 
			// description
			// 
			this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.description.Location = new System.Drawing.Point(46, 26);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(492, 13);
			this.description.TabIndex = 3;
			this.description.Tag = "";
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
			this.label_HeadLine.Size = new System.Drawing.Size(555, 2);
			this.label_HeadLine.TabIndex = 0;
			this.label_HeadLine.Text = "label1";
			// 
			// sb_Back
			// 
			this.sb_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sb_Back.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.sb_Back.Appearance.Options.UseFont = true;
			this.sb_Back.Location = new System.Drawing.Point(201, 385);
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
			this.sb_Next.Location = new System.Drawing.Point(288, 385);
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
			this.sb_Cancel.Location = new System.Drawing.Point(462, 385);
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
			this.sb_Finish.Location = new System.Drawing.Point(375, 385);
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
			this.sb_Help.Location = new System.Drawing.Point(14, 385);
			this.sb_Help.Name = "sb_Help";
			this.sb_Help.Size = new System.Drawing.Size(74, 23);
			this.sb_Help.TabIndex = 5;
			this.sb_Help.Tag = "%Help";
			this.sb_Help.Text = "Help";
			// 
			// pxHeadLine1
			// 
			this.pxHeadLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine1.Location = new System.Drawing.Point(0, 363);
			this.pxHeadLine1.Name = "pxHeadLine1";
			this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine1.Size = new System.Drawing.Size(555, 16);
			this.pxHeadLine1.TabIndex = 0;
			this.pxHeadLine1.Text = "Header Text";
			// 
			// xtc
			// 
			this.xtc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.xtc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.xtc.Appearance.Options.UseFont = true;
			this.xtc.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.xtc.AppearancePage.PageClient.Options.UseFont = true;
			this.xtc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtc.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtc.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.xtc.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.xtc.Location = new System.Drawing.Point(0, 60);
			this.xtc.Name = "xtc";
			this.xtc.PaintStyleName = "Standard";
			this.xtc.SelectedTabPage = this.xtraTabPage1;
			this.xtc.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.xtc.Size = new System.Drawing.Size(555, 307);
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
			this.xtraTabPage1.Size = new System.Drawing.Size(555, 287);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// te_MDCode
			// 
			this.te_MDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.te_MDCode.Location = new System.Drawing.Point(101, 19);
			this.te_MDCode.Name = "te_MDCode";
			this.te_MDCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
			this.te_MDCode.Properties.Appearance.Options.UseFont = true;
			this.te_MDCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.te_MDCode.Size = new System.Drawing.Size(418, 21);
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
			this.xtraTabPage2.Controls.Add(this.lc_EditGroupSize);
			this.xtraTabPage2.Controls.Add(this.gridSZ);
			this.xtraTabPage2.Controls.Add(this.lc_AddNewColor);
			this.xtraTabPage2.Controls.Add(this.gridCL);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(555, 287);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// lc_EditGroupSize
			// 
			this.lc_EditGroupSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.lc_EditGroupSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.lc_EditGroupSize.Appearance.Options.UseFont = true;
			this.lc_EditGroupSize.Appearance.Options.UseTextOptions = true;
			this.lc_EditGroupSize.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lc_EditGroupSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lc_EditGroupSize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_EditGroupSize.Location = new System.Drawing.Point(453, 267);
			this.lc_EditGroupSize.Name = "lc_EditGroupSize";
			this.lc_EditGroupSize.Size = new System.Drawing.Size(90, 13);
			this.lc_EditGroupSize.TabIndex = 4;
			this.lc_EditGroupSize.Tag = "%EditGroupSize";
			this.lc_EditGroupSize.Text = "Edit Group Size";
			this.lc_EditGroupSize.Click += new System.EventHandler(this.lc_EditGroupSize_Click);
			// 
			// gridSZ
			// 
			this.gridSZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridSZ.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridSZ.Location = new System.Drawing.Point(319, 12);
			this.gridSZ.MainView = this.viewSZ;
			this.gridSZ.Name = "gridSZ";
			this.gridSZ.Size = new System.Drawing.Size(224, 249);
			this.gridSZ.TabIndex = 3;
			this.gridSZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSZ});
			// 
			// viewSZ
			// 
			this.viewSZ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
			this.viewSZ.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.viewSZ.GridControl = this.gridSZ;
			this.viewSZ.Name = "viewSZ";
			this.viewSZ.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewSZ.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewSZ.OptionsBehavior.AutoPopulateColumns = false;
			this.viewSZ.OptionsBehavior.Editable = false;
			this.viewSZ.OptionsMenu.EnableColumnMenu = false;
			this.viewSZ.OptionsMenu.EnableFooterMenu = false;
			this.viewSZ.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewSZ.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.viewSZ.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.viewSZ.OptionsNavigation.UseTabKey = false;
			this.viewSZ.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewSZ.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.viewSZ.OptionsSelection.UseIndicatorForSelection = false;
			this.viewSZ.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.viewSZ.OptionsView.ShowGroupPanel = false;
			this.viewSZ.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.viewSZ.OptionsView.ShowIndicator = false;
			this.viewSZ.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.viewSZ.RowHeight = 30;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "ขนาด";
			this.gridColumn5.FieldName = "Size";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn5.Tag = "%Size";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			this.gridColumn5.Width = 50;
			// 
			// lc_AddNewColor
			// 
			this.lc_AddNewColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.lc_AddNewColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.lc_AddNewColor.Appearance.Options.UseFont = true;
			this.lc_AddNewColor.Appearance.Options.UseTextOptions = true;
			this.lc_AddNewColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lc_AddNewColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lc_AddNewColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_AddNewColor.Location = new System.Drawing.Point(169, 267);
			this.lc_AddNewColor.Name = "lc_AddNewColor";
			this.lc_AddNewColor.Size = new System.Drawing.Size(113, 13);
			this.lc_AddNewColor.TabIndex = 2;
			this.lc_AddNewColor.Tag = "%AddNewColor";
			this.lc_AddNewColor.Text = "Add a new Color";
			this.lc_AddNewColor.Click += new System.EventHandler(this.lc_AddNewColor_Click);
			// 
			// gridCL
			// 
			this.gridCL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.gridCL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridCL.Location = new System.Drawing.Point(12, 12);
			this.gridCL.MainView = this.viewCL;
			this.gridCL.Name = "gridCL";
			this.gridCL.Size = new System.Drawing.Size(270, 249);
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
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.gridCLXX);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(511, 260);
			this.xtraTabPage3.Text = "xtraTabPage3";
			// 
			// gridCLXX
			// 
			this.gridCLXX.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.gridCLXX.Location = new System.Drawing.Point(12, 6);
			this.gridCLXX.MainView = this.advViewCL;
			this.gridCLXX.Name = "gridCLXX";
			this.gridCLXX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
			this.gridCLXX.Size = new System.Drawing.Size(482, 228);
			this.gridCLXX.TabIndex = 2;
			this.gridCLXX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advViewCL});
			// 
			// advViewCL
			// 
			this.advViewCL.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
			this.advViewCL.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
			this.advViewCL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.advViewCL.GridControl = this.gridCLXX;
			this.advViewCL.Name = "advViewCL";
			this.advViewCL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.advViewCL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.advViewCL.OptionsBehavior.AutoPopulateColumns = false;
			this.advViewCL.OptionsBehavior.Editable = false;
			this.advViewCL.OptionsMenu.EnableColumnMenu = false;
			this.advViewCL.OptionsMenu.EnableFooterMenu = false;
			this.advViewCL.OptionsMenu.EnableGroupPanelMenu = false;
			this.advViewCL.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.advViewCL.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.advViewCL.OptionsNavigation.UseTabKey = false;
			this.advViewCL.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.advViewCL.OptionsSelection.MultiSelect = true;
			this.advViewCL.OptionsSelection.UseIndicatorForSelection = false;
			this.advViewCL.OptionsView.ColumnAutoWidth = true;
			this.advViewCL.OptionsView.ShowBands = false;
			this.advViewCL.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.advViewCL.OptionsView.ShowGroupPanel = false;
			this.advViewCL.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.advViewCL.OptionsView.ShowIndicator = false;
			this.advViewCL.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.advViewCL.RowHeight = 30;
			this.advViewCL.RowSeparatorHeight = 4;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Columns.Add(this.gridColumn4);
			this.gridBand1.Columns.Add(this.gridColumn1);
			this.gridBand1.Columns.Add(this.gridColumn2);
			this.gridBand1.Columns.Add(this.gridColumn3);
			this.gridBand1.MinWidth = 20;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Width = 425;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "สี";
			this.gridColumn4.FieldName = "Color";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.OptionsColumn.ShowCaption = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.Width = 53;
			// 
			// gridColumn1
			// 
			this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridColumn1.AppearanceCell.Options.UseFont = true;
			this.gridColumn1.Caption = "รหัสสี";
			this.gridColumn1.DisplayFormat.FormatString = "   {0:@}";
			this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.gridColumn1.FieldName = "CLCode";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn1.OptionsColumn.AllowMove = false;
			this.gridColumn1.OptionsColumn.AllowShowHide = false;
			this.gridColumn1.Visible = true;
			this.gridColumn1.Width = 73;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "ชื่อสี (ไทย)";
			this.gridColumn2.FieldName = "TCLName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn2.OptionsColumn.AllowMove = false;
			this.gridColumn2.OptionsColumn.AllowShowHide = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.Width = 141;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "ชื่อสี (อังกฤษ)";
			this.gridColumn3.FieldName = "ECLName";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.Width = 158;
			// 
			// repositoryItemColorEdit1
			// 
			this.repositoryItemColorEdit1.AutoHeight = false;
			this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
			// 
			// xxfrmSetFS_NewItem
			// 
			this.AcceptButton = this.sb_Next;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.sb_Cancel;
			this.ClientSize = new System.Drawing.Size(555, 420);
			this.Controls.Add(this.xtc);
			this.Controls.Add(this.pxHeadLine1);
			this.Controls.Add(this.sb_Help);
			this.Controls.Add(this.sb_Finish);
			this.Controls.Add(this.sb_Cancel);
			this.Controls.Add(this.sb_Next);
			this.Controls.Add(this.sb_Back);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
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
			((System.ComponentModel.ISupportInitialize)(this.gridSZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewSZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewCL)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCLXX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advViewCL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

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
		private DevExpress.XtraGrid.GridControl gridCLXX;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advViewCL;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		private DevExpress.XtraGrid.GridControl gridCL;
		private DevExpress.XtraGrid.Views.Grid.GridView viewCL;
		private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn3;
		private DevExpress.XtraEditors.LabelControl lc_AddNewColor;
		private DevExpress.XtraGrid.GridControl gridSZ;
		private DevExpress.XtraGrid.Views.Grid.GridView viewSZ;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraEditors.LabelControl lc_EditGroupSize;
	}
}
