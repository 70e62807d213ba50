namespace Elvotor.Garmenix.Master
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using Elvotor.Controls;

    public partial class frmSetCT_Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The customer record: the menu bars, then three tabs. The first holds the layout of the
        /// record (code, client type, names and titles; general data, person or organisation data,
        /// addresses, phones; member cards, contacts, branches, memo, alert, web user), the second
        /// the personal data behind an activate button, the third the purchase history (purchases
        /// and points with the manual-entry links, product items, POS transactions) under its date
        /// bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.barManager = new BarManager(this.components);
            this.mainMenu = new Bar();
            this.tools = new Bar();
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this.bsi_H_Browse = new BarSubItem();
            this.bbi_H_All = new BarButtonItem();
            this.bbi_H_Custom = new BarButtonItem();
            this.bsi_H_DateRange = new BarStaticItem();
            this.xtc_Main = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtp_PersonalData = new XtraTabPage();
            this.xtp_PurchaseHistory = new XtraTabPage();
            this.xtc_PurchaseHistory = new XtraTabControl();
            this.xtp_H_PurchaseNPoint = new XtraTabPage();
            this.xtp_H_ProductItems = new XtraTabPage();
            this.xtp_H_Transaction = new XtraTabPage();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.pc_ActivatePersonalData = new PanelControl();
            this.sbActivate_PersonalData = new SimpleButton();
            this.vGridControl_PersonalData = new DevExpress.XtraVerticalGrid.VGridControl();
            this.panel_AddEditPurchaseNPoint = new PanelControl();
            this.lc_AddPurchaseNPoint = new LabelControl();
            this.lc_EditPurchaseNPoint = new LabelControl();

            // Editors of the record
            this.te_CTCode = new TextEdit();
            this.te_TCTName = new TextEdit();
            this.te_TFullName = new TextEdit();
            this.te_ECTName = new TextEdit();
            this.te_EFullName = new TextEdit();
            this.te_TaxId = new TextEdit();
            this.te_Keyword = new TextEdit();
            this.icbe_ClientType = new ImageComboBoxEdit();
            this.ddb_TitleNameTH = new DropDownButton();
            this.ddb_TitleNameEN = new DropDownButton();
            this.te_Addr_Row1 = new TextEdit();
            this.te_Addr_Row2 = new TextEdit();
            this.px_Addr_Province = new PxLookupProvince();
            this.px_Addr_ZipCode = new PxZipCode();
            this.ce_Addr_Trouble = new CheckEdit();
            this.te_Bill_To = new TextEdit();
            this.te_Bill_Row1 = new TextEdit();
            this.te_Bill_Row2 = new TextEdit();
            this.px_Bill_Province = new PxLookupProvince();
            this.px_Bill_ZipCode = new PxZipCode();
            this.te_Bill_TaxId = new TextEdit();
            this.te_Bill_BranchNo = new TextEdit();
            this.te_Phone = new TextEdit();
            this.te_Mobile = new TextEdit();
            this.te_Fax = new TextEdit();
            this.te_Email = new TextEdit();
            this.me_Memo = new MemoEdit();
            this.me_AlertMsg = new MemoEdit();
            this.px_BirthDate = new PxDateEdit();
            this.te_Age = new ButtonEdit();
            this.te_PeopleId = new TextEdit();
            this.icbe_Sex = new ImageComboBoxEdit();
            this.ce_Foreigner = new CheckEdit();
            this.px_GX_Id = new PxGridLookUpEdit();
            this.pxGridLookUpEdit1View = new PxGridLookupEdit_CustomGridView();
            this.px_Class_Id = new PxGridLookUpEdit();
            this.pxGridLookUpEdit2View = new PxGridLookupEdit_CustomGridView();
            this.px_BH_Id_BL = new PxGridLookUpEdit();
            this.pxGridLookUpEdit3View = new PxGridLookupEdit_CustomGridView();
            this.px_ST_Id = new PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new PxGridLookupEdit_CustomGridView();
            this.px_PaymentTerm = new PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new PxGridLookupEdit_CustomGridView();
            this.icbe_PriceNo = new ImageComboBoxEdit();
            this.te_Discount = new TextEdit();
            this.te_CreditTerm = new TextEdit();
            this.te_FinancialAmt = new TextEdit();
            this.px_BillingDate = new PxDayRecureEdit();
            this.px_ReceivePaymentDate = new PxDayRecureEdit();
            this.te_Web_UserName = new TextEdit();
            this.te_Web_Password = new TextEdit();
            this.sb_NewMemberCard = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.pxHeadLine1 = new PxHeadLine();
            this.pxHeadLine2 = new PxHeadLine();
            this.pxHeadLine3 = new PxHeadLine();
            this.pxHeadLine4 = new PxHeadLine();
            this.pxHeadLine5 = new PxHeadLine();
            this.pxHeadLine6 = new PxHeadLine();

            // Grids
            this.gridCP = new CustomGrid.PxGridControl();
            this.viewCP = new CustomGrid.PxGridView();
            this.gridCD = new DevExpress.XtraGrid.GridControl();
            this.viewCD = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridBH = new CustomGrid.PxGridControl();
            this.viewBH = new CustomGrid.PxGridView();
            this.grid_H_PN = new CustomGrid.PxGridControl();
            this.view_H_PN = new CustomGrid.PxGridView();
            this.grid_H_MP = new CustomGrid.PxGridControl();
            this.view_H_MP = new CustomGrid.PxGridView();
            this.grid_H_TS = new CustomGrid.PxGridControl();
            this.view_H_TS = new CustomGrid.PxGridView();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.rButtonBranchAddress = new RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();

            this.SuspendLayout();

            #region Bars

            this.barManager.Form = this;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.Bars.AddRange(new Bar[] { this.mainMenu, this.tools, this.bar1 });
            this.barManager.MainMenu = this.mainMenu;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.Text = "Main menu";
            this.tools.BarName = "Tools";
            this.tools.Text = "Tools";
            this.tools.DockRow = 1;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager;
            this.bar1.BarName = "Purchase history";
            this.bar1.Text = "Purchase history";
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.AddItem(this.bsi_H_Browse);
            this.bar1.AddItem(this.bsi_H_DateRange);
            this.standaloneBarDockControl1.Dock = DockStyle.Top;
            this.standaloneBarDockControl1.Manager = this.barManager;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.bsi_H_Browse.Caption = "ช่วงเวลา";
            this.bsi_H_Browse.Tag = "%Period";
            this.bsi_H_Browse.Manager = this.barManager;
            this.bsi_H_Browse.AddItem(this.bbi_H_All);
            this.bsi_H_Browse.AddItem(this.bbi_H_Custom);
            this.bbi_H_All.Caption = "ทั้งหมด";
            this.bbi_H_All.Tag = "%All";
            this.bbi_H_All.Manager = this.barManager;
            this.bbi_H_All.ItemClick += new ItemClickEventHandler(this.bbi_H_All_ItemClick);
            this.bbi_H_Custom.Caption = "กำหนดเอง";
            this.bbi_H_Custom.Tag = "%Custom";
            this.bbi_H_Custom.Manager = this.barManager;
            this.bsi_H_DateRange.Caption = "";
            this.bsi_H_DateRange.Manager = this.barManager;
            this.barManager.Items.AddRange(new BarItem[] { this.bsi_H_Browse, this.bbi_H_All, this.bbi_H_Custom, this.bsi_H_DateRange });

            #endregion

            #region Editors

            this.icbe_ClientType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("บุคคลธรรมดา", 0, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("นิติบุคคล", 1, -1)});
            this.icbe_Sex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ชาย", "M", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("หญิง", "F", -1)});
            this.ce_Addr_Trouble.Properties.Caption = "ที่อยู่มีปัญหา (ส่งเอกสารไม่ได้)";
            this.ce_Addr_Trouble.Tag = "%AddressTrouble";
            this.ce_Foreigner.Properties.Caption = "ชาวต่างชาติ";
            this.ce_Foreigner.Tag = "%Foreigner";
            this.px_GX_Id.Properties.View = this.pxGridLookUpEdit1View;
            this.px_Class_Id.Properties.View = this.pxGridLookUpEdit2View;
            this.px_BH_Id_BL.Properties.View = this.pxGridLookUpEdit3View;
            this.px_ST_Id.Properties.View = this.pxGridLookupEdit_CustomGridView1;
            this.px_PaymentTerm.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.te_Age.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.te_Web_Password.Properties.PasswordChar = '*';
            this.sb_NewMemberCard.Text = "ออกบัตรใหม่";
            this.sb_NewMemberCard.Tag = "%NewMemberCard";
            this.simpleButton1.Text = "ประวัติบัตร";
            this.simpleButton1.Tag = "%MemberCardHistory";
            this.simpleButton2.Text = "?";
            this.pxHeadLine1.Text = "ข้อมูลทั่วไป";
            this.pxHeadLine1.Tag = "%General";
            this.pxHeadLine2.Text = "ข้อมูลบุคคล";
            this.pxHeadLine2.Tag = "%Person";
            this.pxHeadLine3.Text = "การขาย";
            this.pxHeadLine3.Tag = "%Sales";
            this.pxHeadLine4.Text = "ที่อยู่ปัจจุบัน";
            this.pxHeadLine4.Tag = "%CurrentAddress";
            this.pxHeadLine5.Text = "ที่อยู่ออกใบกำกับ";
            this.pxHeadLine5.Tag = "%BillingAddress";
            this.pxHeadLine6.Text = "โทรศัพท์";
            this.pxHeadLine6.Tag = "%Telephone";

            this.te_CTCode.Validating += new CancelEventHandler(this.te_CTCode_Validating);
            this.te_TCTName.Validating += new CancelEventHandler(this.te_CustomerName_Validating);
            this.te_Email.Properties.Validating += new CancelEventHandler(this.te_Email_Properties_Validating);
            this.te_Discount.Validating += new CancelEventHandler(this.te_Discount_Validating);
            this.te_CreditTerm.Validating += new CancelEventHandler(this.te_CreditTerm_Validating);
            this.te_FinancialAmt.Validating += new CancelEventHandler(this.te_FinancialAmt_Validating);
            this.te_PeopleId.Validating += new CancelEventHandler(this.te_PeopleId_Validating);
            this.px_BirthDate.Properties.Validating += new CancelEventHandler(this.px_BirthDate_Properties_Validating);
            this.te_Age.Validating += new CancelEventHandler(this.te_Age_Validating);
            this.te_Age.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.te_Age_ButtonPressed);
            this.simpleButton1.Click += new EventHandler(this.sb_MemberCardHistory);
            this.simpleButton2.Click += new EventHandler(this.sb_MemberCardHelp);
            this.sbActivate_PersonalData.Click += new EventHandler(this.sbActivate_PersonalData_Click);
            this.lc_AddPurchaseNPoint.Click += new EventHandler(this.lc_AddPurchaseNPoint_Click);
            this.lc_EditPurchaseNPoint.Click += new EventHandler(this.lc_EditPurchaseNPoint_Click);

            #endregion

            #region Grids

            // Contact names (MAS_CT_CP)
            this.gridCP.MainView = this.viewCP;
            this.gridCP.Name = "gridCP";
            this.viewCP.GridControl = this.gridCP;
            this.viewCP.Name = "viewCP";
            this.viewCP.OptionsView.ShowGroupPanel = false;
            this.gridColumn_CP_Id = Column(this.viewCP, "Id", null, null, -1, 50);
            this.gridColumn_CP_CT_Id = Column(this.viewCP, "CT_Id", null, null, -1, 50);
            this.gridColumn_CP_IsPrimary = Column(this.viewCP, "IsPrimary", "%Primary", "หลัก", 0, 50);
            this.gridColumn_CP_FullName = Column(this.viewCP, "FullName", "%ContactName", "ชื่อผู้ติดต่อ", 1, 180);
            this.gridColumn_CP_Functional = Column(this.viewCP, "Position", "%Position", "ตำแหน่ง", 2, 120);
            this.gridColumn_CP_Phone = Column(this.viewCP, "Phone", "%Phone", "โทรศัพท์", 3, 100);
            this.gridColumn_CT_Mobile = Column(this.viewCP, "Mobile", "%Mobile", "มือถือ", 4, 100);
            this.gridColumn_CP_Email = Column(this.viewCP, "Email", "%Email", "อีเมล", 5, 140);
            this.gridColumn_CP_IsPrimary.ColumnEdit = this.repositoryItemCheckEdit1;

            // Member cards (MAS_CT_CD), one card each
            this.gridCD.MainView = this.viewCD;
            this.gridCD.Name = "gridCD";
            this.viewCD.GridControl = this.gridCD;
            this.viewCD.Name = "viewCD";
            this.viewCD.CustomDrawCardFieldValue += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.cardViewCD_CustomDrawCardFieldValue);
            this.gridColumn_CD_Id = Column(this.viewCD, "Id", null, null, -1, 50);
            this.gridColumn_CD_CD_Id = Column(this.viewCD, "CD_Id", null, null, -1, 50);
            this.gridColumn_CD_CardNo = Column(this.viewCD, "CardNo", "%CardNo", "เลขที่บัตร", 0, 120);
            this.gridColumn_CD_DateIssue = Column(this.viewCD, "DateIssue", "%DateIssue", "วันที่ออกบัตร", 1, 90);
            this.gridColumn_CD_DateExpire = Column(this.viewCD, "DateExpire", "%DateExpire", "วันหมดอายุ", 2, 90);
            this.gridColumn_CD_DateFirst = Column(this.viewCD, "DateFirst", "%DateFirst", "วันที่สมัคร", 3, 90);
            this.gridColumn_CD_BH_Id_Issue = Column(this.viewCD, "BH_Id_Issue", "%BranchIssue", "สาขาที่ออก", 4, 120);
            this.gridColumn_CD_Status = Column(this.viewCD, "Active", "%Status", "สถานะ", 5, 70);
            this.gridColumn_CD_Status.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn_CommandButton = Column(this.viewCD, "Command", "%Command", "", 6, 120);
            this.gridColumn_CommandButton.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn_CommandButton.ColumnEdit = this.repositoryItemButtonEdit1;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Buttons.Clear();
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "แก้ไข", Tag = "%Edit" },
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "ต่ออายุ", Tag = "%Renew" }});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ใช้งาน", true, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ยกเลิก", false, -1)});

            // Branches of an organisation (MAS_CT_BH)
            this.gridBH.MainView = this.viewBH;
            this.gridBH.Name = "gridBH";
            this.viewBH.GridControl = this.gridBH;
            this.viewBH.Name = "viewBH";
            this.viewBH.OptionsView.ShowGroupPanel = false;
            this.gridColumn1 = Column(this.viewBH, "Id", null, null, -1, 50);
            this.gridColumn2 = Column(this.viewBH, "CT_Id", null, null, -1, 50);
            this.gridColumn3 = Column(this.viewBH, "BranchNo", "%BranchNo", "สาขาที่", 0, 60);
            this.gridColumn4 = Column(this.viewBH, "TBHName", "%BranchName", "ชื่อสาขา", 1, 140);
            this.gridColumn5 = Column(this.viewBH, "EBHName", "%BranchNameEng", "ชื่อสาขา (อังกฤษ)", 2, 140);
            this.gridColumn7 = Column(this.viewBH, "Address", "%Address", "ที่อยู่", 3, 200);
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn7.ColumnEdit = this.rButtonBranchAddress;
            this.gridColumn8 = Column(this.viewBH, "Phone", "%Phone", "โทรศัพท์", 4, 100);
            this.gridColumn10 = Column(this.viewBH, "Fax", "%Fax", "โทรสาร", 5, 100);
            this.gridColumn11 = Column(this.viewBH, "Addr_Row1", null, null, -1, 100);
            this.gridColumn12 = Column(this.viewBH, "Addr_Row2", null, null, -1, 100);
            this.gridColumn13 = Column(this.viewBH, "Addr_Province", null, null, -1, 100);
            this.rButtonBranchAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.rButtonBranchAddress.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Purchases and points
            this.grid_H_PN.MainView = this.view_H_PN;
            this.grid_H_PN.Dock = DockStyle.Fill;
            this.grid_H_PN.Name = "grid_H_PN";
            this.view_H_PN.GridControl = this.grid_H_PN;
            this.view_H_PN.Name = "view_H_PN";
            this.view_H_PN.OptionsBehavior.Editable = false;
            this.view_H_PN.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.view_H_PN_RowCellStyle);
            this.gridColumn_H_PN_Date = Column(this.view_H_PN, "ADate", "%Date", "วันที่", 0, 120);
            this.gridColumn_H_PN_BHName = Column(this.view_H_PN, "BHName", "%Branch", "สาขา", 1, 120);
            this.gridColumn_H_PN_DocType = Column(this.view_H_PN, "DocType", "%DocType", "ประเภท", 2, 60);
            this.gridColumn_H_PN_Purchase = Column(this.view_H_PN, "Purchase", "%Purchase", "ยอดซื้อ", 3, 90);
            this.gridColumn_H_PN_Point_IN = Column(this.view_H_PN, "Point_IN", "%PointIn", "คะแนนเข้า", 4, 80);
            this.gridColumn_H_PN_Point_OU = Column(this.view_H_PN, "Point_OU", "%PointOut", "คะแนนออก", 5, 80);
            this.gridColumn_H_PN_Balance = Column(this.view_H_PN, "Balance", "%Balance", "คงเหลือ", 6, 80);
            this.gridColumn_H_PN_Remark = Column(this.view_H_PN, "Remark", "%Remark", "หมายเหตุ", 7, 160);

            // Product items bought
            this.grid_H_MP.MainView = this.view_H_MP;
            this.grid_H_MP.Dock = DockStyle.Fill;
            this.grid_H_MP.Name = "grid_H_MP";
            this.view_H_MP.GridControl = this.grid_H_MP;
            this.view_H_MP.Name = "view_H_MP";
            this.view_H_MP.OptionsBehavior.Editable = false;
            this.gridColumn_H_MP_DocDate = Column(this.view_H_MP, "DocDate", "%Date", "วันที่", 0, 90);
            this.gridColumn_H_MP_BHName = Column(this.view_H_MP, "BHName", "%Branch", "สาขา", 1, 110);
            this.gridColumn_H_MP_MPCode = Column(this.view_H_MP, "MPCode", "%MPCode", "รหัสสินค้า", 2, 90);
            this.gridColumn_H_MP_MPName = Column(this.view_H_MP, "MPName", "%MPName", "ชื่อสินค้า", 3, 180);
            this.gridColumn_H_MP_BCCode = Column(this.view_H_MP, "BCCode", "%Barcode", "บาร์โค้ด", 4, 110);
            this.gridColumn_H_MP_UMName = Column(this.view_H_MP, "UMName", "%UnitMeasure", "หน่วยนับ", 5, 70);
            this.gridColumn_H_MP_Qty = Column(this.view_H_MP, "Qty", "%Qty", "จำนวน", 6, 70);
            this.gridColumn_H_MP_Net = Column(this.view_H_MP, "Net", "%Net", "จำนวนเงิน", 7, 90);

            // POS transactions
            this.grid_H_TS.MainView = this.view_H_TS;
            this.grid_H_TS.Dock = DockStyle.Fill;
            this.grid_H_TS.Name = "grid_H_TS";
            this.view_H_TS.GridControl = this.grid_H_TS;
            this.view_H_TS.Name = "view_H_TS";
            this.view_H_TS.OptionsBehavior.Editable = false;
            this.view_H_TS.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Grid.RowObjectCustomDrawEventHandler(this.view_H_TS_CustomDrawGroupRow);
            this.gridColumn_TS_AbbDate = Column(this.view_H_TS, "AbbDate", "%Date", "วันที่", 0, 90);
            this.gridColumn_TS_BHName = Column(this.view_H_TS, "BHName", "%Branch", "สาขา", 1, 110);
            this.gridColumn_TS_BillNo = Column(this.view_H_TS, "BillNo", "%BillNo", "เลขที่บิล", 2, 100);
            this.gridColumn_TS_ItemNo = Column(this.view_H_TS, "ItemNo", "%ItemNo", "ลำดับ", 3, 50);
            this.gridColumn_TS_MPCode = Column(this.view_H_TS, "MPCode", "%MPCode", "รหัสสินค้า", 4, 90);
            this.gridColumn_TS_MPName = Column(this.view_H_TS, "MPName", "%MPName", "ชื่อสินค้า", 5, 180);
            this.gridColumn_TS_BCCode = Column(this.view_H_TS, "BCCode", "%Barcode", "บาร์โค้ด", 6, 110);
            this.gridColumn6 = Column(this.view_H_TS, "UMName", "%UnitMeasure", "หน่วยนับ", 7, 70);
            this.gridColumn_TS_Qty = Column(this.view_H_TS, "Qty", "%Qty", "จำนวน", 8, 70);
            this.gridColumn_TS_Price = Column(this.view_H_TS, "Price", "%Price", "ราคา", 9, 80);
            this.gridColumn_HS_Discount = Column(this.view_H_TS, "Discount", "%Discount", "ส่วนลด", 10, 80);
            this.gridColumn_TS_V = Column(this.view_H_TS, "Net", "%Net", "จำนวนเงิน", 11, 90);

            #endregion

            #region Layout of the record

            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;

            this.lcg_Customer = Group("lcg_Customer", "%Customer", "ลูกค้า", 0, 0);
            this.lci_CTCode = Item(this.te_CTCode, "lci_CTCode", "%CustomerCode", "รหัสลูกค้า", 0, 0, 300);
            this.lci_ClientType = Item(this.icbe_ClientType, "lci_ClientType", "%ClientType", "ประเภทลูกค้า", 440, 0, 300);
            this.lci_TitleNameTH = Item(this.ddb_TitleNameTH, "lci_TitleNameTH", "%TitleName", "คำนำหน้า", 0, 0, 435);
            this.lci_TCTName = Item(this.te_TCTName, "lci_TCTName", "%CustomerName", "ชื่อ", 0, 24, 435);
            this.lci_TFullName = Item(this.te_TFullName, "lci_TFullName", "%FullName", "ชื่อเต็ม", 0, 48, 435);
            this.lci_TitleNameEN = Item(this.ddb_TitleNameEN, "lci_TitleNameEN", "%TitleNameEng", "Title", 0, 0, 435);
            this.lci_ECTName = Item(this.te_ECTName, "lci_ECTName", "%CustomerNameEng", "Name", 0, 24, 435);
            this.lci_EFullName = Item(this.te_EFullName, "lci_EFullName", "%FullNameEng", "Full name", 0, 48, 435);
            this.layoutControlItem12 = Item(this.te_TaxId, "layoutControlItem12", "%TaxId", "เลขประจำตัวผู้เสียภาษี", 0, 100, 435);
            this.layoutControlItem9 = Item(this.te_Keyword, "layoutControlItem9", "%Keyword", "คำค้น", 440, 100, 435);
            this.lcg_BranchNameThai = Group("lcg_BranchNameThai", "%Thai", "ไทย", 0, 26);
            this.lcg_BranchNameThai.Items.AddRange(new BaseLayoutItem[] { this.lci_TitleNameTH, this.lci_TCTName, this.lci_TFullName });
            this.lcg_BranchNameEng = Group("lcg_BranchNameEng", "%English", "English", 440, 26);
            this.lcg_BranchNameEng.Items.AddRange(new BaseLayoutItem[] { this.lci_TitleNameEN, this.lci_ECTName, this.lci_EFullName });
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lcg_Customer.Items.AddRange(new BaseLayoutItem[] { this.lci_CTCode, this.lci_ClientType, this.lcg_BranchNameThai, this.lcg_BranchNameEng,
                this.layoutControlItem12, this.layoutControlItem9, this.emptySpaceItem1 });

            // General: groups, branch, employee, prices and credit
            this.layoutControlItem3 = Item(this.pxHeadLine1, "layoutControlItem3", null, "", 0, 0, 435);
            this.lci_GX_Id = Item(this.px_GX_Id, "lci_GX_Id", "%Group", "กลุ่ม", 0, 24, 435);
            this.lci_ClassId = Item(this.px_Class_Id, "lci_ClassId", "%CustomerClass", "ประเภท", 0, 48, 435);
            this.lci_BH_Id_BL = Item(this.px_BH_Id_BL, "lci_BH_Id_BL", "%Branch", "สาขา", 0, 72, 435);
            this.lci_ST_Id = Item(this.px_ST_Id, "lci_ST_Id", "%Employee", "พนักงานขาย", 0, 96, 435);
            this.layoutControlItem5 = Item(this.pxHeadLine3, "layoutControlItem5", null, "", 0, 120, 435);
            this.lci_PriceNo = Item(this.icbe_PriceNo, "lci_PriceNo", "%PriceNo", "ราคาขาย", 0, 144, 435);
            this.lci_Discount = Item(this.te_Discount, "lci_Discount", "%Discount", "ส่วนลด", 0, 168, 435);
            this.lci_CreditTerm = Item(this.te_CreditTerm, "lci_CreditTerm", "%CreditTerm", "เครดิต (วัน)", 0, 192, 435);
            this.lci_FinancialAmt = Item(this.te_FinancialAmt, "lci_FinancialAmt", "%FinancialAmt", "วงเงิน", 440, 0, 435);
            this.lci_PaymentTerm = Item(this.px_PaymentTerm, "lci_PaymentTerm", "%PaymentTerm", "เงื่อนไขการชำระ", 440, 24, 435);
            this.lci_BillingDate = Item(this.px_BillingDate, "lci_BillingDate", "%BillingDate", "วันวางบิล", 440, 48, 435);
            this.lci_ReceivePaymentDate = Item(this.px_ReceivePaymentDate, "lci_ReceivePaymentDate", "%ReceivePaymentDate", "วันรับเช็ค", 440, 72, 435);
            this.lcg_General1 = Group("lcg_General1", null, "", 0, 0);
            this.lcg_General1.TextVisible = false;
            this.lcg_General1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3, this.lci_GX_Id, this.lci_ClassId, this.lci_BH_Id_BL, this.lci_ST_Id,
                this.layoutControlItem5, this.lci_PriceNo, this.lci_Discount, this.lci_CreditTerm, this.lci_FinancialAmt, this.lci_PaymentTerm,
                this.lci_BillingDate, this.lci_ReceivePaymentDate });

            // Person (birth date, age, id, sex) or organisation
            this.layoutControlItem4 = Item(this.pxHeadLine2, "layoutControlItem4", null, "", 0, 0, 435);
            this.lci_BirthDate = Item(this.px_BirthDate, "lci_BirthDate", "%BirthDate", "วันเกิด", 0, 24, 435);
            this.lci_Age = Item(this.te_Age, "lci_Age", "%Age", "อายุ", 0, 48, 435);
            this.lci_PeopleId = Item(this.te_PeopleId, "lci_PeopleId", "%PeopleId", "เลขประจำตัวประชาชน", 0, 72, 435);
            this.lci_Sex = Item(this.icbe_Sex, "lci_Sex", "%Sex", "เพศ", 0, 96, 435);
            this.lci_Foreigner = Item(this.ce_Foreigner, "lci_Foreigner", null, "", 0, 120, 435);
            this.lci_Foreigner.TextVisible = false;
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.lcg_Person = Group("lcg_Person", null, "", 440, 100);
            this.lcg_Person.TextVisible = false;
            this.lcg_Person.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem4, this.lci_BirthDate, this.lci_Age, this.lci_PeopleId, this.lci_Sex, this.lci_Foreigner, this.emptySpaceItem3 });
            this.lcg_Organize = Group("lcg_Organize", "%Branchs", "สาขา", 440, 100);
            this.layoutControlItem15 = Item(this.gridBH, "layoutControlItem15", null, "", 0, 0, 435, 170);
            this.layoutControlItem15.TextVisible = false;
            this.lcg_Branchs = Group("lcg_Branchs", "%Branchs", "สาขา", 0, 0);
            this.lcg_Branchs.Items.Add(this.layoutControlItem15);
            this.lcg_Organize.Items.Add(this.lcg_Branchs);
            this.lcg_General = Group("lcg_General", "%General", "ทั่วไป", 0, 0);
            this.lcg_General.Items.AddRange(new BaseLayoutItem[] { this.lcg_General1, this.lcg_Person, this.lcg_Organize });

            // Addresses and phones
            this.layoutControlItem6 = Item(this.pxHeadLine4, "layoutControlItem6", null, "", 0, 0, 435);
            this.lci_Addr_Row1 = Item(this.te_Addr_Row1, "lci_Addr_Row1", "%Address", "ที่อยู่", 0, 24, 435);
            this.lci_Addr_Row2 = Item(this.te_Addr_Row2, "lci_Addr_Row2", "%Address2", "", 0, 48, 435);
            this.lci_Addr_Province = Item(this.px_Addr_Province, "lci_Addr_Province", "%Province", "จังหวัด", 0, 72, 435);
            this.layoutControlItem13 = Item(this.px_Addr_ZipCode, "layoutControlItem13", "%ZipCode", "รหัสไปรษณีย์", 0, 96, 435);
            this.lci_Addr_Trouble = Item(this.ce_Addr_Trouble, "lci_Addr_Trouble", null, "", 0, 120, 435);
            this.lci_Addr_Trouble.TextVisible = false;
            this.lcg_CurrentAddress = Group("lcg_CurrentAddress", null, "", 0, 0);
            this.lcg_CurrentAddress.TextVisible = false;
            this.lcg_CurrentAddress.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem6, this.lci_Addr_Row1, this.lci_Addr_Row2, this.lci_Addr_Province, this.layoutControlItem13, this.lci_Addr_Trouble });
            this.layoutControlItem7 = Item(this.pxHeadLine5, "layoutControlItem7", null, "", 0, 0, 435);
            this.lci_Bill_To = Item(this.te_Bill_To, "lci_Bill_To", "%BillTo", "ออกใบกำกับในนาม", 0, 24, 435);
            this.lci_Bill_Row1 = Item(this.te_Bill_Row1, "lci_Bill_Row1", "%Address", "ที่อยู่", 0, 48, 435);
            this.lci_Bill_Row2 = Item(this.te_Bill_Row2, "lci_Bill_Row2", "%Address2", "", 0, 72, 435);
            this.lci_Bill_Province = Item(this.px_Bill_Province, "lci_Bill_Province", "%Province", "จังหวัด", 0, 96, 435);
            this.layoutControlItem14 = Item(this.px_Bill_ZipCode, "layoutControlItem14", "%ZipCode", "รหัสไปรษณีย์", 0, 120, 435);
            this.lci_Bill_TaxId = Item(this.te_Bill_TaxId, "lci_Bill_TaxId", "%TaxId", "เลขประจำตัวผู้เสียภาษี", 0, 144, 435);
            this.lci_Bill_BranchNo = Item(this.te_Bill_BranchNo, "lci_Bill_BranchNo", "%BranchNo", "สาขาที่", 0, 168, 435);
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.lcg_Personal_Bill_Addres = Group("lcg_Personal_Bill_Addres", null, "", 440, 0);
            this.lcg_Personal_Bill_Addres.TextVisible = false;
            this.lcg_Personal_Bill_Addres.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem7, this.lci_Bill_To, this.lci_Bill_Row1, this.lci_Bill_Row2,
                this.lci_Bill_Province, this.layoutControlItem14, this.lci_Bill_TaxId, this.lci_Bill_BranchNo, this.emptySpaceItem12 });
            this.layoutControlItem8 = Item(this.pxHeadLine6, "layoutControlItem8", null, "", 0, 0, 435);
            this.lci_Phone = Item(this.te_Phone, "lci_Phone", "%Phone", "โทรศัพท์", 0, 24, 435);
            this.lci_Mobile = Item(this.te_Mobile, "lci_Mobile", "%Mobile", "มือถือ", 0, 48, 435);
            this.lci_Fax = Item(this.te_Fax, "lci_Fax", "%Fax", "โทรสาร", 0, 72, 435);
            this.lci_Email = Item(this.te_Email, "lci_Email", "%Email", "อีเมล", 0, 96, 435);
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.lcg_Telephone = Group("lcg_Telephone", null, "", 0, 148);
            this.lcg_Telephone.TextVisible = false;
            this.lcg_Telephone.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem8, this.lci_Phone, this.lci_Mobile, this.lci_Fax, this.lci_Email, this.emptySpaceItem2 });
            this.lcg_Address = Group("lcg_Address", "%Address", "ที่อยู่", 0, 0);
            this.lcg_Address.Items.AddRange(new BaseLayoutItem[] { this.lcg_CurrentAddress, this.lcg_Personal_Bill_Addres, this.lcg_Telephone });

            this.tabbedControlGroup2 = new TabbedControlGroup();
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new Point(0, 128);

            // Member cards, contacts, memo, alert, web user
            this.layoutControlItem1 = Item(this.gridCD, "layoutControlItem1", null, "", 0, 0, 700, 250);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2 = Item(this.sb_NewMemberCard, "layoutControlItem2", null, "", 710, 0, 165, 28);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem16 = Item(this.simpleButton1, "layoutControlItem16", null, "", 710, 30, 165, 28);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17 = Item(this.simpleButton2, "layoutControlItem17", null, "", 710, 60, 40, 28);
            this.layoutControlItem17.TextVisible = false;
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem15 = new EmptySpaceItem();
            this.lcg_MemberCard = Group("lcg_MemberCard", "%MemberCard", "บัตรสมาชิก", 0, 0);
            this.lcg_MemberCard.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem16, this.layoutControlItem17,
                this.emptySpaceItem4, this.emptySpaceItem7, this.emptySpaceItem15 });
            this.lci_ContactNameList = Item(this.gridCP, "lci_ContactNameList", null, "", 0, 0, 875, 170);
            this.lci_ContactNameList.TextVisible = false;
            this.lcg_ContactName = Group("lcg_ContactName", "%ContactName", "ผู้ติดต่อ", 0, 0);
            this.lcg_ContactName.Items.Add(this.lci_ContactNameList);
            this.lci_Memo = Item(this.me_Memo, "lci_Memo", null, "", 0, 0, 435, 80);
            this.lci_Memo.TextVisible = false;
            this.lcg_Memo = Group("lcg_Memo", "%Memo", "บันทึก", 0, 0);
            this.lcg_Memo.Items.Add(this.lci_Memo);
            this.lci_AlertMsg = Item(this.me_AlertMsg, "lci_AlertMsg", null, "", 0, 0, 435, 80);
            this.lci_AlertMsg.TextVisible = false;
            this.lcg_AlertMsg = Group("lcg_AlertMsg", "%AlertMsg", "ข้อความเตือน", 440, 0);
            this.lcg_AlertMsg.Items.Add(this.lci_AlertMsg);
            this.layoutControlItem10 = Item(this.te_Web_UserName, "layoutControlItem10", "%UserName", "ชื่อผู้ใช้", 0, 0, 435);
            this.layoutControlItem11 = Item(this.te_Web_Password, "layoutControlItem11", "%Password", "รหัสผ่าน", 0, 24, 435);
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.lcg_WebUser = Group("lcg_WebUser", "%WebUser", "ผู้ใช้เว็บ", 0, 84);
            this.lcg_WebUser.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem10, this.layoutControlItem11, this.emptySpaceItem9 });
            this.lcg_Others = Group("lcg_Others", "%Others", "อื่นๆ", 0, 0);
            this.lcg_Others.Items.AddRange(new BaseLayoutItem[] { this.lcg_Memo, this.lcg_AlertMsg, this.lcg_WebUser });

            this.tabbedControlGroup2.TabPages.AddRange(new LayoutGroup[] { this.lcg_General, this.lcg_Address, this.lcg_MemberCard });
            this.tabbedControlGroup3 = new TabbedControlGroup();
            this.tabbedControlGroup3.Name = "tabbedControlGroup3";
            this.tabbedControlGroup3.Location = new Point(0, 432);
            this.tabbedControlGroup3.TabPages.AddRange(new LayoutGroup[] { this.lcg_ContactName, this.lcg_Others });

            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lcg_Customer, this.tabbedControlGroup2, this.tabbedControlGroup3 });

            #endregion

            #region Tabs

            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "ข้อมูลลูกค้า";
            this.xtraTabPage1.Tag = "%Customer";

            this.sbActivate_PersonalData.Text = "แสดงข้อมูลส่วนบุคคล";
            this.sbActivate_PersonalData.Tag = "%ActivatePersonalData";
            this.sbActivate_PersonalData.Location = new Point(12, 12);
            this.sbActivate_PersonalData.Size = new Size(180, 26);
            this.pc_ActivatePersonalData.Controls.Add(this.sbActivate_PersonalData);
            this.pc_ActivatePersonalData.Dock = DockStyle.Fill;
            this.pc_ActivatePersonalData.Name = "pc_ActivatePersonalData";
            this.vGridControl_PersonalData.Dock = DockStyle.Fill;
            this.vGridControl_PersonalData.Name = "vGridControl_PersonalData";
            this.vGridControl_PersonalData.Visible = false;
            this.xtp_PersonalData.Controls.Add(this.vGridControl_PersonalData);
            this.xtp_PersonalData.Controls.Add(this.pc_ActivatePersonalData);
            this.xtp_PersonalData.Name = "xtp_PersonalData";
            this.xtp_PersonalData.Text = "ข้อมูลส่วนบุคคล";
            this.xtp_PersonalData.Tag = "%PersonalData";

            this.lc_AddPurchaseNPoint.Text = "เพิ่ม";
            this.lc_AddPurchaseNPoint.Tag = "%Add";
            this.lc_AddPurchaseNPoint.Cursor = Cursors.Hand;
            this.lc_AddPurchaseNPoint.Location = new Point(8, 6);
            this.lc_EditPurchaseNPoint.Text = "แก้ไข";
            this.lc_EditPurchaseNPoint.Tag = "%Edit";
            this.lc_EditPurchaseNPoint.Cursor = Cursors.Hand;
            this.lc_EditPurchaseNPoint.Location = new Point(60, 6);
            this.panel_AddEditPurchaseNPoint.Controls.Add(this.lc_AddPurchaseNPoint);
            this.panel_AddEditPurchaseNPoint.Controls.Add(this.lc_EditPurchaseNPoint);
            this.panel_AddEditPurchaseNPoint.Dock = DockStyle.Top;
            this.panel_AddEditPurchaseNPoint.Height = 26;
            this.panel_AddEditPurchaseNPoint.Name = "panel_AddEditPurchaseNPoint";
            this.xtp_H_PurchaseNPoint.Controls.Add(this.grid_H_PN);
            this.xtp_H_PurchaseNPoint.Controls.Add(this.panel_AddEditPurchaseNPoint);
            this.xtp_H_PurchaseNPoint.Name = "xtp_H_PurchaseNPoint";
            this.xtp_H_PurchaseNPoint.Text = "ยอดซื้อและคะแนน";
            this.xtp_H_PurchaseNPoint.Tag = "%PurchaseNPoint";
            this.xtp_H_ProductItems.Controls.Add(this.grid_H_MP);
            this.xtp_H_ProductItems.Name = "xtp_H_ProductItems";
            this.xtp_H_ProductItems.Text = "สินค้า";
            this.xtp_H_ProductItems.Tag = "%ProductItems";
            this.xtp_H_Transaction.Controls.Add(this.grid_H_TS);
            this.xtp_H_Transaction.Name = "xtp_H_Transaction";
            this.xtp_H_Transaction.Text = "รายการขาย";
            this.xtp_H_Transaction.Tag = "%Transaction";
            this.xtc_PurchaseHistory.Dock = DockStyle.Fill;
            this.xtc_PurchaseHistory.Name = "xtc_PurchaseHistory";
            this.xtc_PurchaseHistory.TabPages.AddRange(new XtraTabPage[] { this.xtp_H_PurchaseNPoint, this.xtp_H_ProductItems, this.xtp_H_Transaction });
            this.xtp_PurchaseHistory.Controls.Add(this.xtc_PurchaseHistory);
            this.xtp_PurchaseHistory.Controls.Add(this.standaloneBarDockControl1);
            this.xtp_PurchaseHistory.Name = "xtp_PurchaseHistory";
            this.xtp_PurchaseHistory.Text = "ประวัติการซื้อ";
            this.xtp_PurchaseHistory.Tag = "%PurchaseHistory";

            this.xtc_Main.Dock = DockStyle.Fill;
            this.xtc_Main.Name = "xtc_Main";
            this.xtc_Main.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtp_PersonalData, this.xtp_PurchaseHistory });

            #endregion

            // 
            // frmSetCT_Form
            // 
            this.ClientSize = new Size(890, 730);
            this.Controls.Add(this.xtc_Main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmSetCT_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "%Customer";
            this.Text = "ลูกค้า";
            // Every control and item is named after its field, as the code and the saved layouts find them.
            foreach (System.Reflection.FieldInfo field in typeof(frmSetCT_Form).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                object value = field.GetValue(this);
                if (value is Control && string.IsNullOrEmpty(((Control)value).Name))
                {
                    ((Control)value).Name = field.Name;
                }
            }
            this.ResumeLayout(false);
        }

        /// <summary>A column of the view for a field (hidden when visibleIndex is negative).</summary>
        private static GridColumn Column(DevExpress.XtraGrid.Views.Base.ColumnView view, string fieldName, string tag, string caption, int visibleIndex, int width)
        {
            GridColumn column = view.Columns.Add();
            column.FieldName = fieldName;
            column.Name = view.Name + "_" + fieldName;
            column.Caption = caption ?? fieldName;
            column.Tag = tag;
            column.Visible = visibleIndex >= 0;
            column.VisibleIndex = visibleIndex;
            column.Width = width;
            return column;
        }

        /// <summary>A layout item showing the control with its caption, at its place in its group.</summary>
        private LayoutControlItem Item(Control control, string name, string tag, string text, int x, int y, int width, int height = 24)
        {
            this.layoutControl1.Controls.Add(control);
            LayoutControlItem item = new LayoutControlItem();
            item.Control = control;
            item.Name = name;
            item.Tag = tag;
            item.Text = text;
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            item.TextSize = new Size(120, 16);
            return item;
        }

        private static LayoutControlGroup Group(string name, string tag, string text, int x, int y)
        {
            LayoutControlGroup group = new LayoutControlGroup();
            group.Name = name;
            group.Tag = tag;
            group.Text = text;
            group.Location = new Point(x, y);
            return group;
        }

        #endregion
    }
}
