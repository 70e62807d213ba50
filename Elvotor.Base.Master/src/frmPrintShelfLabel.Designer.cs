namespace Elvotor.Base.Master {
    partial class frmPrintShelfLabel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintShelfLabel));
            this.sbAddItems = new DevExpress.XtraEditors.SimpleButton();
            this.sbRemoveItems = new DevExpress.XtraEditors.SimpleButton();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.sbPrint = new DevExpress.XtraEditors.SimpleButton();
            this.sbNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbEdit = new DevExpress.XtraEditors.SimpleButton();
            this.sbRename = new DevExpress.XtraEditors.SimpleButton();
            this.sbClone = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlFX = new DevExpress.XtraGrid.GridControl();
            this.viewFX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_FormName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridBC = new CustomGrid.PxGridControl();
            this.viewBC = new CustomGrid.PxBandedGridView();
            this.gridColumn_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_BCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Text1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Text2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn_Text3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbAddItems
            // 
            this.sbAddItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAddItems.Image = ((System.Drawing.Image)(resources.GetObject("sbAddItems.Image")));
            this.sbAddItems.Location = new System.Drawing.Point(486, 12);
            this.sbAddItems.Name = "sbAddItems";
            this.sbAddItems.Size = new System.Drawing.Size(75, 23);
            this.sbAddItems.TabIndex = 29;
            this.sbAddItems.Tag = "%Add";
            this.sbAddItems.Text = "เพิ่ม";
            this.sbAddItems.Click += new System.EventHandler(this.sbAddItems_Click);
            // 
            // sbRemoveItems
            // 
            this.sbRemoveItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRemoveItems.Location = new System.Drawing.Point(564, 12);
            this.sbRemoveItems.Name = "sbRemoveItems";
            this.sbRemoveItems.Size = new System.Drawing.Size(75, 23);
            this.sbRemoveItems.TabIndex = 30;
            this.sbRemoveItems.Tag = "%Remove";
            this.sbRemoveItems.Text = "ลบออก";
            this.sbRemoveItems.Click += new System.EventHandler(this.sbRemoveItems_Click);
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(11, 19);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(299, 16);
            this.pxHeadLine1.TabIndex = 34;
            this.pxHeadLine1.Text = "Label Layouts";
            // 
            // sbPrint
            // 
            this.sbPrint.Location = new System.Drawing.Point(215, 44);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new System.Drawing.Size(75, 23);
            this.sbPrint.TabIndex = 35;
            this.sbPrint.Tag = "%Print";
            this.sbPrint.Text = "Print";
            this.sbPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // sbNew
            // 
            this.sbNew.Location = new System.Drawing.Point(215, 90);
            this.sbNew.Name = "sbNew";
            this.sbNew.Size = new System.Drawing.Size(75, 23);
            this.sbNew.TabIndex = 36;
            this.sbNew.Tag = "%New";
            this.sbNew.Text = "New";
            this.sbNew.Click += new System.EventHandler(this.sbNew_Click);
            // 
            // sbEdit
            // 
            this.sbEdit.Location = new System.Drawing.Point(215, 148);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new System.Drawing.Size(75, 23);
            this.sbEdit.TabIndex = 37;
            this.sbEdit.Tag = "%Edit";
            this.sbEdit.Text = "Edit";
            this.sbEdit.Click += new System.EventHandler(this.sbEdit_Click);
            // 
            // sbRename
            // 
            this.sbRename.Location = new System.Drawing.Point(215, 177);
            this.sbRename.Name = "sbRename";
            this.sbRename.Size = new System.Drawing.Size(75, 23);
            this.sbRename.TabIndex = 38;
            this.sbRename.Tag = "%Rename";
            this.sbRename.Text = "Rename";
            this.sbRename.Click += new System.EventHandler(this.sbRename_Click);
            // 
            // sbClone
            // 
            this.sbClone.Location = new System.Drawing.Point(215, 119);
            this.sbClone.Name = "sbClone";
            this.sbClone.Size = new System.Drawing.Size(75, 23);
            this.sbClone.TabIndex = 39;
            this.sbClone.Tag = "%Clone";
            this.sbClone.Text = "Clone";
            this.sbClone.Click += new System.EventHandler(this.sbClone_Click);
            // 
            // gridControlFX
            // 
            this.gridControlFX.Location = new System.Drawing.Point(11, 41);
            this.gridControlFX.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControlFX.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlFX.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlFX.MainView = this.viewFX;
            this.gridControlFX.Name = "gridControlFX";
            this.gridControlFX.Size = new System.Drawing.Size(190, 212);
            this.gridControlFX.TabIndex = 40;
            this.gridControlFX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFX,
            this.gridView4});
            // 
            // viewFX
            // 
            this.viewFX.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.viewFX.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.viewFX.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewFX.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.viewFX.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.viewFX.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewFX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_FormName});
            this.viewFX.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewFX.GridControl = this.gridControlFX;
            this.viewFX.Name = "viewFX";
            this.viewFX.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewFX.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewFX.OptionsBehavior.Editable = false;
            this.viewFX.OptionsMenu.EnableColumnMenu = false;
            this.viewFX.OptionsMenu.EnableFooterMenu = false;
            this.viewFX.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewFX.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewFX.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewFX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewFX.OptionsView.ShowColumnHeaders = false;
            this.viewFX.OptionsView.ShowGroupPanel = false;
            this.viewFX.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewFX.OptionsView.ShowIndicator = false;
            this.viewFX.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn_FormName
            // 
            this.gridColumn_FormName.Caption = "FormName";
            this.gridColumn_FormName.FieldName = "FormName";
            this.gridColumn_FormName.Name = "gridColumn_FormName";
            this.gridColumn_FormName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FormName.Tag = "";
            this.gridColumn_FormName.Visible = true;
            this.gridColumn_FormName.VisibleIndex = 0;
            this.gridColumn_FormName.Width = 180;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControlFX;
            this.gridView4.Name = "gridView4";
            // 
            // sbDelete
            // 
            this.sbDelete.Location = new System.Drawing.Point(215, 206);
            this.sbDelete.Name = "sbDelete";
            this.sbDelete.Size = new System.Drawing.Size(75, 23);
            this.sbDelete.TabIndex = 41;
            this.sbDelete.Tag = "%Delete";
            this.sbDelete.Text = "Delete";
            this.sbDelete.Click += new System.EventHandler(this.sbDelete_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(13, 702);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 42;
            // 
            // gridBC
            // 
            this.gridBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBC.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridBC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBC.Location = new System.Drawing.Point(3, 41);
            this.gridBC.MainView = this.viewBC;
            this.gridBC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBC.Name = "gridBC";
            this.gridBC.Size = new System.Drawing.Size(636, 673);
            this.gridBC.TabIndex = 43;
            this.gridBC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBC});
            // 
            // viewBC
            // 
            this.viewBC.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewBC.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewBC.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewBC.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewBC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewBC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewBC.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBC.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewBC.Appearance.Row.Options.UseFont = true;
            this.viewBC.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBC.Appearance.VertLine.Options.UseBackColor = true;
            this.viewBC.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.viewBC.ColumnPanelRowHeight = 24;
            this.viewBC.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn_MPCode,
            this.gridColumn_MPName,
            this.gridColumn_BCCode,
            this.gridColumn_Price,
            this.gridColumn_Text1,
            this.gridColumn_Text2,
            this.gridColumn_Text3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.viewBC.GridControl = this.gridBC;
            this.viewBC.IndicatorWidth = 30;
            this.viewBC.Name = "viewBC";
            this.viewBC.NewItemRowActAsBarButton = false;
            this.viewBC.NewItemRowText = "Add a new Branch";
            this.viewBC.NumberRowIndicator = false;
            this.viewBC.OptionsMenu.EnableColumnMenu = false;
            this.viewBC.OptionsMenu.EnableFooterMenu = false;
            this.viewBC.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewBC.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewBC.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewBC.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewBC.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewBC.OptionsSelection.MultiSelect = true;
            this.viewBC.OptionsView.ColumnAutoWidth = false;
            this.viewBC.OptionsView.EnableAppearanceEvenRow = true;
            this.viewBC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewBC.OptionsView.ShowBands = false;
            this.viewBC.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_MPCode
            // 
            this.gridColumn_MPCode.Caption = "รหัส";
            this.gridColumn_MPCode.FieldName = "MPCode";
            this.gridColumn_MPCode.Name = "gridColumn_MPCode";
            this.gridColumn_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPCode.Tag = "%MPCode";
            this.gridColumn_MPCode.Visible = true;
            this.gridColumn_MPCode.Width = 91;
            // 
            // gridColumn_MPName
            // 
            this.gridColumn_MPName.Caption = "ชื่อสินค้า";
            this.gridColumn_MPName.FieldName = "MPName";
            this.gridColumn_MPName.Name = "gridColumn_MPName";
            this.gridColumn_MPName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MPName.OptionsFilter.AllowFilter = false;
            this.gridColumn_MPName.Tag = "%MPName";
            this.gridColumn_MPName.Visible = true;
            this.gridColumn_MPName.Width = 149;
            // 
            // gridColumn_BCCode
            // 
            this.gridColumn_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_BCCode.FieldName = "BCCode";
            this.gridColumn_BCCode.Name = "gridColumn_BCCode";
            this.gridColumn_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_BCCode.Tag = "%Barcode";
            this.gridColumn_BCCode.Visible = true;
            this.gridColumn_BCCode.Width = 106;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.Caption = "ราคา";
            this.gridColumn_Price.DisplayFormat.FormatString = "#,##0.00 ";
            this.gridColumn_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Price.OptionsFilter.AllowFilter = false;
            this.gridColumn_Price.Tag = "%Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.Width = 64;
            // 
            // gridColumn_Text1
            // 
            this.gridColumn_Text1.Caption = "Text1";
            this.gridColumn_Text1.FieldName = "Text1";
            this.gridColumn_Text1.Name = "gridColumn_Text1";
            this.gridColumn_Text1.Tag = "%Text1";
            this.gridColumn_Text1.Visible = true;
            this.gridColumn_Text1.Width = 64;
            // 
            // gridColumn_Text2
            // 
            this.gridColumn_Text2.Caption = "Text2";
            this.gridColumn_Text2.FieldName = "Text2";
            this.gridColumn_Text2.Name = "gridColumn_Text2";
            this.gridColumn_Text2.Tag = "%Text2";
            this.gridColumn_Text2.Visible = true;
            this.gridColumn_Text2.Width = 64;
            // 
            // gridColumn_Text3
            // 
            this.gridColumn_Text3.Caption = "Text3";
            this.gridColumn_Text3.FieldName = "Text3";
            this.gridColumn_Text3.Name = "gridColumn_Text3";
            this.gridColumn_Text3.Tag = "%Text3";
            this.gridColumn_Text3.Visible = true;
            this.gridColumn_Text3.Width = 64;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Price1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Tag = "%Price1";
            this.gridColumn1.Visible = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Price2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Tag = "%Price2";
            this.gridColumn2.Visible = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Price3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Tag = "%Price3";
            this.gridColumn3.Visible = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Price4";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Tag = "%Price4";
            this.gridColumn4.Visible = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "Price5";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Tag = "%Price5";
            this.gridColumn5.Visible = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "Price6";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Tag = "%Price6";
            this.gridColumn6.Visible = true;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "Price7";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Tag = "%Price7";
            this.gridColumn7.Visible = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "Price8";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Tag = "%Price8";
            this.gridColumn8.Visible = true;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Price9";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Tag = "%Price9";
            this.gridColumn9.Visible = true;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "Price10";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Tag = "%Price10";
            this.gridColumn10.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gridColumn_MPCode);
            this.gridBand1.Columns.Add(this.gridColumn_MPName);
            this.gridBand1.Columns.Add(this.gridColumn_BCCode);
            this.gridBand1.Columns.Add(this.gridColumn_Price);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 410;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.gridColumn_Text1);
            this.gridBand2.Columns.Add(this.gridColumn_Text2);
            this.gridBand2.Columns.Add(this.gridColumn_Text3);
            this.gridBand2.Columns.Add(this.gridColumn1);
            this.gridBand2.Columns.Add(this.gridColumn2);
            this.gridBand2.Columns.Add(this.gridColumn3);
            this.gridBand2.Columns.Add(this.gridColumn4);
            this.gridBand2.Columns.Add(this.gridColumn5);
            this.gridBand2.Columns.Add(this.gridColumn6);
            this.gridBand2.Columns.Add(this.gridColumn7);
            this.gridBand2.Columns.Add(this.gridColumn8);
            this.gridBand2.Columns.Add(this.gridColumn9);
            this.gridBand2.Columns.Add(this.gridColumn10);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 942;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridBC);
            this.panelControl1.Controls.Add(this.sbAddItems);
            this.panelControl1.Controls.Add(this.sbRemoveItems);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(647, 727);
            this.panelControl1.TabIndex = 44;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gridControlFX);
            this.panelControl2.Controls.Add(this.pxHeadLine1);
            this.panelControl2.Controls.Add(this.sbPrint);
            this.panelControl2.Controls.Add(this.sbDelete);
            this.panelControl2.Controls.Add(this.sbNew);
            this.panelControl2.Controls.Add(this.sbEdit);
            this.panelControl2.Controls.Add(this.sbClone);
            this.panelControl2.Controls.Add(this.sbRename);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(647, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(323, 727);
            this.panelControl2.TabIndex = 45;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(647, 0);
            this.splitterControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.splitterControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(4, 727);
            this.splitterControl1.TabIndex = 48;
            this.splitterControl1.TabStop = false;
            // 
            // frmPrintShelfLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 727);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "frmPrintShelfLabel";
            this.Tag = "%PrintShelfLabel";
            this.Text = "Print Shelf Label";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbAddItems;
        private DevExpress.XtraEditors.SimpleButton sbRemoveItems;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraEditors.SimpleButton sbPrint;
        private DevExpress.XtraEditors.SimpleButton sbNew;
        private DevExpress.XtraEditors.SimpleButton sbEdit;
        private DevExpress.XtraEditors.SimpleButton sbRename;
        private DevExpress.XtraEditors.SimpleButton sbClone;
        private DevExpress.XtraGrid.GridControl gridControlFX;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FormName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton sbDelete;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomGrid.PxGridControl gridBC;
        private CustomGrid.PxBandedGridView viewBC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_BCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Price;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Text1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Text2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn_Text3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
    }
}
