namespace Elvotor.Garmenix.Master
{
    partial class frmSetCT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.bsi_ReadType = new DevExpress.XtraBars.BarSubItem();
            this.bbi_ReadTop = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bbi_ReadAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridCT = new CustomGrid.PxGridControl();
            this.viewCT = new CustomGrid.PxGridView();
            this.gridColumn_CT_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ClientType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CTCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_FG_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_TCTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ECTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Addr_Trouble = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BH_Id_BL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_RegisDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CTStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Class_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ST_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PriceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CreditTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PaymentTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_FinancialAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_PeopleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Keyword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Foreigner = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).BeginInit();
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
            this.bsi_Caption,
            this.bsi_ReadType,
            this.bbi_ReadAll,
            this.bbi_ReadTop});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 26;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 2;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.HideWhenMerging = DevExpress.Utils.DefaultBoolean.True;
            this.tools.OptionsBar.DrawSizeGrip = true;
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
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_ReadType)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ลูกค้า";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%Customers";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bsi_ReadType
            // 
            this.bsi_ReadType.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsi_ReadType.Caption = "ReadType";
            this.bsi_ReadType.Id = 23;
            this.bsi_ReadType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbi_ReadTop, "", false, true, true, 170),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ReadAll)});
            this.bsi_ReadType.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_ReadType.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.bsi_ReadType.Name = "bsi_ReadType";
            // 
            // bbi_ReadTop
            // 
            this.bbi_ReadTop.Caption = "อ่าน";
            this.bbi_ReadTop.Edit = this.repositoryItemButtonEdit1;
            this.bbi_ReadTop.EditValue = "1000";
            this.bbi_ReadTop.Id = 25;
            this.bbi_ReadTop.Name = "bbi_ReadTop";
            this.bbi_ReadTop.Tag = "%Read";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, " ตกลง ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemButtonEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // bbi_ReadAll
            // 
            this.bbi_ReadAll.Caption = "อ่านทั้งหมด";
            this.bbi_ReadAll.Id = 24;
            this.bbi_ReadAll.Name = "bbi_ReadAll";
            this.bbi_ReadAll.Tag = "%ReadAll";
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
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "{0} รายการแรก";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridCT
            // 
            this.gridCT.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCT.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCT.Location = new System.Drawing.Point(0, 81);
            this.gridCT.MainView = this.viewCT;
            this.gridCT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCT.MenuManager = this.barManager;
            this.gridCT.Name = "gridCT";
            this.gridCT.Size = new System.Drawing.Size(1024, 444);
            this.gridCT.TabIndex = 10;
            this.gridCT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCT});
            // 
            // viewCT
            // 
            this.viewCT.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewCT.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewCT.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewCT.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewCT.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewCT.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewCT.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewCT.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewCT.Appearance.Row.Options.UseFont = true;
            this.viewCT.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewCT.ColumnPanelRowHeight = 24;
            this.viewCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CT_Id,
            this.gridColumn_CT_ClientType,
            this.gridColumn_CT_Active,
            this.gridColumn_CT_CTCode,
            this.gridColumn_CT_FG_Name,
            this.gridColumn_CT_TCTName,
            this.gridColumn_CT_TFullName,
            this.gridColumn_CT_ECTName,
            this.gridColumn_CT_EFullName,
            this.gridColumn_CT_Addr_Row1,
            this.gridColumn_CT_Addr_Row2,
            this.gridColumn_CT_Addr_Province,
            this.gridColumn_CT_Addr_ZipCode,
            this.gridColumn_CT_Addr_Trouble,
            this.gridColumn_CT_Phone,
            this.gridColumn_CT_Fax,
            this.gridColumn_CT_Mobile,
            this.gridColumn_CT_Email,
            this.gridColumn_CT_BH_Id_BL,
            this.gridColumn_CT_GX_Id,
            this.gridColumn_CT_RegisDate,
            this.gridColumn_CT_CTStatus,
            this.gridColumn_CT_Class_Id,
            this.gridColumn_CT_ST_Id,
            this.gridColumn_CT_PriceNo,
            this.gridColumn_CT_Discount,
            this.gridColumn_CT_CreditTerm,
            this.gridColumn_CT_PaymentTerm,
            this.gridColumn_CT_FinancialAmt,
            this.gridColumn_CT_PeopleId,
            this.gridColumn_CT_BirthDate,
            this.gridColumn_CT_Age,
            this.gridColumn_CT_Sex,
            this.gridColumn_CT_Keyword,
            this.gridColumn_CT_Foreigner});
            this.viewCT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCT.GridControl = this.gridCT;
            this.viewCT.Name = "viewCT";
            this.viewCT.NewItemRowActAsBarButton = true;
            this.viewCT.NewItemRowText = "Add a new Branch";
            this.viewCT.NumberRowIndicator = false;
            this.viewCT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsBehavior.Editable = false;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCT.OptionsSelection.MultiSelect = true;
            this.viewCT.OptionsView.ColumnAutoWidth = false;
            this.viewCT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCT.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewCT.OptionsView.ShowFooter = true;
            this.viewCT.OptionsView.ShowGroupPanel = false;
            this.viewCT.OptionsView.ShowIndicator = false;
            this.viewCT.RowHeight = 22;
            this.viewCT.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_CT_CTCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewCT.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.pxGridView1_RowClick);
            // 
            // gridColumn_CT_Id
            // 
            this.gridColumn_CT_Id.Caption = "Id";
            this.gridColumn_CT_Id.FieldName = "Id";
            this.gridColumn_CT_Id.Name = "gridColumn_CT_Id";
            this.gridColumn_CT_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_CT_ClientType
            // 
            this.gridColumn_CT_ClientType.Caption = "ประเภท";
            this.gridColumn_CT_ClientType.FieldName = "ClientType";
            this.gridColumn_CT_ClientType.Name = "gridColumn_CT_ClientType";
            this.gridColumn_CT_ClientType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowMove = false;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowShowHide = false;
            this.gridColumn_CT_ClientType.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_ClientType.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_ClientType.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_ClientType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_ClientType.Tag = "%ClientType";
            this.gridColumn_CT_ClientType.Visible = true;
            this.gridColumn_CT_ClientType.VisibleIndex = 0;
            this.gridColumn_CT_ClientType.Width = 22;
            // 
            // gridColumn_CT_Active
            // 
            this.gridColumn_CT_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_CT_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_CT_Active.Caption = "ใช้งาน";
            this.gridColumn_CT_Active.FieldName = "Active";
            this.gridColumn_CT_Active.Name = "gridColumn_CT_Active";
            this.gridColumn_CT_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_Active.Tag = "%Active";
            this.gridColumn_CT_Active.Width = 58;
            // 
            // gridColumn_CT_CTCode
            // 
            this.gridColumn_CT_CTCode.Caption = "รหัส";
            this.gridColumn_CT_CTCode.FieldName = "CTCode";
            this.gridColumn_CT_CTCode.Name = "gridColumn_CT_CTCode";
            this.gridColumn_CT_CTCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_CTCode.Tag = "%Code";
            this.gridColumn_CT_CTCode.Width = 38;
            // 
            // gridColumn_CT_FG_Name
            // 
            this.gridColumn_CT_FG_Name.FieldName = "FG_Name";
            this.gridColumn_CT_FG_Name.Name = "gridColumn_CT_FG_Name";
            this.gridColumn_CT_FG_Name.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_FG_Name.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_FG_Name.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_FG_Name.Visible = true;
            this.gridColumn_CT_FG_Name.VisibleIndex = 1;
            this.gridColumn_CT_FG_Name.Width = 25;
            // 
            // gridColumn_CT_TCTName
            // 
            this.gridColumn_CT_TCTName.Caption = "ชื่อลูกค้า (ไทย)";
            this.gridColumn_CT_TCTName.FieldName = "TCTName";
            this.gridColumn_CT_TCTName.Name = "gridColumn_CT_TCTName";
            this.gridColumn_CT_TCTName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TCTName", "{0:#,##0} Row(s)")});
            this.gridColumn_CT_TCTName.Tag = "%TCTName";
            this.gridColumn_CT_TCTName.Visible = true;
            this.gridColumn_CT_TCTName.VisibleIndex = 2;
            this.gridColumn_CT_TCTName.Width = 140;
            // 
            // gridColumn_CT_TFullName
            // 
            this.gridColumn_CT_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_CT_TFullName.FieldName = "TFullName";
            this.gridColumn_CT_TFullName.Name = "gridColumn_CT_TFullName";
            this.gridColumn_CT_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_TFullName.Tag = "%TFullName";
            this.gridColumn_CT_TFullName.Visible = true;
            this.gridColumn_CT_TFullName.VisibleIndex = 3;
            this.gridColumn_CT_TFullName.Width = 140;
            // 
            // gridColumn_CT_ECTName
            // 
            this.gridColumn_CT_ECTName.Caption = "ชื่อลูกค้า (อังกฤษ)";
            this.gridColumn_CT_ECTName.FieldName = "ECTName";
            this.gridColumn_CT_ECTName.Name = "gridColumn_CT_ECTName";
            this.gridColumn_CT_ECTName.Tag = "%ECTName";
            this.gridColumn_CT_ECTName.Visible = true;
            this.gridColumn_CT_ECTName.VisibleIndex = 4;
            this.gridColumn_CT_ECTName.Width = 140;
            // 
            // gridColumn_CT_EFullName
            // 
            this.gridColumn_CT_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_CT_EFullName.FieldName = "EFullName";
            this.gridColumn_CT_EFullName.Name = "gridColumn_CT_EFullName";
            this.gridColumn_CT_EFullName.Tag = "%EFullName";
            this.gridColumn_CT_EFullName.Visible = true;
            this.gridColumn_CT_EFullName.VisibleIndex = 5;
            this.gridColumn_CT_EFullName.Width = 140;
            // 
            // gridColumn_CT_Addr_Row1
            // 
            this.gridColumn_CT_Addr_Row1.Caption = "เลขที่ ถนน";
            this.gridColumn_CT_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Name = "gridColumn_CT_Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Width = 73;
            // 
            // gridColumn_CT_Addr_Row2
            // 
            this.gridColumn_CT_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_CT_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Name = "gridColumn_CT_Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Tag = "%Addr_Row2";
            // 
            // gridColumn_CT_Addr_Province
            // 
            this.gridColumn_CT_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_CT_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_CT_Addr_Province.Name = "gridColumn_CT_Addr_Province";
            this.gridColumn_CT_Addr_Province.Tag = "%Addr_Province";
            // 
            // gridColumn_CT_Addr_ZipCode
            // 
            this.gridColumn_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_CT_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Name = "gridColumn_CT_Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Tag = "%Addr_ZipCode";
            // 
            // gridColumn_CT_Addr_Trouble
            // 
            this.gridColumn_CT_Addr_Trouble.Caption = "ที่อยู่ไม่ถูกต้อง";
            this.gridColumn_CT_Addr_Trouble.FieldName = "Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.MaxWidth = 80;
            this.gridColumn_CT_Addr_Trouble.Name = "gridColumn_CT_Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Tag = "%Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Visible = true;
            this.gridColumn_CT_Addr_Trouble.VisibleIndex = 6;
            this.gridColumn_CT_Addr_Trouble.Width = 80;
            // 
            // gridColumn_CT_Phone
            // 
            this.gridColumn_CT_Phone.Caption = "โทรศัพท์";
            this.gridColumn_CT_Phone.FieldName = "Phone";
            this.gridColumn_CT_Phone.Name = "gridColumn_CT_Phone";
            this.gridColumn_CT_Phone.Tag = "%Phone";
            this.gridColumn_CT_Phone.Visible = true;
            this.gridColumn_CT_Phone.VisibleIndex = 7;
            this.gridColumn_CT_Phone.Width = 100;
            // 
            // gridColumn_CT_Fax
            // 
            this.gridColumn_CT_Fax.Caption = "โทรสาร";
            this.gridColumn_CT_Fax.FieldName = "Fax";
            this.gridColumn_CT_Fax.Name = "gridColumn_CT_Fax";
            this.gridColumn_CT_Fax.Tag = "%Fax";
            this.gridColumn_CT_Fax.Visible = true;
            this.gridColumn_CT_Fax.VisibleIndex = 8;
            this.gridColumn_CT_Fax.Width = 100;
            // 
            // gridColumn_CT_Mobile
            // 
            this.gridColumn_CT_Mobile.Caption = "มือถือ";
            this.gridColumn_CT_Mobile.FieldName = "Mobile";
            this.gridColumn_CT_Mobile.Name = "gridColumn_CT_Mobile";
            this.gridColumn_CT_Mobile.Tag = "%Mobile";
            this.gridColumn_CT_Mobile.Visible = true;
            this.gridColumn_CT_Mobile.VisibleIndex = 9;
            this.gridColumn_CT_Mobile.Width = 100;
            // 
            // gridColumn_CT_Email
            // 
            this.gridColumn_CT_Email.Caption = "อีเมล์";
            this.gridColumn_CT_Email.FieldName = "Email";
            this.gridColumn_CT_Email.Name = "gridColumn_CT_Email";
            this.gridColumn_CT_Email.Tag = "%Email";
            this.gridColumn_CT_Email.Width = 79;
            // 
            // gridColumn_CT_BH_Id_BL
            // 
            this.gridColumn_CT_BH_Id_BL.Caption = "ลูกค้าสาขา";
            this.gridColumn_CT_BH_Id_BL.FieldName = "BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Name = "gridColumn_CT_BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Tag = "%BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Visible = true;
            this.gridColumn_CT_BH_Id_BL.VisibleIndex = 11;
            this.gridColumn_CT_BH_Id_BL.Width = 52;
            // 
            // gridColumn_CT_GX_Id
            // 
            this.gridColumn_CT_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_CT_GX_Id.FieldName = "GX_Id";
            this.gridColumn_CT_GX_Id.Name = "gridColumn_CT_GX_Id";
            this.gridColumn_CT_GX_Id.Tag = "%Group";
            this.gridColumn_CT_GX_Id.Visible = true;
            this.gridColumn_CT_GX_Id.VisibleIndex = 10;
            this.gridColumn_CT_GX_Id.Width = 48;
            // 
            // gridColumn_CT_RegisDate
            // 
            this.gridColumn_CT_RegisDate.Caption = "วันที่ให้ข้อมูล";
            this.gridColumn_CT_RegisDate.FieldName = "RegisDate";
            this.gridColumn_CT_RegisDate.Name = "gridColumn_CT_RegisDate";
            this.gridColumn_CT_RegisDate.Tag = "%RegisDate";
            this.gridColumn_CT_RegisDate.Width = 41;
            // 
            // gridColumn_CT_CTStatus
            // 
            this.gridColumn_CT_CTStatus.Caption = "สถานะ";
            this.gridColumn_CT_CTStatus.FieldName = "CTStatus";
            this.gridColumn_CT_CTStatus.Name = "gridColumn_CT_CTStatus";
            this.gridColumn_CT_CTStatus.Tag = "%CTStatus";
            this.gridColumn_CT_CTStatus.Width = 41;
            // 
            // gridColumn_CT_Class_Id
            // 
            this.gridColumn_CT_Class_Id.Caption = "ระดับลูกค้า";
            this.gridColumn_CT_Class_Id.FieldName = "Class_Id";
            this.gridColumn_CT_Class_Id.Name = "gridColumn_CT_Class_Id";
            this.gridColumn_CT_Class_Id.Tag = "%CustomerClass";
            this.gridColumn_CT_Class_Id.Width = 41;
            // 
            // gridColumn_CT_ST_Id
            // 
            this.gridColumn_CT_ST_Id.Caption = "พนักงานขาย";
            this.gridColumn_CT_ST_Id.FieldName = "ST_Id";
            this.gridColumn_CT_ST_Id.Name = "gridColumn_CT_ST_Id";
            this.gridColumn_CT_ST_Id.Tag = "%CT_ST_Id";
            this.gridColumn_CT_ST_Id.Width = 41;
            // 
            // gridColumn_CT_PriceNo
            // 
            this.gridColumn_CT_PriceNo.Caption = "ระดับราคาขาย";
            this.gridColumn_CT_PriceNo.FieldName = "PriceNo";
            this.gridColumn_CT_PriceNo.Name = "gridColumn_CT_PriceNo";
            this.gridColumn_CT_PriceNo.Tag = "%PriceNo";
            this.gridColumn_CT_PriceNo.Width = 41;
            // 
            // gridColumn_CT_Discount
            // 
            this.gridColumn_CT_Discount.Caption = "ส่วนลด";
            this.gridColumn_CT_Discount.FieldName = "Discount";
            this.gridColumn_CT_Discount.Name = "gridColumn_CT_Discount";
            this.gridColumn_CT_Discount.Tag = "%Discount";
            this.gridColumn_CT_Discount.Width = 41;
            // 
            // gridColumn_CT_CreditTerm
            // 
            this.gridColumn_CT_CreditTerm.Caption = "เครดิต";
            this.gridColumn_CT_CreditTerm.FieldName = "CreditTerm";
            this.gridColumn_CT_CreditTerm.Name = "gridColumn_CT_CreditTerm";
            this.gridColumn_CT_CreditTerm.Tag = "%CreditTerm";
            this.gridColumn_CT_CreditTerm.Width = 41;
            // 
            // gridColumn_CT_PaymentTerm
            // 
            this.gridColumn_CT_PaymentTerm.Caption = "เงื่อนไขการชำระเงิน";
            this.gridColumn_CT_PaymentTerm.FieldName = "PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Name = "gridColumn_CT_PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Tag = "%PaymentTerm";
            this.gridColumn_CT_PaymentTerm.Width = 41;
            // 
            // gridColumn_CT_FinancialAmt
            // 
            this.gridColumn_CT_FinancialAmt.Caption = "วงเงินอนุมัติ";
            this.gridColumn_CT_FinancialAmt.FieldName = "FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Name = "gridColumn_CT_FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Tag = "%FinancialAmt";
            this.gridColumn_CT_FinancialAmt.Width = 41;
            // 
            // gridColumn_CT_PeopleId
            // 
            this.gridColumn_CT_PeopleId.Caption = "เลขที่บัตรประชาชน";
            this.gridColumn_CT_PeopleId.FieldName = "PeopleId";
            this.gridColumn_CT_PeopleId.Name = "gridColumn_CT_PeopleId";
            this.gridColumn_CT_PeopleId.Tag = "%PeopleId";
            this.gridColumn_CT_PeopleId.Width = 41;
            // 
            // gridColumn_CT_BirthDate
            // 
            this.gridColumn_CT_BirthDate.Caption = "วันเกิด";
            this.gridColumn_CT_BirthDate.FieldName = "BirthDate";
            this.gridColumn_CT_BirthDate.Name = "gridColumn_CT_BirthDate";
            this.gridColumn_CT_BirthDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_BirthDate.Tag = "%BirthDate";
            this.gridColumn_CT_BirthDate.Width = 108;
            // 
            // gridColumn_CT_Age
            // 
            this.gridColumn_CT_Age.Caption = "อายุ";
            this.gridColumn_CT_Age.FieldName = "Age";
            this.gridColumn_CT_Age.Name = "gridColumn_CT_Age";
            this.gridColumn_CT_Age.Tag = "%Age";
            this.gridColumn_CT_Age.Width = 35;
            // 
            // gridColumn_CT_Sex
            // 
            this.gridColumn_CT_Sex.Caption = "เพศ";
            this.gridColumn_CT_Sex.FieldName = "Sex";
            this.gridColumn_CT_Sex.Name = "gridColumn_CT_Sex";
            this.gridColumn_CT_Sex.Tag = "%Sex";
            this.gridColumn_CT_Sex.Width = 33;
            // 
            // gridColumn_CT_Keyword
            // 
            this.gridColumn_CT_Keyword.Caption = "คำค้น";
            this.gridColumn_CT_Keyword.FieldName = "Keyword";
            this.gridColumn_CT_Keyword.Name = "gridColumn_CT_Keyword";
            this.gridColumn_CT_Keyword.Tag = "%Keyword";
            // 
            // gridColumn_CT_Foreigner
            // 
            this.gridColumn_CT_Foreigner.Caption = "ชาวต่างชาติ";
            this.gridColumn_CT_Foreigner.FieldName = "Foreigner";
            this.gridColumn_CT_Foreigner.Name = "gridColumn_CT_Foreigner";
            this.gridColumn_CT_Foreigner.Tag = "%Foreigner";
            this.gridColumn_CT_Foreigner.Width = 41;
            // 
            // frmSetCT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 525);
            this.Controls.Add(this.gridCT);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetCT";
            this.Tag = "%Customers";
            this.Text = "ลูกค้า";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar currentView;
        private CustomGrid.PxGridControl gridCT;
        private CustomGrid.PxGridView viewCT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TCTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ECTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Email;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BH_Id_BL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ClientType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Trouble;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PeopleId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Age;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_RegisDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Class_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Foreigner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ST_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PriceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CreditTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PaymentTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_FinancialAmt;
        private DevExpress.XtraBars.BarSubItem bsi_ReadType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem bbi_ReadAll;
        private DevExpress.XtraBars.BarEditItem bbi_ReadTop;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Keyword;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_FG_Name;
    }
}
