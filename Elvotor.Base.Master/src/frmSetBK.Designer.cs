namespace Elvotor.Base.Master
{
    partial class frmSetBK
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
            this.panelControlTitle = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBK = new DevExpress.XtraTab.XtraTabPage();
            this.gridBK = new DevExpress.XtraGrid.GridControl();
            this.xtraTabPageAC = new DevExpress.XtraTab.XtraTabPage();
            this.gridAC = new DevExpress.XtraGrid.GridControl();
            this.viewAC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AC_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_BK_Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_Branch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_ACType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rImageComboBox_ACTYPE = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.AC_AC_No = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_FullName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_AbbName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AC_Active = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rImageComboBox_Active = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.viewBK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BK_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BK_TAbbName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BK_TFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTitle)).BeginInit();
            this.panelControlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageBK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBK)).BeginInit();
            this.xtraTabPageAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_ACTYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_Active)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlTitle
            // 
            this.panelControlTitle.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panelControlTitle.Appearance.Options.UseBackColor = true;
            this.panelControlTitle.Appearance.Options.UseFont = true;
            this.panelControlTitle.Controls.Add(this.labelControl2);
            this.panelControlTitle.Controls.Add(this.labelControl1);
            this.panelControlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTitle.Location = new System.Drawing.Point(2, 50);
            this.panelControlTitle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlTitle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlTitle.Name = "panelControlTitle";
            this.panelControlTitle.Size = new System.Drawing.Size(843, 59);
            this.panelControlTitle.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 34);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(153, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "กำหนดชื่อธนาคาร และเลขที่บัญชี";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "%BankAccount";
            this.labelControl1.Text = "บัญชีธนาคาร";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.sbClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 467);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(843, 55);
            this.panelControl1.TabIndex = 16;
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.Location = new System.Drawing.Point(756, 17);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(75, 23);
            this.sbClose.TabIndex = 7;
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xtraTabControl.Appearance.Options.UseFont = true;
            this.xtraTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 10F);
            this.xtraTabControl.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl.Location = new System.Drawing.Point(2, 117);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageBK;
            this.xtraTabControl.Size = new System.Drawing.Size(843, 350);
            this.xtraTabControl.TabIndex = 17;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBK,
            this.xtraTabPageAC});
            // 
            // xtraTabPageBK
            // 
            this.xtraTabPageBK.Controls.Add(this.gridBK);
            this.xtraTabPageBK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageBK.Name = "xtraTabPageBK";
            this.xtraTabPageBK.Size = new System.Drawing.Size(838, 321);
            this.xtraTabPageBK.Tag = "%Banking";
            this.xtraTabPageBK.Text = "ธนาคาร";
            // 
            // gridBK
            // 
            this.gridBK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBK.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridBK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridBK.Location = new System.Drawing.Point(0, 0);
            this.gridBK.MainView = this.viewBK;
            this.gridBK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridBK.Name = "gridBK";
            this.gridBK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1});
            this.gridBK.Size = new System.Drawing.Size(838, 321);
            this.gridBK.TabIndex = 3;
            this.gridBK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBK});
            // 
            // xtraTabPageAC
            // 
            this.xtraTabPageAC.Controls.Add(this.gridAC);
            this.xtraTabPageAC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageAC.Name = "xtraTabPageAC";
            this.xtraTabPageAC.Size = new System.Drawing.Size(838, 321);
            this.xtraTabPageAC.Tag = "%BankAccount";
            this.xtraTabPageAC.Text = "บัญชีเงินฝาก";
            // 
            // gridAC
            // 
            this.gridAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridAC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridAC.Location = new System.Drawing.Point(0, 0);
            this.gridAC.MainView = this.viewAC;
            this.gridAC.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridAC.Name = "gridAC";
            this.gridAC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_ACTYPE,
            this.rImageComboBox_Active});
            this.gridAC.Size = new System.Drawing.Size(838, 321);
            this.gridAC.TabIndex = 5;
            this.gridAC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAC});
            // 
            // viewAC
            // 
            this.viewAC.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewAC.Appearance.FooterPanel.Options.UseFont = true;
            this.viewAC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Italic);
            this.viewAC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewAC.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewAC.Appearance.Row.Options.UseFont = true;
            this.viewAC.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.viewAC.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.AC_Id,
            this.AC_BK_Id,
            this.AC_Branch,
            this.AC_AC_No,
            this.AC_AbbName,
            this.AC_FullName,
            this.AC_ACType,
            this.AC_Active});
            this.viewAC.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewAC.GridControl = this.gridAC;
            this.viewAC.GroupCount = 1;
            this.viewAC.Name = "viewAC";
            this.viewAC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewAC.OptionsNavigation.AutoFocusNewRow = true;
            this.viewAC.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewAC.OptionsSelection.InvertSelection = true;
            this.viewAC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewAC.OptionsView.ShowBands = false;
            this.viewAC.OptionsView.ShowGroupPanel = false;
            this.viewAC.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.AC_BK_Id, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand1";
            this.gridBand2.Columns.Add(this.AC_Id);
            this.gridBand2.Columns.Add(this.AC_BK_Id);
            this.gridBand2.Columns.Add(this.AC_Branch);
            this.gridBand2.Columns.Add(this.AC_ACType);
            this.gridBand2.Columns.Add(this.AC_AC_No);
            this.gridBand2.Columns.Add(this.AC_FullName);
            this.gridBand2.Columns.Add(this.AC_AbbName);
            this.gridBand2.Columns.Add(this.AC_Active);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 827;
            // 
            // AC_Id
            // 
            this.AC_Id.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_Id.AppearanceCell.Options.UseFont = true;
            this.AC_Id.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_Id.AppearanceHeader.Options.UseFont = true;
            this.AC_Id.Caption = "Id";
            this.AC_Id.FieldName = "Id";
            this.AC_Id.Name = "AC_Id";
            // 
            // AC_BK_Id
            // 
            this.AC_BK_Id.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_BK_Id.AppearanceCell.Options.UseFont = true;
            this.AC_BK_Id.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_BK_Id.AppearanceHeader.Options.UseFont = true;
            this.AC_BK_Id.Caption = "ธนาคาร";
            this.AC_BK_Id.FieldName = "BK_Id";
            this.AC_BK_Id.Name = "AC_BK_Id";
            this.AC_BK_Id.OptionsFilter.AllowAutoFilter = false;
            this.AC_BK_Id.OptionsFilter.AllowFilter = false;
            this.AC_BK_Id.Tag = "%Banking";
            this.AC_BK_Id.Visible = true;
            this.AC_BK_Id.Width = 122;
            // 
            // AC_Branch
            // 
            this.AC_Branch.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.AC_Branch.AppearanceCell.Options.UseFont = true;
            this.AC_Branch.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.AC_Branch.AppearanceHeader.Options.UseFont = true;
            this.AC_Branch.Caption = "สาขา";
            this.AC_Branch.FieldName = "Branch";
            this.AC_Branch.Name = "AC_Branch";
            this.AC_Branch.Tag = "%Branch";
            this.AC_Branch.Visible = true;
            this.AC_Branch.Width = 111;
            // 
            // AC_ACType
            // 
            this.AC_ACType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_ACType.AppearanceCell.Options.UseFont = true;
            this.AC_ACType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_ACType.AppearanceHeader.Options.UseFont = true;
            this.AC_ACType.Caption = "ประเภทบัญชี";
            this.AC_ACType.ColumnEdit = this.rImageComboBox_ACTYPE;
            this.AC_ACType.FieldName = "ACType";
            this.AC_ACType.Name = "AC_ACType";
            this.AC_ACType.Tag = "%AccountType";
            this.AC_ACType.Visible = true;
            this.AC_ACType.Width = 87;
            // 
            // rImageComboBox_ACTYPE
            // 
            this.rImageComboBox_ACTYPE.AutoHeight = false;
            this.rImageComboBox_ACTYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_ACTYPE.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("กระแสรายวัน", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ออมทรัพย์", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ฝากประจำ", 2, -1)});
            this.rImageComboBox_ACTYPE.Name = "rImageComboBox_ACTYPE";
            // 
            // AC_AC_No
            // 
            this.AC_AC_No.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_AC_No.AppearanceCell.Options.UseFont = true;
            this.AC_AC_No.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_AC_No.AppearanceHeader.Options.UseFont = true;
            this.AC_AC_No.Caption = "เลขที่บัญชี";
            this.AC_AC_No.FieldName = "AC_No";
            this.AC_AC_No.Name = "AC_AC_No";
            this.AC_AC_No.Tag = "%AccountNo";
            this.AC_AC_No.Visible = true;
            this.AC_AC_No.Width = 148;
            // 
            // AC_FullName
            // 
            this.AC_FullName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_FullName.AppearanceCell.Options.UseFont = true;
            this.AC_FullName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_FullName.AppearanceHeader.Options.UseFont = true;
            this.AC_FullName.Caption = "ชื่อบัญชี";
            this.AC_FullName.FieldName = "FullName";
            this.AC_FullName.Name = "AC_FullName";
            this.AC_FullName.Tag = "AccountName";
            this.AC_FullName.Visible = true;
            this.AC_FullName.Width = 159;
            // 
            // AC_AbbName
            // 
            this.AC_AbbName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_AbbName.AppearanceCell.Options.UseFont = true;
            this.AC_AbbName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_AbbName.AppearanceHeader.Options.UseFont = true;
            this.AC_AbbName.Caption = "คำย่อ";
            this.AC_AbbName.FieldName = "AbbName";
            this.AC_AbbName.Name = "AC_AbbName";
            this.AC_AbbName.OptionsFilter.AllowAutoFilter = false;
            this.AC_AbbName.OptionsFilter.AllowFilter = false;
            this.AC_AbbName.Tag = "%AbbName";
            this.AC_AbbName.Visible = true;
            this.AC_AbbName.Width = 134;
            // 
            // AC_Active
            // 
            this.AC_Active.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_Active.AppearanceCell.Options.UseFont = true;
            this.AC_Active.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.AC_Active.AppearanceHeader.Options.UseFont = true;
            this.AC_Active.Caption = "สถานะ";
            this.AC_Active.ColumnEdit = this.rImageComboBox_Active;
            this.AC_Active.FieldName = "Active";
            this.AC_Active.Name = "AC_Active";
            this.AC_Active.Tag = "%Status";
            this.AC_Active.Visible = true;
            this.AC_Active.Width = 66;
            // 
            // rImageComboBox_Active
            // 
            this.rImageComboBox_Active.AutoHeight = false;
            this.rImageComboBox_Active.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_Active.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ปิดบัญชี", false, -1)});
            this.rImageComboBox_Active.Name = "rImageComboBox_Active";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 22;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(843, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 522);
            this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 50);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 472);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(845, 50);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 472);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 109);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(843, 8);
            this.panelControl2.TabIndex = 22;
            // 
            // viewBK
            // 
            this.viewBK.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tempus Sans ITC", 10F);
            this.viewBK.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewBK.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.viewBK.Appearance.Row.Options.UseFont = true;
            this.viewBK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BK_Id,
            this.gridColumn5,
            this.gridColumn1,
            this.BK_TAbbName,
            this.BK_TFullName,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.viewBK.GridControl = this.gridBK;
            this.viewBK.Name = "viewBK";
            this.viewBK.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewBK.OptionsNavigation.AutoFocusNewRow = true;
            this.viewBK.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewBK.OptionsSelection.InvertSelection = true;
            this.viewBK.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewBK.OptionsView.ShowGroupPanel = false;
            // 
            // BK_Id
            // 
            this.BK_Id.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_Id.AppearanceCell.Options.UseFont = true;
            this.BK_Id.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_Id.AppearanceHeader.Options.UseFont = true;
            this.BK_Id.Caption = "Id";
            this.BK_Id.FieldName = "Id";
            this.BK_Id.Name = "BK_Id";
            // 
            // BK_TAbbName
            // 
            this.BK_TAbbName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_TAbbName.AppearanceCell.Options.UseFont = true;
            this.BK_TAbbName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_TAbbName.AppearanceHeader.Options.UseFont = true;
            this.BK_TAbbName.Caption = "TAbbName";
            this.BK_TAbbName.FieldName = "TAbbName";
            this.BK_TAbbName.Name = "BK_TAbbName";
            this.BK_TAbbName.OptionsFilter.AllowAutoFilter = false;
            this.BK_TAbbName.OptionsFilter.AllowFilter = false;
            this.BK_TAbbName.Visible = true;
            this.BK_TAbbName.VisibleIndex = 1;
            this.BK_TAbbName.Width = 120;
            // 
            // BK_TFullName
            // 
            this.BK_TFullName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_TFullName.AppearanceCell.Options.UseFont = true;
            this.BK_TFullName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BK_TFullName.AppearanceHeader.Options.UseFont = true;
            this.BK_TFullName.Caption = "TFullName";
            this.BK_TFullName.FieldName = "TFullName";
            this.BK_TFullName.Name = "BK_TFullName";
            this.BK_TFullName.OptionsFilter.AllowAutoFilter = false;
            this.BK_TFullName.OptionsFilter.AllowFilter = false;
            this.BK_TFullName.Visible = true;
            this.BK_TFullName.VisibleIndex = 2;
            this.BK_TFullName.Width = 178;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "BKCode";
            this.gridColumn1.FieldName = "BKCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "EAbbName";
            this.gridColumn2.FieldName = "EAbbName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "EFullName";
            this.gridColumn3.FieldName = "EFullName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Active";
            this.gridColumn4.FieldName = "Active";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 139;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Image";
            this.gridColumn5.ColumnEdit = this.repositoryItemImageEdit1;
            this.gridColumn5.FieldName = "Image";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // frmSetBK
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 524);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlTitle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetBK";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Tag = "%BankAccount";
            this.Text = "บัญชีธนาคาร";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTitle)).EndInit();
            this.panelControlTitle.ResumeLayout(false);
            this.panelControlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageBK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBK)).EndInit();
            this.xtraTabPageAC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_ACTYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_Active)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBK;
        public DevExpress.XtraGrid.GridControl gridBK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAC;
        public DevExpress.XtraGrid.GridControl gridAC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView viewAC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_BK_Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_AC_No;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_ACType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_ACTYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_FullName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_AbbName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_Active;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rImageComboBox_Active;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AC_Branch;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBK;
        private DevExpress.XtraGrid.Columns.GridColumn BK_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn BK_TAbbName;
        private DevExpress.XtraGrid.Columns.GridColumn BK_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
    }
}
