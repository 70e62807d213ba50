namespace Elvotor.Garmenix.Master
{
    partial class frmGetSP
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.currentView = new DevExpress.XtraBars.Bar();
            this.bsi_Caption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new CustomGrid.PxGridControl();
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
            this.gridColumn_SP_GX_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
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
            this.mainMenu.Visible = false;
            // 
            // currentView
            // 
            this.currentView.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.currentView.BarAppearance.Normal.Options.UseFont = true;
            this.currentView.BarName = "CurrentView";
            this.currentView.DockCol = 0;
            this.currentView.DockRow = 1;
            this.currentView.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.currentView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsi_Caption)});
            this.currentView.OptionsBar.AllowQuickCustomization = false;
            this.currentView.OptionsBar.AllowRename = true;
            this.currentView.OptionsBar.DrawDragBorder = false;
            this.currentView.OptionsBar.UseWholeRow = true;
            this.currentView.Text = "CurrentView";
            this.currentView.Visible = false;
            // 
            // bsi_Caption
            // 
            this.bsi_Caption.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bsi_Caption.Caption = "ค้นหาผู้จำหน่าย";
            this.bsi_Caption.Id = 21;
            this.bsi_Caption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bsi_Caption.ItemAppearance.Normal.Options.UseFont = true;
            this.bsi_Caption.Name = "bsi_Caption";
            this.bsi_Caption.Tag = "%FindSupplier";
            this.bsi_Caption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(798, 81);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 81);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 479);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(798, 81);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 479);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Controls.Add(this.sbOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 516);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 44);
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%SpaceBarChecked";
            this.labelControl1.Text = "labelControl1";
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(711, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 27);
            this.sbCancel.TabIndex = 1;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(630, 9);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 27);
            this.sbOK.TabIndex = 0;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 81);
            this.gridControl.MainView = this.viewSP;
            this.gridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(798, 435);
            this.gridControl.TabIndex = 22;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSP});
            // 
            // viewSP
            // 
            this.viewSP.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSP.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewSP.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewSP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.gridColumn_SP_GX_Id});
            this.viewSP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSP.GridControl = this.gridControl;
            this.viewSP.Name = "viewSP";
            this.viewSP.NewItemRowActAsBarButton = false;
            this.viewSP.NewItemRowText = "Add a new Branch";
            this.viewSP.NumberRowIndicator = false;
            this.viewSP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSP.OptionsBehavior.Editable = false;
            this.viewSP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSP.OptionsSelection.MultiSelect = true;
            this.viewSP.OptionsView.ColumnAutoWidth = false;
            this.viewSP.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSP.OptionsView.ShowFooter = true;
            this.viewSP.OptionsView.ShowGroupPanel = false;
            this.viewSP.OptionsView.ShowIndicator = false;
            this.viewSP.RowHeight = 22;
            this.viewSP.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_SP_SPCode, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.gridColumn_SP_ClientType.Caption = "ประเภท";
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
            this.gridColumn_SP_Active.Width = 58;
            // 
            // gridColumn_SP_SPCode
            // 
            this.gridColumn_SP_SPCode.Caption = "รหัส";
            this.gridColumn_SP_SPCode.FieldName = "SPCode";
            this.gridColumn_SP_SPCode.Name = "gridColumn_SP_SPCode";
            this.gridColumn_SP_SPCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_SP_SPCode.Tag = "%Code";
            this.gridColumn_SP_SPCode.Width = 38;
            // 
            // gridColumn_SP_TSPName
            // 
            this.gridColumn_SP_TSPName.Caption = "ชื่อผู้จำหน่าย (ไทย)";
            this.gridColumn_SP_TSPName.FieldName = "TSPName";
            this.gridColumn_SP_TSPName.Name = "gridColumn_SP_TSPName";
            this.gridColumn_SP_TSPName.Tag = "%TSPName";
            this.gridColumn_SP_TSPName.Visible = true;
            this.gridColumn_SP_TSPName.VisibleIndex = 1;
            this.gridColumn_SP_TSPName.Width = 140;
            // 
            // gridColumn_SP_TFullName
            // 
            this.gridColumn_SP_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_SP_TFullName.FieldName = "TFullName";
            this.gridColumn_SP_TFullName.Name = "gridColumn_SP_TFullName";
            this.gridColumn_SP_TFullName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_SP_TFullName.Tag = "%TFullName";
            this.gridColumn_SP_TFullName.Visible = true;
            this.gridColumn_SP_TFullName.VisibleIndex = 2;
            this.gridColumn_SP_TFullName.Width = 140;
            // 
            // gridColumn_SP_ESPName
            // 
            this.gridColumn_SP_ESPName.Caption = "ชื่อผู้จำหน่าย (อังกฤษ)";
            this.gridColumn_SP_ESPName.FieldName = "ESPName";
            this.gridColumn_SP_ESPName.Name = "gridColumn_SP_ESPName";
            this.gridColumn_SP_ESPName.Tag = "%ESPName";
            this.gridColumn_SP_ESPName.Visible = true;
            this.gridColumn_SP_ESPName.VisibleIndex = 3;
            this.gridColumn_SP_ESPName.Width = 140;
            // 
            // gridColumn_SP_EFullName
            // 
            this.gridColumn_SP_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_SP_EFullName.FieldName = "EFullName";
            this.gridColumn_SP_EFullName.Name = "gridColumn_SP_EFullName";
            this.gridColumn_SP_EFullName.Tag = "%EFullName";
            this.gridColumn_SP_EFullName.Visible = true;
            this.gridColumn_SP_EFullName.VisibleIndex = 4;
            this.gridColumn_SP_EFullName.Width = 140;
            // 
            // gridColumn_SP_Addr_Row1
            // 
            this.gridColumn_SP_Addr_Row1.Caption = "เลขที่ ถนน";
            this.gridColumn_SP_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Name = "gridColumn_SP_Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_SP_Addr_Row1.Width = 73;
            // 
            // gridColumn_SP_Addr_Row2
            // 
            this.gridColumn_SP_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_SP_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Name = "gridColumn_SP_Addr_Row2";
            this.gridColumn_SP_Addr_Row2.Tag = "%Addr_Row2";
            // 
            // gridColumn_SP_Addr_Province
            // 
            this.gridColumn_SP_Addr_Province.Caption = "จังหวัด";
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
            this.gridColumn_SP_Phone.VisibleIndex = 5;
            this.gridColumn_SP_Phone.Width = 100;
            // 
            // gridColumn_SP_Fax
            // 
            this.gridColumn_SP_Fax.Caption = "โทรสาร";
            this.gridColumn_SP_Fax.FieldName = "Fax";
            this.gridColumn_SP_Fax.Name = "gridColumn_SP_Fax";
            this.gridColumn_SP_Fax.Tag = "%Fax";
            this.gridColumn_SP_Fax.Visible = true;
            this.gridColumn_SP_Fax.VisibleIndex = 6;
            this.gridColumn_SP_Fax.Width = 100;
            // 
            // gridColumn_SP_Mobile
            // 
            this.gridColumn_SP_Mobile.Caption = "มือถือ";
            this.gridColumn_SP_Mobile.FieldName = "Mobile";
            this.gridColumn_SP_Mobile.Name = "gridColumn_SP_Mobile";
            this.gridColumn_SP_Mobile.Tag = "%Mobile";
            this.gridColumn_SP_Mobile.Visible = true;
            this.gridColumn_SP_Mobile.VisibleIndex = 7;
            this.gridColumn_SP_Mobile.Width = 100;
            // 
            // gridColumn_SP_Email
            // 
            this.gridColumn_SP_Email.Caption = "อีเมล์";
            this.gridColumn_SP_Email.FieldName = "Email";
            this.gridColumn_SP_Email.Name = "gridColumn_SP_Email";
            this.gridColumn_SP_Email.Tag = "%Email";
            this.gridColumn_SP_Email.Width = 79;
            // 
            // gridColumn_SP_GX_Id
            // 
            this.gridColumn_SP_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_SP_GX_Id.FieldName = "GX_Id";
            this.gridColumn_SP_GX_Id.Name = "gridColumn_SP_GX_Id";
            this.gridColumn_SP_GX_Id.Tag = "%Group";
            this.gridColumn_SP_GX_Id.Visible = true;
            this.gridColumn_SP_GX_Id.VisibleIndex = 8;
            this.gridColumn_SP_GX_Id.Width = 48;
            // 
            // frmGetSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(798, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmGetSP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%FindSupplier";
            this.Text = "ค้นหาผู้จำหน่าย";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSP)).EndInit();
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
        private DevExpress.XtraBars.BarStaticItem bsi_Caption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomGrid.PxGridControl gridControl;
        private CustomGrid.PxGridView viewSP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_ClientType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_SPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_TSPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_ESPName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SP_GX_Id;
    }
}
