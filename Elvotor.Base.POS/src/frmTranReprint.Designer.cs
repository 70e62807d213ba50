namespace Elvotor.Base.POS
{
    partial class frmTranReprint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranReprint));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bei_TMCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bei_AbbDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bei_BillNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.bbi_Print = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.image_ItemFlag = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControlTran = new DevExpress.XtraGrid.GridControl();
            this.viewPT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_BH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Subtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_STName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_AbbType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_AbbStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn_MB_CardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_IV_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CN_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rButtonEdit_Void = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_ItemFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bei_AbbDate,
            this.bei_BillNo,
            this.bei_TMCode,
            this.bbi_Print});
            this.barManager.MaxItemId = 186;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "Custom 1";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.bei_TMCode, "", false, true, true, 62, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.bei_AbbDate, "", true, true, true, 95, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.bei_BillNo, "", false, true, true, 146, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Print, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // bei_TMCode
            // 
            this.bei_TMCode.Caption = "จุดขาย";
            this.bei_TMCode.Edit = this.repositoryItemLookUpEdit1;
            this.bei_TMCode.Id = 184;
            this.bei_TMCode.Name = "bei_TMCode";
            this.bei_TMCode.Tag = "%TMCode";
            this.bei_TMCode.Width = 79;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TMCode", "Name1")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ShowFooter = false;
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ShowLines = false;
            // 
            // bei_AbbDate
            // 
            this.bei_AbbDate.Caption = "วันที่";
            this.bei_AbbDate.Edit = this.repositoryItemTextEdit3;
            this.bei_AbbDate.Id = 181;
            this.bei_AbbDate.Name = "bei_AbbDate";
            this.bei_AbbDate.Tag = "%Date";
            this.bei_AbbDate.Width = 250;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // bei_BillNo
            // 
            this.bei_BillNo.Caption = "ค้นหาตามเลขที่บิล";
            this.bei_BillNo.Edit = this.repositoryItemMRUEdit1;
            this.bei_BillNo.Id = 183;
            this.bei_BillNo.Name = "bei_BillNo";
            this.bei_BillNo.Tag = "%FindByBillNo";
            this.bei_BillNo.Width = 135;
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // bbi_Print
            // 
            this.bbi_Print.Caption = "พิมพ์";
            this.bbi_Print.Id = 185;
            this.bbi_Print.Name = "bbi_Print";
            this.bbi_Print.Tag = "%Print";
            this.bbi_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Print_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 30);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 516);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 486);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 30);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 486);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 516);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(984, 0);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // image_ItemFlag
            // 
            this.image_ItemFlag.ImageSize = new System.Drawing.Size(32, 16);
            this.image_ItemFlag.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("image_ItemFlag.ImageStream")));
            this.image_ItemFlag.Images.SetKeyName(0, "PriceNo0.png");
            this.image_ItemFlag.Images.SetKeyName(1, "PriceNo1.png");
            this.image_ItemFlag.Images.SetKeyName(2, "PriceNo2.png");
            this.image_ItemFlag.Images.SetKeyName(3, "PriceNo3.png");
            this.image_ItemFlag.Images.SetKeyName(4, "PriceNo4.png");
            this.image_ItemFlag.Images.SetKeyName(5, "PriceNo5.png");
            this.image_ItemFlag.Images.SetKeyName(6, "PriceNo6.png");
            this.image_ItemFlag.Images.SetKeyName(7, "PriceNo7.png");
            this.image_ItemFlag.Images.SetKeyName(8, "PriceNo8.png");
            this.image_ItemFlag.Images.SetKeyName(9, "PriceNo9.png");
            this.image_ItemFlag.Images.SetKeyName(10, "PriceNo10.png");
            this.image_ItemFlag.Images.SetKeyName(11, "Discount.png");
            this.image_ItemFlag.Images.SetKeyName(12, "Vat.png");
            // 
            // gridControlTran
            // 
            this.gridControlTran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTran.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridControlTran.Location = new System.Drawing.Point(0, 30);
            this.gridControlTran.MainView = this.viewPT;
            this.gridControlTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlTran.Name = "gridControlTran";
            this.gridControlTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rButtonEdit_Void,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2});
            this.gridControlTran.Size = new System.Drawing.Size(984, 486);
            this.gridControlTran.TabIndex = 13;
            this.gridControlTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPT});
            // 
            // viewPT
            // 
            this.viewPT.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.viewPT.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewPT.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewPT.Appearance.Row.Options.UseFont = true;
            this.viewPT.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewPT.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewPT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewPT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_BH_Id,
            this.gridColumn_TMCode,
            this.gridColumn_AbbNo,
            this.gridColumn_BillNo,
            this.gridColumn_AbbDate,
            this.gridColumn,
            this.gridColumn_Qty,
            this.gridColumn_Subtotal,
            this.gridColumn_DiscountStr,
            this.gridColumn_Net,
            this.gridColumn_CTName,
            this.gridColumn_STName,
            this.gridColumn_AbbType,
            this.gridColumn_AbbStatus,
            this.gridColumn_MB_CardNo,
            this.gridColumn_IV_DocNo,
            this.gridColumn_CN_DocNo,
            this.gridColumn_Remark});
            this.viewPT.CustomizationFormBounds = new System.Drawing.Rectangle(779, 202, 217, 489);
            this.viewPT.GridControl = this.gridControlTran;
            this.viewPT.Name = "viewPT";
            this.viewPT.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPT.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewPT.OptionsBehavior.Editable = false;
            this.viewPT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPT.OptionsView.EnableAppearanceEvenRow = true;
            this.viewPT.OptionsView.EnableAppearanceOddRow = true;
            this.viewPT.OptionsView.ShowGroupPanel = false;
            this.viewPT.RowHeight = 24;
            // 
            // gridColumn_BH_Id
            // 
            this.gridColumn_BH_Id.Caption = "BH_Id";
            this.gridColumn_BH_Id.FieldName = "BH_Id";
            this.gridColumn_BH_Id.Name = "gridColumn_BH_Id";
            // 
            // gridColumn_TMCode
            // 
            this.gridColumn_TMCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceCell.Options.UseFont = true;
            this.gridColumn_TMCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.gridColumn_TMCode.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_TMCode.Caption = "จุดขาย";
            this.gridColumn_TMCode.FieldName = "TMCode";
            this.gridColumn_TMCode.Name = "gridColumn_TMCode";
            this.gridColumn_TMCode.OptionsColumn.AllowFocus = false;
            this.gridColumn_TMCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_TMCode.OptionsColumn.ReadOnly = true;
            this.gridColumn_TMCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_TMCode.Tag = "%TMCode";
            this.gridColumn_TMCode.Visible = true;
            this.gridColumn_TMCode.VisibleIndex = 0;
            this.gridColumn_TMCode.Width = 55;
            // 
            // gridColumn_AbbNo
            // 
            this.gridColumn_AbbNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceCell.Options.UseFont = true;
            this.gridColumn_AbbNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbNo.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbNo.Caption = "เลขที่บิล";
            this.gridColumn_AbbNo.FieldName = "AbbNo";
            this.gridColumn_AbbNo.Name = "gridColumn_AbbNo";
            this.gridColumn_AbbNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_AbbNo.Width = 98;
            // 
            // gridColumn_BillNo
            // 
            this.gridColumn_BillNo.Caption = "เลขที่บิล";
            this.gridColumn_BillNo.FieldName = "BillNo";
            this.gridColumn_BillNo.Name = "gridColumn_BillNo";
            this.gridColumn_BillNo.OptionsColumn.AllowFocus = false;
            this.gridColumn_BillNo.OptionsColumn.FixedWidth = true;
            this.gridColumn_BillNo.Tag = "%BillNo";
            this.gridColumn_BillNo.Visible = true;
            this.gridColumn_BillNo.VisibleIndex = 1;
            this.gridColumn_BillNo.Width = 100;
            // 
            // gridColumn_AbbDate
            // 
            this.gridColumn_AbbDate.Caption = "วันที่";
            this.gridColumn_AbbDate.FieldName = "AbbDate";
            this.gridColumn_AbbDate.Name = "gridColumn_AbbDate";
            this.gridColumn_AbbDate.Tag = "%Date";
            this.gridColumn_AbbDate.Visible = true;
            this.gridColumn_AbbDate.VisibleIndex = 2;
            this.gridColumn_AbbDate.Width = 86;
            // 
            // gridColumn
            // 
            this.gridColumn.Caption = "TimeStamp";
            this.gridColumn.DisplayFormat.FormatString = "   hh:mm:ss";
            this.gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn.FieldName = "TimeStamp";
            this.gridColumn.Name = "gridColumn";
            this.gridColumn.Tag = "%Time";
            // 
            // gridColumn_Qty
            // 
            this.gridColumn_Qty.Caption = "จำนวน";
            this.gridColumn_Qty.FieldName = "Qty";
            this.gridColumn_Qty.Name = "gridColumn_Qty";
            this.gridColumn_Qty.Visible = true;
            this.gridColumn_Qty.VisibleIndex = 8;
            this.gridColumn_Qty.Width = 54;
            // 
            // gridColumn_Subtotal
            // 
            this.gridColumn_Subtotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Subtotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Subtotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Subtotal.Caption = "ยอดรวม";
            this.gridColumn_Subtotal.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Subtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Subtotal.FieldName = "Subtotal";
            this.gridColumn_Subtotal.Name = "gridColumn_Subtotal";
            this.gridColumn_Subtotal.OptionsColumn.AllowFocus = false;
            this.gridColumn_Subtotal.Tag = "%Total";
            this.gridColumn_Subtotal.Visible = true;
            this.gridColumn_Subtotal.VisibleIndex = 9;
            this.gridColumn_Subtotal.Width = 82;
            // 
            // gridColumn_DiscountStr
            // 
            this.gridColumn_DiscountStr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceCell.Options.UseFont = true;
            this.gridColumn_DiscountStr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_DiscountStr.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_DiscountStr.Name = "gridColumn_DiscountStr";
            this.gridColumn_DiscountStr.OptionsColumn.AllowFocus = false;
            this.gridColumn_DiscountStr.Tag = "%Discount";
            this.gridColumn_DiscountStr.Visible = true;
            this.gridColumn_DiscountStr.VisibleIndex = 10;
            this.gridColumn_DiscountStr.Width = 70;
            // 
            // gridColumn_Net
            // 
            this.gridColumn_Net.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_Net.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Net.Caption = "ยอดสุทธิ";
            this.gridColumn_Net.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Net.FieldName = "Net";
            this.gridColumn_Net.Name = "gridColumn_Net";
            this.gridColumn_Net.OptionsColumn.AllowFocus = false;
            this.gridColumn_Net.Tag = "%Net";
            this.gridColumn_Net.Visible = true;
            this.gridColumn_Net.VisibleIndex = 11;
            this.gridColumn_Net.Width = 112;
            // 
            // gridColumn_CTName
            // 
            this.gridColumn_CTName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_CTName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_CTName.Caption = "ชื่อลูกค้า";
            this.gridColumn_CTName.FieldName = "CTName";
            this.gridColumn_CTName.Name = "gridColumn_CTName";
            this.gridColumn_CTName.OptionsColumn.AllowFocus = false;
            this.gridColumn_CTName.Tag = "%CustomerName";
            this.gridColumn_CTName.Visible = true;
            this.gridColumn_CTName.VisibleIndex = 5;
            this.gridColumn_CTName.Width = 126;
            // 
            // gridColumn_STName
            // 
            this.gridColumn_STName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_STName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_STName.Caption = "พนักงาน";
            this.gridColumn_STName.FieldName = "STName";
            this.gridColumn_STName.Name = "gridColumn_STName";
            this.gridColumn_STName.OptionsColumn.AllowFocus = false;
            this.gridColumn_STName.Tag = "%Employee";
            this.gridColumn_STName.Visible = true;
            this.gridColumn_STName.VisibleIndex = 6;
            this.gridColumn_STName.Width = 105;
            // 
            // gridColumn_AbbType
            // 
            this.gridColumn_AbbType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumn_AbbType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_AbbType.Caption = "ประเภท";
            this.gridColumn_AbbType.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn_AbbType.FieldName = "AbbType";
            this.gridColumn_AbbType.Name = "gridColumn_AbbType";
            this.gridColumn_AbbType.OptionsColumn.AllowFocus = false;
            this.gridColumn_AbbType.OptionsColumn.AllowSize = false;
            this.gridColumn_AbbType.OptionsColumn.FixedWidth = true;
            this.gridColumn_AbbType.OptionsColumn.ShowCaption = false;
            this.gridColumn_AbbType.Tag = "%Type";
            this.gridColumn_AbbType.Visible = true;
            this.gridColumn_AbbType.VisibleIndex = 3;
            this.gridColumn_AbbType.Width = 20;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "S", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("R", "R", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn_AbbStatus
            // 
            this.gridColumn_AbbStatus.Caption = "AbbStatus";
            this.gridColumn_AbbStatus.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn_AbbStatus.FieldName = "AbbStatus";
            this.gridColumn_AbbStatus.Name = "gridColumn_AbbStatus";
            this.gridColumn_AbbStatus.OptionsColumn.ShowCaption = false;
            this.gridColumn_AbbStatus.Visible = true;
            this.gridColumn_AbbStatus.VisibleIndex = 4;
            this.gridColumn_AbbStatus.Width = 52;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hold", "H", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Voided", "V", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // gridColumn_MB_CardNo
            // 
            this.gridColumn_MB_CardNo.Caption = "เลขบัตรสมาชิก";
            this.gridColumn_MB_CardNo.FieldName = "MB_CardNo";
            this.gridColumn_MB_CardNo.Name = "gridColumn_MB_CardNo";
            this.gridColumn_MB_CardNo.Visible = true;
            this.gridColumn_MB_CardNo.VisibleIndex = 7;
            this.gridColumn_MB_CardNo.Width = 133;
            // 
            // gridColumn_IV_DocNo
            // 
            this.gridColumn_IV_DocNo.Caption = "IV_DocNo";
            this.gridColumn_IV_DocNo.FieldName = "IV_DocNo";
            this.gridColumn_IV_DocNo.Name = "gridColumn_IV_DocNo";
            // 
            // gridColumn_CN_DocNo
            // 
            this.gridColumn_CN_DocNo.Caption = "CN_DocNo";
            this.gridColumn_CN_DocNo.FieldName = "CN_DocNo";
            this.gridColumn_CN_DocNo.Name = "gridColumn_CN_DocNo";
            // 
            // gridColumn_Remark
            // 
            this.gridColumn_Remark.Caption = "Remark";
            this.gridColumn_Remark.FieldName = "Remark";
            this.gridColumn_Remark.Name = "gridColumn_Remark";
            // 
            // rButtonEdit_Void
            // 
            this.rButtonEdit_Void.AutoHeight = false;
            this.rButtonEdit_Void.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ยกเลิก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rButtonEdit_Void.Name = "rButtonEdit_Void";
            this.rButtonEdit_Void.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // frmTranReprint
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 516);
            this.Controls.Add(this.gridControlTran);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTranReprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Reprint Ticket";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_ItemFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rButtonEdit_Void)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem bei_AbbDate;
        private DevExpress.XtraBars.BarEditItem bei_BillNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.Utils.ImageCollection image_ItemFlag;
        private DevExpress.XtraBars.BarEditItem bei_TMCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem bbi_Print;
        private DevExpress.XtraGrid.GridControl gridControlTran;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TMCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Subtotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Net;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_STName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AbbStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MB_CardNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IV_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CN_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rButtonEdit_Void;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
    }
}
