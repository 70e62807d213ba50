using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Master
{
    public partial class frmSetMP_Form : XtraForm
    {
        #region Init
        /// <summary>
        /// Lays out detail tab groups and history grids; lot balance tab starts hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetMP_Form));
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(959, 208);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // lcg_ProductSetItem
            // 
            this.lcg_ProductSetItem.CustomizationFormText = "รายการในชุด";
            this.lcg_ProductSetItem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lcg_ProductSetItem.Location = new System.Drawing.Point(0, 0);
            this.lcg_ProductSetItem.Name = "lcg_SetItem";
            this.lcg_ProductSetItem.Size = new System.Drawing.Size(959, 208);
            this.lcg_ProductSetItem.Text = "รายการในชุด";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridPS;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(959, 208);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lcg_TreatmentCourseItem
            // 
            this.lcg_TreatmentCourseItem.CustomizationFormText = "รายการในคอร์ส";
            this.lcg_TreatmentCourseItem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.lci_CB_ExpType,
            this.lci_CB_ExpNMonth,
            this.lci_CB_ExpDate,
            this.emptySpaceItem10});
            this.lcg_TreatmentCourseItem.Location = new System.Drawing.Point(0, 0);
            this.lcg_TreatmentCourseItem.Name = "lcg_TreatmentCourse";
            this.lcg_TreatmentCourseItem.Size = new System.Drawing.Size(959, 208);
            this.lcg_TreatmentCourseItem.Tag = "%ItemInCourse";
            this.lcg_TreatmentCourseItem.Text = "รายการในคอร์ส";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridCB;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(959, 182);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // lci_CB_ExpType
            // 
            this.lci_CB_ExpType.Control = this.icbe_CB_ExpType;
            this.lci_CB_ExpType.CustomizationFormText = "layoutControlItem11";
            this.lci_CB_ExpType.Location = new System.Drawing.Point(0, 182);
            this.lci_CB_ExpType.Name = "lci_CB_ExpType";
            this.lci_CB_ExpType.Size = new System.Drawing.Size(280, 26);
            this.lci_CB_ExpType.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CB_ExpType.Text = "กำหนดอายุคอร์ส";
            this.lci_CB_ExpType.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lci_CB_ExpNMonth
            // 
            this.lci_CB_ExpNMonth.Control = this.te_CB_ExpNMonth;
            this.lci_CB_ExpNMonth.CustomizationFormText = "ระยะเวลา";
            this.lci_CB_ExpNMonth.Location = new System.Drawing.Point(280, 182);
            this.lci_CB_ExpNMonth.MaxSize = new System.Drawing.Size(300, 24);
            this.lci_CB_ExpNMonth.MinSize = new System.Drawing.Size(100, 24);
            this.lci_CB_ExpNMonth.Name = "lci_CB_ExpNMonth";
            this.lci_CB_ExpNMonth.Size = new System.Drawing.Size(300, 26);
            this.lci_CB_ExpNMonth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_CB_ExpNMonth.Spacing = new DevExpress.XtraLayout.Utils.Padding(14, 0, 0, 0);
            this.lci_CB_ExpNMonth.Text = "ระยะเวลา";
            this.lci_CB_ExpNMonth.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_CB_ExpNMonth.TextSize = new System.Drawing.Size(60, 14);
            this.lci_CB_ExpNMonth.TextToControlDistance = 1;
            // 
            // lci_CB_ExpDate
            // 
            this.lci_CB_ExpDate.Control = this.px_CB_ExpDate;
            this.lci_CB_ExpDate.CustomizationFormText = "วันหมดอายุ";
            this.lci_CB_ExpDate.Location = new System.Drawing.Point(580, 182);
            this.lci_CB_ExpDate.MaxSize = new System.Drawing.Size(300, 24);
            this.lci_CB_ExpDate.MinSize = new System.Drawing.Size(100, 24);
            this.lci_CB_ExpDate.Name = "lci_CB_ExpDate";
            this.lci_CB_ExpDate.Size = new System.Drawing.Size(300, 26);
            this.lci_CB_ExpDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_CB_ExpDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(14, 0, 0, 0);
            this.lci_CB_ExpDate.Text = "วันหมดอายุ";
            this.lci_CB_ExpDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_CB_ExpDate.TextSize = new System.Drawing.Size(70, 20);
            this.lci_CB_ExpDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(880, 182);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(79, 26);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcg_RawMaterialFormulas
            // 
            this.lcg_RawMaterialFormulas.CustomizationFormText = "รายการวัตถุดิบ";
            this.lcg_RawMaterialFormulas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.lcg_RawMaterialFormulas.Location = new System.Drawing.Point(0, 0);
            this.lcg_RawMaterialFormulas.Name = "lcg_RawMaterialFormulas";
            this.lcg_RawMaterialFormulas.Size = new System.Drawing.Size(959, 208);
            this.lcg_RawMaterialFormulas.Tag = "%RawMaterialFormulas";
            this.lcg_RawMaterialFormulas.Text = "รายการวัตถุดิบ";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridRW;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(959, 208);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // lcg_ProductSpecification
            // 
            this.lcg_ProductSpecification.CustomizationFormText = "สเปคสินค้า";
            this.lcg_ProductSpecification.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Description});
            this.lcg_ProductSpecification.Location = new System.Drawing.Point(0, 0);
            this.lcg_ProductSpecification.Name = "lcg_ProductSpecification";
            this.lcg_ProductSpecification.Size = new System.Drawing.Size(959, 208);
            this.lcg_ProductSpecification.Tag = "%ProductSpec";
            this.lcg_ProductSpecification.Text = "สเปคสินค้า";
            // 
            // lci_Description
            // 
            this.lci_Description.Control = this.me_Description;
            this.lci_Description.CustomizationFormText = "รายละเอียดสินค้า";
            this.lci_Description.Location = new System.Drawing.Point(0, 0);
            this.lci_Description.Name = "lci_Description";
            this.lci_Description.Size = new System.Drawing.Size(959, 208);
            this.lci_Description.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.lci_Description.Tag = "%Description";
            this.lci_Description.Text = "รายละเอียดสินค้า";
            this.lci_Description.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_Description.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lcg_SN_Warranty
            // 
            this.lcg_SN_Warranty.CustomizationFormText = "การรับประกัน";
            this.lcg_SN_Warranty.GroupBordersVisible = false;
            this.lcg_SN_Warranty.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.lcg_SN_Warranty.Location = new System.Drawing.Point(0, 0);
            this.lcg_SN_Warranty.Name = "lcg_WarrantyDetail";
            this.lcg_SN_Warranty.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_SN_Warranty.Size = new System.Drawing.Size(959, 208);
            this.lcg_SN_Warranty.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_SN_Warranty.Text = "การรับประกัน";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.xtraTabControl_SN_Warranty;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(959, 208);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // lcg_Memo
            // 
            this.lcg_Memo.CustomizationFormText = "บันทึกช่วยจำ";
            this.lcg_Memo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Memo});
            this.lcg_Memo.Location = new System.Drawing.Point(0, 0);
            this.lcg_Memo.Name = "lcg_Memo";
            this.lcg_Memo.Size = new System.Drawing.Size(959, 208);
            this.lcg_Memo.Tag = "%Memo";
            this.lcg_Memo.Text = "บันทึกช่วยจำ";
            // 
            // lci_Memo
            // 
            this.lci_Memo.Control = this.me_Memo;
            this.lci_Memo.CustomizationFormText = "บันทึกช่วยจำ";
            this.lci_Memo.Location = new System.Drawing.Point(0, 0);
            this.lci_Memo.Name = "lci_Memo";
            this.lci_Memo.Size = new System.Drawing.Size(959, 208);
            this.lci_Memo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.lci_Memo.Text = "บันทึกช่วยจำ";
            this.lci_Memo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_Memo.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lcg_AlertMsg
            // 
            this.lcg_AlertMsg.CustomizationFormText = "ข้อความเตือน";
            this.lcg_AlertMsg.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_AlertMsg});
            this.lcg_AlertMsg.Location = new System.Drawing.Point(0, 0);
            this.lcg_AlertMsg.Name = "lcg_AlertMsg";
            this.lcg_AlertMsg.Size = new System.Drawing.Size(959, 208);
            this.lcg_AlertMsg.Tag = "%AlertMsg";
            this.lcg_AlertMsg.Text = "ข้อความเตือน";
            // 
            // lci_AlertMsg
            // 
            this.lci_AlertMsg.Control = this.me_AlertMsg;
            this.lci_AlertMsg.CustomizationFormText = "ข้อความเตือน";
            this.lci_AlertMsg.Location = new System.Drawing.Point(0, 0);
            this.lci_AlertMsg.Name = "lci_AlertMsg";
            this.lci_AlertMsg.Size = new System.Drawing.Size(959, 208);
            this.lci_AlertMsg.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.lci_AlertMsg.Text = "ข้อความเตือน";
            this.lci_AlertMsg.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_AlertMsg.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lcg_POS
            // 
            this.lcg_POS.CustomizationFormText = "บัตรสมาชิก";
            this.lcg_POS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.lcg_POS.Location = new System.Drawing.Point(0, 0);
            this.lcg_POS.Name = "lcg_POS";
            this.lcg_POS.Size = new System.Drawing.Size(959, 208);
            this.lcg_POS.Tag = "%POS";
            this.lcg_POS.Text = "ระบบพอส";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_AbbName,
            this.emptySpaceItem2});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(959, 208);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lci_AbbName
            // 
            this.lci_AbbName.Control = this.te_AbbName;
            this.lci_AbbName.CustomizationFormText = "ชื่อย่อพิมพ์บนใบเสร็จกระดาษม้วน  ขนาด 40 ตัวอักษร";
            this.lci_AbbName.Location = new System.Drawing.Point(0, 0);
            this.lci_AbbName.Name = "lci_AbbName";
            this.lci_AbbName.Size = new System.Drawing.Size(500, 184);
            this.lci_AbbName.Tag = "%MP_AbbName";
            this.lci_AbbName.Text = "ชื่อย่อพิมพ์บนใบเสร็จกระดาษม้วน  ขนาด 40 ตัวอักษร";
            this.lci_AbbName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lci_AbbName.TextSize = new System.Drawing.Size(258, 14);
            this.lci_AbbName.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(500, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(435, 184);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcg_DrugLabel
            // 
            this.lcg_DrugLabel.CustomizationFormText = "ฉลากยา";
            this.lcg_DrugLabel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.lcg_DrugLabel.Location = new System.Drawing.Point(0, 0);
            this.lcg_DrugLabel.Name = "lcg_DrugLabel";
            this.lcg_DrugLabel.Size = new System.Drawing.Size(959, 208);
            this.lcg_DrugLabel.Tag = "%DrugLabel";
            this.lcg_DrugLabel.Text = "ฉลากยา";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.panelControl1;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(959, 208);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 51);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(989, 643);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtp_LotBalance,
            this.xtp_StockBalance,
            this.xtp_PurchaseHistory,
            this.xtp_SaleHistory});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(983, 615);
            this.xtraTabPage1.TabPageWidth = 38;
            this.xtraTabPage1.Tag = "%General";
            this.xtraTabPage1.Text = "ทั่วไป";
            // 
            // xtp_LotBalance
            // 
            this.xtp_LotBalance.Controls.Add(this.gridLOT_BF);
            this.xtp_LotBalance.Name = "xtp_LotBalance";
            this.xtp_LotBalance.PageVisible = false;
            this.xtp_LotBalance.Size = new System.Drawing.Size(983, 615);
            this.xtp_LotBalance.Tag = "%LotOpeningBalance";
            this.xtp_LotBalance.Text = "ล็อตสินค้ายกมา";
            // 
            // gridLOT_BF
            // 
            this.gridLOT_BF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLOT_BF.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLOT_BF.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridLOT_BF.Location = new System.Drawing.Point(0, 0);
            this.gridLOT_BF.MainView = this.viewLOT_BF;
            this.gridLOT_BF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLOT_BF.Name = "gridLOT_BF";
            this.gridLOT_BF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4});
            this.gridLOT_BF.Size = new System.Drawing.Size(983, 615);
            this.gridLOT_BF.TabIndex = 27;
            this.gridLOT_BF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLOT_BF});
            // 
            // viewLOT_BF
            // 
            this.viewLOT_BF.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewLOT_BF.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewLOT_BF.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewLOT_BF.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewLOT_BF.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewLOT_BF.Appearance.Row.Options.UseFont = true;
            this.viewLOT_BF.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewLOT_BF.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewLOT_BF.Appearance.VertLine.Options.UseBackColor = true;
            this.viewLOT_BF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn25,
            this.gridColumn24,
            this.gridColumn29,
            this.gridColumn32,
            this.gridColumn21,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn28,
            this.gridColumn27,
            this.gridColumn18,
            this.gridColumn22,
            this.gridColumn23});
            this.viewLOT_BF.GridControl = this.gridLOT_BF;
            this.viewLOT_BF.IndicatorWidth = 24;
            this.viewLOT_BF.Name = "viewLOT_BF";
            this.viewLOT_BF.NewItemRowActAsBarButton = false;
            this.viewLOT_BF.NumberRowIndicator = false;
            this.viewLOT_BF.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewLOT_BF.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewLOT_BF.OptionsNavigation.AutoFocusNewRow = true;
            this.viewLOT_BF.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewLOT_BF.OptionsSelection.InvertSelection = true;
            this.viewLOT_BF.OptionsView.ShowDetailButtons = false;
            this.viewLOT_BF.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "DocId";
            this.gridColumn26.FieldName = "DocId";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "DocType";
            this.gridColumn25.FieldName = "DocType";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "ItemId";
            this.gridColumn24.FieldName = "ItemId";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "ItemNo";
            this.gridColumn29.FieldName = "ItemNo";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "DocStatus";
            this.gridColumn32.FieldName = "DocStatus";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "MP_Id";
            this.gridColumn21.FieldName = "MP_Id";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn21.OptionsColumn.AllowMove = false;
            this.gridColumn21.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "UM_Id";
            this.gridColumn30.FieldName = "UM_Id";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "MPType";
            this.gridColumn31.FieldName = "MPType";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "เลขที่เอกสาร";
            this.gridColumn28.FieldName = "DocNo";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Tag = "%DocumentNo";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 161;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "วันที่";
            this.gridColumn27.FieldName = "DocDate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Tag = "%Date";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 126;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "คลัง";
            this.gridColumn18.FieldName = "WH_Id";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn18.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn18.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn18.Tag = "%Warehouse";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 391;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "ยอดยกมา";
            this.gridColumn22.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Qty";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn22.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowMove = false;
            this.gridColumn22.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn22.Tag = "%BF_Qty";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 139;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "มูลค่ายกมา";
            this.gridColumn23.DisplayFormat.FormatString = "#,##0.000# ";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "Val";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn23.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowMove = false;
            this.gridColumn23.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn23.Tag = "%BF_Val";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            this.gridColumn23.Width = 135;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit4.PictureChecked")));
            this.repositoryItemCheckEdit4.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit4.PictureUnchecked")));
            // 
            // xtp_StockBalance
            // 
            this.xtp_StockBalance.Controls.Add(this.gridSTK_BAL);
            this.xtp_StockBalance.Name = "xtp_StockBalance";
            this.xtp_StockBalance.Size = new System.Drawing.Size(983, 615);
            this.xtp_StockBalance.Tag = "%Inventory";
            this.xtp_StockBalance.Text = "สินค้าคงคลัง";
            // 
            // gridSTK_BAL
            // 
            this.gridSTK_BAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSTK_BAL.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSTK_BAL.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridSTK_BAL.Location = new System.Drawing.Point(0, 0);
            this.gridSTK_BAL.MainView = this.viewSTK_BAL;
            this.gridSTK_BAL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSTK_BAL.Name = "gridSTK_BAL";
            this.gridSTK_BAL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridSTK_BAL.Size = new System.Drawing.Size(983, 615);
            this.gridSTK_BAL.TabIndex = 26;
            this.gridSTK_BAL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSTK_BAL});
            // 
            // viewSTK_BAL
            // 
            this.viewSTK_BAL.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewSTK_BAL.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewSTK_BAL.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSTK_BAL.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSTK_BAL.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewSTK_BAL.Appearance.Row.Options.UseFont = true;
            this.viewSTK_BAL.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewSTK_BAL.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewSTK_BAL.Appearance.VertLine.Options.UseBackColor = true;
            this.viewSTK_BAL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_STK_WH_Id,
            this.gridColumn_STK_MP_Id,
            this.gridColumn_STK_BF_Qty,
            this.gridColumn_STK_BF_Val,
            this.gridColumn_STK_Bal_Qty,
            this.gridColumn_STK_Bal_UnitPrice,
            this.gridColumn_STK_Bal_Val});
            this.viewSTK_BAL.GridControl = this.gridSTK_BAL;
            this.viewSTK_BAL.IndicatorWidth = 24;
            this.viewSTK_BAL.Name = "viewSTK_BAL";
            this.viewSTK_BAL.NewItemRowActAsBarButton = false;
            this.viewSTK_BAL.NumberRowIndicator = false;
            this.viewSTK_BAL.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSTK_BAL.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewSTK_BAL.OptionsNavigation.AutoFocusNewRow = true;
            this.viewSTK_BAL.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewSTK_BAL.OptionsSelection.InvertSelection = true;
            this.viewSTK_BAL.OptionsView.ShowDetailButtons = false;
            this.viewSTK_BAL.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_STK_WH_Id
            // 
            this.gridColumn_STK_WH_Id.Caption = "คลัง";
            this.gridColumn_STK_WH_Id.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_STK_WH_Id.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_STK_WH_Id.FieldName = "WH_Id";
            this.gridColumn_STK_WH_Id.Name = "gridColumn_STK_WH_Id";
            this.gridColumn_STK_WH_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_WH_Id.Tag = "%Warehouse";
            this.gridColumn_STK_WH_Id.Visible = true;
            this.gridColumn_STK_WH_Id.VisibleIndex = 0;
            this.gridColumn_STK_WH_Id.Width = 300;
            // 
            // gridColumn_STK_MP_Id
            // 
            this.gridColumn_STK_MP_Id.Caption = "MP_Id";
            this.gridColumn_STK_MP_Id.FieldName = "MP_Id";
            this.gridColumn_STK_MP_Id.Name = "gridColumn_STK_MP_Id";
            this.gridColumn_STK_MP_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_MP_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn_STK_BF_Qty
            // 
            this.gridColumn_STK_BF_Qty.Caption = "ยอดยกมา";
            this.gridColumn_STK_BF_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_STK_BF_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_STK_BF_Qty.FieldName = "BF_Qty";
            this.gridColumn_STK_BF_Qty.Name = "gridColumn_STK_BF_Qty";
            this.gridColumn_STK_BF_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_BF_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_BF_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_BF_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_BF_Qty.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_BF_Qty.Tag = "%BF_Qty";
            this.gridColumn_STK_BF_Qty.Visible = true;
            this.gridColumn_STK_BF_Qty.VisibleIndex = 1;
            this.gridColumn_STK_BF_Qty.Width = 107;
            // 
            // gridColumn_STK_BF_Val
            // 
            this.gridColumn_STK_BF_Val.Caption = "มูลค่ายกมา";
            this.gridColumn_STK_BF_Val.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_STK_BF_Val.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_STK_BF_Val.FieldName = "BF_Val";
            this.gridColumn_STK_BF_Val.Name = "gridColumn_STK_BF_Val";
            this.gridColumn_STK_BF_Val.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_BF_Val.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_BF_Val.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_BF_Val.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_BF_Val.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_BF_Val.Tag = "%BF_Val";
            this.gridColumn_STK_BF_Val.Visible = true;
            this.gridColumn_STK_BF_Val.VisibleIndex = 2;
            this.gridColumn_STK_BF_Val.Width = 100;
            // 
            // gridColumn_STK_Bal_Qty
            // 
            this.gridColumn_STK_Bal_Qty.Caption = "ยอดคงเหลือ";
            this.gridColumn_STK_Bal_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_STK_Bal_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_STK_Bal_Qty.FieldName = "Bal_Qty";
            this.gridColumn_STK_Bal_Qty.Name = "gridColumn_STK_Bal_Qty";
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowEdit = false;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowFocus = false;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_Bal_Qty.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_Bal_Qty.Tag = "%Bal_Qty";
            this.gridColumn_STK_Bal_Qty.Visible = true;
            this.gridColumn_STK_Bal_Qty.VisibleIndex = 3;
            this.gridColumn_STK_Bal_Qty.Width = 100;
            // 
            // gridColumn_STK_Bal_UnitPrice
            // 
            this.gridColumn_STK_Bal_UnitPrice.Caption = "ราคาต่อหน่วย";
            this.gridColumn_STK_Bal_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_STK_Bal_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_STK_Bal_UnitPrice.FieldName = "Bal_UnitPrice";
            this.gridColumn_STK_Bal_UnitPrice.Name = "gridColumn_STK_Bal_UnitPrice";
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_Bal_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_Bal_UnitPrice.Tag = "%UnitPrice";
            this.gridColumn_STK_Bal_UnitPrice.Visible = true;
            this.gridColumn_STK_Bal_UnitPrice.VisibleIndex = 4;
            this.gridColumn_STK_Bal_UnitPrice.Width = 100;
            // 
            // gridColumn_STK_Bal_Val
            // 
            this.gridColumn_STK_Bal_Val.Caption = "มูลค่าคงเหลือ";
            this.gridColumn_STK_Bal_Val.DisplayFormat.FormatString = "#,##0.000# ";
            this.gridColumn_STK_Bal_Val.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_STK_Bal_Val.FieldName = "Bal_Val";
            this.gridColumn_STK_Bal_Val.Name = "gridColumn_STK_Bal_Val";
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowEdit = false;
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowFocus = false;
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_STK_Bal_Val.OptionsColumn.AllowMove = false;
            this.gridColumn_STK_Bal_Val.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_STK_Bal_Val.Tag = "%Bal_Val";
            this.gridColumn_STK_Bal_Val.Visible = true;
            this.gridColumn_STK_Bal_Val.VisibleIndex = 5;
            this.gridColumn_STK_Bal_Val.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // xtp_PurchaseHistory
            // 
            this.xtp_PurchaseHistory.Controls.Add(this.gridHP);
            this.xtp_PurchaseHistory.Name = "xtp_PurchaseHistory";
            this.xtp_PurchaseHistory.Size = new System.Drawing.Size(983, 615);
            this.xtp_PurchaseHistory.Tag = "%PurchaseHistory";
            this.xtp_PurchaseHistory.Text = "ประวัติการซื้อ";
            // 
            // gridHP
            // 
            this.gridHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridHP.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridHP.Location = new System.Drawing.Point(0, 0);
            this.gridHP.MainView = this.viewHP;
            this.gridHP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridHP.Name = "gridHP";
            this.gridHP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.gridHP.Size = new System.Drawing.Size(983, 615);
            this.gridHP.TabIndex = 27;
            this.gridHP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewHP});
            // 
            // viewHP
            // 
            this.viewHP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewHP.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewHP.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewHP.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewHP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewHP.Appearance.Row.Options.UseFont = true;
            this.viewHP.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.viewHP.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewHP.Appearance.VertLine.Options.UseBackColor = true;
            this.viewHP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_HP_SPName,
            this.gridColumn_HP_DocNo,
            this.gridColumn_HP_DocDate,
            this.gridColumn_HP_BCCode,
            this.gridColumn_HP_UnitPrice,
            this.gridColumn_HP_Qty,
            this.gridColumn_HP_DiscountStr,
            this.gridColumn_HP_Amount});
            this.viewHP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewHP.GridControl = this.gridHP;
            this.viewHP.IndicatorWidth = 24;
            this.viewHP.Name = "viewHP";
            this.viewHP.NewItemRowActAsBarButton = false;
            this.viewHP.NumberRowIndicator = false;
            this.viewHP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewHP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewHP.OptionsBehavior.Editable = false;
            this.viewHP.OptionsNavigation.AutoFocusNewRow = true;
            this.viewHP.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewHP.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewHP.OptionsView.ShowDetailButtons = false;
            this.viewHP.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_HP_SPName
            // 
            this.gridColumn_HP_SPName.Caption = "ผู้จำหน่าย";
            this.gridColumn_HP_SPName.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_HP_SPName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_HP_SPName.FieldName = "SPName";
            this.gridColumn_HP_SPName.Name = "gridColumn_HP_SPName";
            this.gridColumn_HP_SPName.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_HP_SPName.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_HP_SPName.Tag = "%Supplier";
            this.gridColumn_HP_SPName.Visible = true;
            this.gridColumn_HP_SPName.VisibleIndex = 0;
            this.gridColumn_HP_SPName.Width = 164;
            // 
            // gridColumn_HP_DocNo
            // 
            this.gridColumn_HP_DocNo.Caption = "เลขที่เอกสาร";
            this.gridColumn_HP_DocNo.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_HP_DocNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_HP_DocNo.FieldName = "DocNo";
            this.gridColumn_HP_DocNo.Name = "gridColumn_HP_DocNo";
            this.gridColumn_HP_DocNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HP_DocNo.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_HP_DocNo.OptionsColumn.AllowMove = false;
            this.gridColumn_HP_DocNo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_HP_DocNo.Tag = "%DocNo";
            this.gridColumn_HP_DocNo.Visible = true;
            this.gridColumn_HP_DocNo.VisibleIndex = 1;
            this.gridColumn_HP_DocNo.Width = 147;
            // 
            // gridColumn_HP_DocDate
            // 
            this.gridColumn_HP_DocDate.Caption = "วันที่";
            this.gridColumn_HP_DocDate.DisplayFormat.FormatString = "d";
            this.gridColumn_HP_DocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_HP_DocDate.FieldName = "DocDate";
            this.gridColumn_HP_DocDate.Name = "gridColumn_HP_DocDate";
            this.gridColumn_HP_DocDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HP_DocDate.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_HP_DocDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HP_DocDate.OptionsColumn.AllowMove = false;
            this.gridColumn_HP_DocDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_HP_DocDate.Tag = "%DocDate";
            this.gridColumn_HP_DocDate.Visible = true;
            this.gridColumn_HP_DocDate.VisibleIndex = 2;
            this.gridColumn_HP_DocDate.Width = 94;
            // 
            // gridColumn_HP_BCCode
            // 
            this.gridColumn_HP_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_HP_BCCode.DisplayFormat.FormatString = "  {0:@}";
            this.gridColumn_HP_BCCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn_HP_BCCode.FieldName = "BCCode";
            this.gridColumn_HP_BCCode.Name = "gridColumn_HP_BCCode";
            this.gridColumn_HP_BCCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HP_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_HP_BCCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_HP_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_HP_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_HP_BCCode.Tag = "%Barcode";
            this.gridColumn_HP_BCCode.Visible = true;
            this.gridColumn_HP_BCCode.VisibleIndex = 3;
            this.gridColumn_HP_BCCode.Width = 127;
            // 
            // gridColumn_HP_UnitPrice
            // 
            this.gridColumn_HP_UnitPrice.Caption = "ราคาต่อหน่วย";
            this.gridColumn_HP_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_HP_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_HP_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_HP_UnitPrice.Name = "gridColumn_HP_UnitPrice";
        }
        #endregion
    }
}
