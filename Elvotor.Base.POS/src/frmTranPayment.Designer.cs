namespace Elvotor.Base.POS{
    partial class frmTranPayment{
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranPayment));
            this.multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.rPictureEdit_Picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageCollection48 = new DevExpress.Utils.ImageCollection();
            this.pc_Top = new DevExpress.XtraEditors.PanelControl();
            this.panel_Button = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cash15 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash14 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash13 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash12 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash11 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash10 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash9 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash8 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash7 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash6 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash5 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash4 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash3 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cash1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbUsePoint = new DevExpress.XtraEditors.SimpleButton();
            this.sbCharge = new DevExpress.XtraEditors.SimpleButton();
            this.sbCouponNVoucher = new DevExpress.XtraEditors.SimpleButton();
            this.sbManualDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pb10 = new System.Windows.Forms.PictureBox();
            this.pb20 = new System.Windows.Forms.PictureBox();
            this.b50 = new System.Windows.Forms.PictureBox();
            this.pb100 = new System.Windows.Forms.PictureBox();
            this.pb500 = new System.Windows.Forms.PictureBox();
            this.p1000 = new System.Windows.Forms.PictureBox();
            this.sbEsc = new DevExpress.XtraEditors.SimpleButton();
            this.sbEnter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton77 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton79 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton74 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton75 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton76 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton56 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton59 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton60 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton69 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton71 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton66 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton67 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton63 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton64 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton65 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelPoint = new DevExpress.XtraEditors.PanelControl();
            this.lc_Point = new DevExpress.XtraEditors.LabelControl();
            this.xtc_Discount = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_TranDisc = new DevExpress.XtraTab.XtraTabPage();
            this.gridPR = new DevExpress.XtraGrid.GridControl();
            this.viewPR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PR_PXName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PR_CVC_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PR_DText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PR_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_Remove = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtp_ItemDisc = new DevExpress.XtraTab.XtraTabPage();
            this.gridItemDisc = new DevExpress.XtraGrid.GridControl();
            this.viewItemDisc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PI_PXName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PI_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PI_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PI_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PI_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PI_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel_PayInfo = new DevExpress.XtraEditors.PanelControl();
            this.lc_PaymentInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridPY = new DevExpress.XtraGrid.GridControl();
            this.viewPY = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PY_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rImageComboBox_PayType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PY_PayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit_PayAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PY_Cash_Tender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_PrepaidCard_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CR_Hn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_ApprovalText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_ApprovalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_InvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_TerminalID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_MerchantNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CardIssuerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_CardExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_BatchNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_TransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_TransactionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PY_CreditCard_ReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vGridPT = new DevExpress.XtraVerticalGrid.VGridControl();
            this.er_Summary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_ItemDiscount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Subtotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Subtotal_Norm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_DiscountStr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_DiscountAmt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Total = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_VatAmt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.er_Net = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.er_Charge = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.er_NetNCharge = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Top)).BeginInit();
            this.pc_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Button)).BeginInit();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPoint)).BeginInit();
            this.panelPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_Discount)).BeginInit();
            this.xtc_Discount.SuspendLayout();
            this.xtp_TranDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Remove)).BeginInit();
            this.xtp_ItemDisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItemDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItemDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_PayInfo)).BeginInit();
            this.panel_PayInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // multiEditorRowProperties1
            // 
            this.multiEditorRowProperties1.Caption = "ชาร์จ %";
            this.multiEditorRowProperties1.CellWidth = 15;
            this.multiEditorRowProperties1.FieldName = "ChargeRate";
            this.multiEditorRowProperties1.Format.FormatString = "##0.00\"%\"";
            this.multiEditorRowProperties1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties1.ReadOnly = true;
            this.multiEditorRowProperties1.Width = 15;
            // 
            // multiEditorRowProperties2
            // 
            this.multiEditorRowProperties2.Caption = " ";
            this.multiEditorRowProperties2.FieldName = "ChargeAmt";
            this.multiEditorRowProperties2.Format.FormatString = "#,##0.00 ";
            this.multiEditorRowProperties2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiEditorRowProperties2.ReadOnly = true;
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rPictureEdit_Picture});
            // 
            // rPictureEdit_Picture
            // 
            this.rPictureEdit_Picture.CustomHeight = 100;
            this.rPictureEdit_Picture.Name = "rPictureEdit_Picture";
            this.rPictureEdit_Picture.NullText = "ไม่มีรูป";
            this.rPictureEdit_Picture.ShowMenu = false;
            this.rPictureEdit_Picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "AP_AE");
            this.imageCollection48.Images.SetKeyName(1, "AP_BR");
            this.imageCollection48.Images.SetKeyName(2, "AP_CP");
            this.imageCollection48.Images.SetKeyName(3, "AP_GR");
            this.imageCollection48.Images.SetKeyName(4, "AP_HP");
            this.imageCollection48.Images.SetKeyName(5, "AP_OE");
            this.imageCollection48.Images.SetKeyName(6, "AP_PO");
            this.imageCollection48.Images.SetKeyName(7, "AP_PR");
            this.imageCollection48.Images.SetKeyName(8, "AP_PS");
            this.imageCollection48.Images.SetKeyName(9, "AP_RR");
            this.imageCollection48.Images.SetKeyName(10, "AR_AI");
            this.imageCollection48.Images.SetKeyName(11, "AR_BI");
            this.imageCollection48.Images.SetKeyName(12, "AR_DR");
            this.imageCollection48.Images.SetKeyName(13, "AR_HS");
            this.imageCollection48.Images.SetKeyName(14, "AR_IV");
            this.imageCollection48.Images.SetKeyName(15, "AR_OI");
            this.imageCollection48.Images.SetKeyName(16, "AR_QT");
            this.imageCollection48.Images.SetKeyName(17, "AR_RE");
            this.imageCollection48.Images.SetKeyName(18, "AR_SO");
            this.imageCollection48.Images.SetKeyName(19, "AR_SR");
            this.imageCollection48.Images.SetKeyName(20, "ST_AJ");
            this.imageCollection48.Images.SetKeyName(21, "ST_RO");
            this.imageCollection48.Images.SetKeyName(22, "ST_SC");
            this.imageCollection48.Images.SetKeyName(23, "ST_SW");
            this.imageCollection48.Images.SetKeyName(24, "ST_TR");
            this.imageCollection48.Images.SetKeyName(25, "ST_XI");
            this.imageCollection48.Images.SetKeyName(26, "ST_XO");
            // 
            // pc_Top
            // 
            this.pc_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_Top.Controls.Add(this.panel_Button);
            this.pc_Top.Controls.Add(this.panelControl2);
            this.pc_Top.Controls.Add(this.panelControl1);
            this.pc_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_Top.Location = new System.Drawing.Point(0, 0);
            this.pc_Top.Name = "pc_Top";
            this.pc_Top.Size = new System.Drawing.Size(891, 761);
            this.pc_Top.TabIndex = 136;
            // 
            // panel_Button
            // 
            this.panel_Button.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Button.Controls.Add(this.sb_Cash15);
            this.panel_Button.Controls.Add(this.sb_Cash14);
            this.panel_Button.Controls.Add(this.sb_Cash13);
            this.panel_Button.Controls.Add(this.sb_Cash12);
            this.panel_Button.Controls.Add(this.sb_Cash11);
            this.panel_Button.Controls.Add(this.sb_Cash10);
            this.panel_Button.Controls.Add(this.sb_Cash9);
            this.panel_Button.Controls.Add(this.sb_Cash8);
            this.panel_Button.Controls.Add(this.sb_Cash7);
            this.panel_Button.Controls.Add(this.sb_Cash6);
            this.panel_Button.Controls.Add(this.sb_Cash5);
            this.panel_Button.Controls.Add(this.sb_Cash4);
            this.panel_Button.Controls.Add(this.sb_Cash3);
            this.panel_Button.Controls.Add(this.sb_Cash2);
            this.panel_Button.Controls.Add(this.sb_Cash1);
            this.panel_Button.Controls.Add(this.sbUsePoint);
            this.panel_Button.Controls.Add(this.sbCharge);
            this.panel_Button.Controls.Add(this.sbCouponNVoucher);
            this.panel_Button.Controls.Add(this.sbManualDiscount);
            this.panel_Button.Controls.Add(this.simpleButton1);
            this.panel_Button.Controls.Add(this.pb10);
            this.panel_Button.Controls.Add(this.pb20);
            this.panel_Button.Controls.Add(this.b50);
            this.panel_Button.Controls.Add(this.pb100);
            this.panel_Button.Controls.Add(this.pb500);
            this.panel_Button.Controls.Add(this.p1000);
            this.panel_Button.Controls.Add(this.sbEsc);
            this.panel_Button.Controls.Add(this.sbEnter);
            this.panel_Button.Controls.Add(this.simpleButton77);
            this.panel_Button.Controls.Add(this.simpleButton79);
            this.panel_Button.Controls.Add(this.simpleButton74);
            this.panel_Button.Controls.Add(this.simpleButton75);
            this.panel_Button.Controls.Add(this.simpleButton76);
            this.panel_Button.Controls.Add(this.simpleButton56);
            this.panel_Button.Controls.Add(this.simpleButton59);
            this.panel_Button.Controls.Add(this.simpleButton60);
            this.panel_Button.Controls.Add(this.simpleButton10);
            this.panel_Button.Controls.Add(this.simpleButton14);
            this.panel_Button.Controls.Add(this.simpleButton15);
            this.panel_Button.Controls.Add(this.simpleButton45);
            this.panel_Button.Controls.Add(this.simpleButton69);
            this.panel_Button.Controls.Add(this.simpleButton71);
            this.panel_Button.Controls.Add(this.simpleButton66);
            this.panel_Button.Controls.Add(this.simpleButton67);
            this.panel_Button.Controls.Add(this.simpleButton63);
            this.panel_Button.Controls.Add(this.simpleButton64);
            this.panel_Button.Controls.Add(this.simpleButton65);
            this.panel_Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Button.Location = new System.Drawing.Point(346, 232);
            this.panel_Button.Name = "panel_Button";
            this.panel_Button.Size = new System.Drawing.Size(545, 529);
            this.panel_Button.TabIndex = 2;
            // 
            // sb_Cash15
            // 
            this.sb_Cash15.AllowFocus = false;
            this.sb_Cash15.Appearance.Options.UseImage = true;
            this.sb_Cash15.Appearance.Options.UseTextOptions = true;
            this.sb_Cash15.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash15.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash15.Location = new System.Drawing.Point(420, 449);
            this.sb_Cash15.Name = "sb_Cash15";
            this.sb_Cash15.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash15.TabIndex = 186;
            this.sb_Cash15.Visible = false;
            // 
            // sb_Cash14
            // 
            this.sb_Cash14.AllowFocus = false;
            this.sb_Cash14.Appearance.Options.UseImage = true;
            this.sb_Cash14.Appearance.Options.UseTextOptions = true;
            this.sb_Cash14.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash14.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash14.Location = new System.Drawing.Point(319, 449);
            this.sb_Cash14.Name = "sb_Cash14";
            this.sb_Cash14.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash14.TabIndex = 185;
            this.sb_Cash14.Visible = false;
            // 
            // sb_Cash13
            // 
            this.sb_Cash13.AllowFocus = false;
            this.sb_Cash13.Appearance.Options.UseImage = true;
            this.sb_Cash13.Appearance.Options.UseTextOptions = true;
            this.sb_Cash13.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash13.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash13.Location = new System.Drawing.Point(218, 449);
            this.sb_Cash13.Name = "sb_Cash13";
            this.sb_Cash13.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash13.TabIndex = 184;
            this.sb_Cash13.Visible = false;
            // 
            // sb_Cash12
            // 
            this.sb_Cash12.AllowFocus = false;
            this.sb_Cash12.Appearance.Options.UseImage = true;
            this.sb_Cash12.Appearance.Options.UseTextOptions = true;
            this.sb_Cash12.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash12.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash12.Location = new System.Drawing.Point(117, 449);
            this.sb_Cash12.Name = "sb_Cash12";
            this.sb_Cash12.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash12.TabIndex = 183;
            this.sb_Cash12.Visible = false;
            // 
            // sb_Cash11
            // 
            this.sb_Cash11.AllowFocus = false;
            this.sb_Cash11.Appearance.Options.UseImage = true;
            this.sb_Cash11.Appearance.Options.UseTextOptions = true;
            this.sb_Cash11.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash11.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash11.Location = new System.Drawing.Point(16, 449);
            this.sb_Cash11.Name = "sb_Cash11";
            this.sb_Cash11.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash11.TabIndex = 182;
            this.sb_Cash11.Visible = false;
            // 
            // sb_Cash10
            // 
            this.sb_Cash10.AllowFocus = false;
            this.sb_Cash10.Appearance.Options.UseImage = true;
            this.sb_Cash10.Appearance.Options.UseTextOptions = true;
            this.sb_Cash10.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash10.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash10.Location = new System.Drawing.Point(420, 384);
            this.sb_Cash10.Name = "sb_Cash10";
            this.sb_Cash10.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash10.TabIndex = 181;
            this.sb_Cash10.Visible = false;
            // 
            // sb_Cash9
            // 
            this.sb_Cash9.AllowFocus = false;
            this.sb_Cash9.Appearance.Options.UseImage = true;
            this.sb_Cash9.Appearance.Options.UseTextOptions = true;
            this.sb_Cash9.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash9.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash9.Location = new System.Drawing.Point(319, 384);
            this.sb_Cash9.Name = "sb_Cash9";
            this.sb_Cash9.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash9.TabIndex = 180;
            this.sb_Cash9.Visible = false;
            // 
            // sb_Cash8
            // 
            this.sb_Cash8.AllowFocus = false;
            this.sb_Cash8.Appearance.Options.UseImage = true;
            this.sb_Cash8.Appearance.Options.UseTextOptions = true;
            this.sb_Cash8.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash8.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash8.Location = new System.Drawing.Point(218, 384);
            this.sb_Cash8.Name = "sb_Cash8";
            this.sb_Cash8.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash8.TabIndex = 179;
            this.sb_Cash8.Visible = false;
            // 
            // sb_Cash7
            // 
            this.sb_Cash7.AllowFocus = false;
            this.sb_Cash7.Appearance.Options.UseImage = true;
            this.sb_Cash7.Appearance.Options.UseTextOptions = true;
            this.sb_Cash7.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash7.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash7.Location = new System.Drawing.Point(117, 384);
            this.sb_Cash7.Name = "sb_Cash7";
            this.sb_Cash7.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash7.TabIndex = 178;
            this.sb_Cash7.Visible = false;
            // 
            // sb_Cash6
            // 
            this.sb_Cash6.AllowFocus = false;
            this.sb_Cash6.Appearance.Options.UseImage = true;
            this.sb_Cash6.Appearance.Options.UseTextOptions = true;
            this.sb_Cash6.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash6.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash6.Location = new System.Drawing.Point(16, 384);
            this.sb_Cash6.Name = "sb_Cash6";
            this.sb_Cash6.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash6.TabIndex = 177;
            this.sb_Cash6.Visible = false;
            // 
            // sb_Cash5
            // 
            this.sb_Cash5.AllowFocus = false;
            this.sb_Cash5.Appearance.Options.UseTextOptions = true;
            this.sb_Cash5.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash5.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash5.Location = new System.Drawing.Point(420, 319);
            this.sb_Cash5.Name = "sb_Cash5";
            this.sb_Cash5.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash5.TabIndex = 176;
            this.sb_Cash5.Visible = false;
            // 
            // sb_Cash4
            // 
            this.sb_Cash4.AllowFocus = false;
            this.sb_Cash4.Appearance.Options.UseImage = true;
            this.sb_Cash4.Appearance.Options.UseTextOptions = true;
            this.sb_Cash4.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash4.Location = new System.Drawing.Point(319, 319);
            this.sb_Cash4.Name = "sb_Cash4";
            this.sb_Cash4.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash4.TabIndex = 175;
            this.sb_Cash4.Visible = false;
            // 
            // sb_Cash3
            // 
            this.sb_Cash3.AllowFocus = false;
            this.sb_Cash3.Appearance.Options.UseImage = true;
            this.sb_Cash3.Appearance.Options.UseTextOptions = true;
            this.sb_Cash3.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash3.Location = new System.Drawing.Point(218, 319);
            this.sb_Cash3.Name = "sb_Cash3";
            this.sb_Cash3.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash3.TabIndex = 174;
            this.sb_Cash3.Visible = false;
            // 
            // sb_Cash2
            // 
            this.sb_Cash2.AllowFocus = false;
            this.sb_Cash2.Appearance.Options.UseImage = true;
            this.sb_Cash2.Appearance.Options.UseTextOptions = true;
            this.sb_Cash2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash2.Location = new System.Drawing.Point(117, 319);
            this.sb_Cash2.Name = "sb_Cash2";
            this.sb_Cash2.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash2.TabIndex = 173;
            this.sb_Cash2.Visible = false;
            // 
            // sb_Cash1
            // 
            this.sb_Cash1.AllowFocus = false;
            this.sb_Cash1.Appearance.Options.UseImage = true;
            this.sb_Cash1.Appearance.Options.UseTextOptions = true;
            this.sb_Cash1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.sb_Cash1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sb_Cash1.Location = new System.Drawing.Point(16, 319);
            this.sb_Cash1.Name = "sb_Cash1";
            this.sb_Cash1.Size = new System.Drawing.Size(100, 64);
            this.sb_Cash1.TabIndex = 172;
            this.sb_Cash1.Visible = false;
            // 
            // sbUsePoint
            // 
            this.sbUsePoint.AllowFocus = false;
            this.sbUsePoint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbUsePoint.Appearance.Options.UseFont = true;
            this.sbUsePoint.Image = ((System.Drawing.Image)(resources.GetObject("sbUsePoint.Image")));
            this.sbUsePoint.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbUsePoint.Location = new System.Drawing.Point(138, 46);
            this.sbUsePoint.LookAndFeel.SkinName = "Glass Oceans";
            this.sbUsePoint.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbUsePoint.Name = "sbUsePoint";
            this.sbUsePoint.Size = new System.Drawing.Size(120, 40);
            this.sbUsePoint.TabIndex = 171;
            this.sbUsePoint.TabStop = false;
            this.sbUsePoint.Tag = "%UsePoint";
            this.sbUsePoint.Text = "ใช้คะแนน";
            this.sbUsePoint.Click += new System.EventHandler(this.sbUsePoint_Click);
            // 
            // sbCharge
            // 
            this.sbCharge.AllowFocus = false;
            this.sbCharge.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCharge.Appearance.Options.UseFont = true;
            this.sbCharge.Image = ((System.Drawing.Image)(resources.GetObject("sbCharge.Image")));
            this.sbCharge.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbCharge.Location = new System.Drawing.Point(15, 46);
            this.sbCharge.LookAndFeel.SkinName = "Glass Oceans";
            this.sbCharge.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCharge.Name = "sbCharge";
            this.sbCharge.Size = new System.Drawing.Size(120, 40);
            this.sbCharge.TabIndex = 170;
            this.sbCharge.TabStop = false;
            this.sbCharge.Tag = "%Charge%";
            this.sbCharge.Text = "ชาร์จ %";
            this.sbCharge.Click += new System.EventHandler(this.sbCharge_Click);
            // 
            // sbCouponNVoucher
            // 
            this.sbCouponNVoucher.AllowFocus = false;
            this.sbCouponNVoucher.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCouponNVoucher.Appearance.Options.UseFont = true;
            this.sbCouponNVoucher.Image = ((System.Drawing.Image)(resources.GetObject("sbCouponNVoucher.Image")));
            this.sbCouponNVoucher.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbCouponNVoucher.Location = new System.Drawing.Point(138, 6);
            this.sbCouponNVoucher.LookAndFeel.SkinName = "Glass Oceans";
            this.sbCouponNVoucher.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbCouponNVoucher.Name = "sbCouponNVoucher";
            this.sbCouponNVoucher.Size = new System.Drawing.Size(120, 40);
            this.sbCouponNVoucher.TabIndex = 169;
            this.sbCouponNVoucher.TabStop = false;
            this.sbCouponNVoucher.Tag = "%CouponAndVoucher";
            this.sbCouponNVoucher.Text = "คูปอง/เวาเชอร์";
            this.sbCouponNVoucher.Click += new System.EventHandler(this.sbCouponNVoucher_Click);
            // 
            // sbManualDiscount
            // 
            this.sbManualDiscount.AllowFocus = false;
            this.sbManualDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbManualDiscount.Appearance.Options.UseFont = true;
            this.sbManualDiscount.Image = ((System.Drawing.Image)(resources.GetObject("sbManualDiscount.Image")));
            this.sbManualDiscount.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbManualDiscount.Location = new System.Drawing.Point(15, 6);
            this.sbManualDiscount.LookAndFeel.SkinName = "Glass Oceans";
            this.sbManualDiscount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbManualDiscount.Name = "sbManualDiscount";
            this.sbManualDiscount.Size = new System.Drawing.Size(120, 40);
            this.sbManualDiscount.TabIndex = 168;
            this.sbManualDiscount.TabStop = false;
            this.sbManualDiscount.Tag = "%Discount";
            this.sbManualDiscount.Text = "ส่วนลด";
            this.sbManualDiscount.Click += new System.EventHandler(this.sbManualDiscount_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(75, 254);
            this.simpleButton1.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton1.Size = new System.Drawing.Size(60, 55);
            this.simpleButton1.TabIndex = 167;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Tag = "00";
            this.simpleButton1.Text = "00";
            this.simpleButton1.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // pb10
            // 
            this.pb10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb10.Image = ((System.Drawing.Image)(resources.GetObject("pb10.Image")));
            this.pb10.Location = new System.Drawing.Point(398, 236);
            this.pb10.Name = "pb10";
            this.pb10.Size = new System.Drawing.Size(121, 70);
            this.pb10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb10.TabIndex = 166;
            this.pb10.TabStop = false;
            this.pb10.Tag = "10";
            this.pb10.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // pb20
            // 
            this.pb20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb20.Image = ((System.Drawing.Image)(resources.GetObject("pb20.Image")));
            this.pb20.Location = new System.Drawing.Point(398, 165);
            this.pb20.Name = "pb20";
            this.pb20.Size = new System.Drawing.Size(121, 70);
            this.pb20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb20.TabIndex = 165;
            this.pb20.TabStop = false;
            this.pb20.Tag = "20";
            this.pb20.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // b50
            // 
            this.b50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.b50.Image = ((System.Drawing.Image)(resources.GetObject("b50.Image")));
            this.b50.Location = new System.Drawing.Point(398, 94);
            this.b50.Name = "b50";
            this.b50.Size = new System.Drawing.Size(121, 70);
            this.b50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.b50.TabIndex = 164;
            this.b50.TabStop = false;
            this.b50.Tag = "50";
            this.b50.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // pb100
            // 
            this.pb100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb100.Image = ((System.Drawing.Image)(resources.GetObject("pb100.Image")));
            this.pb100.Location = new System.Drawing.Point(275, 236);
            this.pb100.Name = "pb100";
            this.pb100.Size = new System.Drawing.Size(121, 70);
            this.pb100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb100.TabIndex = 163;
            this.pb100.TabStop = false;
            this.pb100.Tag = "100";
            this.pb100.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // pb500
            // 
            this.pb500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb500.Image = ((System.Drawing.Image)(resources.GetObject("pb500.Image")));
            this.pb500.Location = new System.Drawing.Point(275, 165);
            this.pb500.Name = "pb500";
            this.pb500.Size = new System.Drawing.Size(121, 70);
            this.pb500.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb500.TabIndex = 162;
            this.pb500.TabStop = false;
            this.pb500.Tag = "500";
            this.pb500.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // p1000
            // 
            this.p1000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p1000.Image = ((System.Drawing.Image)(resources.GetObject("p1000.Image")));
            this.p1000.Location = new System.Drawing.Point(275, 94);
            this.p1000.Name = "p1000";
            this.p1000.Size = new System.Drawing.Size(121, 70);
            this.p1000.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.p1000.TabIndex = 161;
            this.p1000.TabStop = false;
            this.p1000.Tag = "1000";
            this.p1000.Click += new System.EventHandler(this.pbBank_Click);
            // 
            // sbEsc
            // 
            this.sbEsc.AllowFocus = false;
            this.sbEsc.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbEsc.Appearance.Options.UseFont = true;
            this.sbEsc.Location = new System.Drawing.Point(338, 6);
            this.sbEsc.LookAndFeel.SkinName = "Glass Oceans";
            this.sbEsc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbEsc.Name = "sbEsc";
            this.sbEsc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbEsc.Size = new System.Drawing.Size(60, 40);
            this.sbEsc.TabIndex = 160;
            this.sbEsc.TabStop = false;
            this.sbEsc.Tag = "{ESC}";
            this.sbEsc.Text = "Esc";
            this.sbEsc.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // sbEnter
            // 
            this.sbEnter.AllowFocus = false;
            this.sbEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbEnter.Appearance.Options.UseFont = true;
            this.sbEnter.Location = new System.Drawing.Point(195, 199);
            this.sbEnter.LookAndFeel.SkinName = "Glass Oceans";
            this.sbEnter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbEnter.Name = "sbEnter";
            this.sbEnter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sbEnter.Size = new System.Drawing.Size(63, 110);
            this.sbEnter.TabIndex = 159;
            this.sbEnter.TabStop = false;
            this.sbEnter.Tag = "{ENTER}";
            this.sbEnter.Text = "Enter";
            this.sbEnter.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton77
            // 
            this.simpleButton77.AllowFocus = false;
            this.simpleButton77.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton77.Appearance.Options.UseFont = true;
            this.simpleButton77.Location = new System.Drawing.Point(135, 254);
            this.simpleButton77.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton77.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton77.Name = "simpleButton77";
            this.simpleButton77.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton77.Size = new System.Drawing.Size(60, 55);
            this.simpleButton77.TabIndex = 156;
            this.simpleButton77.TabStop = false;
            this.simpleButton77.Tag = ".";
            this.simpleButton77.Text = ".";
            this.simpleButton77.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton79
            // 
            this.simpleButton79.AllowFocus = false;
            this.simpleButton79.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton79.Appearance.Options.UseFont = true;
            this.simpleButton79.Location = new System.Drawing.Point(15, 254);
            this.simpleButton79.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton79.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton79.Name = "simpleButton79";
            this.simpleButton79.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton79.Size = new System.Drawing.Size(60, 55);
            this.simpleButton79.TabIndex = 155;
            this.simpleButton79.TabStop = false;
            this.simpleButton79.Tag = "0";
            this.simpleButton79.Text = "0";
            this.simpleButton79.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton74
            // 
            this.simpleButton74.AllowFocus = false;
            this.simpleButton74.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton74.Appearance.Options.UseFont = true;
            this.simpleButton74.Location = new System.Drawing.Point(135, 199);
            this.simpleButton74.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton74.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton74.Name = "simpleButton74";
            this.simpleButton74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton74.Size = new System.Drawing.Size(60, 55);
            this.simpleButton74.TabIndex = 154;
            this.simpleButton74.TabStop = false;
            this.simpleButton74.Tag = "3";
            this.simpleButton74.Text = "3";
            this.simpleButton74.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton75
            // 
            this.simpleButton75.AllowFocus = false;
            this.simpleButton75.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton75.Appearance.Options.UseFont = true;
            this.simpleButton75.Location = new System.Drawing.Point(75, 199);
            this.simpleButton75.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton75.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton75.Name = "simpleButton75";
            this.simpleButton75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton75.Size = new System.Drawing.Size(60, 55);
            this.simpleButton75.TabIndex = 153;
            this.simpleButton75.TabStop = false;
            this.simpleButton75.Tag = "2";
            this.simpleButton75.Text = "2";
            this.simpleButton75.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton76
            // 
            this.simpleButton76.AllowFocus = false;
            this.simpleButton76.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton76.Appearance.Options.UseFont = true;
            this.simpleButton76.Location = new System.Drawing.Point(15, 199);
            this.simpleButton76.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton76.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton76.Name = "simpleButton76";
            this.simpleButton76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton76.Size = new System.Drawing.Size(60, 55);
            this.simpleButton76.TabIndex = 152;
            this.simpleButton76.TabStop = false;
            this.simpleButton76.Tag = "1";
            this.simpleButton76.Text = "1";
            this.simpleButton76.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton56
            // 
            this.simpleButton56.AllowFocus = false;
            this.simpleButton56.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton56.Appearance.Options.UseFont = true;
            this.simpleButton56.Location = new System.Drawing.Point(135, 145);
            this.simpleButton56.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton56.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton56.Name = "simpleButton56";
            this.simpleButton56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton56.Size = new System.Drawing.Size(60, 55);
            this.simpleButton56.TabIndex = 151;
            this.simpleButton56.TabStop = false;
            this.simpleButton56.Tag = "6";
            this.simpleButton56.Text = "6";
            this.simpleButton56.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton59
            // 
            this.simpleButton59.AllowFocus = false;
            this.simpleButton59.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton59.Appearance.Options.UseFont = true;
            this.simpleButton59.Location = new System.Drawing.Point(75, 145);
            this.simpleButton59.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton59.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton59.Name = "simpleButton59";
            this.simpleButton59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton59.Size = new System.Drawing.Size(60, 55);
            this.simpleButton59.TabIndex = 150;
            this.simpleButton59.TabStop = false;
            this.simpleButton59.Tag = "5";
            this.simpleButton59.Text = "5";
            this.simpleButton59.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton60
            // 
            this.simpleButton60.AllowFocus = false;
            this.simpleButton60.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton60.Appearance.Options.UseFont = true;
            this.simpleButton60.Location = new System.Drawing.Point(15, 145);
            this.simpleButton60.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton60.Name = "simpleButton60";
            this.simpleButton60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton60.Size = new System.Drawing.Size(60, 55);
            this.simpleButton60.TabIndex = 149;
            this.simpleButton60.TabStop = false;
            this.simpleButton60.Tag = "4";
            this.simpleButton60.Text = "4";
            this.simpleButton60.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.AllowFocus = false;
            this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Location = new System.Drawing.Point(135, 90);
            this.simpleButton10.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton10.Size = new System.Drawing.Size(60, 55);
            this.simpleButton10.TabIndex = 148;
            this.simpleButton10.TabStop = false;
            this.simpleButton10.Tag = "9";
            this.simpleButton10.Text = "9";
            this.simpleButton10.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Location = new System.Drawing.Point(75, 90);
            this.simpleButton14.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton14.Size = new System.Drawing.Size(60, 55);
            this.simpleButton14.TabIndex = 147;
            this.simpleButton14.TabStop = false;
            this.simpleButton14.Tag = "8";
            this.simpleButton14.Text = "8";
            this.simpleButton14.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton15
            // 
            this.simpleButton15.AllowFocus = false;
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Location = new System.Drawing.Point(15, 90);
            this.simpleButton15.LookAndFeel.SkinName = "Liquid Sky";
            this.simpleButton15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton15.Size = new System.Drawing.Size(60, 55);
            this.simpleButton15.TabIndex = 146;
            this.simpleButton15.TabStop = false;
            this.simpleButton15.Tag = "7";
            this.simpleButton15.Text = "7";
            this.simpleButton15.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton45
            // 
            this.simpleButton45.AllowFocus = false;
            this.simpleButton45.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton45.Appearance.Options.UseFont = true;
            this.simpleButton45.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton45.Image")));
            this.simpleButton45.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton45.Location = new System.Drawing.Point(274, 46);
            this.simpleButton45.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton45.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new System.Drawing.Size(124, 38);
            this.simpleButton45.TabIndex = 143;
            this.simpleButton45.TabStop = false;
            this.simpleButton45.Tag = "{BACKSPACE}";
            this.simpleButton45.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton69
            // 
            this.simpleButton69.AllowFocus = false;
            this.simpleButton69.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton69.Appearance.Options.UseFont = true;
            this.simpleButton69.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton69.Image")));
            this.simpleButton69.Location = new System.Drawing.Point(195, 145);
            this.simpleButton69.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton69.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton69.Name = "simpleButton69";
            this.simpleButton69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton69.Size = new System.Drawing.Size(63, 55);
            this.simpleButton69.TabIndex = 141;
            this.simpleButton69.TabStop = false;
            this.simpleButton69.Tag = "{DOWN}";
            this.simpleButton69.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton71
            // 
            this.simpleButton71.AllowFocus = false;
            this.simpleButton71.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton71.Appearance.Options.UseFont = true;
            this.simpleButton71.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton71.Image")));
            this.simpleButton71.Location = new System.Drawing.Point(195, 90);
            this.simpleButton71.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton71.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton71.Name = "simpleButton71";
            this.simpleButton71.Size = new System.Drawing.Size(63, 55);
            this.simpleButton71.TabIndex = 139;
            this.simpleButton71.TabStop = false;
            this.simpleButton71.Tag = "{UP}";
            this.simpleButton71.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton66
            // 
            this.simpleButton66.AllowFocus = false;
            this.simpleButton66.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton66.Appearance.Options.UseFont = true;
            this.simpleButton66.Location = new System.Drawing.Point(458, 46);
            this.simpleButton66.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton66.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton66.Name = "simpleButton66";
            this.simpleButton66.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton66.Size = new System.Drawing.Size(60, 38);
            this.simpleButton66.TabIndex = 137;
            this.simpleButton66.TabStop = false;
            this.simpleButton66.Tag = "{END}";
            this.simpleButton66.Text = "End";
            this.simpleButton66.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton67
            // 
            this.simpleButton67.AllowFocus = false;
            this.simpleButton67.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton67.Appearance.Options.UseFont = true;
            this.simpleButton67.Location = new System.Drawing.Point(398, 46);
            this.simpleButton67.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton67.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton67.Name = "simpleButton67";
            this.simpleButton67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton67.Size = new System.Drawing.Size(60, 38);
            this.simpleButton67.TabIndex = 136;
            this.simpleButton67.TabStop = false;
            this.simpleButton67.Tag = "{DELETE}";
            this.simpleButton67.Text = "Del";
            this.simpleButton67.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton63
            // 
            this.simpleButton63.AllowFocus = false;
            this.simpleButton63.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Location = new System.Drawing.Point(274, 6);
            this.simpleButton63.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton63.Size = new System.Drawing.Size(63, 40);
            this.simpleButton63.TabIndex = 135;
            this.simpleButton63.TabStop = false;
            this.simpleButton63.Tag = "+";
            this.simpleButton63.Text = "+";
            this.simpleButton63.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton64
            // 
            this.simpleButton64.AllowFocus = false;
            this.simpleButton64.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton64.Appearance.Options.UseFont = true;
            this.simpleButton64.Location = new System.Drawing.Point(458, 6);
            this.simpleButton64.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton64.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton64.Name = "simpleButton64";
            this.simpleButton64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton64.Size = new System.Drawing.Size(60, 40);
            this.simpleButton64.TabIndex = 134;
            this.simpleButton64.TabStop = false;
            this.simpleButton64.Tag = "{HOME}";
            this.simpleButton64.Text = "Home";
            this.simpleButton64.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // simpleButton65
            // 
            this.simpleButton65.AllowFocus = false;
            this.simpleButton65.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.simpleButton65.Appearance.Options.UseFont = true;
            this.simpleButton65.Location = new System.Drawing.Point(398, 6);
            this.simpleButton65.LookAndFeel.SkinName = "Glass Oceans";
            this.simpleButton65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton65.Name = "simpleButton65";
            this.simpleButton65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.simpleButton65.Size = new System.Drawing.Size(60, 40);
            this.simpleButton65.TabIndex = 133;
            this.simpleButton65.TabStop = false;
            this.simpleButton65.Tag = "{INSERT}";
            this.simpleButton65.Text = "Ins";
            this.simpleButton65.Click += new System.EventHandler(this.sbNumPad_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelPoint);
            this.panelControl2.Controls.Add(this.xtc_Discount);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(346, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(545, 232);
            this.panelControl2.TabIndex = 1;
            // 
            // panelPoint
            // 
            this.panelPoint.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.panelPoint.Appearance.Options.UseBackColor = true;
            this.panelPoint.Controls.Add(this.lc_Point);
            this.panelPoint.Location = new System.Drawing.Point(11, 185);
            this.panelPoint.Name = "panelPoint";
            this.panelPoint.Size = new System.Drawing.Size(522, 36);
            this.panelPoint.TabIndex = 3;
            // 
            // lc_Point
            // 
            this.lc_Point.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_Point.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lc_Point.Appearance.Image")));
            this.lc_Point.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lc_Point.Location = new System.Drawing.Point(5, 5);
            this.lc_Point.Name = "lc_Point";
            this.lc_Point.Padding = new System.Windows.Forms.Padding(4);
            this.lc_Point.Size = new System.Drawing.Size(207, 28);
            this.lc_Point.TabIndex = 1;
            this.lc_Point.Text = "คะแนนครั้งนี้: ...   คะแนนรวม: ...";
            // 
            // xtc_Discount
            // 
            this.xtc_Discount.Location = new System.Drawing.Point(11, 12);
            this.xtc_Discount.Name = "xtc_Discount";
            this.xtc_Discount.SelectedTabPage = this.xtp_TranDisc;
            this.xtc_Discount.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtc_Discount.Size = new System.Drawing.Size(522, 164);
            this.xtc_Discount.TabIndex = 2;
            this.xtc_Discount.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_TranDisc,
            this.xtp_ItemDisc});
            this.xtc_Discount.TabStop = false;
            this.xtc_Discount.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtp_TranDisc_SelectedPageChanged);
            // 
            // xtp_TranDisc
            // 
            this.xtp_TranDisc.Controls.Add(this.gridPR);
            this.xtp_TranDisc.Name = "xtp_TranDisc";
            this.xtp_TranDisc.Size = new System.Drawing.Size(517, 139);
            this.xtp_TranDisc.Tag = "%SubDiscount";
            this.xtp_TranDisc.Text = "ส่วนลดท้ายบิล";
            // 
            // gridPR
            // 
            this.gridPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPR.Location = new System.Drawing.Point(0, 0);
            this.gridPR.MainView = this.viewPR;
            this.gridPR.Name = "gridPR";
            this.gridPR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rTextEdit_Remove});
            this.gridPR.Size = new System.Drawing.Size(517, 139);
            this.gridPR.TabIndex = 0;
            this.gridPR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPR});
            // 
            // viewPR
            // 
            this.viewPR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PR_PXName,
            this.PR_CVC_No,
            this.PR_DText,
            this.PR_Remove});
            this.viewPR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.viewPR.GridControl = this.gridPR;
            this.viewPR.Name = "viewPR";
            this.viewPR.OptionsBehavior.Editable = false;
            this.viewPR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPR.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewPR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewPR.OptionsView.ShowGroupPanel = false;
            this.viewPR.OptionsView.ShowIndicator = false;
            this.viewPR.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewPR.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.viewPR_RowCellClick);
            this.viewPR.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewPR_CustomColumnDisplayText);
            // 
            // PR_PXName
            // 
            this.PR_PXName.Caption = "ชื่อโปรโมชั่น";
            this.PR_PXName.FieldName = "PXName";
            this.PR_PXName.Name = "PR_PXName";
            this.PR_PXName.OptionsColumn.AllowEdit = false;
            this.PR_PXName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PR_PXName.OptionsFilter.AllowAutoFilter = false;
            this.PR_PXName.OptionsFilter.AllowFilter = false;
            this.PR_PXName.Tag = "%PromotionName";
            this.PR_PXName.Visible = true;
            this.PR_PXName.VisibleIndex = 0;
            this.PR_PXName.Width = 255;
            // 
            // PR_CVC_No
            // 
            this.PR_CVC_No.Caption = "เลขที่คูปอง/เวาเชอร์";
            this.PR_CVC_No.FieldName = "CVC_No";
            this.PR_CVC_No.Name = "PR_CVC_No";
            this.PR_CVC_No.OptionsColumn.AllowEdit = false;
            this.PR_CVC_No.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PR_CVC_No.OptionsFilter.AllowAutoFilter = false;
            this.PR_CVC_No.OptionsFilter.AllowFilter = false;
            this.PR_CVC_No.Tag = "CouponVoucherNo";
            this.PR_CVC_No.Visible = true;
            this.PR_CVC_No.VisibleIndex = 1;
            this.PR_CVC_No.Width = 156;
            // 
            // PR_DText
            // 
            this.PR_DText.AppearanceCell.Options.UseTextOptions = true;
            this.PR_DText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PR_DText.Caption = "ส่วนลด";
            this.PR_DText.FieldName = "DText";
            this.PR_DText.Name = "PR_DText";
            this.PR_DText.OptionsColumn.AllowEdit = false;
            this.PR_DText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PR_DText.OptionsFilter.AllowAutoFilter = false;
            this.PR_DText.OptionsFilter.AllowFilter = false;
            this.PR_DText.Tag = "%Discount";
            this.PR_DText.Visible = true;
            this.PR_DText.VisibleIndex = 2;
            this.PR_DText.Width = 100;
            // 
            // PR_Remove
            // 
            this.PR_Remove.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PR_Remove.AppearanceCell.ForeColor = System.Drawing.Color.LightCoral;
            this.PR_Remove.AppearanceCell.Options.UseFont = true;
            this.PR_Remove.AppearanceCell.Options.UseForeColor = true;
            this.PR_Remove.AppearanceCell.Options.UseTextOptions = true;
            this.PR_Remove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PR_Remove.Caption = "Remove";
            this.PR_Remove.ColumnEdit = this.rTextEdit_Remove;
            this.PR_Remove.Name = "PR_Remove";
            this.PR_Remove.OptionsColumn.AllowSize = false;
            this.PR_Remove.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PR_Remove.OptionsColumn.ReadOnly = true;
            this.PR_Remove.OptionsColumn.ShowCaption = false;
            this.PR_Remove.OptionsFilter.AllowAutoFilter = false;
            this.PR_Remove.OptionsFilter.AllowFilter = false;
            this.PR_Remove.Visible = true;
            this.PR_Remove.VisibleIndex = 3;
            // 
            // rTextEdit_Remove
            // 
            this.rTextEdit_Remove.Appearance.Options.UseTextOptions = true;
            this.rTextEdit_Remove.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTextEdit_Remove.AutoHeight = false;
            this.rTextEdit_Remove.Name = "rTextEdit_Remove";
            this.rTextEdit_Remove.NullText = "ลบออก";
            this.rTextEdit_Remove.NullValuePrompt = "ลบออก";
            this.rTextEdit_Remove.NullValuePromptShowForEmptyValue = true;
            // 
            // xtp_ItemDisc
            // 
            this.xtp_ItemDisc.Controls.Add(this.gridItemDisc);
            this.xtp_ItemDisc.Name = "xtp_ItemDisc";
            this.xtp_ItemDisc.Size = new System.Drawing.Size(517, 139);
            this.xtp_ItemDisc.Tag = "%ItemsDiscount";
            this.xtp_ItemDisc.Text = "ส่วนลดรายการสินค้า";
            // 
            // gridItemDisc
            // 
            this.gridItemDisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItemDisc.Location = new System.Drawing.Point(0, 0);
            this.gridItemDisc.MainView = this.viewItemDisc;
            this.gridItemDisc.Name = "gridItemDisc";
            this.gridItemDisc.Size = new System.Drawing.Size(517, 139);
            this.gridItemDisc.TabIndex = 1;
            this.gridItemDisc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItemDisc});
            // 
            // viewItemDisc
            // 
            this.viewItemDisc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewItemDisc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PI_PXName,
            this.PI_ItemNo,
            this.PI_MPCode,
            this.PI_BCCode,
            this.PI_FullName,
            this.PI_DiscountStr});
            this.viewItemDisc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.viewItemDisc.GridControl = this.gridItemDisc;
            this.viewItemDisc.GroupCount = 1;
            this.viewItemDisc.Name = "viewItemDisc";
            this.viewItemDisc.OptionsBehavior.Editable = false;
            this.viewItemDisc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewItemDisc.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewItemDisc.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewItemDisc.OptionsView.ShowGroupPanel = false;
            this.viewItemDisc.OptionsView.ShowIndicator = false;
            this.viewItemDisc.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewItemDisc.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.PI_PXName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // PI_PXName
            // 
            this.PI_PXName.Caption = "ชื่อโปรโมชั่น";
            this.PI_PXName.FieldName = "PXName";
            this.PI_PXName.Name = "PI_PXName";
            this.PI_PXName.OptionsColumn.AllowEdit = false;
            this.PI_PXName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.PI_PXName.OptionsFilter.AllowAutoFilter = false;
            this.PI_PXName.OptionsFilter.AllowFilter = false;
            this.PI_PXName.Tag = "%PromotionName";
            this.PI_PXName.Width = 255;
            // 
            // PI_ItemNo
            // 
            this.PI_ItemNo.AppearanceCell.Options.UseTextOptions = true;
            this.PI_ItemNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PI_ItemNo.FieldName = "ItemNo";
            this.PI_ItemNo.Name = "PI_ItemNo";
            this.PI_ItemNo.OptionsColumn.AllowEdit = false;
            this.PI_ItemNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_ItemNo.OptionsColumn.ShowCaption = false;
            this.PI_ItemNo.OptionsFilter.AllowAutoFilter = false;
            this.PI_ItemNo.OptionsFilter.AllowFilter = false;
            this.PI_ItemNo.Visible = true;
            this.PI_ItemNo.VisibleIndex = 0;
            this.PI_ItemNo.Width = 41;
            // 
            // PI_MPCode
            // 
            this.PI_MPCode.Caption = "รหัสสินค้า";
            this.PI_MPCode.FieldName = "MPCode";
            this.PI_MPCode.Name = "PI_MPCode";
            this.PI_MPCode.OptionsColumn.AllowEdit = false;
            this.PI_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.PI_MPCode.OptionsFilter.AllowFilter = false;
            this.PI_MPCode.Tag = "%MPCode";
            this.PI_MPCode.Visible = true;
            this.PI_MPCode.VisibleIndex = 1;
            this.PI_MPCode.Width = 87;
            // 
            // PI_BCCode
            // 
            this.PI_BCCode.Caption = "บาร์โค้ด";
            this.PI_BCCode.FieldName = "BCCode";
            this.PI_BCCode.Name = "PI_BCCode";
            this.PI_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_BCCode.Tag = "%Barcode";
            this.PI_BCCode.Visible = true;
            this.PI_BCCode.VisibleIndex = 2;
            this.PI_BCCode.Width = 99;
            // 
            // PI_FullName
            // 
            this.PI_FullName.Caption = "ชื่อสินค้า";
            this.PI_FullName.FieldName = "FullName";
            this.PI_FullName.Name = "PI_FullName";
            this.PI_FullName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_FullName.Tag = "%Description";
            this.PI_FullName.Visible = true;
            this.PI_FullName.VisibleIndex = 3;
            this.PI_FullName.Width = 211;
            // 
            // PI_DiscountStr
            // 
            this.PI_DiscountStr.Caption = "ส่วนลด";
            this.PI_DiscountStr.FieldName = "DiscountStr";
            this.PI_DiscountStr.Name = "PI_DiscountStr";
            this.PI_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PI_DiscountStr.Tag = "%Discount";
            this.PI_DiscountStr.Visible = true;
            this.PI_DiscountStr.VisibleIndex = 4;
            this.PI_DiscountStr.Width = 79;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panel_PayInfo);
            this.panelControl1.Controls.Add(this.gridPY);
            this.panelControl1.Controls.Add(this.vGridPT);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(346, 761);
            this.panelControl1.TabIndex = 0;
            // 
            // panel_PayInfo
            // 
            this.panel_PayInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panel_PayInfo.Appearance.Options.UseBackColor = true;
            this.panel_PayInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panel_PayInfo.Controls.Add(this.lc_PaymentInfo);
            this.panel_PayInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panel_PayInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_PayInfo.Location = new System.Drawing.Point(12, 494);
            this.panel_PayInfo.Name = "panel_PayInfo";
            this.panel_PayInfo.Size = new System.Drawing.Size(328, 47);
            this.panel_PayInfo.TabIndex = 138;
            // 
            // lc_PaymentInfo
            // 
            this.lc_PaymentInfo.Location = new System.Drawing.Point(5, 6);
            this.lc_PaymentInfo.Name = "lc_PaymentInfo";
            this.lc_PaymentInfo.Padding = new System.Windows.Forms.Padding(4);
            this.lc_PaymentInfo.Size = new System.Drawing.Size(83, 21);
            this.lc_PaymentInfo.TabIndex = 0;
            this.lc_PaymentInfo.Text = "lc_PaymentInfo";
            // 
            // gridPY
            // 
            this.gridPY.CausesValidation = false;
            this.gridPY.Location = new System.Drawing.Point(12, 296);
            this.gridPY.LookAndFeel.SkinName = "Coffee";
            this.gridPY.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridPY.MainView = this.viewPY;
            this.gridPY.Name = "gridPY";
            this.gridPY.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rImageComboBox_PayType,
            this.rTextEdit_PayAmount});
            this.gridPY.Size = new System.Drawing.Size(328, 199);
            this.gridPY.TabIndex = 0;
            this.gridPY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPY});
            this.gridPY.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPY_EditorKeyDown);
            this.gridPY.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPY_EditorKeyPress);
            // 
            // viewPY
            // 
            this.viewPY.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PY_ItemNo,
            this.PY_PayType,
            this.PY_PayAmount,
            this.PY_Cash_Tender,
            this.PY_PrepaidCard_CardNo,
            this.PY_CreditCard_CR_Id,
            this.PY_CreditCard_CR_No,
            this.PY_CreditCard_CR_Hn,
            this.PY_CreditCard_ApprovalText,
            this.PY_CreditCard_ApprovalCode,
            this.PY_CreditCard_InvoiceNumber,
            this.PY_CreditCard_TerminalID,
            this.PY_CreditCard_MerchantNumber,
            this.PY_CreditCard_CardIssuerName,
            this.PY_CreditCard_CardNumber,
            this.PY_CreditCard_CardExpiry,
            this.PY_CreditCard_BatchNumber,
            this.PY_CreditCard_TransactionDate,
            this.PY_CreditCard_TransactionTime,
            this.PY_CreditCard_ReferenceNumber});
            this.viewPY.GridControl = this.gridPY;
            this.viewPY.Name = "viewPY";
            this.viewPY.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPY.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPY.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPY.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewPY.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.viewPY.OptionsView.ShowGroupPanel = false;
            this.viewPY.OptionsView.ShowIndicator = false;
            this.viewPY.RowHeight = 30;
            // 
            // PY_ItemNo
            // 
            this.PY_ItemNo.Caption = "ItemNo";
            this.PY_ItemNo.FieldName = "ItemNo";
            this.PY_ItemNo.Name = "PY_ItemNo";
            // 
            // PY_PayType
            // 
            this.PY_PayType.AppearanceCell.BackColor = System.Drawing.Color.DimGray;
            this.PY_PayType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayType.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.PY_PayType.AppearanceCell.Options.UseBackColor = true;
            this.PY_PayType.AppearanceCell.Options.UseFont = true;
            this.PY_PayType.AppearanceCell.Options.UseForeColor = true;
            this.PY_PayType.Caption = "รายการรับชำระ";
            this.PY_PayType.ColumnEdit = this.rImageComboBox_PayType;
            this.PY_PayType.FieldName = "PayType";
            this.PY_PayType.Name = "PY_PayType";
            this.PY_PayType.OptionsColumn.AllowEdit = false;
            this.PY_PayType.OptionsColumn.AllowFocus = false;
            this.PY_PayType.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayType.OptionsColumn.AllowMove = false;
            this.PY_PayType.OptionsColumn.AllowShowHide = false;
            this.PY_PayType.OptionsColumn.AllowSize = false;
            this.PY_PayType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayType.OptionsColumn.FixedWidth = true;
            this.PY_PayType.OptionsColumn.TabStop = false;
            this.PY_PayType.Tag = "%ReceivePaymentItems";
            this.PY_PayType.Visible = true;
            this.PY_PayType.VisibleIndex = 0;
            this.PY_PayType.Width = 179;
            // 
            // rImageComboBox_PayType
            // 
            this.rImageComboBox_PayType.AutoHeight = false;
            this.rImageComboBox_PayType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rImageComboBox_PayType.Name = "rImageComboBox_PayType";
            // 
            // PY_PayAmount
            // 
            this.PY_PayAmount.AppearanceCell.BackColor = System.Drawing.Color.Black;
            this.PY_PayAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.PY_PayAmount.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.PY_PayAmount.AppearanceCell.Options.UseBackColor = true;
            this.PY_PayAmount.AppearanceCell.Options.UseFont = true;
            this.PY_PayAmount.AppearanceCell.Options.UseForeColor = true;
            this.PY_PayAmount.Caption = "ชำระเต็มให้กดปุ่ม +";
            this.PY_PayAmount.ColumnEdit = this.rTextEdit_PayAmount;
            this.PY_PayAmount.FieldName = "PayAmount";
            this.PY_PayAmount.Name = "PY_PayAmount";
            this.PY_PayAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.PY_PayAmount.OptionsColumn.AllowMove = false;
            this.PY_PayAmount.OptionsColumn.AllowShowHide = false;
            this.PY_PayAmount.OptionsColumn.AllowSize = false;
            this.PY_PayAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.PY_PayAmount.OptionsColumn.FixedWidth = true;
            this.PY_PayAmount.Tag = "%ReceivePaymentFullPress+";
            this.PY_PayAmount.Visible = true;
            this.PY_PayAmount.VisibleIndex = 1;
            this.PY_PayAmount.Width = 145;
            // 
            // rTextEdit_PayAmount
            // 
            this.rTextEdit_PayAmount.AutoHeight = false;
            this.rTextEdit_PayAmount.DisplayFormat.FormatString = "#,##0.00## ";
            this.rTextEdit_PayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.EditFormat.FormatString = "###0.00##";
            this.rTextEdit_PayAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rTextEdit_PayAmount.Name = "rTextEdit_PayAmount";
            this.rTextEdit_PayAmount.ValidateOnEnterKey = true;
            this.rTextEdit_PayAmount.Validating += new System.ComponentModel.CancelEventHandler(this.rTextEdit_PayAmount_Validating);
            // 
            // PY_Cash_Tender
            // 
            this.PY_Cash_Tender.Caption = "Cash_Tender";
            this.PY_Cash_Tender.FieldName = "Cash_Tender";
            this.PY_Cash_Tender.Name = "PY_Cash_Tender";
            // 
            // PY_PrepaidCard_CardNo
            // 
            this.PY_PrepaidCard_CardNo.Caption = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.FieldName = "PrepaidCard_CardNo";
            this.PY_PrepaidCard_CardNo.Name = "PY_PrepaidCard_CardNo";
            // 
            // PY_CreditCard_CR_Id
            // 
            this.PY_CreditCard_CR_Id.Caption = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.FieldName = "CreditCard_CR_Id";
            this.PY_CreditCard_CR_Id.Name = "PY_CreditCard_CR_Id";
            // 
            // PY_CreditCard_CR_No
            // 
            this.PY_CreditCard_CR_No.Caption = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.FieldName = "CreditCard_CR_No";
            this.PY_CreditCard_CR_No.Name = "PY_CreditCard_CR_No";
            // 
            // PY_CreditCard_CR_Hn
            // 
            this.PY_CreditCard_CR_Hn.Caption = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.FieldName = "CreditCard_CR_Hn";
            this.PY_CreditCard_CR_Hn.Name = "PY_CreditCard_CR_Hn";
            // 
            // PY_CreditCard_ApprovalText
            // 
            this.PY_CreditCard_ApprovalText.Caption = " ";
            this.PY_CreditCard_ApprovalText.FieldName = "CreditCard_ApprovalText";
            this.PY_CreditCard_ApprovalText.Name = "PY_CreditCard_ApprovalText";
            // 
            // PY_CreditCard_ApprovalCode
            // 
            this.PY_CreditCard_ApprovalCode.Caption = " ";
            this.PY_CreditCard_ApprovalCode.FieldName = "CreditCard_ApprovalCode";
            this.PY_CreditCard_ApprovalCode.Name = "PY_CreditCard_ApprovalCode";
            // 
            // PY_CreditCard_InvoiceNumber
            // 
            this.PY_CreditCard_InvoiceNumber.Caption = " ";
            this.PY_CreditCard_InvoiceNumber.FieldName = "CreditCard_InvoiceNumber";
            this.PY_CreditCard_InvoiceNumber.Name = "PY_CreditCard_InvoiceNumber";
            // 
            // PY_CreditCard_TerminalID
            // 
            this.PY_CreditCard_TerminalID.Caption = " ";
            this.PY_CreditCard_TerminalID.FieldName = "CreditCard_TerminalID";
            this.PY_CreditCard_TerminalID.Name = "PY_CreditCard_TerminalID";
            // 
            // PY_CreditCard_MerchantNumber
            // 
            this.PY_CreditCard_MerchantNumber.Caption = " ";
            this.PY_CreditCard_MerchantNumber.FieldName = "CreditCard_MerchantNumber";
            this.PY_CreditCard_MerchantNumber.Name = "PY_CreditCard_MerchantNumber";
            // 
            // PY_CreditCard_CardIssuerName
            // 
            this.PY_CreditCard_CardIssuerName.Caption = " ";
            this.PY_CreditCard_CardIssuerName.FieldName = "CreditCard_CardIssuerName";
            this.PY_CreditCard_CardIssuerName.Name = "PY_CreditCard_CardIssuerName";
            // 
            // PY_CreditCard_CardNumber
            // 
            this.PY_CreditCard_CardNumber.Caption = " ";
            this.PY_CreditCard_CardNumber.FieldName = "CreditCard_CardNumber";
            this.PY_CreditCard_CardNumber.Name = "PY_CreditCard_CardNumber";
            // 
            // PY_CreditCard_CardExpiry
            // 
            this.PY_CreditCard_CardExpiry.Caption = " ";
            this.PY_CreditCard_CardExpiry.FieldName = "CreditCard_CardExpiry";
            this.PY_CreditCard_CardExpiry.Name = "PY_CreditCard_CardExpiry";
            // 
            // PY_CreditCard_BatchNumber
            // 
            this.PY_CreditCard_BatchNumber.Caption = " ";
            this.PY_CreditCard_BatchNumber.FieldName = "CreditCard_BatchNumber";
            this.PY_CreditCard_BatchNumber.Name = "PY_CreditCard_BatchNumber";
            // 
            // PY_CreditCard_TransactionDate
            // 
            this.PY_CreditCard_TransactionDate.Caption = " ";
            this.PY_CreditCard_TransactionDate.FieldName = "CreditCard_TransactionDate";
            this.PY_CreditCard_TransactionDate.Name = "PY_CreditCard_TransactionDate";
            // 
            // PY_CreditCard_TransactionTime
            // 
            this.PY_CreditCard_TransactionTime.Caption = " ";
            this.PY_CreditCard_TransactionTime.FieldName = "CreditCard_TransactionTime";
            this.PY_CreditCard_TransactionTime.Name = "PY_CreditCard_TransactionTime";
            // 
            // PY_CreditCard_ReferenceNumber
            // 
            this.PY_CreditCard_ReferenceNumber.Caption = " ";
            this.PY_CreditCard_ReferenceNumber.FieldName = "CreditCard_ReferenceNumber";
            this.PY_CreditCard_ReferenceNumber.Name = "PY_CreditCard_ReferenceNumber";
            // 
            // vGridPT
            // 
            this.vGridPT.Appearance.Category.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(115)))));
            this.vGridPT.Appearance.Category.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridPT.Appearance.Category.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.vGridPT.Appearance.Category.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.Category.Options.UseBackColor = true;
            this.vGridPT.Appearance.Category.Options.UseBorderColor = true;
            this.vGridPT.Appearance.Category.Options.UseFont = true;
            this.vGridPT.Appearance.Category.Options.UseForeColor = true;
            this.vGridPT.Appearance.CategoryExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridPT.Appearance.CategoryExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridPT.Appearance.CategoryExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.CategoryExpandButton.Options.UseBackColor = true;
            this.vGridPT.Appearance.CategoryExpandButton.Options.UseBorderColor = true;
            this.vGridPT.Appearance.CategoryExpandButton.Options.UseForeColor = true;
            this.vGridPT.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.vGridPT.Appearance.Empty.Options.UseBackColor = true;
            this.vGridPT.Appearance.ExpandButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(139)))));
            this.vGridPT.Appearance.ExpandButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(139)))));
            this.vGridPT.Appearance.ExpandButton.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.ExpandButton.Options.UseBackColor = true;
            this.vGridPT.Appearance.ExpandButton.Options.UseBorderColor = true;
            this.vGridPT.Appearance.ExpandButton.Options.UseForeColor = true;
            this.vGridPT.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.vGridPT.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.FocusedCell.Options.UseBackColor = true;
            this.vGridPT.Appearance.FocusedCell.Options.UseForeColor = true;
            this.vGridPT.Appearance.FocusedRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(251)))), ((int)(((byte)(193)))));
            this.vGridPT.Appearance.FocusedRecord.Options.UseBackColor = true;
            this.vGridPT.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.vGridPT.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridPT.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.vGridPT.Appearance.FocusedRow.Options.UseForeColor = true;
            this.vGridPT.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.vGridPT.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.vGridPT.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridPT.Appearance.HorzLine.Options.UseBackColor = true;
            this.vGridPT.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.vGridPT.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.vGridPT.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.vGridPT.Appearance.ReadOnlyRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.ReadOnlyRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.ReadOnlyRow.Options.UseBackColor = true;
            this.vGridPT.Appearance.ReadOnlyRow.Options.UseBorderColor = true;
            this.vGridPT.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.vGridPT.Appearance.RecordValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.vGridPT.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridPT.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.RecordValue.Options.UseBackColor = true;
            this.vGridPT.Appearance.RecordValue.Options.UseFont = true;
            this.vGridPT.Appearance.RecordValue.Options.UseForeColor = true;
            this.vGridPT.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.RowHeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.vGridPT.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.vGridPT.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.vGridPT.Appearance.RowHeaderPanel.Options.UseBackColor = true;
            this.vGridPT.Appearance.RowHeaderPanel.Options.UseBorderColor = true;
            this.vGridPT.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridPT.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.vGridPT.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.vGridPT.Appearance.VertLine.Options.UseBackColor = true;
            this.vGridPT.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridPT.Location = new System.Drawing.Point(12, 12);
            this.vGridPT.Name = "vGridPT";
            this.vGridPT.OptionsBehavior.Editable = false;
            this.vGridPT.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridPT.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridPT.OptionsBehavior.ResizeRowValues = false;
            this.vGridPT.OptionsBehavior.UseEnterAsTab = true;
            this.vGridPT.RecordWidth = 89;
            this.vGridPT.RowHeaderWidth = 111;
            this.vGridPT.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.er_Summary,
            this.er_ItemDiscount,
            this.er_Subtotal,
            this.er_Subtotal_Norm,
            this.er_DiscountStr,
            this.er_DiscountAmt,
            this.er_Total,
            this.er_VatAmt,
            this.er_Net,
            this.categoryRow1,
            this.er_Charge,
            this.er_NetNCharge});
            this.vGridPT.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRecord;
            this.vGridPT.Size = new System.Drawing.Size(329, 278);
            this.vGridPT.TabIndex = 137;
            this.vGridPT.TabStop = false;
            this.vGridPT.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.vGridPT_CustomDrawRowHeaderCell);
            this.vGridPT.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vGridPT_CustomDrawRowValueCell);
            this.vGridPT.Enter += new System.EventHandler(this.vGridPT_Enter);
            // 
            // er_Summary
            // 
            this.er_Summary.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.er_Summary.Appearance.Options.UseFont = true;
            this.er_Summary.Height = 27;
            this.er_Summary.Name = "er_Summary";
            this.er_Summary.Properties.Caption = "ยอดรวม";
            this.er_Summary.Properties.FieldName = "Summary";
            this.er_Summary.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Summary.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Summary.Properties.ReadOnly = true;
            // 
            // er_ItemDiscount
            // 
            this.er_ItemDiscount.Height = 18;
            this.er_ItemDiscount.Name = "er_ItemDiscount";
            this.er_ItemDiscount.Properties.Caption = "ส่วนลดรายการสินค้า";
            this.er_ItemDiscount.Properties.FieldName = "ItemDiscount";
            this.er_ItemDiscount.Properties.Format.FormatString = "#,##0.00## ";
            this.er_ItemDiscount.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_ItemDiscount.Properties.ReadOnly = true;
            // 
            // er_Subtotal
            // 
            this.er_Subtotal.Name = "er_Subtotal";
            this.er_Subtotal.Properties.Caption = "ราคาพิเศษ + ราคาปกติ";
            this.er_Subtotal.Properties.FieldName = "Subtotal";
            this.er_Subtotal.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Subtotal.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Subtotal.Properties.ReadOnly = true;
            // 
            // er_Subtotal_Norm
            // 
            this.er_Subtotal_Norm.Height = 18;
            this.er_Subtotal_Norm.Name = "er_Subtotal_Norm";
            this.er_Subtotal_Norm.Properties.Caption = "ยอดรวมสินค้าราคาปกติ";
            this.er_Subtotal_Norm.Properties.FieldName = "Subtotal_Norm";
            this.er_Subtotal_Norm.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Subtotal_Norm.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Subtotal_Norm.Properties.ReadOnly = true;
            // 
            // er_DiscountStr
            // 
            this.er_DiscountStr.Appearance.Options.UseTextOptions = true;
            this.er_DiscountStr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.er_DiscountStr.Height = 27;
            this.er_DiscountStr.Name = "er_DiscountStr";
            this.er_DiscountStr.Properties.Caption = "ส่วนลด";
            this.er_DiscountStr.Properties.FieldName = "DiscountStr";
            this.er_DiscountStr.Properties.ReadOnly = true;
            // 
            // er_DiscountAmt
            // 
            this.er_DiscountAmt.Name = "er_DiscountAmt";
            this.er_DiscountAmt.Properties.Caption = "ยอดส่วนลด";
            this.er_DiscountAmt.Properties.FieldName = "DiscountAmt";
            this.er_DiscountAmt.Properties.Format.FormatString = "#,##0.00## ";
            this.er_DiscountAmt.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_DiscountAmt.Properties.ReadOnly = true;
            // 
            // er_Total
            // 
            this.er_Total.Name = "er_Total";
            this.er_Total.Properties.Caption = "ยอดหลังหักส่วนลด";
            this.er_Total.Properties.FieldName = "Total";
            this.er_Total.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Total.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Total.Properties.ReadOnly = true;
            // 
            // er_VatAmt
            // 
            this.er_VatAmt.Name = "er_VatAmt";
            this.er_VatAmt.Properties.Caption = "ภาษี";
            this.er_VatAmt.Properties.FieldName = "VatAmt";
            this.er_VatAmt.Properties.Format.FormatString = "#,##0.00## ";
            this.er_VatAmt.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_VatAmt.Properties.ReadOnly = true;
            // 
            // er_Net
            // 
            this.er_Net.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.er_Net.Appearance.Options.UseFont = true;
            this.er_Net.Height = 27;
            this.er_Net.Name = "er_Net";
            this.er_Net.Properties.Caption = "ยอดสุทธิ";
            this.er_Net.Properties.FieldName = "Net";
            this.er_Net.Properties.Format.FormatString = "#,##0.00## ";
            this.er_Net.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.er_Net.Properties.ReadOnly = true;
            // 
            // categoryRow1
            // 
            this.categoryRow1.Name = "categoryRow1";
            // 
            // er_Charge
            // 
            this.er_Charge.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.er_Charge.Appearance.Options.UseFont = true;
            this.er_Charge.Name = "er_Charge";
            this.er_Charge.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            this.multiEditorRowProperties1,
            this.multiEditorRowProperties2});
            // 
            // er_NetNCharge
            // 
            this.er_NetNCharge.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.er_NetNCharge.Appearance.Options.UseFont = true;
            this.er_NetNCharge.Height = 25;
            this.er_NetNCharge.Name = "er_NetNCharge";
            this.er_NetNCharge.Properties.Caption = "ยอดสุทธิ + ชาร์จ";
            this.er_NetNCharge.Properties.FieldName = "NetNCharge";
            this.er_NetNCharge.Properties.Format.FormatString = "#,##0.00## ";
            this.er_NetNCharge.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(12, 12);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Lock");
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Eng");
            this.imageCollection1.Images.SetKeyName(1, "Thai");
            this.imageCollection1.Images.SetKeyName(2, "CapsOn");
            this.imageCollection1.Images.SetKeyName(3, "CapsOff");
            // 
            // frmTranPayment
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 761);
            this.Controls.Add(this.pc_Top);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTranPayment";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "%ReceivePayment";
            this.Text = "รับชำระเงิน";
            this.Shown += new System.EventHandler(this.frmTranPayment_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rPictureEdit_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Top)).EndInit();
            this.pc_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Button)).EndInit();
            this.panel_Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPoint)).EndInit();
            this.panelPoint.ResumeLayout(false);
            this.panelPoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_Discount)).EndInit();
            this.xtc_Discount.ResumeLayout(false);
            this.xtp_TranDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_Remove)).EndInit();
            this.xtp_ItemDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItemDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItemDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_PayInfo)).EndInit();
            this.panel_PayInfo.ResumeLayout(false);
            this.panel_PayInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rImageComboBox_PayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit_PayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
