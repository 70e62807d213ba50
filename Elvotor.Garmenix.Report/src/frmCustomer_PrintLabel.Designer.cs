namespace Elvotor.Garmenix.Report {
    partial class frmCustomer_PrintLabel {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer_PrintLabel));
            this.gridControlCT = new CustomGrid.PxGridControl();
            this.viewCT = new CustomGrid.PxGridView();
            this.gridColumn_CT_Id = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn_CT_BirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CT_BirthMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbAddCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.sbRemoveCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.sbOpenCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveCustomer = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlCT
            // 
            this.gridControlCT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCT.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCT.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlCT.Location = new System.Drawing.Point(12, 39);
            this.gridControlCT.MainView = this.viewCT;
            this.gridControlCT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlCT.Name = "gridControlCT";
            this.gridControlCT.Size = new System.Drawing.Size(489, 414);
            this.gridControlCT.TabIndex = 28;
            this.gridControlCT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.viewCT.Appearance.Row.Options.UseFont = true;
            this.viewCT.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewCT.Appearance.VertLine.Options.UseBackColor = true;
            this.viewCT.ColumnPanelRowHeight = 24;
            this.viewCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CT_Id,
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
            this.gridColumn_CT_BirthDate,
            this.gridColumn_CT_BirthMonth});
            this.viewCT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewCT.GridControl = this.gridControlCT;
            this.viewCT.Name = "viewCT";
            this.viewCT.NewItemRowActAsBarButton = false;
            this.viewCT.NewItemRowText = "Add a new Branch";
            this.viewCT.NumberRowIndicator = false;
            this.viewCT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewCT.OptionsBehavior.Editable = false;
            this.viewCT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCT.OptionsSelection.MultiSelect = true;
            this.viewCT.OptionsView.ColumnAutoWidth = false;
            this.viewCT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewCT.OptionsView.ShowGroupPanel = false;
            this.viewCT.OptionsView.ShowIndicator = false;
            this.viewCT.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn_CT_CTCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn_CT_Id
            // 
            this.gridColumn_CT_Id.Caption = "Id";
            this.gridColumn_CT_Id.FieldName = "Id";
            this.gridColumn_CT_Id.Name = "gridColumn_CT_Id";
            this.gridColumn_CT_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_CT_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Id.OptionsFilter.AllowFilter = false;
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
            this.gridColumn_CT_Active.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Active.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Active.Tag = "%Active";
            this.gridColumn_CT_Active.Width = 58;
            // 
            // gridColumn_CT_CTCode
            // 
            this.gridColumn_CT_CTCode.Caption = "รหัส";
            this.gridColumn_CT_CTCode.FieldName = "CTCode";
            this.gridColumn_CT_CTCode.Name = "gridColumn_CT_CTCode";
            this.gridColumn_CT_CTCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_CT_CTCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_CTCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_CTCode.Tag = "%Code";
            this.gridColumn_CT_CTCode.Width = 38;
            // 
            // gridColumn_CT_TCTName
            // 
            this.gridColumn_CT_TCTName.Caption = "ชื่อลูกค้า (ไทย)";
            this.gridColumn_CT_TCTName.FieldName = "TCTName";
            this.gridColumn_CT_TCTName.Name = "gridColumn_CT_TCTName";
            this.gridColumn_CT_TCTName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_TCTName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_TCTName.Tag = "%TCTName";
            this.gridColumn_CT_TCTName.Visible = true;
            this.gridColumn_CT_TCTName.VisibleIndex = 1;
            this.gridColumn_CT_TCTName.Width = 140;
            // 
            // gridColumn_CT_TFullName
            // 
            this.gridColumn_CT_TFullName.Caption = "ชื่อเต็ม (ไทย)";
            this.gridColumn_CT_TFullName.FieldName = "TFullName";
            this.gridColumn_CT_TFullName.Name = "gridColumn_CT_TFullName";
            this.gridColumn_CT_TFullName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_TFullName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_TFullName.Tag = "%TFullName";
            this.gridColumn_CT_TFullName.Visible = true;
            this.gridColumn_CT_TFullName.VisibleIndex = 2;
            this.gridColumn_CT_TFullName.Width = 140;
            // 
            // gridColumn_CT_ECTName
            // 
            this.gridColumn_CT_ECTName.Caption = "ชื่อลูกค้า (อังกฤษ)";
            this.gridColumn_CT_ECTName.FieldName = "ECTName";
            this.gridColumn_CT_ECTName.Name = "gridColumn_CT_ECTName";
            this.gridColumn_CT_ECTName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_ECTName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_ECTName.Tag = "%ECTName";
            this.gridColumn_CT_ECTName.Visible = true;
            this.gridColumn_CT_ECTName.VisibleIndex = 3;
            this.gridColumn_CT_ECTName.Width = 140;
            // 
            // gridColumn_CT_EFullName
            // 
            this.gridColumn_CT_EFullName.Caption = "ชื่อเต็ม (อังกฤษ)";
            this.gridColumn_CT_EFullName.FieldName = "EFullName";
            this.gridColumn_CT_EFullName.Name = "gridColumn_CT_EFullName";
            this.gridColumn_CT_EFullName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_EFullName.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_EFullName.Tag = "%EFullName";
            this.gridColumn_CT_EFullName.Visible = true;
            this.gridColumn_CT_EFullName.VisibleIndex = 4;
            this.gridColumn_CT_EFullName.Width = 140;
            // 
            // gridColumn_CT_Addr_Row1
            // 
            this.gridColumn_CT_Addr_Row1.Caption = "เลขที่ ถนน";
            this.gridColumn_CT_Addr_Row1.FieldName = "Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Name = "gridColumn_CT_Addr_Row1";
            this.gridColumn_CT_Addr_Row1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Row1.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Row1.Tag = "%Addr_Row1";
            this.gridColumn_CT_Addr_Row1.Visible = true;
            this.gridColumn_CT_Addr_Row1.VisibleIndex = 6;
            this.gridColumn_CT_Addr_Row1.Width = 73;
            // 
            // gridColumn_CT_Addr_Row2
            // 
            this.gridColumn_CT_Addr_Row2.Caption = "ตำบล/อำเภอ";
            this.gridColumn_CT_Addr_Row2.FieldName = "Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Name = "gridColumn_CT_Addr_Row2";
            this.gridColumn_CT_Addr_Row2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Row2.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Row2.Tag = "%Addr_Row2";
            this.gridColumn_CT_Addr_Row2.Visible = true;
            this.gridColumn_CT_Addr_Row2.VisibleIndex = 7;
            // 
            // gridColumn_CT_Addr_Province
            // 
            this.gridColumn_CT_Addr_Province.Caption = "จังหวัด";
            this.gridColumn_CT_Addr_Province.FieldName = "Addr_Province";
            this.gridColumn_CT_Addr_Province.Name = "gridColumn_CT_Addr_Province";
            this.gridColumn_CT_Addr_Province.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Province.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Province.Tag = "%Addr_Province";
            this.gridColumn_CT_Addr_Province.Visible = true;
            this.gridColumn_CT_Addr_Province.VisibleIndex = 8;
            // 
            // gridColumn_CT_Addr_ZipCode
            // 
            this.gridColumn_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.gridColumn_CT_Addr_ZipCode.FieldName = "Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Name = "gridColumn_CT_Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_ZipCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_ZipCode.Tag = "%Addr_ZipCode";
            this.gridColumn_CT_Addr_ZipCode.Visible = true;
            this.gridColumn_CT_Addr_ZipCode.VisibleIndex = 9;
            // 
            // gridColumn_CT_Addr_Trouble
            // 
            this.gridColumn_CT_Addr_Trouble.Caption = "ที่อยู่ไม่ถูกต้อง";
            this.gridColumn_CT_Addr_Trouble.FieldName = "Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.MaxWidth = 80;
            this.gridColumn_CT_Addr_Trouble.Name = "gridColumn_CT_Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.OptionsColumn.FixedWidth = true;
            this.gridColumn_CT_Addr_Trouble.OptionsColumn.ShowCaption = false;
            this.gridColumn_CT_Addr_Trouble.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Addr_Trouble.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Addr_Trouble.Tag = "%Addr_Trouble";
            this.gridColumn_CT_Addr_Trouble.Visible = true;
            this.gridColumn_CT_Addr_Trouble.VisibleIndex = 0;
            this.gridColumn_CT_Addr_Trouble.Width = 24;
            // 
            // gridColumn_CT_Phone
            // 
            this.gridColumn_CT_Phone.Caption = "โทรศัพท์";
            this.gridColumn_CT_Phone.FieldName = "Phone";
            this.gridColumn_CT_Phone.Name = "gridColumn_CT_Phone";
            this.gridColumn_CT_Phone.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Phone.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Phone.Tag = "%Phone";
            this.gridColumn_CT_Phone.Visible = true;
            this.gridColumn_CT_Phone.VisibleIndex = 10;
            this.gridColumn_CT_Phone.Width = 100;
            // 
            // gridColumn_CT_Fax
            // 
            this.gridColumn_CT_Fax.Caption = "โทรสาร";
            this.gridColumn_CT_Fax.FieldName = "Fax";
            this.gridColumn_CT_Fax.Name = "gridColumn_CT_Fax";
            this.gridColumn_CT_Fax.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Fax.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Fax.Tag = "%Fax";
            this.gridColumn_CT_Fax.Width = 100;
            // 
            // gridColumn_CT_Mobile
            // 
            this.gridColumn_CT_Mobile.Caption = "มือถือ";
            this.gridColumn_CT_Mobile.FieldName = "Mobile";
            this.gridColumn_CT_Mobile.Name = "gridColumn_CT_Mobile";
            this.gridColumn_CT_Mobile.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Mobile.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Mobile.Tag = "%Mobile";
            this.gridColumn_CT_Mobile.Visible = true;
            this.gridColumn_CT_Mobile.VisibleIndex = 11;
            this.gridColumn_CT_Mobile.Width = 100;
            // 
            // gridColumn_CT_Email
            // 
            this.gridColumn_CT_Email.Caption = "อีเมล์";
            this.gridColumn_CT_Email.FieldName = "Email";
            this.gridColumn_CT_Email.Name = "gridColumn_CT_Email";
            this.gridColumn_CT_Email.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_Email.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_Email.Tag = "%Email";
            this.gridColumn_CT_Email.Visible = true;
            this.gridColumn_CT_Email.VisibleIndex = 12;
            this.gridColumn_CT_Email.Width = 79;
            // 
            // gridColumn_CT_BH_Id_BL
            // 
            this.gridColumn_CT_BH_Id_BL.Caption = "ลูกค้าสาขา";
            this.gridColumn_CT_BH_Id_BL.FieldName = "BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Name = "gridColumn_CT_BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BH_Id_BL.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BH_Id_BL.Tag = "%BH_Id_BL";
            this.gridColumn_CT_BH_Id_BL.Visible = true;
            this.gridColumn_CT_BH_Id_BL.VisibleIndex = 5;
            this.gridColumn_CT_BH_Id_BL.Width = 71;
            // 
            // gridColumn_CT_BirthDate
            // 
            this.gridColumn_CT_BirthDate.Caption = "วันเกิด";
            this.gridColumn_CT_BirthDate.FieldName = "BirthDate";
            this.gridColumn_CT_BirthDate.Name = "gridColumn_CT_BirthDate";
            this.gridColumn_CT_BirthDate.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BirthDate.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BirthDate.Tag = "%BirthDate";
            this.gridColumn_CT_BirthDate.Width = 108;
            // 
            // gridColumn_CT_BirthMonth
            // 
            this.gridColumn_CT_BirthMonth.Caption = "เดือนเกิด";
            this.gridColumn_CT_BirthMonth.FieldName = "BirthMonth";
            this.gridColumn_CT_BirthMonth.Name = "gridColumn_CT_BirthMonth";
            this.gridColumn_CT_BirthMonth.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_CT_BirthMonth.OptionsFilter.AllowFilter = false;
            this.gridColumn_CT_BirthMonth.Tag = "%BirthMonth";
            // 
            // sbAddCustomer
            // 
            this.sbAddCustomer.Image = ((System.Drawing.Image)(resources.GetObject("sbAddCustomer.Image")));
            this.sbAddCustomer.Location = new System.Drawing.Point(348, 9);
            this.sbAddCustomer.Name = "sbAddCustomer";
            this.sbAddCustomer.Size = new System.Drawing.Size(75, 23);
            this.sbAddCustomer.TabIndex = 29;
            this.sbAddCustomer.Tag = "%Add";
            this.sbAddCustomer.Text = "เพิ่ม";
            this.sbAddCustomer.Click += new System.EventHandler(this.sbAddCustomer_Click);
            // 
            // sbRemoveCustomer
            // 
            this.sbRemoveCustomer.Location = new System.Drawing.Point(426, 9);
            this.sbRemoveCustomer.Name = "sbRemoveCustomer";
            this.sbRemoveCustomer.Size = new System.Drawing.Size(75, 23);
            this.sbRemoveCustomer.TabIndex = 30;
            this.sbRemoveCustomer.Tag = "%Remove";
            this.sbRemoveCustomer.Text = "ลบออก";
            this.sbRemoveCustomer.Click += new System.EventHandler(this.sbRemoveCustomer_Click);
            // 
            // sbOpenCustomer
            // 
            this.sbOpenCustomer.Image = ((System.Drawing.Image)(resources.GetObject("sbOpenCustomer.Image")));
            this.sbOpenCustomer.Location = new System.Drawing.Point(12, 9);
            this.sbOpenCustomer.Name = "sbOpenCustomer";
            this.sbOpenCustomer.Size = new System.Drawing.Size(75, 23);
            this.sbOpenCustomer.TabIndex = 31;
            this.sbOpenCustomer.Tag = "%Open";
            this.sbOpenCustomer.Text = "เปิด";
            this.sbOpenCustomer.Click += new System.EventHandler(this.sbOpenCustomer_Click);
            // 
            // sbSaveCustomer
            // 
            this.sbSaveCustomer.Image = ((System.Drawing.Image)(resources.GetObject("sbSaveCustomer.Image")));
            this.sbSaveCustomer.Location = new System.Drawing.Point(93, 9);
            this.sbSaveCustomer.Name = "sbSaveCustomer";
            this.sbSaveCustomer.Size = new System.Drawing.Size(75, 23);
            this.sbSaveCustomer.TabIndex = 32;
            this.sbSaveCustomer.Tag = "%Save";
            this.sbSaveCustomer.Text = "บันทึก";
            this.sbSaveCustomer.Click += new System.EventHandler(this.sbSaveCustomer_Click);
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(523, 45);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(327, 16);
            this.pxHeadLine1.TabIndex = 34;
            this.pxHeadLine1.Text = "Label Layouts";
            // 
            // sbPrint
            // 
            this.sbPrint.Location = new System.Drawing.Point(727, 70);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new System.Drawing.Size(75, 23);
            this.sbPrint.TabIndex = 35;
            this.sbPrint.Tag = "%Print";
            this.sbPrint.Text = "Print";
            this.sbPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // sbNew
            // 
            this.sbNew.Location = new System.Drawing.Point(727, 116);
            this.sbNew.Name = "sbNew";
            this.sbNew.Size = new System.Drawing.Size(75, 23);
            this.sbNew.TabIndex = 36;
            this.sbNew.Tag = "%New";
            this.sbNew.Text = "New";
            this.sbNew.Click += new System.EventHandler(this.sbNew_Click);
            // 
            // sbEdit
            // 
            this.sbEdit.Location = new System.Drawing.Point(727, 174);
            this.sbEdit.Name = "sbEdit";
            this.sbEdit.Size = new System.Drawing.Size(75, 23);
            this.sbEdit.TabIndex = 37;
            this.sbEdit.Tag = "%Edit";
            this.sbEdit.Text = "Edit";
            this.sbEdit.Click += new System.EventHandler(this.sbEdit_Click);
            // 
            // sbRename
            // 
            this.sbRename.Location = new System.Drawing.Point(727, 203);
            this.sbRename.Name = "sbRename";
            this.sbRename.Size = new System.Drawing.Size(75, 23);
            this.sbRename.TabIndex = 38;
            this.sbRename.Tag = "%Rename";
            this.sbRename.Text = "Rename";
            this.sbRename.Click += new System.EventHandler(this.sbRename_Click);
            // 
            // sbClone
            // 
            this.sbClone.Location = new System.Drawing.Point(727, 145);
            this.sbClone.Name = "sbClone";
            this.sbClone.Size = new System.Drawing.Size(75, 23);
            this.sbClone.TabIndex = 39;
            this.sbClone.Tag = "%Clone";
            this.sbClone.Text = "Clone";
            this.sbClone.Click += new System.EventHandler(this.sbClone_Click);
            // 
            // gridControlFX
            // 
            this.gridControlFX.Location = new System.Drawing.Point(523, 67);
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
            this.sbDelete.Location = new System.Drawing.Point(727, 232);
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
            this.labelControl1.Location = new System.Drawing.Point(13, 461);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 42;
            // 
            // frmCustomer_PrintLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 486);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sbDelete);
            this.Controls.Add(this.gridControlFX);
            this.Controls.Add(this.sbClone);
            this.Controls.Add(this.sbRename);
            this.Controls.Add(this.sbEdit);
            this.Controls.Add(this.sbNew);
            this.Controls.Add(this.sbPrint);
            this.Controls.Add(this.pxHeadLine1);
            this.Controls.Add(this.sbSaveCustomer);
            this.Controls.Add(this.sbOpenCustomer);
            this.Controls.Add(this.sbRemoveCustomer);
            this.Controls.Add(this.sbAddCustomer);
            this.Controls.Add(this.gridControlCT);
            this.Name = "frmCustomer_PrintLabel";
            this.Text = "frmCustomerPrintLabel";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CustomGrid.PxGridControl gridControlCT;
        private CustomGrid.PxGridView viewCT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_Id;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CT_BirthMonth;
        private DevExpress.XtraEditors.SimpleButton sbAddCustomer;
        private DevExpress.XtraEditors.SimpleButton sbRemoveCustomer;
        private DevExpress.XtraEditors.SimpleButton sbOpenCustomer;
        private DevExpress.XtraEditors.SimpleButton sbSaveCustomer;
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
    }
}
