namespace Elvotor.Base.Backoffice
{
    partial class frmAccountSN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountSN));
            this.gridACC = new DevExpress.XtraGrid.GridControl();
            this.viewACC = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand_Picture = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.column_Picture = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand_Main = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.column_MPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_SNCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_MPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_SPName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_AP_DocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rLinkDocAP = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.column_SP_W_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.column_CTName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rLinkCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.column_AR_DocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rLinkDocAR = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.column_US_W_Date = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bei_SN = new DevExpress.XtraBars.BarEditItem();
            this.rMRUEditFindText = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.bbi_FindNow = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FindByCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkDocAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkDocAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMRUEditFindText)).BeginInit();
            this.SuspendLayout();
            // 
            // gridACC
            // 
            this.gridACC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridACC.BackgroundImage")));
            this.gridACC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridACC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridACC.Location = new System.Drawing.Point(0, 27);
            this.gridACC.MainView = this.viewACC;
            this.gridACC.Name = "gridACC";
            this.gridACC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rItemPictureEdit,
            this.rLinkDocAP,
            this.rLinkDocAR,
            this.rLinkCustomer});
            this.gridACC.Size = new System.Drawing.Size(994, 525);
            this.gridACC.TabIndex = 1;
            this.gridACC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewACC});
            // 
            // viewACC
            // 
            this.viewACC.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Picture,
            this.gridBand_Main});
            this.viewACC.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.column_Picture,
            this.column_MPCode,
            this.column_MPName,
            this.column_SNCode,
            this.column_SPName,
            this.column_CTName,
            this.column_AP_DocNo,
            this.column_AR_DocNo,
            this.column_SP_W_Date,
            this.column_US_W_Date,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7});
            this.viewACC.CustomizationFormBounds = new System.Drawing.Rectangle(1056, 375, 224, 215);
            this.viewACC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewACC.GridControl = this.gridACC;
            this.viewACC.Name = "viewACC";
            this.viewACC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewACC.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewACC.OptionsBehavior.AutoPopulateColumns = false;
            this.viewACC.OptionsBehavior.AutoSelectAllInEditor = false;
            this.viewACC.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.viewACC.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewACC.OptionsFilter.AllowFilterEditor = false;
            this.viewACC.OptionsFilter.AllowMRUFilterList = false;
            this.viewACC.OptionsMenu.EnableColumnMenu = false;
            this.viewACC.OptionsMenu.EnableFooterMenu = false;
            this.viewACC.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewACC.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewACC.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewACC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewACC.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewACC.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewACC.OptionsView.ColumnAutoWidth = true;
            this.viewACC.OptionsView.EnableAppearanceEvenRow = true;
            this.viewACC.OptionsView.EnableAppearanceOddRow = true;
            this.viewACC.OptionsView.ShowBands = false;
            this.viewACC.OptionsView.ShowDetailButtons = false;
            this.viewACC.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewACC.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewACC.OptionsView.ShowGroupPanel = false;
            this.viewACC.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewACC.OptionsView.ShowIndicator = false;
            this.viewACC.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewACC.RowHeight = 24;
            this.viewACC.RowSeparatorHeight = 10;
            this.viewACC.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewACC_CustomUnboundColumnData);
            // 
            // gridBand_Picture
            // 
            this.gridBand_Picture.Caption = "gridBand_Picture";
            this.gridBand_Picture.Columns.Add(this.column_Picture);
            this.gridBand_Picture.MinWidth = 20;
            this.gridBand_Picture.Name = "gridBand_Picture";
            this.gridBand_Picture.VisibleIndex = 0;
            this.gridBand_Picture.Width = 92;
            // 
            // column_Picture
            // 
            this.column_Picture.AppearanceHeader.Options.UseTextOptions = true;
            this.column_Picture.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.column_Picture.AutoFillDown = true;
            this.column_Picture.Caption = "รูปภาพ";
            this.column_Picture.ColumnEdit = this.rItemPictureEdit;
            this.column_Picture.FieldName = "Picture";
            this.column_Picture.Name = "column_Picture";
            this.column_Picture.Tag = "%Picture";
            this.column_Picture.Visible = true;
            this.column_Picture.Width = 92;
            // 
            // rItemPictureEdit
            // 
            this.rItemPictureEdit.Name = "rItemPictureEdit";
            this.rItemPictureEdit.NullText = " ";
            this.rItemPictureEdit.ShowMenu = false;
            this.rItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridBand_Main
            // 
            this.gridBand_Main.Caption = "gridBand1";
            this.gridBand_Main.Columns.Add(this.column_MPCode);
            this.gridBand_Main.Columns.Add(this.column_SNCode);
            this.gridBand_Main.Columns.Add(this.column_MPName);
            this.gridBand_Main.Columns.Add(this.column_SPName);
            this.gridBand_Main.Columns.Add(this.column_AP_DocNo);
            this.gridBand_Main.Columns.Add(this.column_SP_W_Date);
            this.gridBand_Main.Columns.Add(this.column_CTName);
            this.gridBand_Main.Columns.Add(this.column_AR_DocNo);
            this.gridBand_Main.Columns.Add(this.column_US_W_Date);
            this.gridBand_Main.MinWidth = 20;
            this.gridBand_Main.Name = "gridBand_Main";
            this.gridBand_Main.OptionsBand.ShowCaption = false;
            this.gridBand_Main.VisibleIndex = 1;
            this.gridBand_Main.Width = 898;
            // 
            // column_MPCode
            // 
            this.column_MPCode.Caption = "รหัสสินค้า";
            this.column_MPCode.DisplayFormat.FormatString = " {0}";
            this.column_MPCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_MPCode.FieldName = "MPCode";
            this.column_MPCode.Name = "column_MPCode";
            this.column_MPCode.OptionsColumn.AllowEdit = false;
            this.column_MPCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.column_MPCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPCode.OptionsColumn.AllowMove = false;
            this.column_MPCode.OptionsColumn.AllowShowHide = false;
            this.column_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.column_MPCode.OptionsColumn.FixedWidth = true;
            this.column_MPCode.Visible = true;
            this.column_MPCode.Width = 200;
            // 
            // column_SNCode
            // 
            this.column_SNCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.column_SNCode.AppearanceCell.Options.UseFont = true;
            this.column_SNCode.Caption = "เลขทะเบียน (S/N)";
            this.column_SNCode.DisplayFormat.FormatString = " {0}";
            this.column_SNCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_SNCode.FieldName = "SNCode";
            this.column_SNCode.Name = "column_SNCode";
            this.column_SNCode.OptionsColumn.AllowEdit = false;
            this.column_SNCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_SNCode.OptionsColumn.AllowIncrementalSearch = false;
            this.column_SNCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_SNCode.OptionsColumn.AllowMove = false;
            this.column_SNCode.OptionsColumn.AllowShowHide = false;
            this.column_SNCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.column_SNCode.Visible = true;
            this.column_SNCode.Width = 698;
            // 
            // column_MPName
            // 
            this.column_MPName.Caption = "ชื่อสินค้า";
            this.column_MPName.DisplayFormat.FormatString = " {0}";
            this.column_MPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_MPName.FieldName = "MPName";
            this.column_MPName.Name = "column_MPName";
            this.column_MPName.OptionsColumn.AllowEdit = false;
            this.column_MPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPName.OptionsColumn.AllowIncrementalSearch = false;
            this.column_MPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPName.OptionsColumn.AllowMove = false;
            this.column_MPName.OptionsColumn.AllowShowHide = false;
            this.column_MPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_MPName.OptionsColumn.ShowCaption = false;
            this.column_MPName.OptionsFilter.AllowAutoFilter = false;
            this.column_MPName.OptionsFilter.AllowFilter = false;
            this.column_MPName.RowIndex = 1;
            this.column_MPName.Visible = true;
            this.column_MPName.Width = 898;
            // 
            // column_SPName
            // 
            this.column_SPName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.column_SPName.AppearanceCell.Options.UseFont = true;
            this.column_SPName.Caption = "ผู้จำหน่าย";
            this.column_SPName.DisplayFormat.FormatString = " {0}";
            this.column_SPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_SPName.FieldName = "SPName";
            this.column_SPName.Name = "column_SPName";
            this.column_SPName.OptionsColumn.AllowEdit = false;
            this.column_SPName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_SPName.OptionsColumn.AllowIncrementalSearch = false;
            this.column_SPName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_SPName.OptionsColumn.AllowMove = false;
            this.column_SPName.OptionsColumn.AllowShowHide = false;
            this.column_SPName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_SPName.OptionsColumn.FixedWidth = true;
            this.column_SPName.OptionsFilter.AllowAutoFilter = false;
            this.column_SPName.OptionsFilter.AllowFilter = false;
            this.column_SPName.RowIndex = 2;
            this.column_SPName.Tag = "%Supplier";
            this.column_SPName.Visible = true;
            this.column_SPName.Width = 200;
            // 
            // column_AP_DocNo
            // 
            this.column_AP_DocNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.column_AP_DocNo.AppearanceCell.Options.UseFont = true;
            this.column_AP_DocNo.Caption = "เลขที่บิลซื้อ";
            this.column_AP_DocNo.ColumnEdit = this.rLinkDocAP;
            this.column_AP_DocNo.DisplayFormat.FormatString = " {0}";
            this.column_AP_DocNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_AP_DocNo.FieldName = "AP_DocNo";
            this.column_AP_DocNo.Name = "column_AP_DocNo";
            this.column_AP_DocNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_AP_DocNo.OptionsColumn.AllowIncrementalSearch = false;
            this.column_AP_DocNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_AP_DocNo.OptionsColumn.AllowMove = false;
            this.column_AP_DocNo.OptionsColumn.AllowShowHide = false;
            this.column_AP_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_AP_DocNo.OptionsColumn.FixedWidth = true;
            this.column_AP_DocNo.OptionsFilter.AllowAutoFilter = false;
            this.column_AP_DocNo.OptionsFilter.AllowFilter = false;
            this.column_AP_DocNo.RowIndex = 2;
            this.column_AP_DocNo.Tag = "";
            this.column_AP_DocNo.Visible = true;
            this.column_AP_DocNo.Width = 150;
            // 
            // rLinkDocAP
            // 
            this.rLinkDocAP.AutoHeight = false;
            this.rLinkDocAP.Name = "rLinkDocAP";
            this.rLinkDocAP.SingleClick = true;
            // 
            // column_SP_W_Date
            // 
            this.column_SP_W_Date.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.column_SP_W_Date.AppearanceCell.Options.UseFont = true;
            this.column_SP_W_Date.Caption = "วันที่รับประกัน";
            this.column_SP_W_Date.FieldName = "SP_W_Date";
            this.column_SP_W_Date.Name = "column_SP_W_Date";
            this.column_SP_W_Date.OptionsColumn.AllowEdit = false;
            this.column_SP_W_Date.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_SP_W_Date.OptionsColumn.AllowIncrementalSearch = false;
            this.column_SP_W_Date.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_SP_W_Date.OptionsColumn.AllowMove = false;
            this.column_SP_W_Date.OptionsColumn.AllowShowHide = false;
            this.column_SP_W_Date.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_SP_W_Date.OptionsFilter.AllowAutoFilter = false;
            this.column_SP_W_Date.OptionsFilter.AllowFilter = false;
            this.column_SP_W_Date.RowIndex = 2;
            this.column_SP_W_Date.Tag = "";
            this.column_SP_W_Date.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.column_SP_W_Date.Visible = true;
            this.column_SP_W_Date.Width = 548;
            // 
            // column_CTName
            // 
            this.column_CTName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.column_CTName.AppearanceCell.Options.UseFont = true;
            this.column_CTName.Caption = "ลูกค้า";
            this.column_CTName.ColumnEdit = this.rLinkCustomer;
            this.column_CTName.DisplayFormat.FormatString = " {0}";
            this.column_CTName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_CTName.FieldName = "CTName";
            this.column_CTName.Name = "column_CTName";
            this.column_CTName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_CTName.OptionsColumn.AllowIncrementalSearch = false;
            this.column_CTName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_CTName.OptionsColumn.AllowMove = false;
            this.column_CTName.OptionsColumn.AllowShowHide = false;
            this.column_CTName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_CTName.OptionsColumn.FixedWidth = true;
            this.column_CTName.OptionsFilter.AllowAutoFilter = false;
            this.column_CTName.OptionsFilter.AllowFilter = false;
            this.column_CTName.RowIndex = 3;
            this.column_CTName.Tag = "%Customer";
            this.column_CTName.Visible = true;
            this.column_CTName.Width = 200;
            // 
            // rLinkCustomer
            // 
            this.rLinkCustomer.AutoHeight = false;
            this.rLinkCustomer.Name = "rLinkCustomer";
            this.rLinkCustomer.SingleClick = true;
            // 
            // column_AR_DocNo
            // 
            this.column_AR_DocNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.column_AR_DocNo.AppearanceCell.Options.UseFont = true;
            this.column_AR_DocNo.Caption = "เลขที่บิลขาย";
            this.column_AR_DocNo.ColumnEdit = this.rLinkDocAR;
            this.column_AR_DocNo.DisplayFormat.FormatString = " {0}";
            this.column_AR_DocNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.column_AR_DocNo.FieldName = "AR_DocNo";
            this.column_AR_DocNo.Name = "column_AR_DocNo";
            this.column_AR_DocNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_AR_DocNo.OptionsColumn.AllowIncrementalSearch = false;
            this.column_AR_DocNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_AR_DocNo.OptionsColumn.AllowMove = false;
            this.column_AR_DocNo.OptionsColumn.AllowShowHide = false;
            this.column_AR_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_AR_DocNo.OptionsColumn.FixedWidth = true;
            this.column_AR_DocNo.OptionsFilter.AllowAutoFilter = false;
            this.column_AR_DocNo.OptionsFilter.AllowFilter = false;
            this.column_AR_DocNo.RowIndex = 3;
            this.column_AR_DocNo.Tag = "";
            this.column_AR_DocNo.Visible = true;
            this.column_AR_DocNo.Width = 150;
            // 
            // rLinkDocAR
            // 
            this.rLinkDocAR.AutoHeight = false;
            this.rLinkDocAR.Name = "rLinkDocAR";
            this.rLinkDocAR.SingleClick = true;
            // 
            // column_US_W_Date
            // 
            this.column_US_W_Date.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.column_US_W_Date.AppearanceCell.Options.UseFont = true;
            this.column_US_W_Date.Caption = "วันที่รับประกัน";
            this.column_US_W_Date.FieldName = "US_W_Date";
            this.column_US_W_Date.Name = "column_US_W_Date";
            this.column_US_W_Date.OptionsColumn.AllowEdit = false;
            this.column_US_W_Date.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.column_US_W_Date.OptionsColumn.AllowIncrementalSearch = false;
            this.column_US_W_Date.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.column_US_W_Date.OptionsColumn.AllowMove = false;
            this.column_US_W_Date.OptionsColumn.AllowShowHide = false;
            this.column_US_W_Date.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.column_US_W_Date.OptionsFilter.AllowAutoFilter = false;
            this.column_US_W_Date.OptionsFilter.AllowFilter = false;
            this.column_US_W_Date.RowIndex = 3;
            this.column_US_W_Date.Tag = "";
            this.column_US_W_Date.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.column_US_W_Date.Visible = true;
            this.column_US_W_Date.Width = 548;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "bandedGridColumn1";
            this.bandedGridColumn1.FieldName = "SP_S_Date";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "bandedGridColumn2";
            this.bandedGridColumn2.FieldName = "SP_E_Date";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "bandedGridColumn3";
            this.bandedGridColumn3.FieldName = "US_S_Date";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "bandedGridColumn4";
            this.bandedGridColumn4.FieldName = "US_E_Date";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "bandedGridColumn5";
            this.bandedGridColumn5.FieldName = "AP_DocId";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "bandedGridColumn6";
            this.bandedGridColumn6.FieldName = "AR_DocId";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "bandedGridColumn7";
            this.bandedGridColumn7.FieldName = "CT_Id";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.HideBarsWhenMerging = false;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bei_SN,
            this.bbi_FindNow,
            this.bbi_FindByCustomer});
            this.barManager.MaxItemId = 3;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rMRUEditFindText});
            // 
            // bar1
            // 
            this.bar1.BarName = "ToolsX";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bei_SN, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_FindNow, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_FindByCustomer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bei_SN
            // 
            this.bei_SN.Caption = "เลขทะเบียน (S/N)";
            this.bei_SN.Edit = this.rMRUEditFindText;
            this.bei_SN.Id = 0;
            this.bei_SN.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.bei_SN.Name = "bei_SN";
            this.bei_SN.Width = 245;
            // 
            // rMRUEditFindText
            // 
            this.rMRUEditFindText.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.rMRUEditFindText.Appearance.Options.UseFont = true;
            this.rMRUEditFindText.AutoHeight = false;
            this.rMRUEditFindText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rMRUEditFindText.Name = "rMRUEditFindText";
            // 
            // bbi_FindNow
            // 
            this.bbi_FindNow.Caption = "ค้นหาเดี๋ยวนี้";
            this.bbi_FindNow.Id = 1;
            this.bbi_FindNow.Name = "bbi_FindNow";
            this.bbi_FindNow.Tag = "%FindNow";
            // 
            // bbi_FindByCustomer
            // 
            this.bbi_FindByCustomer.Caption = "ค้นหาตามลูกค้า";
            this.bbi_FindByCustomer.Id = 2;
            this.bbi_FindByCustomer.Name = "bbi_FindByCustomer";
            this.bbi_FindByCustomer.Tag = "%FindByCustomer";
            this.bbi_FindByCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_FindByCustomer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(994, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 552);
            this.barDockControlBottom.Size = new System.Drawing.Size(994, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(994, 27);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // frmAccountSN
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 552);
            this.Controls.Add(this.gridACC);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountSN";
            this.Tag = "%AccountSN";
            this.Text = "ทะเบียนสินค้า";
            ((System.ComponentModel.ISupportInitialize)(this.gridACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkDocAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rLinkDocAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rMRUEditFindText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridACC;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewACC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Picture;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_Picture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rItemPictureEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Main;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_CTName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_SPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_AR_DocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_AP_DocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_SP_W_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_US_W_Date;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_MPName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_MPCode;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_SNCode;
        private DevExpress.XtraBars.BarEditItem bei_SN;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit rMRUEditFindText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraBars.BarButtonItem bbi_FindNow;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rLinkDocAP;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rLinkDocAR;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rLinkCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraBars.BarButtonItem bbi_FindByCustomer;
    }
}
