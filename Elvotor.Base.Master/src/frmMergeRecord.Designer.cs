namespace Elvotor.Base.Master
{
    partial class frmMergeRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeRecord));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.gridCT = new CustomGrid.PxGridControl();
            this.viewCT = new CustomGrid.PxGridView();
            this.gridColumn_CT_Selected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Open = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_CT_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_CT_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_ClientType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_CTCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbAddItems = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(867, 460);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 27);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "Cancel";
            // 
            // imageCollection
            // 
            this.imageCollection.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "Remove.png");
            this.imageCollection.Images.SetKeyName(1, "Checked-24.png");
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.Location = new System.Drawing.Point(786, 460);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(75, 27);
            this.sbOK.TabIndex = 2;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // gridCT
            // 
            this.gridCT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCT.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCT.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCT.Location = new System.Drawing.Point(10, 10);
            this.gridCT.MainView = this.viewCT;
            this.gridCT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCT.Name = "gridCT";
            this.gridCT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridCT.Size = new System.Drawing.Size(932, 266);
            this.gridCT.TabIndex = 24;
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
            this.gridColumn_CT_Selected,
            this.gridColumn_CT_Open,
            this.gridColumn_CT_Remove,
            this.gridColumn_CT_Id,
            this.gridColumn_CT_ClientType,
            this.gridColumn_CT_Active,
            this.gridColumn_CT_CTCode,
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
            this.viewCT.GridControl = this.gridCT;
            this.viewCT.Name = "viewCT";
            this.viewCT.NewItemRowActAsBarButton = false;
            this.viewCT.NewItemRowText = "Add a new Branch";
            this.viewCT.NumberRowIndicator = false;
            this.viewCT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsBehavior.Editable = false;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewCT.OptionsView.ColumnAutoWidth = false;
            this.viewCT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCT.OptionsView.ShowFooter = true;
            this.viewCT.OptionsView.ShowGroupPanel = false;
            this.viewCT.OptionsView.ShowIndicator = false;
            this.viewCT.RowHeight = 32;
            this.viewCT.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_CT_CTCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_CT_Selected
            // 
            this.gridColumn_CT_Selected.AppearanceCell.BackColor = System.Drawing.Color.DarkGray;
            this.gridColumn_CT_Selected.AppearanceCell.BackColor2 = System.Drawing.Color.Silver;
            this.gridColumn_CT_Selected.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn_CT_Selected.Caption = "Selected";
            this.gridColumn_CT_Selected.FieldName = "Selected";
            this.gridColumn_CT_Selected.Name = "gridColumn_CT_Selected";
            this.gridColumn_CT_Selected.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_Selected.Visible = true;
            this.gridColumn_CT_Selected.VisibleIndex = 0;
            // 
            // gridColumn_CT_Open
            // 
            this.gridColumn_CT_Open.Caption = "gridColumn1";
            this.gridColumn_CT_Open.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn_CT_Open.FieldName = "Open";
            this.gridColumn_CT_Open.Name = "gridColumn_CT_Open";
            this.gridColumn_CT_Open.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_Open.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CT_Open.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_Open.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Open.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Open.Visible = true;
            this.gridColumn_CT_Open.VisibleIndex = 1;
            this.gridColumn_CT_Open.Width = 34;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "เปิด", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Open", null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn_CT_Remove
            // 
            this.gridColumn_CT_Remove.Caption = "gridColumn1";
            this.gridColumn_CT_Remove.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_CT_Remove.FieldName = "Remove";
            this.gridColumn_CT_Remove.Name = "gridColumn_CT_Remove";
            this.gridColumn_CT_Remove.OptionsColumn.AllowSize = false;
            this.gridColumn_CT_Remove.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_CT_Remove.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_Remove.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Remove.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Remove.Visible = true;
            this.gridColumn_CT_Remove.VisibleIndex = 2;
            this.gridColumn_CT_Remove.Width = 34;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ลบ", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "%Remove", null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.gridColumn_CT_ClientType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ClientType.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_ClientType.Tag = "%ClientType";
            this.gridColumn_CT_ClientType.Visible = true;
            this.gridColumn_CT_ClientType.VisibleIndex = 3;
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
            // gridColumn_CT_TCTName
            // 
            this.gridColumn_CT_TCTName.Caption = "ชื่อลูกค้า (ไทย)";
            this.gridColumn_CT_TCTName.FieldName = "TCTName";
            this.gridColumn_CT_TCTName.Name = "gridColumn_CT_TCTName";
            this.gridColumn_CT_TCTName.Tag = "%TCTName";
            this.gridColumn_CT_TCTName.Visible = true;
            this.gridColumn_CT_TCTName.VisibleIndex = 4;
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
            this.gridColumn_CT_TFullName.VisibleIndex = 5;
            this.gridColumn_CT_TFullName.Width = 140;
            // 
            // gridColumn_CT_ECTName
            // 
            this.gridColumn_CT_ECTName.Caption = "ชื่อลูกค้า (อังกฤษ)";
            this.gridColumn_CT_ECTName.FieldName = "ECTName";
            this.gridColumn_CT_ECTName.Name = "gridColumn_CT_ECTName";
            this.gridColumn_CT_ECTName.Tag = "%ECTName";
            this.gridColumn_CT_ECTName.Visible = true;
            this.gridColumn_CT_ECTName.VisibleIndex = 6;
            this.gridColumn_CT_ECTName.Width = 110;
            // 
            // gridColumn_CT_EFullName
            // 
            this.gridColumn_CT_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_CT_EFullName.FieldName = "EFullName";
            this.gridColumn_CT_EFullName.Name = "gridColumn_CT_EFullName";
            this.gridColumn_CT_EFullName.Tag = "%EFullName";
            this.gridColumn_CT_EFullName.Visible = true;
            this.gridColumn_CT_EFullName.VisibleIndex = 7;
            this.gridColumn_CT_EFullName.Width = 110;
            // 
            // gridColumn_CT_Addr_Row1
            // 
            this.gridColumn_CT_Addr_Row1.Caption = "เลขที่ ถนน";
            this.gridColumn_CT_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Name = "gridColumn_CT_Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Visible = true;
            this.gridColumn_CT_Addr_Row1.VisibleIndex = 8;
            this.gridColumn_CT_Addr_Row1.Width = 73;
            // 
            // gridColumn_CT_Addr_Row2
            // 
            this.gridColumn_CT_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_CT_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Name = "gridColumn_CT_Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Tag = "%Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Visible = true;
            this.gridColumn_CT_Addr_Row2.VisibleIndex = 9;
            // 
            // gridColumn_CT_Addr_Province
            // 
            this.gridColumn_CT_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_CT_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_CT_Addr_Province.Name = "gridColumn_CT_Addr_Province";
            this.gridColumn_CT_Addr_Province.Tag = "%Addr_Province";
            this.gridColumn_CT_Addr_Province.Visible = true;
            this.gridColumn_CT_Addr_Province.VisibleIndex = 10;
            // 
            // gridColumn_CT_Addr_ZipCode
            // 
            this.gridColumn_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_CT_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Name = "gridColumn_CT_Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Tag = "%Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Visible = true;
            this.gridColumn_CT_Addr_ZipCode.VisibleIndex = 11;
            // 
            // gridColumn_CT_Addr_Trouble
            // 
            this.gridColumn_CT_Addr_Trouble.Caption = "ที่อยู่ไม่ถูกต้อง";
            this.gridColumn_CT_Addr_Trouble.FieldName = "Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.MaxWidth = 80;
            this.gridColumn_CT_Addr_Trouble.Name = "gridColumn_CT_Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Tag = "%Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Width = 80;
            // 
            // gridColumn_CT_Phone
            // 
            this.gridColumn_CT_Phone.Caption = "โทรศัพท์";
            this.gridColumn_CT_Phone.FieldName = "Phone";
            this.gridColumn_CT_Phone.Name = "gridColumn_CT_Phone";
            this.gridColumn_CT_Phone.Tag = "%Phone";
            this.gridColumn_CT_Phone.Visible = true;
            this.gridColumn_CT_Phone.VisibleIndex = 12;
            this.gridColumn_CT_Phone.Width = 100;
            // 
            // gridColumn_CT_Fax
            // 
            this.gridColumn_CT_Fax.Caption = "โทรสาร";
            this.gridColumn_CT_Fax.FieldName = "Fax";
            this.gridColumn_CT_Fax.Name = "gridColumn_CT_Fax";
            this.gridColumn_CT_Fax.Tag = "%Fax";
            this.gridColumn_CT_Fax.Visible = true;
            this.gridColumn_CT_Fax.VisibleIndex = 13;
            this.gridColumn_CT_Fax.Width = 100;
            // 
            // gridColumn_CT_Mobile
            // 
            this.gridColumn_CT_Mobile.Caption = "มือถือ";
            this.gridColumn_CT_Mobile.FieldName = "Mobile";
            this.gridColumn_CT_Mobile.Name = "gridColumn_CT_Mobile";
            this.gridColumn_CT_Mobile.Tag = "%Mobile";
            this.gridColumn_CT_Mobile.Visible = true;
            this.gridColumn_CT_Mobile.VisibleIndex = 14;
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
            this.gridColumn_CT_BH_Id_BL.VisibleIndex = 15;
            this.gridColumn_CT_BH_Id_BL.Width = 52;
            // 
            // gridColumn_CT_GX_Id
            // 
            this.gridColumn_CT_GX_Id.Caption = "กลุ่ม";
            this.gridColumn_CT_GX_Id.FieldName = "GX_Id";
            this.gridColumn_CT_GX_Id.Name = "gridColumn_CT_GX_Id";
            this.gridColumn_CT_GX_Id.Tag = "%Group";
            this.gridColumn_CT_GX_Id.Width = 48;
            // 
            // gridColumn_CT_RegisDate
            // 
            this.gridColumn_CT_RegisDate.Caption = "วันที่ให้ข้อมูล";
            this.gridColumn_CT_RegisDate.FieldName = "RegisDate";
            this.gridColumn_CT_RegisDate.Name = "gridColumn_CT_RegisDate";
            this.gridColumn_CT_RegisDate.Tag = "%RegisDate";
            this.gridColumn_CT_RegisDate.Visible = true;
            this.gridColumn_CT_RegisDate.VisibleIndex = 16;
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
            this.gridColumn_CT_BirthDate.Visible = true;
            this.gridColumn_CT_BirthDate.VisibleIndex = 20;
            this.gridColumn_CT_BirthDate.Width = 108;
            // 
            // gridColumn_CT_Age
            // 
            this.gridColumn_CT_Age.Caption = "อายุ";
            this.gridColumn_CT_Age.FieldName = "Age";
            this.gridColumn_CT_Age.Name = "gridColumn_CT_Age";
            this.gridColumn_CT_Age.Tag = "%Age";
            this.gridColumn_CT_Age.Visible = true;
            this.gridColumn_CT_Age.VisibleIndex = 17;
            this.gridColumn_CT_Age.Width = 35;
            // 
            // gridColumn_CT_Sex
            // 
            this.gridColumn_CT_Sex.Caption = "เพศ";
            this.gridColumn_CT_Sex.FieldName = "Sex";
            this.gridColumn_CT_Sex.Name = "gridColumn_CT_Sex";
            this.gridColumn_CT_Sex.Tag = "%Sex";
            this.gridColumn_CT_Sex.Visible = true;
            this.gridColumn_CT_Sex.VisibleIndex = 18;
            this.gridColumn_CT_Sex.Width = 33;
            // 
            // gridColumn_CT_Keyword
            // 
            this.gridColumn_CT_Keyword.Caption = "คำค้น";
            this.gridColumn_CT_Keyword.FieldName = "Keyword";
            this.gridColumn_CT_Keyword.Name = "gridColumn_CT_Keyword";
            this.gridColumn_CT_Keyword.Tag = "%Keyword";
            this.gridColumn_CT_Keyword.Visible = true;
            this.gridColumn_CT_Keyword.VisibleIndex = 19;
            // 
            // gridColumn_CT_Foreigner
            // 
            this.gridColumn_CT_Foreigner.Caption = "ชาวต่างชาติ";
            this.gridColumn_CT_Foreigner.FieldName = "Foreigner";
            this.gridColumn_CT_Foreigner.Name = "gridColumn_CT_Foreigner";
            this.gridColumn_CT_Foreigner.Tag = "%Foreigner";
            this.gridColumn_CT_Foreigner.Width = 41;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.sbAddItems);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Location = new System.Drawing.Point(10, 283);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(932, 171);
            this.panelControl2.TabIndex = 25;
            // 
            // sbAddItems
            // 
            this.sbAddItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAddItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.sbAddItems.Appearance.Options.UseFont = true;
            this.sbAddItems.Location = new System.Drawing.Point(791, 18);
            this.sbAddItems.Name = "sbAddItems";
            this.sbAddItems.Size = new System.Drawing.Size(127, 27);
            this.sbAddItems.TabIndex = 0;
            this.sbAddItems.Tag = "";
            this.sbAddItems.Text = "เพิ่มรายการ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.labelControl2.Location = new System.Drawing.Point(23, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(494, 112);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // frmMergeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 500);
            this.Controls.Add(this.gridCT);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.MinimizeBox = false;
            this.Name = "frmMergeRecord";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%MergeData";
            this.Text = "ผสานข้อมูล";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private CustomGrid.PxGridControl gridCT;
        private CustomGrid.PxGridView viewCT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Selected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Open;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Remove;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ClientType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Active;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TCTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_TFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ECTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_EFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Province;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Addr_Trouble;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Fax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BH_Id_BL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_GX_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_RegisDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CTStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Class_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_ST_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PriceNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Discount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_CreditTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PaymentTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_FinancialAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_PeopleId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Age;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Keyword;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Foreigner;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbAddItems;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imageCollection;
    }
}
