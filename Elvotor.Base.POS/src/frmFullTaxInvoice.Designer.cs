namespace Elvotor.Base.POS
{
    partial class frmFullTaxInvoice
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFullTaxInvoice));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTran = new DevExpress.XtraGrid.GridControl();
            this.gridViewTran = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tran_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_AbbNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_Subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_STName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CT_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tran_CT_TaxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tran_CT_BranchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CT_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CT_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CT_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CT_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tran_CreateInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_CreateInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.pc_ScrollPad = new DevExpress.XtraEditors.PanelControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInvoiceAbb = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageFullTaxInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDoc = new DevExpress.XtraGrid.GridControl();
            this.gridViewDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Doc_IV_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_Subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_CT_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_CT_Addr_Row1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_CT_Addr_Row2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_CT_Addr_Province = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_CT_Addr_ZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbPrint = new DevExpress.XtraEditors.SimpleButton();
            this.sbEditCustomerInfo = new DevExpress.XtraEditors.SimpleButton();
            this.bei_Branch = new DevExpress.XtraBars.BarEditItem();
            this.panel_BH_Id = new DevExpress.XtraEditors.PanelControl();
            this.px_BH_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_CreateInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).BeginInit();
            this.pc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageInvoiceAbb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPageFullTaxInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_BH_Id)).BeginInit();
            this.panel_BH_Id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.px_BH_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControlTran
            // 
            this.gridControlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTran.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlTran.Location = new System.Drawing.Point(0, 46);
            this.gridControlTran.MainView = this.gridViewTran;
            this.gridControlTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Name = "gridControlTran";
            this.gridControlTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_CreateInvoice});
            this.gridControlTran.Size = new System.Drawing.Size(728, 320);
            this.gridControlTran.TabIndex = 0;
            this.gridControlTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTran});
            // 
            // gridViewTran
            // 
            this.gridViewTran.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewTran.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTran.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewTran.Appearance.Row.Options.UseFont = true;
            this.gridViewTran.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTran.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Tran_AbbDate,
            this.Tran_TMCode,
            this.Tran_AbbNo,
            this.Tran_BillNo,
            this.Tran_Subtotal,
            this.Tran_DiscountStr,
            this.Tran_Net,
            this.Tran_CTName,
            this.Tran_STName,
            this.Tran_CT_Company,
            this.tran_CT_TaxId,
            this.tran_CT_BranchNo,
            this.Tran_CT_Addr_Row1,
            this.Tran_CT_Addr_Row2,
            this.Tran_CT_Addr_Province,
            this.Tran_CT_Addr_ZipCode,
            this.Tran_CreateInvoice});
            this.gridViewTran.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.gridViewTran.GridControl = this.gridControlTran;
            this.gridViewTran.Name = "gridViewTran";
            this.gridViewTran.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTran.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTran.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewTran.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewTran.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTran.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTran.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTran.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTran.OptionsView.ShowGroupPanel = false;
            // 
            // Tran_AbbDate
            // 
            this.Tran_AbbDate.Caption = "วันที่";
            this.Tran_AbbDate.DisplayFormat.FormatString = "d";
            this.Tran_AbbDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Tran_AbbDate.FieldName = "AbbDate";
            this.Tran_AbbDate.Name = "Tran_AbbDate";
            this.Tran_AbbDate.OptionsColumn.AllowFocus = false;
            this.Tran_AbbDate.OptionsColumn.FixedWidth = true;
            this.Tran_AbbDate.OptionsColumn.ReadOnly = true;
            this.Tran_AbbDate.OptionsColumn.ShowInCustomizationForm = false;
            this.Tran_AbbDate.Tag = "%Date";
            this.Tran_AbbDate.Visible = true;
            this.Tran_AbbDate.VisibleIndex = 0;
            this.Tran_AbbDate.Width = 93;
            // 
            // Tran_TMCode
            // 
            this.Tran_TMCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Tran_TMCode.AppearanceCell.Options.UseFont = true;
            this.Tran_TMCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Tran_TMCode.AppearanceHeader.Options.UseFont = true;
            this.Tran_TMCode.Caption = "จุดขาย";
            this.Tran_TMCode.FieldName = "TMCode";
            this.Tran_TMCode.Name = "Tran_TMCode";
            this.Tran_TMCode.OptionsColumn.AllowFocus = false;
            this.Tran_TMCode.OptionsColumn.FixedWidth = true;
            this.Tran_TMCode.OptionsColumn.ReadOnly = true;
            this.Tran_TMCode.OptionsColumn.ShowInCustomizationForm = false;
            this.Tran_TMCode.Tag = "%TMCode";
            this.Tran_TMCode.Visible = true;
            this.Tran_TMCode.VisibleIndex = 1;
            this.Tran_TMCode.Width = 55;
            // 
            // Tran_AbbNo
            // 
            this.Tran_AbbNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_AbbNo.AppearanceCell.Options.UseFont = true;
            this.Tran_AbbNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_AbbNo.AppearanceHeader.Options.UseFont = true;
            this.Tran_AbbNo.Caption = "เลขที่บิล";
            this.Tran_AbbNo.FieldName = "AbbNo";
            this.Tran_AbbNo.Name = "Tran_AbbNo";
            this.Tran_AbbNo.OptionsColumn.AllowFocus = false;
            this.Tran_AbbNo.OptionsColumn.ReadOnly = true;
            this.Tran_AbbNo.Width = 98;
            // 
            // Tran_BillNo
            // 
            this.Tran_BillNo.Caption = "เลขที่บิล";
            this.Tran_BillNo.FieldName = "BillNo";
            this.Tran_BillNo.Name = "Tran_BillNo";
            this.Tran_BillNo.OptionsColumn.AllowFocus = false;
            this.Tran_BillNo.OptionsColumn.FixedWidth = true;
            this.Tran_BillNo.Tag = "%BillNo";
            this.Tran_BillNo.Visible = true;
            this.Tran_BillNo.VisibleIndex = 2;
            // 
            // Tran_Subtotal
            // 
            this.Tran_Subtotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_Subtotal.AppearanceCell.Options.UseFont = true;
            this.Tran_Subtotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_Subtotal.AppearanceHeader.Options.UseFont = true;
            this.Tran_Subtotal.Caption = "ยอดรวม";
            this.Tran_Subtotal.DisplayFormat.FormatString = "#,##0.00## ";
            this.Tran_Subtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Tran_Subtotal.FieldName = "Subtotal";
            this.Tran_Subtotal.Name = "Tran_Subtotal";
            this.Tran_Subtotal.OptionsColumn.AllowFocus = false;
            this.Tran_Subtotal.Tag = "%Total";
            this.Tran_Subtotal.Visible = true;
            this.Tran_Subtotal.VisibleIndex = 3;
            this.Tran_Subtotal.Width = 97;
            // 
            // Tran_DiscountStr
            // 
            this.Tran_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.Tran_DiscountStr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_DiscountStr.AppearanceHeader.Options.UseFont = true;
            this.Tran_DiscountStr.Caption = "ส่วนลด";
            this.Tran_DiscountStr.FieldName = "DiscountStr";
            this.Tran_DiscountStr.Name = "Tran_DiscountStr";
            this.Tran_DiscountStr.OptionsColumn.AllowFocus = false;
            this.Tran_DiscountStr.Tag = "%Discount";
            this.Tran_DiscountStr.Visible = true;
            this.Tran_DiscountStr.VisibleIndex = 4;
            this.Tran_DiscountStr.Width = 85;
            // 
            // Tran_Net
            // 
            this.Tran_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_Net.AppearanceCell.Options.UseFont = true;
            this.Tran_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_Net.AppearanceHeader.Options.UseFont = true;
            this.Tran_Net.Caption = "ยอดสุทธิ";
            this.Tran_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.Tran_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Tran_Net.FieldName = "Net";
            this.Tran_Net.Name = "Tran_Net";
            this.Tran_Net.OptionsColumn.AllowFocus = false;
            this.Tran_Net.Tag = "%Net";
            this.Tran_Net.Visible = true;
            this.Tran_Net.VisibleIndex = 5;
            this.Tran_Net.Width = 100;
            // 
            // Tran_CTName
            // 
            this.Tran_CTName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_CTName.AppearanceCell.Options.UseFont = true;
            this.Tran_CTName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_CTName.AppearanceHeader.Options.UseFont = true;
            this.Tran_CTName.Caption = "ชื่อลูกค้า";
            this.Tran_CTName.FieldName = "CTName";
            this.Tran_CTName.Name = "Tran_CTName";
            this.Tran_CTName.OptionsColumn.AllowFocus = false;
            this.Tran_CTName.Tag = "%CustomerName";
            this.Tran_CTName.Visible = true;
            this.Tran_CTName.VisibleIndex = 6;
            this.Tran_CTName.Width = 166;
            // 
            // Tran_STName
            // 
            this.Tran_STName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_STName.AppearanceCell.Options.UseFont = true;
            this.Tran_STName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Tran_STName.AppearanceHeader.Options.UseFont = true;
            this.Tran_STName.Caption = "พนักงาน";
            this.Tran_STName.FieldName = "STName";
            this.Tran_STName.Name = "Tran_STName";
            this.Tran_STName.OptionsColumn.AllowFocus = false;
            this.Tran_STName.Tag = "%Employee";
            this.Tran_STName.Visible = true;
            this.Tran_STName.VisibleIndex = 7;
            this.Tran_STName.Width = 151;
            // 
            // Tran_CT_Company
            // 
            this.Tran_CT_Company.Caption = "CT_Company";
            this.Tran_CT_Company.FieldName = "CT_Company";
            this.Tran_CT_Company.Name = "Tran_CT_Company";
            // 
            // tran_CT_TaxId
            // 
            this.tran_CT_TaxId.Caption = "CT_TaxId";
            this.tran_CT_TaxId.FieldName = "CT_TaxId";
            this.tran_CT_TaxId.Name = "tran_CT_TaxId";
            // 
            // tran_CT_BranchNo
            // 
            this.tran_CT_BranchNo.Caption = "CT_BranchNo";
            this.tran_CT_BranchNo.FieldName = "CT_BranchNo";
            this.tran_CT_BranchNo.Name = "tran_CT_BranchNo";
            // 
            // Tran_CT_Addr_Row1
            // 
            this.Tran_CT_Addr_Row1.Caption = "CT_Addr_Row1";
            this.Tran_CT_Addr_Row1.FieldName = "CT_Addr_Row1";
            this.Tran_CT_Addr_Row1.Name = "Tran_CT_Addr_Row1";
            // 
            // Tran_CT_Addr_Row2
            // 
            this.Tran_CT_Addr_Row2.Caption = "CT_Addr_Row2";
            this.Tran_CT_Addr_Row2.FieldName = "CT_Addr_Row2";
            this.Tran_CT_Addr_Row2.Name = "Tran_CT_Addr_Row2";
            // 
            // Tran_CT_Addr_Province
            // 
            this.Tran_CT_Addr_Province.Caption = "CT_Addr_Province";
            this.Tran_CT_Addr_Province.FieldName = "CT_Addr_Province";
            this.Tran_CT_Addr_Province.Name = "Tran_CT_Addr_Province";
            // 
            // Tran_CT_Addr_ZipCode
            // 
            this.Tran_CT_Addr_ZipCode.Caption = "CT_Addr_ZipCode";
            this.Tran_CT_Addr_ZipCode.FieldName = "CT_Addr_ZipCode";
            this.Tran_CT_Addr_ZipCode.Name = "Tran_CT_Addr_ZipCode";
            // 
            // Tran_CreateInvoice
            // 
            this.Tran_CreateInvoice.Caption = "สร้าง";
            this.Tran_CreateInvoice.ColumnEdit = this.rButtonEdit_CreateInvoice;
            this.Tran_CreateInvoice.Name = "Tran_CreateInvoice";
            this.Tran_CreateInvoice.OptionsColumn.ShowCaption = false;
            this.Tran_CreateInvoice.Visible = true;
            this.Tran_CreateInvoice.VisibleIndex = 8;
            this.Tran_CreateInvoice.Width = 92;
            // 
            // rButtonEdit_CreateInvoice
            // 
            this.rButtonEdit_CreateInvoice.AutoHeight = false;
            this.rButtonEdit_CreateInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "สร้าง", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rButtonEdit_CreateInvoice.Name = "rButtonEdit_CreateInvoice";
            this.rButtonEdit_CreateInvoice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rButtonEdit_CreateInvoice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rButtonEdit_CreateInvoice_ButtonClick);
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.pc_ScrollPad);
            this.pc_Bottom.Controls.Add(this.sbClose);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Location = new System.Drawing.Point(0, 454);
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(734, 56);
            this.pc_Bottom.TabIndex = 1;
            // 
            // pc_ScrollPad
            // 
            this.pc_ScrollPad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_ScrollPad.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_ScrollPad.Location = new System.Drawing.Point(2, 2);
            this.pc_ScrollPad.Margin = new System.Windows.Forms.Padding(4);
            this.pc_ScrollPad.Name = "pc_ScrollPad";
            this.pc_ScrollPad.Padding = new System.Windows.Forms.Padding(10);
            this.pc_ScrollPad.Size = new System.Drawing.Size(410, 52);
            this.pc_ScrollPad.TabIndex = 4;
            // 
            // sbClose
            // 
            this.sbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbClose.Location = new System.Drawing.Point(647, 10);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(75, 37);
            this.sbClose.TabIndex = 1;
            this.sbClose.Tag = "%Close";
            this.sbClose.Text = "ปิด";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 54);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageInvoiceAbb;
            this.xtraTabControl1.Size = new System.Drawing.Size(734, 400);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInvoiceAbb,
            this.xtraTabPageFullTaxInvoice});
            // 
            // xtraTabPageInvoiceAbb
            // 
            this.xtraTabPageInvoiceAbb.Controls.Add(this.gridControlTran);
            this.xtraTabPageInvoiceAbb.Controls.Add(this.panelControl1);
            this.xtraTabPageInvoiceAbb.Name = "xtraTabPageInvoiceAbb";
            this.xtraTabPageInvoiceAbb.Size = new System.Drawing.Size(728, 366);
            this.xtraTabPageInvoiceAbb.Text = "สร้างใบกำกับฯ เต็มรูป";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(728, 46);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Location = new System.Drawing.Point(10, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(229, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "เลือกบิลที่ต้องการสร้างใบกำกับฯ เต็มรูป";
            // 
            // xtraTabPageFullTaxInvoice
            // 
            this.xtraTabPageFullTaxInvoice.Controls.Add(this.gridControlDoc);
            this.xtraTabPageFullTaxInvoice.Controls.Add(this.panelControl2);
            this.xtraTabPageFullTaxInvoice.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageFullTaxInvoice.Image")));
            this.xtraTabPageFullTaxInvoice.Name = "xtraTabPageFullTaxInvoice";
            this.xtraTabPageFullTaxInvoice.Size = new System.Drawing.Size(728, 361);
            this.xtraTabPageFullTaxInvoice.Text = "แฟ้มใบกำกับฯ เต็มรูป";
            // 
            // gridControlDoc
            // 
            this.gridControlDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDoc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlDoc.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlDoc.Location = new System.Drawing.Point(0, 46);
            this.gridControlDoc.MainView = this.gridViewDoc;
            this.gridControlDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlDoc.Name = "gridControlDoc";
            this.gridControlDoc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControlDoc.Size = new System.Drawing.Size(728, 315);
            this.gridControlDoc.TabIndex = 3;
            this.gridControlDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDoc});
            // 
            // gridViewDoc
            // 
            this.gridViewDoc.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewDoc.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDoc.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridViewDoc.Appearance.Row.Options.UseFont = true;
            this.gridViewDoc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Doc_IV_DocNo,
            this.Doc_AbbDate,
            this.Doc_BillNo,
            this.Doc_Subtotal,
            this.Doc_DiscountStr,
            this.Doc_Net,
            this.Doc_CT_Company,
            this.Doc_CT_Addr_Row1,
            this.Doc_CT_Addr_Row2,
            this.Doc_CT_Addr_Province,
            this.Doc_CT_Addr_ZipCode});
            this.gridViewDoc.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.gridViewDoc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDoc.GridControl = this.gridControlDoc;
            this.gridViewDoc.Name = "gridViewDoc";
            this.gridViewDoc.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDoc.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDoc.OptionsBehavior.Editable = false;
            this.gridViewDoc.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewDoc.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewDoc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDoc.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDoc.OptionsView.ColumnAutoWidth = false;
            this.gridViewDoc.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDoc.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDoc.OptionsView.ShowGroupPanel = false;
            // 
            // Doc_IV_DocNo
            // 
            this.Doc_IV_DocNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_IV_DocNo.AppearanceCell.Options.UseFont = true;
            this.Doc_IV_DocNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_IV_DocNo.AppearanceHeader.Options.UseFont = true;
            this.Doc_IV_DocNo.Caption = "เลขที่ใบกำกับภาษี";
            this.Doc_IV_DocNo.FieldName = "IV_DocNo";
            this.Doc_IV_DocNo.Name = "Doc_IV_DocNo";
            this.Doc_IV_DocNo.OptionsColumn.AllowFocus = false;
            this.Doc_IV_DocNo.OptionsColumn.ReadOnly = true;
            this.Doc_IV_DocNo.Tag = "%InvoiceNo";
            this.Doc_IV_DocNo.Visible = true;
            this.Doc_IV_DocNo.VisibleIndex = 0;
            this.Doc_IV_DocNo.Width = 150;
            // 
            // Doc_AbbDate
            // 
            this.Doc_AbbDate.Caption = "วันที่";
            this.Doc_AbbDate.DisplayFormat.FormatString = "d";
            this.Doc_AbbDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Doc_AbbDate.FieldName = "AbbDate";
            this.Doc_AbbDate.Name = "Doc_AbbDate";
            this.Doc_AbbDate.OptionsColumn.AllowFocus = false;
            this.Doc_AbbDate.OptionsColumn.FixedWidth = true;
            this.Doc_AbbDate.OptionsColumn.ReadOnly = true;
            this.Doc_AbbDate.OptionsColumn.ShowInCustomizationForm = false;
            this.Doc_AbbDate.Tag = "%Date";
            this.Doc_AbbDate.Visible = true;
            this.Doc_AbbDate.VisibleIndex = 1;
            this.Doc_AbbDate.Width = 93;
            // 
            // Doc_BillNo
            // 
            this.Doc_BillNo.Caption = "เลขที่บิล";
            this.Doc_BillNo.FieldName = "BillNo";
            this.Doc_BillNo.Name = "Doc_BillNo";
            this.Doc_BillNo.OptionsColumn.AllowFocus = false;
            this.Doc_BillNo.OptionsColumn.FixedWidth = true;
            this.Doc_BillNo.Tag = "%BillNo";
            this.Doc_BillNo.Visible = true;
            this.Doc_BillNo.VisibleIndex = 2;
            // 
            // Doc_Subtotal
            // 
            this.Doc_Subtotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_Subtotal.AppearanceCell.Options.UseFont = true;
            this.Doc_Subtotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_Subtotal.AppearanceHeader.Options.UseFont = true;
            this.Doc_Subtotal.Caption = "ยอดรวม";
            this.Doc_Subtotal.DisplayFormat.FormatString = "#,##0.00## ";
            this.Doc_Subtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Doc_Subtotal.FieldName = "Subtotal";
            this.Doc_Subtotal.Name = "Doc_Subtotal";
            this.Doc_Subtotal.OptionsColumn.AllowFocus = false;
            this.Doc_Subtotal.Tag = "%Total";
            this.Doc_Subtotal.Visible = true;
            this.Doc_Subtotal.VisibleIndex = 3;
            this.Doc_Subtotal.Width = 114;
            // 
            // Doc_DiscountStr
            // 
            this.Doc_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.Doc_DiscountStr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_DiscountStr.AppearanceHeader.Options.UseFont = true;
            this.Doc_DiscountStr.Caption = "ส่วนลด";
            this.Doc_DiscountStr.FieldName = "DiscountStr";
            this.Doc_DiscountStr.Name = "Doc_DiscountStr";
            this.Doc_DiscountStr.OptionsColumn.AllowFocus = false;
            this.Doc_DiscountStr.Tag = "%Discount";
            this.Doc_DiscountStr.Visible = true;
            this.Doc_DiscountStr.VisibleIndex = 4;
            this.Doc_DiscountStr.Width = 100;
            // 
            // Doc_Net
            // 
            this.Doc_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_Net.AppearanceCell.Options.UseFont = true;
            this.Doc_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Doc_Net.AppearanceHeader.Options.UseFont = true;
            this.Doc_Net.Caption = "ยอดสุทธิ";
            this.Doc_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.Doc_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Doc_Net.FieldName = "Net";
            this.Doc_Net.Name = "Doc_Net";
            this.Doc_Net.OptionsColumn.AllowFocus = false;
            this.Doc_Net.Tag = "%Net";
            this.Doc_Net.Visible = true;
            this.Doc_Net.VisibleIndex = 5;
            this.Doc_Net.Width = 100;
            // 
            // Doc_CT_Company
            // 
            this.Doc_CT_Company.Caption = "ชื่อลูกค้า";
            this.Doc_CT_Company.FieldName = "CT_Company";
            this.Doc_CT_Company.Name = "Doc_CT_Company";
            this.Doc_CT_Company.Tag = "%CustomerName";
            this.Doc_CT_Company.Visible = true;
            this.Doc_CT_Company.VisibleIndex = 6;
            this.Doc_CT_Company.Width = 200;
            // 
            // Doc_CT_Addr_Row1
            // 
            this.Doc_CT_Addr_Row1.Caption = "ที่อยู่บรรทัดที่ 1 ";
            this.Doc_CT_Addr_Row1.FieldName = "CT_Addr_Row1";
            this.Doc_CT_Addr_Row1.Name = "Doc_CT_Addr_Row1";
            this.Doc_CT_Addr_Row1.Tag = "%AddrRow1";
            this.Doc_CT_Addr_Row1.Visible = true;
            this.Doc_CT_Addr_Row1.VisibleIndex = 7;
            this.Doc_CT_Addr_Row1.Width = 106;
            // 
            // Doc_CT_Addr_Row2
            // 
            this.Doc_CT_Addr_Row2.Caption = "ที่อยู่บรรทัดที่ 2";
            this.Doc_CT_Addr_Row2.FieldName = "CT_Addr_Row2";
            this.Doc_CT_Addr_Row2.Name = "Doc_CT_Addr_Row2";
            this.Doc_CT_Addr_Row2.Tag = "%AddrRow2";
            this.Doc_CT_Addr_Row2.Visible = true;
            this.Doc_CT_Addr_Row2.VisibleIndex = 8;
            this.Doc_CT_Addr_Row2.Width = 106;
            // 
            // Doc_CT_Addr_Province
            // 
            this.Doc_CT_Addr_Province.Caption = "จังหวัด";
            this.Doc_CT_Addr_Province.FieldName = "CT_Addr_Province";
            this.Doc_CT_Addr_Province.Name = "Doc_CT_Addr_Province";
            this.Doc_CT_Addr_Province.Tag = "%Province";
            this.Doc_CT_Addr_Province.Visible = true;
            this.Doc_CT_Addr_Province.VisibleIndex = 9;
            this.Doc_CT_Addr_Province.Width = 114;
            // 
            // Doc_CT_Addr_ZipCode
            // 
            this.Doc_CT_Addr_ZipCode.Caption = "รหัสไปรษณีย์";
            this.Doc_CT_Addr_ZipCode.FieldName = "CT_Addr_ZipCode";
            this.Doc_CT_Addr_ZipCode.Name = "Doc_CT_Addr_ZipCode";
            this.Doc_CT_Addr_ZipCode.Tag = "%ZipCode";
            this.Doc_CT_Addr_ZipCode.Visible = true;
            this.Doc_CT_Addr_ZipCode.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "สร้าง", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.sbPrint);
            this.panelControl2.Controls.Add(this.sbEditCustomerInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(728, 46);
            this.panelControl2.TabIndex = 2;
            // 
            // sbPrint
            // 
            this.sbPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbPrint.Appearance.Options.UseFont = true;
            this.sbPrint.Image = ((System.Drawing.Image)(resources.GetObject("sbPrint.Image")));
            this.sbPrint.Location = new System.Drawing.Point(647, 7);
            this.sbPrint.Name = "sbPrint";
            this.sbPrint.Size = new System.Drawing.Size(75, 31);
            this.sbPrint.TabIndex = 3;
            this.sbPrint.Tag = "%Print";
            this.sbPrint.Text = "พิมพ์";
            this.sbPrint.Click += new System.EventHandler(this.sbPrint_Click);
            // 
            // sbEditCustomerInfo
            // 
            this.sbEditCustomerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbEditCustomerInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbEditCustomerInfo.Appearance.Options.UseFont = true;
            this.sbEditCustomerInfo.Location = new System.Drawing.Point(517, 7);
            this.sbEditCustomerInfo.Name = "sbEditCustomerInfo";
            this.sbEditCustomerInfo.Size = new System.Drawing.Size(124, 31);
            this.sbEditCustomerInfo.TabIndex = 2;
            this.sbEditCustomerInfo.Text = "แก้ไขชื่อที่อยู่";
            this.sbEditCustomerInfo.Click += new System.EventHandler(this.sbEditCustomerInfo_Click);
            // 
            // bei_Branch
            // 
            this.bei_Branch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bei_Branch.Caption = "barEditItem1";
            this.bei_Branch.Edit = null;
            this.bei_Branch.Id = 27;
            this.bei_Branch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.bei_Branch.Name = "bei_Branch";
            // 
            // panel_BH_Id
            // 
            this.panel_BH_Id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_BH_Id.Controls.Add(this.px_BH_Id);
            this.panel_BH_Id.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_BH_Id.Location = new System.Drawing.Point(0, 0);
            this.panel_BH_Id.Name = "panel_BH_Id";
            this.panel_BH_Id.Padding = new System.Windows.Forms.Padding(8);
            this.panel_BH_Id.Size = new System.Drawing.Size(734, 54);
            this.panel_BH_Id.TabIndex = 6;
            // 
            // px_BH_Id
            // 
            this.px_BH_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.px_BH_Id.EditValue = "";
            this.px_BH_Id.Location = new System.Drawing.Point(8, 8);
            this.px_BH_Id.Name = "px_BH_Id";
            this.px_BH_Id.Properties.AllowAddNewItem = false;
            this.px_BH_Id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.px_BH_Id.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.px_BH_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_BH_Id.Properties.Appearance.Options.UseBackColor = true;
            this.px_BH_Id.Properties.Appearance.Options.UseFont = true;
            this.px_BH_Id.Properties.AutoComplete = false;
            this.px_BH_Id.Properties.AutoHeight = false;
            this.px_BH_Id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.px_BH_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.px_BH_Id.Properties.DisplayFormat.FormatString = "  @";
            this.px_BH_Id.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.px_BH_Id.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.px_BH_Id.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.px_BH_Id.Properties.NewItemText = "Add a new Item..";
            this.px_BH_Id.Properties.PopupFormAutoWidth = false;
            this.px_BH_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_BH_Id.Properties.View = this.pxGridLookUpEdit1View;
            this.px_BH_Id.Size = new System.Drawing.Size(718, 38);
            this.px_BH_Id.TabIndex = 6;
            // 
            // pxGridLookUpEdit1View
            // 
            this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // frmFullTaxInvoice
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(734, 510);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pc_Bottom);
            this.Controls.Add(this.panel_BH_Id);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmFullTaxInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "แฟ้มใบกำกับภาษีเต็มรูป";
            this.Load += new System.EventHandler(this.frmFullTaxInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_CreateInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Bottom)).EndInit();
            this.pc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_ScrollPad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageInvoiceAbb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.xtraTabPageFullTaxInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_BH_Id)).EndInit();
            this.panel_BH_Id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.px_BH_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlTran;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraEditors.PanelControl pc_ScrollPad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTran;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_TMCode;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_AbbNo;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_Subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_Net;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CTName;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_STName;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_BillNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_CreateInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_AbbDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoiceAbb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFullTaxInvoice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CT_Company;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CT_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CT_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CT_Addr_Province;
        private DevExpress.XtraGrid.GridControl gridControlDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDoc;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_AbbDate;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_IV_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_BillNo;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_Subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_Net;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_CT_Company;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_CT_Addr_Row1;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_CT_Addr_Row2;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_CT_Addr_Province;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbEditCustomerInfo;
        private DevExpress.XtraEditors.SimpleButton sbPrint;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CreateInvoice;
        private DevExpress.XtraBars.BarEditItem bei_Branch;
        private DevExpress.XtraGrid.Columns.GridColumn Tran_CT_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_CT_Addr_ZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn tran_CT_TaxId;
        private DevExpress.XtraGrid.Columns.GridColumn tran_CT_BranchNo;
        private DevExpress.XtraEditors.PanelControl panel_BH_Id;
        private Elvotor.Controls.PxGridLookUpEdit px_BH_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
    }
}
