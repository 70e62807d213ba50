namespace Elvotor.Base.POS
{
    partial class frmSetDevice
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDevice));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Printer = new DevExpress.XtraTab.XtraTabPage();
            this.ce_PosPrinterIsUnicode = new DevExpress.XtraEditors.CheckEdit();
            this.icbe_PosPrinterLanguage = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ce_PosPrinterInstalled = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_PosPrinterCharSet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_PosPrinterDescription = new DevExpress.XtraEditors.LabelControl();
            this.me_PosPrinterDescription = new DevExpress.XtraEditors.MemoEdit();
            this.sbTestPosPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.lb_PosPrinterCharSet = new DevExpress.XtraEditors.LabelControl();
            this.lb_PosPrinterLanguage = new DevExpress.XtraEditors.LabelControl();
            this.cbe_PosPrinterName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_PosPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_PrinterType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.xtp_CashDrawer = new DevExpress.XtraTab.XtraTabPage();
            this.cbe_CashDrawerSerialPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lc_CashDrawerSerialPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.me_CashDrawerDescription = new DevExpress.XtraEditors.MemoEdit();
            this.sbTestCashDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_CashDrawerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ce_CashDrawerInstalled = new DevExpress.XtraEditors.CheckEdit();
            this.xtpLineDisplay = new DevExpress.XtraTab.XtraTabPage();
            this.cbe_LineDisplaySerialPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lc_LineDisplaySerialPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.me_LineDisplayDescription = new DevExpress.XtraEditors.MemoEdit();
            this.sbTestLineDisplay = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_LineDisplayName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ce_LineDisplayInstalled = new DevExpress.XtraEditors.CheckEdit();
            this.xtpEDC = new DevExpress.XtraTab.XtraTabPage();
            this.gridEDC = new CustomGrid.PxGridControl();
            this.viewEDC = new CustomGrid.PxGridView();
            this.gridColumn_EDCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtp_Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosPrinterIsUnicode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PosPrinterLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosPrinterInstalled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinterCharSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosPrinterDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrinterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.xtp_CashDrawer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CashDrawerSerialPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CashDrawerDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CashDrawerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_CashDrawerInstalled.Properties)).BeginInit();
            this.xtpLineDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_LineDisplaySerialPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_LineDisplayDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_LineDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_LineDisplayInstalled.Properties)).BeginInit();
            this.xtpEDC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 13);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtp_Printer;
            this.xtraTabControl1.Size = new System.Drawing.Size(621, 360);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Printer,
            this.xtp_CashDrawer,
            this.xtpLineDisplay,
            this.xtpEDC});
            // 
            // xtp_Printer
            // 
            this.xtp_Printer.Controls.Add(this.ce_PosPrinterIsUnicode);
            this.xtp_Printer.Controls.Add(this.icbe_PosPrinterLanguage);
            this.xtp_Printer.Controls.Add(this.ce_PosPrinterInstalled);
            this.xtp_Printer.Controls.Add(this.cbe_PosPrinterCharSet);
            this.xtp_Printer.Controls.Add(this.lb_PosPrinterDescription);
            this.xtp_Printer.Controls.Add(this.me_PosPrinterDescription);
            this.xtp_Printer.Controls.Add(this.sbTestPosPrinter);
            this.xtp_Printer.Controls.Add(this.lb_PosPrinterCharSet);
            this.xtp_Printer.Controls.Add(this.lb_PosPrinterLanguage);
            this.xtp_Printer.Controls.Add(this.cbe_PosPrinterName);
            this.xtp_Printer.Controls.Add(this.lb_PosPrinterName);
            this.xtp_Printer.Controls.Add(this.labelControl1);
            this.xtp_Printer.Controls.Add(this.icbe_PrinterType);
            this.xtp_Printer.Image = ((System.Drawing.Image)(resources.GetObject("xtp_Printer.Image")));
            this.xtp_Printer.Name = "xtp_Printer";
            this.xtp_Printer.Size = new System.Drawing.Size(613, 310);
            this.xtp_Printer.Tag = "%ReceiptPrinter";
            this.xtp_Printer.Text = "เครื่องพิมพ์ใบเสร็จ";
            // 
            // ce_PosPrinterIsUnicode
            // 
            this.ce_PosPrinterIsUnicode.Location = new System.Drawing.Point(18, 247);
            this.ce_PosPrinterIsUnicode.Name = "ce_PosPrinterIsUnicode";
            this.ce_PosPrinterIsUnicode.Properties.Caption = "Unicode";
            this.ce_PosPrinterIsUnicode.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_PosPrinterIsUnicode.Size = new System.Drawing.Size(98, 17);
            this.ce_PosPrinterIsUnicode.TabIndex = 16;
            this.ce_PosPrinterIsUnicode.Tag = "";
            // 
            // icbe_PosPrinterLanguage
            // 
            this.icbe_PosPrinterLanguage.Location = new System.Drawing.Point(20, 219);
            this.icbe_PosPrinterLanguage.Name = "icbe_PosPrinterLanguage";
            this.icbe_PosPrinterLanguage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_PosPrinterLanguage.Properties.Appearance.Options.UseFont = true;
            this.icbe_PosPrinterLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_PosPrinterLanguage.Properties.LargeImages = "";
            this.icbe_PosPrinterLanguage.Size = new System.Drawing.Size(106, 22);
            this.icbe_PosPrinterLanguage.TabIndex = 15;
            // 
            // ce_PosPrinterInstalled
            // 
            this.ce_PosPrinterInstalled.Location = new System.Drawing.Point(18, 7);
            this.ce_PosPrinterInstalled.Name = "ce_PosPrinterInstalled";
            this.ce_PosPrinterInstalled.Properties.Caption = "ติดตั้งอุปกรณ์";
            this.ce_PosPrinterInstalled.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_PosPrinterInstalled.Size = new System.Drawing.Size(98, 17);
            this.ce_PosPrinterInstalled.TabIndex = 14;
            this.ce_PosPrinterInstalled.Tag = "%DeviceInstalled";
            this.ce_PosPrinterInstalled.CheckStateChanged += new System.EventHandler(this.ce_PosPrinterInstalled_CheckStateChanged);
            // 
            // cbe_PosPrinterCharSet
            // 
            this.cbe_PosPrinterCharSet.Location = new System.Drawing.Point(132, 219);
            this.cbe_PosPrinterCharSet.Name = "cbe_PosPrinterCharSet";
            this.cbe_PosPrinterCharSet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_PosPrinterCharSet.Properties.Appearance.Options.UseFont = true;
            this.cbe_PosPrinterCharSet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ลองพิมพ์", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbe_PosPrinterCharSet.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbe_PosPrinterCharSet.Size = new System.Drawing.Size(134, 24);
            toolTipTitleItem1.Text = "การทดสอบเพื่อค้นหารหัสชุดอักษรภาษาไทย";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "คลิกปุ่มพิมพ์ \r\nจากนั้นดูผลที่พิมพ์ออกมา\r\nแล้วให้นำรหัสภาษาไทยที่ได้\r\nมาป้อนในช่อง \"รหัสชุดอักษรไทย\"";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cbe_PosPrinterCharSet.SuperTip = superToolTip1;
            this.cbe_PosPrinterCharSet.TabIndex = 13;
            this.cbe_PosPrinterCharSet.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbe_PosPrinterCharSet_ButtonPressed);
            // 
            // lb_PosPrinterDescription
            // 
            this.lb_PosPrinterDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_PosPrinterDescription.Location = new System.Drawing.Point(313, 41);
            this.lb_PosPrinterDescription.Name = "lb_PosPrinterDescription";
            this.lb_PosPrinterDescription.Size = new System.Drawing.Size(65, 14);
            this.lb_PosPrinterDescription.TabIndex = 12;
            this.lb_PosPrinterDescription.Tag = "%DeviceInfo";
            this.lb_PosPrinterDescription.Text = "ข้อมูลอุปกรณ์";
            // 
            // me_PosPrinterDescription
            // 
            this.me_PosPrinterDescription.Location = new System.Drawing.Point(314, 61);
            this.me_PosPrinterDescription.Name = "me_PosPrinterDescription";
            this.me_PosPrinterDescription.Properties.ReadOnly = true;
            this.me_PosPrinterDescription.Size = new System.Drawing.Size(266, 236);
            this.me_PosPrinterDescription.TabIndex = 11;
            this.me_PosPrinterDescription.UseOptimizedRendering = true;
            // 
            // sbTestPosPrinter
            // 
            this.sbTestPosPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTestPosPrinter.Appearance.Options.UseFont = true;
            this.sbTestPosPrinter.Location = new System.Drawing.Point(172, 263);
            this.sbTestPosPrinter.Name = "sbTestPosPrinter";
            this.sbTestPosPrinter.Size = new System.Drawing.Size(94, 34);
            this.sbTestPosPrinter.TabIndex = 9;
            this.sbTestPosPrinter.Tag = "%Test";
            this.sbTestPosPrinter.Text = "ทดสอบ";
            this.sbTestPosPrinter.Click += new System.EventHandler(this.sbTestPrinter_Click);
            // 
            // lb_PosPrinterCharSet
            // 
            this.lb_PosPrinterCharSet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_PosPrinterCharSet.Location = new System.Drawing.Point(132, 199);
            this.lb_PosPrinterCharSet.Name = "lb_PosPrinterCharSet";
            this.lb_PosPrinterCharSet.Size = new System.Drawing.Size(85, 14);
            this.lb_PosPrinterCharSet.TabIndex = 7;
            this.lb_PosPrinterCharSet.Tag = "%ThaiCodePage";
            this.lb_PosPrinterCharSet.Text = "รหัสชุดอักษรไทย";
            // 
            // lb_PosPrinterLanguage
            // 
            this.lb_PosPrinterLanguage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_PosPrinterLanguage.Location = new System.Drawing.Point(20, 199);
            this.lb_PosPrinterLanguage.Name = "lb_PosPrinterLanguage";
            this.lb_PosPrinterLanguage.Size = new System.Drawing.Size(58, 14);
            this.lb_PosPrinterLanguage.TabIndex = 6;
            this.lb_PosPrinterLanguage.Tag = "%PrintLanguage";
            this.lb_PosPrinterLanguage.Text = "ภาษาที่พิมพ์";
            // 
            // cbe_PosPrinterName
            // 
            this.cbe_PosPrinterName.Location = new System.Drawing.Point(20, 167);
            this.cbe_PosPrinterName.Name = "cbe_PosPrinterName";
            this.cbe_PosPrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_PosPrinterName.Properties.Appearance.Options.UseFont = true;
            this.cbe_PosPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_PosPrinterName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_PosPrinterName.Size = new System.Drawing.Size(246, 22);
            this.cbe_PosPrinterName.TabIndex = 4;
            this.cbe_PosPrinterName.SelectedIndexChanged += new System.EventHandler(this.cbe_PosPrinterName_SelectedIndexChanged);
            // 
            // lb_PosPrinterName
            // 
            this.lb_PosPrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_PosPrinterName.Location = new System.Drawing.Point(20, 147);
            this.lb_PosPrinterName.Name = "lb_PosPrinterName";
            this.lb_PosPrinterName.Size = new System.Drawing.Size(52, 14);
            this.lb_PosPrinterName.TabIndex = 3;
            this.lb_PosPrinterName.Tag = "%DeviceName";
            this.lb_PosPrinterName.Text = "ชื่ออุปกรณ์";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl1.Location = new System.Drawing.Point(20, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "%PrinterType";
            this.labelControl1.Text = "ชนิดเครื่องพิมพ์";
            // 
            // icbe_PrinterType
            // 
            this.icbe_PrinterType.Location = new System.Drawing.Point(20, 62);
            this.icbe_PrinterType.Name = "icbe_PrinterType";
            this.icbe_PrinterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_PrinterType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("เครื่องพิมพ์กระดาษม้วน", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("เครื่องพิมพ์ทั่วไป", 1, 1)});
            this.icbe_PrinterType.Properties.LargeImages = this.imageCollection1;
            this.icbe_PrinterType.Size = new System.Drawing.Size(246, 50);
            this.icbe_PrinterType.TabIndex = 1;
            this.icbe_PrinterType.SelectedIndexChanged += new System.EventHandler(this.icbe_PrinterType_SelectedIndexChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "tmu220series_600.bmp");
            this.imageCollection1.Images.SetKeyName(1, "2402-Epson-24-Pin-Dot-Matrix-LQ-200-t.bmp");
            // 
            // xtp_CashDrawer
            // 
            this.xtp_CashDrawer.Controls.Add(this.cbe_CashDrawerSerialPort);
            this.xtp_CashDrawer.Controls.Add(this.lc_CashDrawerSerialPort);
            this.xtp_CashDrawer.Controls.Add(this.labelControl2);
            this.xtp_CashDrawer.Controls.Add(this.me_CashDrawerDescription);
            this.xtp_CashDrawer.Controls.Add(this.sbTestCashDrawer);
            this.xtp_CashDrawer.Controls.Add(this.cbe_CashDrawerName);
            this.xtp_CashDrawer.Controls.Add(this.labelControl6);
            this.xtp_CashDrawer.Controls.Add(this.ce_CashDrawerInstalled);
            this.xtp_CashDrawer.Image = ((System.Drawing.Image)(resources.GetObject("xtp_CashDrawer.Image")));
            this.xtp_CashDrawer.Name = "xtp_CashDrawer";
            this.xtp_CashDrawer.Size = new System.Drawing.Size(613, 310);
            this.xtp_CashDrawer.Tag = "%CashDrawer";
            this.xtp_CashDrawer.Text = "ลิ้นชักเก็บเงิน";
            // 
            // cbe_CashDrawerSerialPort
            // 
            this.cbe_CashDrawerSerialPort.Location = new System.Drawing.Point(20, 115);
            this.cbe_CashDrawerSerialPort.Name = "cbe_CashDrawerSerialPort";
            this.cbe_CashDrawerSerialPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CashDrawerSerialPort.Properties.Appearance.Options.UseFont = true;
            this.cbe_CashDrawerSerialPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CashDrawerSerialPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_CashDrawerSerialPort.Size = new System.Drawing.Size(117, 22);
            this.cbe_CashDrawerSerialPort.TabIndex = 26;
            this.cbe_CashDrawerSerialPort.Visible = false;
            // 
            // lc_CashDrawerSerialPort
            // 
            this.lc_CashDrawerSerialPort.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_CashDrawerSerialPort.Location = new System.Drawing.Point(20, 95);
            this.lc_CashDrawerSerialPort.Name = "lc_CashDrawerSerialPort";
            this.lc_CashDrawerSerialPort.Size = new System.Drawing.Size(27, 14);
            this.lc_CashDrawerSerialPort.TabIndex = 25;
            this.lc_CashDrawerSerialPort.Tag = "";
            this.lc_CashDrawerSerialPort.Text = "Port:";
            this.lc_CashDrawerSerialPort.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl2.Location = new System.Drawing.Point(313, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Tag = "%DeviceInfo";
            this.labelControl2.Text = "ข้อมูลอุปกรณ์";
            // 
            // me_CashDrawerDescription
            // 
            this.me_CashDrawerDescription.Location = new System.Drawing.Point(314, 61);
            this.me_CashDrawerDescription.Name = "me_CashDrawerDescription";
            this.me_CashDrawerDescription.Properties.ReadOnly = true;
            this.me_CashDrawerDescription.Size = new System.Drawing.Size(266, 236);
            this.me_CashDrawerDescription.TabIndex = 19;
            this.me_CashDrawerDescription.UseOptimizedRendering = true;
            // 
            // sbTestCashDrawer
            // 
            this.sbTestCashDrawer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTestCashDrawer.Appearance.Options.UseFont = true;
            this.sbTestCashDrawer.Location = new System.Drawing.Point(172, 107);
            this.sbTestCashDrawer.Name = "sbTestCashDrawer";
            this.sbTestCashDrawer.Size = new System.Drawing.Size(94, 34);
            this.sbTestCashDrawer.TabIndex = 18;
            this.sbTestCashDrawer.Tag = "%Test";
            this.sbTestCashDrawer.Text = "ทดสอบ";
            this.sbTestCashDrawer.Click += new System.EventHandler(this.sbTestCashDrawer_Click);
            // 
            // cbe_CashDrawerName
            // 
            this.cbe_CashDrawerName.Location = new System.Drawing.Point(20, 69);
            this.cbe_CashDrawerName.Name = "cbe_CashDrawerName";
            this.cbe_CashDrawerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CashDrawerName.Properties.Appearance.Options.UseFont = true;
            this.cbe_CashDrawerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CashDrawerName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_CashDrawerName.Size = new System.Drawing.Size(246, 22);
            this.cbe_CashDrawerName.TabIndex = 17;
            this.cbe_CashDrawerName.SelectedIndexChanged += new System.EventHandler(this.cbe_CashDrawerName_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl6.Location = new System.Drawing.Point(20, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Tag = "%DeviceName";
            this.labelControl6.Text = "ชื่ออุปกรณ์";
            // 
            // ce_CashDrawerInstalled
            // 
            this.ce_CashDrawerInstalled.Location = new System.Drawing.Point(18, 7);
            this.ce_CashDrawerInstalled.Name = "ce_CashDrawerInstalled";
            this.ce_CashDrawerInstalled.Properties.Caption = "ติดตั้งอุปกรณ์";
            this.ce_CashDrawerInstalled.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_CashDrawerInstalled.Size = new System.Drawing.Size(98, 17);
            this.ce_CashDrawerInstalled.TabIndex = 15;
            this.ce_CashDrawerInstalled.Tag = "%DeviceInstalled";
            this.ce_CashDrawerInstalled.CheckedChanged += new System.EventHandler(this.ce_CashDrawerInstalled_CheckedChanged);
            // 
            // xtpLineDisplay
            // 
            this.xtpLineDisplay.Controls.Add(this.cbe_LineDisplaySerialPort);
            this.xtpLineDisplay.Controls.Add(this.lc_LineDisplaySerialPort);
            this.xtpLineDisplay.Controls.Add(this.labelControl3);
            this.xtpLineDisplay.Controls.Add(this.me_LineDisplayDescription);
            this.xtpLineDisplay.Controls.Add(this.sbTestLineDisplay);
            this.xtpLineDisplay.Controls.Add(this.cbe_LineDisplayName);
            this.xtpLineDisplay.Controls.Add(this.labelControl7);
            this.xtpLineDisplay.Controls.Add(this.ce_LineDisplayInstalled);
            this.xtpLineDisplay.Image = ((System.Drawing.Image)(resources.GetObject("xtpLineDisplay.Image")));
            this.xtpLineDisplay.Name = "xtpLineDisplay";
            this.xtpLineDisplay.Size = new System.Drawing.Size(613, 310);
            this.xtpLineDisplay.Tag = "%CustomerDisplay";
            this.xtpLineDisplay.Text = "จอแสดงราคา";
            // 
            // cbe_LineDisplaySerialPort
            // 
            this.cbe_LineDisplaySerialPort.Location = new System.Drawing.Point(20, 115);
            this.cbe_LineDisplaySerialPort.Name = "cbe_LineDisplaySerialPort";
            this.cbe_LineDisplaySerialPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_LineDisplaySerialPort.Properties.Appearance.Options.UseFont = true;
            this.cbe_LineDisplaySerialPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_LineDisplaySerialPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_LineDisplaySerialPort.Size = new System.Drawing.Size(117, 22);
            this.cbe_LineDisplaySerialPort.TabIndex = 24;
            this.cbe_LineDisplaySerialPort.Visible = false;
            // 
            // lc_LineDisplaySerialPort
            // 
            this.lc_LineDisplaySerialPort.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lc_LineDisplaySerialPort.Location = new System.Drawing.Point(20, 95);
            this.lc_LineDisplaySerialPort.Name = "lc_LineDisplaySerialPort";
            this.lc_LineDisplaySerialPort.Size = new System.Drawing.Size(27, 14);
            this.lc_LineDisplaySerialPort.TabIndex = 23;
            this.lc_LineDisplaySerialPort.Tag = "";
            this.lc_LineDisplaySerialPort.Text = "Port:";
            this.lc_LineDisplaySerialPort.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl3.Location = new System.Drawing.Point(313, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Tag = "%DeviceInfo";
            this.labelControl3.Text = "ข้อมูลอุปกรณ์";
            // 
            // me_LineDisplayDescription
            // 
            this.me_LineDisplayDescription.Location = new System.Drawing.Point(314, 61);
            this.me_LineDisplayDescription.Name = "me_LineDisplayDescription";
            this.me_LineDisplayDescription.Properties.ReadOnly = true;
            this.me_LineDisplayDescription.Size = new System.Drawing.Size(266, 236);
            this.me_LineDisplayDescription.TabIndex = 21;
            this.me_LineDisplayDescription.UseOptimizedRendering = true;
            // 
            // sbTestLineDisplay
            // 
            this.sbTestLineDisplay.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbTestLineDisplay.Appearance.Options.UseFont = true;
            this.sbTestLineDisplay.Location = new System.Drawing.Point(172, 107);
            this.sbTestLineDisplay.Name = "sbTestLineDisplay";
            this.sbTestLineDisplay.Size = new System.Drawing.Size(94, 34);
            this.sbTestLineDisplay.TabIndex = 19;
            this.sbTestLineDisplay.Tag = "%Test";
            this.sbTestLineDisplay.Text = "ทดสอบ";
            this.sbTestLineDisplay.Click += new System.EventHandler(this.sbTestLineDisplay_Click);
            // 
            // cbe_LineDisplayName
            // 
            this.cbe_LineDisplayName.Location = new System.Drawing.Point(20, 69);
            this.cbe_LineDisplayName.Name = "cbe_LineDisplayName";
            this.cbe_LineDisplayName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_LineDisplayName.Properties.Appearance.Options.UseFont = true;
            this.cbe_LineDisplayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_LineDisplayName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_LineDisplayName.Size = new System.Drawing.Size(246, 22);
            this.cbe_LineDisplayName.TabIndex = 18;
            this.cbe_LineDisplayName.SelectedIndexChanged += new System.EventHandler(this.cbe_LineDisplayName_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.labelControl7.Location = new System.Drawing.Point(20, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Tag = "%DeviceName";
            this.labelControl7.Text = "ชื่ออุปกรณ์";
            // 
            // ce_LineDisplayInstalled
            // 
            this.ce_LineDisplayInstalled.Location = new System.Drawing.Point(18, 7);
            this.ce_LineDisplayInstalled.Name = "ce_LineDisplayInstalled";
            this.ce_LineDisplayInstalled.Properties.Caption = "ติดตั้งอุปกรณ์";
            this.ce_LineDisplayInstalled.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.ce_LineDisplayInstalled.Size = new System.Drawing.Size(98, 17);
            this.ce_LineDisplayInstalled.TabIndex = 16;
            this.ce_LineDisplayInstalled.Tag = "%DeviceInstalled";
            this.ce_LineDisplayInstalled.CheckedChanged += new System.EventHandler(this.ce_LineDisplayInstalled_CheckedChanged);
            // 
            // xtpEDC
            // 
            this.xtpEDC.Controls.Add(this.gridEDC);
            this.xtpEDC.Image = ((System.Drawing.Image)(resources.GetObject("xtpEDC.Image")));
            this.xtpEDC.Name = "xtpEDC";
            this.xtpEDC.PageVisible = false;
            this.xtpEDC.Size = new System.Drawing.Size(613, 310);
            this.xtpEDC.Tag = "%CreditCard_EDC";
            this.xtpEDC.Text = "เครื่องอนุมัติบัตรเครดิต";
            // 
            // gridEDC
            // 
            this.gridEDC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridEDC.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridEDC.Location = new System.Drawing.Point(19, 17);
            this.gridEDC.MainView = this.viewEDC;
            this.gridEDC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridEDC.Name = "gridEDC";
            this.gridEDC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridEDC.Size = new System.Drawing.Size(571, 269);
            this.gridEDC.TabIndex = 1;
            this.gridEDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEDC});
            // 
            // viewEDC
            // 
            this.viewEDC.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.viewEDC.Appearance.FooterPanel.Options.UseFont = true;
            this.viewEDC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewEDC.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewEDC.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewEDC.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewEDC.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewEDC.Appearance.Row.Options.UseFont = true;
            this.viewEDC.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
            this.viewEDC.Appearance.VertLine.Options.UseBackColor = true;
            this.viewEDC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewEDC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_EDCName,
            this.gridColumn_PortName,
            this.gridColumn_Remove});
            this.viewEDC.GridControl = this.gridEDC;
            this.viewEDC.Name = "viewEDC";
            this.viewEDC.NewItemRowActAsBarButton = false;
            this.viewEDC.NumberRowIndicator = false;
            this.viewEDC.OptionsNavigation.AutoFocusNewRow = true;
            this.viewEDC.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewEDC.OptionsSelection.InvertSelection = true;
            this.viewEDC.OptionsSelection.MultiSelect = true;
            this.viewEDC.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewEDC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.viewEDC.OptionsView.ShowGroupPanel = false;
            this.viewEDC.OptionsView.ShowIndicator = false;
            this.viewEDC.RowHeight = 32;
            // 
            // gridColumn_EDCName
            // 
            this.gridColumn_EDCName.Caption = "ชื่ออุปกรณ์";
            this.gridColumn_EDCName.DisplayFormat.FormatString = "  {0}";
            this.gridColumn_EDCName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_EDCName.FieldName = "EDCName";
            this.gridColumn_EDCName.Name = "gridColumn_EDCName";
            this.gridColumn_EDCName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_EDCName.OptionsColumn.AllowMove = false;
            this.gridColumn_EDCName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_EDCName.OptionsColumn.FixedWidth = true;
            this.gridColumn_EDCName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_EDCName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_EDCName.OptionsFilter.AllowFilter = false;
            this.gridColumn_EDCName.Tag = "%DeviceName";
            this.gridColumn_EDCName.Visible = true;
            this.gridColumn_EDCName.VisibleIndex = 0;
            this.gridColumn_EDCName.Width = 300;
            // 
            // gridColumn_PortName
            // 
            this.gridColumn_PortName.Caption = "Port:";
            this.gridColumn_PortName.DisplayFormat.FormatString = "  {0}";
            this.gridColumn_PortName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_PortName.FieldName = "PortName";
            this.gridColumn_PortName.Name = "gridColumn_PortName";
            this.gridColumn_PortName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_PortName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_PortName.OptionsFilter.AllowFilter = false;
            this.gridColumn_PortName.Tag = "";
            this.gridColumn_PortName.Visible = true;
            this.gridColumn_PortName.VisibleIndex = 1;
            this.gridColumn_PortName.Width = 195;
            // 
            // gridColumn_Remove
            // 
            this.gridColumn_Remove.Caption = "ลบออก";
            this.gridColumn_Remove.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Remove.FieldName = "Remove";
            this.gridColumn_Remove.Name = "gridColumn_Remove";
            this.gridColumn_Remove.OptionsColumn.ShowCaption = false;
            this.gridColumn_Remove.Tag = "";
            this.gridColumn_Remove.Visible = true;
            this.gridColumn_Remove.VisibleIndex = 2;
            this.gridColumn_Remove.Width = 76;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ลบออก", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "%Remove", null, true)});
            this.repositoryItemButtonEdit1.LookAndFeel.UseWindowsXPTheme = true;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // sbOK
            // 
            this.sbOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbOK.Appearance.Options.UseFont = true;
            this.sbOK.Location = new System.Drawing.Point(455, 390);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(84, 30);
            this.sbOK.TabIndex = 1;
            this.sbOK.Tag = "%OK";
            this.sbOK.Text = "ตกลง";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(545, 390);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(84, 30);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Tag = "%Cancel";
            this.sbCancel.Text = "ยกเลิก";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // frmSetDevice
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 432);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.xtraTabControl1);
            this.KeyPreview = true;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "%PosDeviceSetting";
            this.Text = "ตั้งค่าอุปกรณ์";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetDevice_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtp_Printer.ResumeLayout(false);
            this.xtp_Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosPrinterIsUnicode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PosPrinterLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_PosPrinterInstalled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinterCharSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_PosPrinterDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PosPrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_PrinterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.xtp_CashDrawer.ResumeLayout(false);
            this.xtp_CashDrawer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CashDrawerSerialPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CashDrawerDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CashDrawerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_CashDrawerInstalled.Properties)).EndInit();
            this.xtpLineDisplay.ResumeLayout(false);
            this.xtpLineDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_LineDisplaySerialPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_LineDisplayDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_LineDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_LineDisplayInstalled.Properties)).EndInit();
            this.xtpEDC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtp_Printer;
        private DevExpress.XtraTab.XtraTabPage xtp_CashDrawer;
        private DevExpress.XtraTab.XtraTabPage xtpLineDisplay;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_PrinterType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lb_PosPrinterName;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_PosPrinterName;
        private DevExpress.XtraEditors.LabelControl lb_PosPrinterLanguage;
        private DevExpress.XtraEditors.LabelControl lb_PosPrinterCharSet;
        private DevExpress.XtraEditors.SimpleButton sbTestPosPrinter;
        private DevExpress.XtraEditors.LabelControl lb_PosPrinterDescription;
        private DevExpress.XtraEditors.MemoEdit me_PosPrinterDescription;
        private DevExpress.XtraEditors.SimpleButton sbOK;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_PosPrinterCharSet;
        private DevExpress.XtraEditors.CheckEdit ce_PosPrinterInstalled;
        private DevExpress.XtraEditors.CheckEdit ce_CashDrawerInstalled;
        private DevExpress.XtraEditors.CheckEdit ce_LineDisplayInstalled;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CashDrawerName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_LineDisplayName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_PosPrinterLanguage;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit me_CashDrawerDescription;
        private DevExpress.XtraEditors.SimpleButton sbTestCashDrawer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit me_LineDisplayDescription;
        private DevExpress.XtraEditors.SimpleButton sbTestLineDisplay;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_LineDisplaySerialPort;
        private DevExpress.XtraEditors.LabelControl lc_LineDisplaySerialPort;
        private DevExpress.XtraTab.XtraTabPage xtpEDC;
        private CustomGrid.PxGridControl gridEDC;
        private CustomGrid.PxGridView viewEDC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EDCName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PortName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Remove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.CheckEdit ce_PosPrinterIsUnicode;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CashDrawerSerialPort;
        private DevExpress.XtraEditors.LabelControl lc_CashDrawerSerialPort;
    }
}
