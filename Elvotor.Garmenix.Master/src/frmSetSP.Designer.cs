namespace Elvotor.Garmenix.Master
{
    partial class frmSetSP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager;

        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.Bar currentView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        #region Grid
        private CustomGrid.PxGridControl gridSP;
        private CustomGrid.PxGridView viewSP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_SPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_TSPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_ESPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Email; 

        #endregion Grid

        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_TaxId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_VatType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_ClientType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_VatRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_CreditTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_PaymentTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_AC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_FinancialAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_ContactName;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridSP = new CustomGrid.PxGridControl();
            this.viewSP = new CustomGrid.PxGridView();
            this.gridColumn_SP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_ClientType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_SPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_TSPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_ESPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_ContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_TaxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_AC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_VatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_VatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_CreditTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_PaymentTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_FinancialAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SP_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSP)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu,
            this.currentView});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsi_Caption});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 22;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.Text = "Tools";
            this.tools.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ผู้จำหน่าย";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%Suppliers";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 81);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 525);
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 81);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 444);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 81);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 444);
            // 
            // gridSP
            // 
            this.gridSP.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSP.Location = new System.Drawing.Point(0, 81);
            this.gridSP.MainView = this.viewSP;
            this.gridSP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSP.MenuManager = this.barManager;
            this.gridSP.Name = "gridSP";
            this.gridSP.Size = new System.Drawing.Size(1024, 444);
            this.gridSP.TabIndex = 10;
            this.gridSP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSP});
            // 
            // viewSP
            // 
            this.viewSP.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSP.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewSP.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewSP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewSP.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewSP.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewSP.Appearance.Row.Options.UseFont = true;
            this.viewSP.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewSP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSP.ColumnPanelRowHeight = 24;
            this.viewSP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_SP_Id,
            this.gridColumn_SP_ClientType,
            this.gridColumn_SP_Active,
            this.gridColumn_SP_SPCode,
            this.gridColumn_SP_TSPName,
            this.gridColumn_SP_TFullName,
            this.gridColumn_SP_ESPName,
            this.gridColumn_SP_EFullName,
            this.gridColumn_SP_Addr_Row1,
            this.gridColumn_SP_Addr_Row2,
            this.gridColumn_SP_Addr_Province,
            this.gridColumn_SP_Addr_ZipCode,
            this.gridColumn_SP_Phone,
            this.gridColumn_SP_Fax,
            this.gridColumn_SP_Mobile,
            this.gridColumn_SP_Email,
            this.gridColumn_SP_ContactName,
            this.gridColumn_SP_GX_Id,
            this.gridColumn_SP_TaxId,
            this.gridColumn_SP_AC_Id,
            this.gridColumn_SP_VatType,
            this.gridColumn_SP_VatRate,
            this.gridColumn_SP_CreditTerm,
            this.gridColumn_SP_PaymentTerm,
            this.gridColumn_SP_FinancialAmt,
            this.gridColumn_SP_DiscountStr});
            this.viewSP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSP.GridControl = this.gridSP;
            this.viewSP.Name = "viewSP";
            this.viewSP.NewItemRowActAsBarButton = true;
            this.viewSP.NewItemRowText = "Add a new Branch";
            this.viewSP.NumberRowIndicator = false;
            this.viewSP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSP.OptionsBehavior.Editable = false;
            this.viewSP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSP.OptionsSelection.MultiSelect = true;
            this.viewSP.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewSP.OptionsView.ShowFooter = true;
            this.viewSP.OptionsView.ShowGroupPanel = false;
            this.viewSP.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewSP.OptionsView.ShowIndicator = false;
            this.viewSP.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.viewSP.RowHeight = 22;
            this.viewSP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_SP_SPCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewSP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.pxGridView1_RowClick);
            // 
            // gridColumn_SP_Id
            // 
            this.gridColumn_SP_Id.Caption = "Id";
            this.gridColumn_SP_Id.FieldName = "Id";
            this.gridColumn_SP_Id.Name = "gridColumn_SP_Id";
            this.gridColumn_SP_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_SP_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_SP_ClientType
            // 
            this.gridColumn_SP_ClientType.Caption = "ปรเภท";
            this.gridColumn_SP_ClientType.FieldName = "ClientType";
            this.gridColumn_SP_ClientType.Name = "gridColumn_SP_ClientType";
            this.gridColumn_SP_ClientType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_SP_ClientType.OptionsColumn.AllowMove = false;
            this.gridColumn_SP_ClientType.OptionsColumn.AllowShowHide = false;
            this.gridColumn_SP_ClientType.OptionsColumn.AllowSize = false;
            this.gridColumn_SP_ClientType.OptionsColumn.FixedWidth = true;
            this.gridColumn_SP_ClientType.OptionsColumn.ShowCaption = false;
            this.gridColumn_SP_ClientType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_SP_ClientType.Tag = "%ClientType";
            this.gridColumn_SP_ClientType.Visible = true;
            this.gridColumn_SP_ClientType.VisibleIndex = 0;
            this.gridColumn_SP_ClientType.Width = 22;
            // 
            // gridColumn_SP_Active
            // 
            this.gridColumn_SP_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_SP_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_SP_Active.Caption = "ใช้งาน";
            this.gridColumn_SP_Active.FieldName = "Active";
            this.gridColumn_SP_Active.Name = "gridColumn_SP_Active";
            this.gridColumn_SP_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_SP_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_SP_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_SP_Active.Tag = "%Active";
            this.gridColumn_SP_Active.Visible = true;
            this.gridColumn_SP_Active.VisibleIndex = 1;
            this.gridColumn_SP_Active.Width = 58;
            // 
            // gridColumn_SP_SPCode
            // 
            this.gridColumn_SP_SPCode.Caption = "รหัส";
            this.gridColumn_SP_SPCode.FieldName = "SPCode";
            this.gridColumn_SP_SPCode.Name = "gridColumn_SP_SPCode";
            this.gridColumn_SP_SPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_SP_SPCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SPCode", "{0:#,##0} Row(s)")});
            this.gridColumn_SP_SPCode.Tag = "%Code";
            this.gridColumn_SP_SPCode.Visible = true;
            this.gridColumn_SP_SPCode.VisibleIndex = 2;
            this.gridColumn_SP_SPCode.Width = 62;
            // 
            // gridColumn_SP_TSPName
            // 
            this.gridColumn_SP_TSPName.Caption = "ชื่อผู้จำหน่าย (ไทย)";
            this.gridColumn_SP_TSPName.FieldName = "TSPName";
            this.gridColumn_SP_TSPName.Name = "gridColumn_SP_TSPName";
            this.gridColumn_SP_TSPName.Tag = "%TSPName";
            this.gridColumn_SP_TSPName.Visible = true;
            this.gridColumn_SP_TSPName.VisibleIndex = 3;
            this.gridColumn_SP_TSPName.Width = 79;
            // 
            // gridColumn_SP_TFullName
            // 
            this.gridColumn_SP_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_SP_TFullName.FieldName = "TFullName";
            this.gridColumn_SP_TFullName.Name = "gridColumn_SP_TFullName";
            this.gridColumn_SP_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_SP_TFullName.Tag = "%TFullName";
            this.gridColumn_SP_TFullName.Visible = true;
            this.gridColumn_SP_TFullName.VisibleIndex = 4;
            this.gridColumn_SP_TFullName.Width = 161;
            // 
            // gridColumn_SP_ESPName
            // 
            this.gridColumn_SP_ESPName.Caption = "ชื่อผู้จำหน่าย (อังกฤษ)";
            this.gridColumn_SP_ESPName.FieldName = "ESPName";
            this.gridColumn_SP_ESPName.Name = "gridColumn_SP_ESPName";
            this.gridColumn_SP_ESPName.Tag = "%ESPName";
            this.gridColumn_SP_ESPName.Visible = true;
            this.gridColumn_SP_ESPName.VisibleIndex = 5;
            this.gridColumn_SP_ESPName.Width = 79;
            // 
            // gridColumn_SP_EFullName
            // 
            this.gridColumn_SP_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_SP_EFullName.FieldName = "EFullName";
            this.gridColumn_SP_EFullName.Name = "gridColumn_SP_EFullName";
            this.gridColumn_SP_EFullName.Tag = "%EFullName";
            this.gridColumn_SP_EFullName.Visible = true;
            this.gridColumn_SP_EFullName.VisibleIndex = 6;
            this.gridColumn_SP_EFullName.Width = 161;
            // 
            // gridColumn_SP_Addr_Row1
            // 
            this.gridColumn_SP_Addr_Row1.Caption = "ที่อยู่ บรรทัด#1 (ไทย)";
            this.gridColumn_SP_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Name = "gridColumn_SP_Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Width = 73;
            // 
            // gridColumn_SP_Addr_Row2
            // 
            this.gridColumn_SP_Addr_Row2.Caption = "ที่อยู่ บรรทัด#2 (ไทย)";
            this.gridColumn_SP_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Name = "gridColumn_SP_Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Tag = "%Addr_Row2";
            // 
            // gridColumn_SP_Addr_Province
            // 
            this.gridColumn_SP_Addr_Province.Caption = "จังหวัด  (ไทย)";
            this.gridColumn_SP_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_SP_Addr_Province.Name = "gridColumn_SP_Addr_Province";
            this.gridColumn_SP_Addr_Province.Tag = "%Addr_Province";
            // 
            // gridColumn_SP_Addr_ZipCode
            // 
            this.gridColumn_SP_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_SP_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_SP_Addr_ZipCode.Name = "gridColumn_SP_Addr_ZipCode";
            this.gridColumn_SP_Addr_ZipCode.Tag = "%Addr_ZipCode";
            // 
            // gridColumn_SP_Phone
            // 
            this.gridColumn_SP_Phone.Caption = "โทรศัพท์";
            this.gridColumn_SP_Phone.FieldName = "Phone";
            this.gridColumn_SP_Phone.Name = "gridColumn_SP_Phone";
            this.gridColumn_SP_Phone.Tag = "%Phone";
            this.gridColumn_SP_Phone.Visible = true;
            this.gridColumn_SP_Phone.VisibleIndex = 8;
            this.gridColumn_SP_Phone.Width = 86;
            // 
            // gridColumn_SP_Fax
            // 
            this.gridColumn_SP_Fax.Caption = "โทรสาร";
            this.gridColumn_SP_Fax.FieldName = "Fax";
            this.gridColumn_SP_Fax.Name = "gridColumn_SP_Fax";
            this.gridColumn_SP_Fax.Tag = "%Fax";
            this.gridColumn_SP_Fax.Visible = true;
            this.gridColumn_SP_Fax.VisibleIndex = 9;
            this.gridColumn_SP_Fax.Width = 61;
            // 
            // gridColumn_SP_Mobile
            // 
            this.gridColumn_SP_Mobile.Caption = "มือถือ";
            this.gridColumn_SP_Mobile.FieldName = "Mobile";
            this.gridColumn_SP_Mobile.Name = "gridColumn_SP_Mobile";
            this.gridColumn_SP_Mobile.Tag = "%Mobile";
            this.gridColumn_SP_Mobile.Visible = true;
            this.gridColumn_SP_Mobile.VisibleIndex = 10;
            this.gridColumn_SP_Mobile.Width = 74;
            // 
            // gridColumn_SP_Email
            // 
            this.gridColumn_SP_Email.Caption = "อีเมล์";
            this.gridColumn_SP_Email.FieldName = "Email";
            this.gridColumn_SP_Email.Name = "gridColumn_SP_Email";
            this.gridColumn_SP_Email.Tag = "%Email";
            this.gridColumn_SP_Email.Width = 79;
            // 
            // gridColumn_SP_ContactName
            // 
            this.gridColumn_SP_ContactName.Caption = "ชื่อผู้ติดต่อ";
            this.gridColumn_SP_ContactName.FieldName = "ContactName";
            this.gridColumn_SP_ContactName.Name = "gridColumn_SP_ContactName";
            this.gridColumn_SP_ContactName.Tag = "%ContactName";
            this.gridColumn_SP_ContactName.Visible = true;
            this.gridColumn_SP_ContactName.VisibleIndex = 7;
            this.gridColumn_SP_ContactName.Width = 105;
            // 
            // gridColumn_SP_GX_Id
            // 
            this.gridColumn_SP_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_SP_GX_Id.FieldName = "GX_Id";
            this.gridColumn_SP_GX_Id.Name = "gridColumn_SP_GX_Id";
            this.gridColumn_SP_GX_Id.Tag = "%Group";
            this.gridColumn_SP_GX_Id.Visible = true;
            this.gridColumn_SP_GX_Id.VisibleIndex = 11;
            this.gridColumn_SP_GX_Id.Width = 76;
            // 
            // gridColumn_SP_TaxId
            // 
            this.gridColumn_SP_TaxId.Caption = "เลขประจำตัวผู้เสียภาษี";
            this.gridColumn_SP_TaxId.FieldName = "TaxId";
            this.gridColumn_SP_TaxId.Name = "gridColumn_SP_TaxId";
            this.gridColumn_SP_TaxId.Tag = "%TaxId";
            this.gridColumn_SP_TaxId.Width = 52;
            // 
            // gridColumn_SP_AC_Id
            // 
            this.gridColumn_SP_AC_Id.Caption = "เลขที่บัญชี";
            this.gridColumn_SP_AC_Id.FieldName = "AC_Id";
            this.gridColumn_SP_AC_Id.Name = "gridColumn_SP_AC_Id";
            this.gridColumn_SP_AC_Id.Tag = "%AccountNo";
            // 
            // gridColumn_SP_VatType
            // 
            this.gridColumn_SP_VatType.Caption = "ประเภทราคา";
            this.gridColumn_SP_VatType.FieldName = "VatType";
            this.gridColumn_SP_VatType.Name = "gridColumn_SP_VatType";
            this.gridColumn_SP_VatType.Tag = "%VatType";
            this.gridColumn_SP_VatType.Width = 52;
            // 
            // gridColumn_SP_VatRate
            // 
            this.gridColumn_SP_VatRate.Caption = "ภาษีมูลค่าเพิ่ม";
            this.gridColumn_SP_VatRate.FieldName = "VatRate";
            this.gridColumn_SP_VatRate.Name = "gridColumn_SP_VatRate";
            this.gridColumn_SP_VatRate.Tag = "%VatRate";
            // 
            // gridColumn_SP_CreditTerm
            // 
            this.gridColumn_SP_CreditTerm.Caption = "เครดิต";
            this.gridColumn_SP_CreditTerm.FieldName = "CreditTerm";
            this.gridColumn_SP_CreditTerm.Name = "gridColumn_SP_CreditTerm";
            this.gridColumn_SP_CreditTerm.Tag = "%CreditTerm";
            // 
            // gridColumn_SP_PaymentTerm
            // 
            this.gridColumn_SP_PaymentTerm.Caption = "เงื่อนไขการชำระเงิน";
            this.gridColumn_SP_PaymentTerm.FieldName = "PaymentTerm";
            this.gridColumn_SP_PaymentTerm.Name = "gridColumn_SP_PaymentTerm";
            this.gridColumn_SP_PaymentTerm.Tag = "%PaymentTerm";
            // 
            // gridColumn_SP_FinancialAmt
            // 
            this.gridColumn_SP_FinancialAmt.Caption = "วงเงินอนุมัติ";
            this.gridColumn_SP_FinancialAmt.FieldName = "FinancialAmt";
            this.gridColumn_SP_FinancialAmt.Name = "gridColumn_SP_FinancialAmt";
            this.gridColumn_SP_FinancialAmt.Tag = "%FinancialAmt";
            // 
            // gridColumn_SP_DiscountStr
            // 
            this.gridColumn_SP_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_SP_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_SP_DiscountStr.Name = "gridColumn_SP_DiscountStr";
            this.gridColumn_SP_DiscountStr.Tag = "%Discount";
            // 
            // frmSetSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 525);
            this.Controls.Add(this.gridSP);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetSP";
            this.Tag = "%Suppliers";
            this.Text = "ผู้จำหน่าย";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSP)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
