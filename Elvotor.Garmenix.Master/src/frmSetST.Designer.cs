namespace Elvotor.Garmenix.Master
{
    partial class frmSetST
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
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridST = new CustomGrid.PxGridControl();
            this.viewST = new CustomGrid.PxGridView();
            this.gridColumn_ST_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_STCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_TSTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_ESTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_Job_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_HireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ST_ReleaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).BeginInit();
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
            this.bsi_Caption.Caption = "พนักงาน";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%Employees";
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
            // gridST
            // 
            this.gridST.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridST.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridST.Location = new System.Drawing.Point(0, 81);
            this.gridST.MainView = this.viewST;
            this.gridST.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridST.MenuManager = this.barManager;
            this.gridST.Name = "gridST";
            this.gridST.Size = new System.Drawing.Size(1024, 444);
            this.gridST.TabIndex = 10;
            this.gridST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewST});
            // 
            // viewST
            // 
            this.viewST.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewST.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewST.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewST.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewST.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewST.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewST.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewST.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewST.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewST.Appearance.Row.Options.UseFont = true;
            this.viewST.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewST.Appearance.VertLine.Options.UseBackColor = true;
            this.viewST.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewST.ColumnPanelRowHeight = 24;
            this.viewST.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ST_Id,
            this.gridColumn_ST_Sex,
            this.gridColumn_ST_Active,
            this.gridColumn_ST_STCode,
            this.gridColumn_ST_TSTName,
            this.gridColumn_ST_TFullName,
            this.gridColumn_ST_ESTName,
            this.gridColumn_ST_EFullName,
            this.gridColumn_ST_Addr_Row1,
            this.gridColumn_ST_Addr_Row2,
            this.gridColumn_ST_Addr_Province,
            this.gridColumn_ST_Addr_ZipCode,
            this.gridColumn_ST_Phone,
            this.gridColumn_ST_Mobile,
            this.gridColumn_ST_Email,
            this.gridColumn_ST_Job_Id,
            this.gridColumn_ST_BH_Id,
            this.gridColumn_ST_GX_Id,
            this.gridColumn_ST_BirthDate,
            this.gridColumn_ST_HireDate,
            this.gridColumn_ST_ReleaseDate});
            this.viewST.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewST.GridControl = this.gridST;
            this.viewST.Name = "viewST";
            this.viewST.NewItemRowActAsBarButton = true;
            this.viewST.NewItemRowText = "Add a new Branch";
            this.viewST.NumberRowIndicator = false;
            this.viewST.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewST.OptionsBehavior.Editable = false;
            this.viewST.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewST.OptionsSelection.MultiSelect = true;
            this.viewST.OptionsView.EnableAppearanceEvenRow = true;
            this.viewST.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewST.OptionsView.ShowFooter = true;
            this.viewST.OptionsView.ShowGroupPanel = false;
            this.viewST.OptionsView.ShowIndicator = false;
            this.viewST.RowHeight = 22;
            this.viewST.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_ST_STCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewST.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.pxGridView1_RowClick);
            // 
            // gridColumn_ST_Id
            // 
            this.gridColumn_ST_Id.Caption = "Id";
            this.gridColumn_ST_Id.FieldName = "Id";
            this.gridColumn_ST_Id.Name = "gridColumn_ST_Id";
            this.gridColumn_ST_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_ST_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_ST_Sex
            // 
            this.gridColumn_ST_Sex.Caption = "เพศ";
            this.gridColumn_ST_Sex.FieldName = "Sex";
            this.gridColumn_ST_Sex.Name = "gridColumn_ST_Sex";
            this.gridColumn_ST_Sex.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ST_Sex.OptionsColumn.AllowMove = false;
            this.gridColumn_ST_Sex.OptionsColumn.AllowShowHide = false;
            this.gridColumn_ST_Sex.OptionsColumn.AllowSize = false;
            this.gridColumn_ST_Sex.OptionsColumn.FixedWidth = true;
            this.gridColumn_ST_Sex.OptionsColumn.ShowCaption = false;
            this.gridColumn_ST_Sex.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_ST_Sex.Tag = "%Sex";
            this.gridColumn_ST_Sex.Visible = true;
            this.gridColumn_ST_Sex.VisibleIndex = 0;
            this.gridColumn_ST_Sex.Width = 22;
            // 
            // gridColumn_ST_Active
            // 
            this.gridColumn_ST_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_ST_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ST_Active.Caption = "ใช้งาน";
            this.gridColumn_ST_Active.FieldName = "Active";
            this.gridColumn_ST_Active.Name = "gridColumn_ST_Active";
            this.gridColumn_ST_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_ST_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_ST_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_ST_Active.Tag = "%Active";
            this.gridColumn_ST_Active.Visible = true;
            this.gridColumn_ST_Active.VisibleIndex = 1;
            this.gridColumn_ST_Active.Width = 58;
            // 
            // gridColumn_ST_STCode
            // 
            this.gridColumn_ST_STCode.Caption = "รหัส";
            this.gridColumn_ST_STCode.FieldName = "STCode";
            this.gridColumn_ST_STCode.Name = "gridColumn_ST_STCode";
            this.gridColumn_ST_STCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_ST_STCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "STCode", "{0:#,##0} Row(s)")});
            this.gridColumn_ST_STCode.Tag = "%Code";
            this.gridColumn_ST_STCode.Visible = true;
            this.gridColumn_ST_STCode.VisibleIndex = 2;
            this.gridColumn_ST_STCode.Width = 55;
            // 
            // gridColumn_ST_TSTName
            // 
            this.gridColumn_ST_TSTName.Caption = "ชื่อพนักงาน (ไทย)";
            this.gridColumn_ST_TSTName.FieldName = "TSTName";
            this.gridColumn_ST_TSTName.Name = "gridColumn_ST_TSTName";
            this.gridColumn_ST_TSTName.Tag = "%TSTName";
            this.gridColumn_ST_TSTName.Visible = true;
            this.gridColumn_ST_TSTName.VisibleIndex = 3;
            this.gridColumn_ST_TSTName.Width = 70;
            // 
            // gridColumn_ST_TFullName
            // 
            this.gridColumn_ST_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_ST_TFullName.FieldName = "TFullName";
            this.gridColumn_ST_TFullName.Name = "gridColumn_ST_TFullName";
            this.gridColumn_ST_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_ST_TFullName.Tag = "%TFullName";
            this.gridColumn_ST_TFullName.Visible = true;
            this.gridColumn_ST_TFullName.VisibleIndex = 4;
            this.gridColumn_ST_TFullName.Width = 142;
            // 
            // gridColumn_ST_ESTName
            // 
            this.gridColumn_ST_ESTName.Caption = "ชื่อพนักงาน (อังกฤษ)";
            this.gridColumn_ST_ESTName.FieldName = "ESTName";
            this.gridColumn_ST_ESTName.Name = "gridColumn_ST_ESTName";
            this.gridColumn_ST_ESTName.Tag = "%ESTName";
            this.gridColumn_ST_ESTName.Visible = true;
            this.gridColumn_ST_ESTName.VisibleIndex = 5;
            this.gridColumn_ST_ESTName.Width = 70;
            // 
            // gridColumn_ST_EFullName
            // 
            this.gridColumn_ST_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_ST_EFullName.FieldName = "EFullName";
            this.gridColumn_ST_EFullName.Name = "gridColumn_ST_EFullName";
            this.gridColumn_ST_EFullName.Tag = "%EFullName";
            this.gridColumn_ST_EFullName.Visible = true;
            this.gridColumn_ST_EFullName.VisibleIndex = 6;
            this.gridColumn_ST_EFullName.Width = 142;
            // 
            // gridColumn_ST_Addr_Row1
            // 
            this.gridColumn_ST_Addr_Row1.Caption = "ที่อยู่ บรรทัด#1 (ไทย)";
            this.gridColumn_ST_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_ST_Addr_Row1.Name = "gridColumn_ST_Addr_Row1";
            this.gridColumn_ST_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_ST_Addr_Row1.Width = 73;
            // 
            // gridColumn_ST_Addr_Row2
            // 
            this.gridColumn_ST_Addr_Row2.Caption = "ที่อยู่ บรรทัด#2 (ไทย)";
            this.gridColumn_ST_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_ST_Addr_Row2.Name = "gridColumn_ST_Addr_Row2";
            this.gridColumn_ST_Addr_Row2.Tag = "%Addr_Row2";
            // 
            // gridColumn_ST_Addr_Province
            // 
            this.gridColumn_ST_Addr_Province.Caption = "จังหวัด  (ไทย)";
            this.gridColumn_ST_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_ST_Addr_Province.Name = "gridColumn_ST_Addr_Province";
            this.gridColumn_ST_Addr_Province.Tag = "%Addr_Province";
            // 
            // gridColumn_ST_Addr_ZipCode
            // 
            this.gridColumn_ST_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_ST_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_ST_Addr_ZipCode.Name = "gridColumn_ST_Addr_ZipCode";
            this.gridColumn_ST_Addr_ZipCode.Tag = "%Addr_ZipCode";
            // 
            // gridColumn_ST_Phone
            // 
            this.gridColumn_ST_Phone.Caption = "โทรศัพท์";
            this.gridColumn_ST_Phone.FieldName = "Phone";
            this.gridColumn_ST_Phone.Name = "gridColumn_ST_Phone";
            this.gridColumn_ST_Phone.Tag = "%Phone";
            this.gridColumn_ST_Phone.Visible = true;
            this.gridColumn_ST_Phone.VisibleIndex = 7;
            this.gridColumn_ST_Phone.Width = 86;
            // 
            // gridColumn_ST_Mobile
            // 
            this.gridColumn_ST_Mobile.Caption = "มือถือ";
            this.gridColumn_ST_Mobile.FieldName = "Mobile";
            this.gridColumn_ST_Mobile.Name = "gridColumn_ST_Mobile";
            this.gridColumn_ST_Mobile.Tag = "%Mobile";
            this.gridColumn_ST_Mobile.Visible = true;
            this.gridColumn_ST_Mobile.VisibleIndex = 8;
            this.gridColumn_ST_Mobile.Width = 74;
            // 
            // gridColumn_ST_Email
            // 
            this.gridColumn_ST_Email.Caption = "อีเมล์";
            this.gridColumn_ST_Email.FieldName = "Email";
            this.gridColumn_ST_Email.Name = "gridColumn_ST_Email";
            this.gridColumn_ST_Email.Tag = "%Email";
            this.gridColumn_ST_Email.Width = 79;
            // 
            // gridColumn_ST_Job_Id
            // 
            this.gridColumn_ST_Job_Id.Caption = "ตำแหน่งงาน";
            this.gridColumn_ST_Job_Id.FieldName = "Job_Id";
            this.gridColumn_ST_Job_Id.Name = "gridColumn_ST_Job_Id";
            this.gridColumn_ST_Job_Id.Tag = "%Job_Id";
            this.gridColumn_ST_Job_Id.Width = 52;
            // 
            // gridColumn_ST_BH_Id
            // 
            this.gridColumn_ST_BH_Id.Caption = "ประจำสาขา";
            this.gridColumn_ST_BH_Id.FieldName = "BH_Id";
            this.gridColumn_ST_BH_Id.Name = "gridColumn_ST_BH_Id";
            this.gridColumn_ST_BH_Id.Tag = "%ST_BH_Id";
            this.gridColumn_ST_BH_Id.Width = 52;
            // 
            // gridColumn_ST_GX_Id
            // 
            this.gridColumn_ST_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_ST_GX_Id.FieldName = "GX_Id";
            this.gridColumn_ST_GX_Id.Name = "gridColumn_ST_GX_Id";
            this.gridColumn_ST_GX_Id.Tag = "%Group";
            this.gridColumn_ST_GX_Id.Visible = true;
            this.gridColumn_ST_GX_Id.VisibleIndex = 9;
            this.gridColumn_ST_GX_Id.Width = 70;
            // 
            // gridColumn_ST_BirthDate
            // 
            this.gridColumn_ST_BirthDate.Caption = "วันเกิด";
            this.gridColumn_ST_BirthDate.FieldName = "BirthDate";
            this.gridColumn_ST_BirthDate.Name = "gridColumn_ST_BirthDate";
            this.gridColumn_ST_BirthDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_ST_BirthDate.Tag = "%BirthDate";
            this.gridColumn_ST_BirthDate.Width = 108;
            // 
            // gridColumn_ST_HireDate
            // 
            this.gridColumn_ST_HireDate.Caption = "วันที่เริ่มงาน";
            this.gridColumn_ST_HireDate.FieldName = "HireDate";
            this.gridColumn_ST_HireDate.Name = "gridColumn_ST_HireDate";
            this.gridColumn_ST_HireDate.Tag = "%HireDate";
            this.gridColumn_ST_HireDate.Width = 92;
            // 
            // gridColumn_ST_ReleaseDate
            // 
            this.gridColumn_ST_ReleaseDate.Caption = "วันที่พ้นสภาพ";
            this.gridColumn_ST_ReleaseDate.FieldName = "ReleaseDate";
            this.gridColumn_ST_ReleaseDate.Name = "gridColumn_ST_ReleaseDate";
            this.gridColumn_ST_ReleaseDate.Tag = "%ReleaseDate";
            this.gridColumn_ST_ReleaseDate.Width = 52;
            // 
            // frmSetST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 525);
            this.Controls.Add(this.gridST);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetST";
            this.Tag = "%Employees";
            this.Text = "พนักงาน";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewST)).EndInit();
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
        private CustomGrid.PxGridControl gridST;
        private CustomGrid.PxGridView viewST;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_STCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_TSTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_ESTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_HireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Email;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_Job_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ST_ReleaseDate;
    }
}
