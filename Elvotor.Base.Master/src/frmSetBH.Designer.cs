namespace Elvotor.Base.Master
{
    partial class frmSetBH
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
            this.gridBH = new global::CustomGrid.PxGridControl();
            this.viewBH = new global::CustomGrid.PxGridView();
            this.gridColumn_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_BHType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_BHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_TBHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_EBHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_EFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_TAddr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_TAddr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_TAddr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_EAddr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_EAddr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_EAddr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_Fax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_UseHOAddrOnInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_SG_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BH_OpeningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBH)).BeginInit();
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
            this.bsi_Caption.Caption = "สาขาและคลัง";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%BranchAndWarehouse";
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
            // gridBH
            // 
            this.gridBH.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridBH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBH.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBH.Location = new System.Drawing.Point(0, 81);
            this.gridBH.MainView = this.viewBH;
            this.gridBH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridBH.MenuManager = this.barManager;
            this.gridBH.Name = "gridBH";
            this.gridBH.Size = new System.Drawing.Size(1024, 444);
            this.gridBH.TabIndex = 10;
            this.gridBH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBH});
            // 
            // viewBH
            // 
            this.viewBH.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewBH.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewBH.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewBH.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewBH.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewBH.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewBH.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBH.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewBH.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.viewBH.Appearance.Row.Options.UseFont = true;
            this.viewBH.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewBH.Appearance.VertLine.Options.UseBackColor = true;
            this.viewBH.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewBH.ColumnPanelRowHeight = 24;
            this.viewBH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BH_Id,
            this.gridColumn_BH_BHType,
            this.gridColumn_BH_Active,
            this.gridColumn_BH_BHCode,
            this.gridColumn_BH_TBHName,
            this.gridColumn_BH_TFullName,
            this.gridColumn_BH_EBHName,
            this.gridColumn_BH_EFullName,
            this.gridColumn_BH_TAddr_Row1,
            this.gridColumn_BH_TAddr_Row2,
            this.gridColumn_BH_TAddr_Province,
            this.gridColumn_BH_Addr_ZipCode,
            this.gridColumn_BH_EAddr_Row1,
            this.gridColumn_BH_EAddr_Row2,
            this.gridColumn_BH_EAddr_Province,
            this.gridColumn_BH_Phone,
            this.gridColumn_BH_Fax,
            this.gridColumn_BH_UseHOAddrOnInvoice,
            this.gridColumn_BH_GX_Id,
            this.gridColumn_BH_SG_Id,
            this.gridColumn_BH_OpeningDate});
            this.viewBH.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBH.GridControl = this.gridBH;
            this.viewBH.Name = "viewBH";
            this.viewBH.NewItemRowActAsBarButton = true;
            this.viewBH.NewItemRowText = "Add a new Branch";
            this.viewBH.NumberRowIndicator = false;
            this.viewBH.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewBH.OptionsBehavior.Editable = false;
            this.viewBH.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBH.OptionsSelection.MultiSelect = true;
            this.viewBH.OptionsView.EnableAppearanceEvenRow = true;
            this.viewBH.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewBH.OptionsView.ShowFooter = true;
            this.viewBH.OptionsView.ShowGroupPanel = false;
            this.viewBH.OptionsView.ShowIndicator = false;
            this.viewBH.RowHeight = 22;
            this.viewBH.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_BH_BHCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_BH_Id
            // 
            this.gridColumn_BH_Id.Caption = "Id";
            this.gridColumn_BH_Id.FieldName = "Id";
            this.gridColumn_BH_Id.Name = "gridColumn_BH_Id";
            this.gridColumn_BH_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_BH_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_BH_BHType
            // 
            this.gridColumn_BH_BHType.Caption = "ประเภท";
            this.gridColumn_BH_BHType.FieldName = "BHType";
            this.gridColumn_BH_BHType.Name = "gridColumn_BH_BHType";
            this.gridColumn_BH_BHType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_BH_BHType.OptionsColumn.AllowMove = false;
            this.gridColumn_BH_BHType.OptionsColumn.AllowShowHide = false;
            this.gridColumn_BH_BHType.OptionsColumn.AllowSize = false;
            this.gridColumn_BH_BHType.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_BHType.OptionsColumn.ShowCaption = false;
            this.gridColumn_BH_BHType.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BH_BHType.Visible = true;
            this.gridColumn_BH_BHType.VisibleIndex = 0;
            this.gridColumn_BH_BHType.Width = 22;
            // 
            // gridColumn_BH_Active
            // 
            this.gridColumn_BH_Active.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_BH_Active.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_BH_Active.Caption = "ใช้งาน";
            this.gridColumn_BH_Active.FieldName = "Active";
            this.gridColumn_BH_Active.Name = "gridColumn_BH_Active";
            this.gridColumn_BH_Active.OptionsColumn.AllowSize = false;
            this.gridColumn_BH_Active.OptionsColumn.FixedWidth = true;
            this.gridColumn_BH_Active.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BH_Active.Tag = "%Active";
            this.gridColumn_BH_Active.Visible = true;
            this.gridColumn_BH_Active.VisibleIndex = 1;
            this.gridColumn_BH_Active.Width = 58;
            // 
            // gridColumn_BH_BHCode
            // 
            this.gridColumn_BH_BHCode.Caption = "รหัส";
            this.gridColumn_BH_BHCode.FieldName = "BHCode";
            this.gridColumn_BH_BHCode.Name = "gridColumn_BH_BHCode";
            this.gridColumn_BH_BHCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_BH_BHCode.Tag = "%Code";
            this.gridColumn_BH_BHCode.Visible = true;
            this.gridColumn_BH_BHCode.VisibleIndex = 2;
            this.gridColumn_BH_BHCode.Width = 80;
            // 
            // gridColumn_BH_TBHName
            // 
            this.gridColumn_BH_TBHName.Caption = "ชื่อสาขา (ไทย)";
            this.gridColumn_BH_TBHName.FieldName = "TBHName";
            this.gridColumn_BH_TBHName.Name = "gridColumn_BH_TBHName";
            this.gridColumn_BH_TBHName.Tag = "%TBHName";
            this.gridColumn_BH_TBHName.Visible = true;
            this.gridColumn_BH_TBHName.VisibleIndex = 3;
            this.gridColumn_BH_TBHName.Width = 100;
            // 
            // gridColumn_BH_TFullName
            // 
            this.gridColumn_BH_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_BH_TFullName.FieldName = "TFullName";
            this.gridColumn_BH_TFullName.Name = "gridColumn_BH_TFullName";
            this.gridColumn_BH_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BH_TFullName.Tag = "%TFullName";
            this.gridColumn_BH_TFullName.Visible = true;
            this.gridColumn_BH_TFullName.VisibleIndex = 4;
            this.gridColumn_BH_TFullName.Width = 200;
            // 
            // gridColumn_BH_EBHName
            // 
            this.gridColumn_BH_EBHName.Caption = "ชื่อสาขา (อังกฤษ)";
            this.gridColumn_BH_EBHName.FieldName = "EBHName";
            this.gridColumn_BH_EBHName.Name = "gridColumn_BH_EBHName";
            this.gridColumn_BH_EBHName.Tag = "%EBHName";
            this.gridColumn_BH_EBHName.Visible = true;
            this.gridColumn_BH_EBHName.VisibleIndex = 5;
            this.gridColumn_BH_EBHName.Width = 100;
            // 
            // gridColumn_BH_EFullName
            // 
            this.gridColumn_BH_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_BH_EFullName.FieldName = "EFullName";
            this.gridColumn_BH_EFullName.Name = "gridColumn_BH_EFullName";
            this.gridColumn_BH_EFullName.Tag = "%EFullName";
            this.gridColumn_BH_EFullName.Visible = true;
            this.gridColumn_BH_EFullName.VisibleIndex = 6;
            this.gridColumn_BH_EFullName.Width = 200;
            // 
            // gridColumn_BH_TAddr_Row1
            // 
            this.gridColumn_BH_TAddr_Row1.Caption = "ที่อยู่ บรรทัด#1 (ไทย)";
            this.gridColumn_BH_TAddr_Row1.FieldName = "TAddr_Row1";
            this.gridColumn_BH_TAddr_Row1.Name = "gridColumn_BH_TAddr_Row1";
            this.gridColumn_BH_TAddr_Row1.Tag = "%TAddr_Row1";
            this.gridColumn_BH_TAddr_Row1.Width = 73;
            // 
            // gridColumn_BH_TAddr_Row2
            // 
            this.gridColumn_BH_TAddr_Row2.Caption = "ที่อยู่ บรรทัด#2 (ไทย)";
            this.gridColumn_BH_TAddr_Row2.FieldName = "TAddr_Row2";
            this.gridColumn_BH_TAddr_Row2.Name = "gridColumn_BH_TAddr_Row2";
            this.gridColumn_BH_TAddr_Row2.Tag = "%TAddr_Row2";
            // 
            // gridColumn_BH_TAddr_Province
            // 
            this.gridColumn_BH_TAddr_Province.Caption = "จังหวัด  (ไทย)";
            this.gridColumn_BH_TAddr_Province.FieldName = "TAddr_Province";
            this.gridColumn_BH_TAddr_Province.Name = "gridColumn_BH_TAddr_Province";
            this.gridColumn_BH_TAddr_Province.Tag = "%TAddr_Province";
            // 
            // gridColumn_BH_Addr_ZipCode
            // 
            this.gridColumn_BH_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_BH_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_BH_Addr_ZipCode.Name = "gridColumn_BH_Addr_ZipCode";
            this.gridColumn_BH_Addr_ZipCode.Tag = "%Addr_ZipCode";
            // 
            // gridColumn_BH_EAddr_Row1
            // 
            this.gridColumn_BH_EAddr_Row1.Caption = "ที่อยู่ บรรทัด#1 (อังกฤษ)";
            this.gridColumn_BH_EAddr_Row1.FieldName = "EAddr_Row1";
            this.gridColumn_BH_EAddr_Row1.Name = "gridColumn_BH_EAddr_Row1";
            this.gridColumn_BH_EAddr_Row1.Tag = "%EAddr_Row1";
            // 
            // gridColumn_BH_EAddr_Row2
            // 
            this.gridColumn_BH_EAddr_Row2.Caption = "ที่อยู่ บรรทัด#2 (อังกฤษ)";
            this.gridColumn_BH_EAddr_Row2.FieldName = "EAddr_Row2";
            this.gridColumn_BH_EAddr_Row2.Name = "gridColumn_BH_EAddr_Row2";
            this.gridColumn_BH_EAddr_Row2.Tag = "%EAddr_Row2";
            // 
            // gridColumn_BH_EAddr_Province
            // 
            this.gridColumn_BH_EAddr_Province.Caption = "จังหวัด  (อังกฤษ)";
            this.gridColumn_BH_EAddr_Province.FieldName = "EAddr_Province";
            this.gridColumn_BH_EAddr_Province.Name = "gridColumn_BH_EAddr_Province";
            this.gridColumn_BH_EAddr_Province.Tag = "%EAddr_Province";
            // 
            // gridColumn_BH_Phone
            // 
            this.gridColumn_BH_Phone.Caption = "โทรศัพท์";
            this.gridColumn_BH_Phone.FieldName = "Phone";
            this.gridColumn_BH_Phone.Name = "gridColumn_BH_Phone";
            this.gridColumn_BH_Phone.Tag = "%Phone";
            this.gridColumn_BH_Phone.Visible = true;
            this.gridColumn_BH_Phone.VisibleIndex = 7;
            this.gridColumn_BH_Phone.Width = 122;
            // 
            // gridColumn_BH_Fax
            // 
            this.gridColumn_BH_Fax.Caption = "โทรสาร";
            this.gridColumn_BH_Fax.FieldName = "Fax";
            this.gridColumn_BH_Fax.Name = "gridColumn_BH_Fax";
            this.gridColumn_BH_Fax.Tag = "%Fax";
            this.gridColumn_BH_Fax.Visible = true;
            this.gridColumn_BH_Fax.VisibleIndex = 8;
            this.gridColumn_BH_Fax.Width = 106;
            // 
            // gridColumn_BH_UseHOAddrOnInvoice
            // 
            this.gridColumn_BH_UseHOAddrOnInvoice.Caption = "ใบกำกับใช้ที่อยู่สนญ.";
            this.gridColumn_BH_UseHOAddrOnInvoice.FieldName = "UseHOAddrOnInvoice";
            this.gridColumn_BH_UseHOAddrOnInvoice.Name = "gridColumn_BH_UseHOAddrOnInvoice";
            this.gridColumn_BH_UseHOAddrOnInvoice.Tag = "%UseHOAddrOnInvoice";
            // 
            // gridColumn_BH_GX_Id
            // 
            this.gridColumn_BH_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_BH_GX_Id.FieldName = "GX_Id";
            this.gridColumn_BH_GX_Id.Name = "gridColumn_BH_GX_Id";
            this.gridColumn_BH_GX_Id.Tag = "%Group";
            this.gridColumn_BH_GX_Id.Visible = true;
            this.gridColumn_BH_GX_Id.VisibleIndex = 9;
            this.gridColumn_BH_GX_Id.Width = 100;
            // 
            // gridColumn_BH_SG_Id
            // 
            this.gridColumn_BH_SG_Id.Caption = "เซ็กเม้นท์";
            this.gridColumn_BH_SG_Id.FieldName = "SG_Id";
            this.gridColumn_BH_SG_Id.Name = "gridColumn_BH_SG_Id";
            this.gridColumn_BH_SG_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_BH_SG_Id.Width = 108;
            // 
            // gridColumn_BH_OpeningDate
            // 
            this.gridColumn_BH_OpeningDate.Caption = "วันที่เปิด";
            this.gridColumn_BH_OpeningDate.FieldName = "OpeningDate";
            this.gridColumn_BH_OpeningDate.Name = "gridColumn_BH_OpeningDate";
            this.gridColumn_BH_OpeningDate.Tag = "%OpeningDate";
            this.gridColumn_BH_OpeningDate.Width = 92;
            // 
            // frmSetBH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 525);
            this.Controls.Add(this.gridBH);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetBH";
            this.Tag = "%BranchAndWarehouse";
            this.Text = "สาขาและคลัง";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBH)).EndInit();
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
        private global::CustomGrid.PxGridControl gridBH;
        private global::CustomGrid.PxGridView viewBH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_BHCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_TBHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_SG_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_EBHName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_TAddr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_TAddr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_TAddr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_OpeningDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_EAddr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_EAddr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_EAddr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_BHType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_UseHOAddrOnInvoice;
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
    }
}
