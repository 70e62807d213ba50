using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Elvotor.Garmenix.Document
{
	public partial class frmDocAR_DR : DevExpress.XtraEditors.XtraForm
    {
        #region InitializeComponentPart2
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocAR_DR));
            this.lci_CT_Id.CustomizationFormText = "ลูกค้า";
            this.lci_CT_Id.Location = new System.Drawing.Point(13, 24);
            this.lci_CT_Id.Name = "lci_CT_Id";
            this.lci_CT_Id.Size = new System.Drawing.Size(443, 24);
            this.lci_CT_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_Id.Tag = "%Customer";
            this.lci_CT_Id.Text = "ลูกค้า";
            this.lci_CT_Id.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_HeaderCustomer
            // 
            this.lci_HeaderCustomer.Control = this.pxHeadLine1;
            this.lci_HeaderCustomer.CustomizationFormText = "layoutControlItem9";
            this.lci_HeaderCustomer.Location = new System.Drawing.Point(13, 0);
            this.lci_HeaderCustomer.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderCustomer.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderCustomer.Name = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.Size = new System.Drawing.Size(443, 24);
            this.lci_HeaderCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderCustomer.Text = "lci_HeaderCustomer";
            this.lci_HeaderCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderCustomer.TextToControlDistance = 0;
            this.lci_HeaderCustomer.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 192);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_CustomerInfo
            // 
            this.lci_CustomerInfo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lci_CustomerInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseFont = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_CustomerInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_CustomerInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_CustomerInfo.Control = this.me_CustomerInfo;
            this.lci_CustomerInfo.CustomizationFormText = "ข้อมูลลูกค้า";
            this.lci_CustomerInfo.Location = new System.Drawing.Point(13, 96);
            this.lci_CustomerInfo.Name = "lci_CustomerInfo";
            this.lci_CustomerInfo.Size = new System.Drawing.Size(443, 96);
            this.lci_CustomerInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CustomerInfo.Tag = "%Company_Addr";
            this.lci_CustomerInfo.Text = "บริษัท/ที่อยู่";
            this.lci_CustomerInfo.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cbe_CT_ContactName;
            this.layoutControlItem18.CustomizationFormText = "ชื่อผู้ติดต่อ";
            this.layoutControlItem18.Location = new System.Drawing.Point(13, 72);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(443, 24);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlItem18.Tag = "%ContactName";
            this.layoutControlItem18.Text = "ชื่อผู้ติดต่อ";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_CT_BranchId
            // 
            this.lci_CT_BranchId.Control = this.px_CT_BranchId;
            this.lci_CT_BranchId.CustomizationFormText = "สาขา";
            this.lci_CT_BranchId.Location = new System.Drawing.Point(13, 48);
            this.lci_CT_BranchId.Name = "lci_CT_BranchId";
            this.lci_CT_BranchId.Size = new System.Drawing.Size(272, 24);
            this.lci_CT_BranchId.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CT_BranchId.Text = "สาขา";
            this.lci_CT_BranchId.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.be_CT_TaxId;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(285, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(171, 24);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = " ";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.lci_HeaderEmployee,
            this.emptySpaceItem3,
            this.lci_VatType,
            this.lci_HeaderVat,
            this.lci_PanelSpace,
            this.lci_AR_DocNo,
            this.layoutControlItem1,
            this.layoutControlItem20,
            this.lci_ST_Id,
            this.layoutControlItem22});
            this.layoutControlGroup3.Location = new System.Drawing.Point(511, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(413, 192);
            this.layoutControlGroup3.Text = " ";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 182);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(403, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_HeaderEmployee
            // 
            this.lci_HeaderEmployee.Control = this.pxHeadLine3;
            this.lci_HeaderEmployee.CustomizationFormText = "layoutControlItem11";
            this.lci_HeaderEmployee.Location = new System.Drawing.Point(0, 0);
            this.lci_HeaderEmployee.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderEmployee.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderEmployee.Name = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.Size = new System.Drawing.Size(403, 24);
            this.lci_HeaderEmployee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderEmployee.Text = "lci_HeaderEmployee";
            this.lci_HeaderEmployee.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderEmployee.TextToControlDistance = 0;
            this.lci_HeaderEmployee.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(403, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 192);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_VatType
            // 
            this.lci_VatType.Control = this.icbe_VatType;
            this.lci_VatType.CustomizationFormText = "ประเภทราคา";
            this.lci_VatType.Location = new System.Drawing.Point(0, 158);
            this.lci_VatType.Name = "lci_VatType";
            this.lci_VatType.Size = new System.Drawing.Size(403, 24);
            this.lci_VatType.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_VatType.Tag = "%VatType";
            this.lci_VatType.Text = "ประเภทราคา";
            this.lci_VatType.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_HeaderVat
            // 
            this.lci_HeaderVat.Control = this.pxHeadLine2;
            this.lci_HeaderVat.CustomizationFormText = "layoutControlItem1";
            this.lci_HeaderVat.Location = new System.Drawing.Point(0, 134);
            this.lci_HeaderVat.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderVat.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderVat.Name = "lci_HeaderVat";
            this.lci_HeaderVat.Size = new System.Drawing.Size(403, 24);
            this.lci_HeaderVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderVat.Text = "lci_HeaderVat";
            this.lci_HeaderVat.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderVat.TextToControlDistance = 0;
            this.lci_HeaderVat.TextVisible = false;
            // 
            // lci_PanelSpace
            // 
            this.lci_PanelSpace.Control = this.panelControl1;
            this.lci_PanelSpace.CustomizationFormText = "layoutControlItem2";
            this.lci_PanelSpace.Location = new System.Drawing.Point(0, 50);
            this.lci_PanelSpace.Name = "lci_PanelSpace";
            this.lci_PanelSpace.Size = new System.Drawing.Size(259, 26);
            this.lci_PanelSpace.Text = "lci_PanelSpace";
            this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PanelSpace.TextToControlDistance = 0;
            this.lci_PanelSpace.TextVisible = false;
            // 
            // lci_AR_DocNo
            // 
            this.lci_AR_DocNo.Control = this.be_AR_DocNo;
            this.lci_AR_DocNo.CustomizationFormText = "อ้างถึงใบกำกับ";
            this.lci_AR_DocNo.Location = new System.Drawing.Point(0, 24);
            this.lci_AR_DocNo.Name = "lci_AR_DocNo";
            this.lci_AR_DocNo.Size = new System.Drawing.Size(403, 26);
            this.lci_AR_DocNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_AR_DocNo.Tag = "%ReferHS_DocNo";
            this.lci_AR_DocNo.Text = "อ้างถึงใบกำกับ";
            this.lci_AR_DocNo.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbCreateFromHS;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(259, 50);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(144, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(144, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pxHeadLine4;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // lci_ST_Id
            // 
            this.lci_ST_Id.Control = this.px_ST_Id;
            this.lci_ST_Id.CustomizationFormText = "พนักงาน";
            this.lci_ST_Id.Location = new System.Drawing.Point(0, 100);
            this.lci_ST_Id.Name = "lci_ST_Id";
            this.lci_ST_Id.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lci_ST_Id.Size = new System.Drawing.Size(403, 24);
            this.lci_ST_Id.Tag = "%EmployeeName";
            this.lci_ST_Id.Text = "พนักงาน";
            this.lci_ST_Id.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.panelControl2;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(0, 10);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(222, 10);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(403, 10);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(456, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(55, 192);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 309);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 393);
            this.panel_Items.TabIndex = 11;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 155);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_MoreInfo});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 124);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridItems.Size = new System.Drawing.Size(898, 124);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewItems.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.viewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_I_DocId,
            this.gridColumn_I_ItemId,
            this.gridColumn_I_ItemNo,
            this.gridColumn_I_BC_Id,
            this.gridColumn_I_MP_Id,
            this.gridColumn_I_MPCode,
            this.gridColumn_I_BCCode,
            this.gridColumn_I_Description,
            this.gridColumn_I_Vatable,
            this.gridColumn_I_WH_Id,
            this.gridColumn_I_ListPrice,
            this.gridColumn_I_UnitPrice,
            this.gridColumn_I_Qty,
            this.gridColumn_I_UM_Id,
            this.gridColumn_I_UMRaio,
            this.gridColumn_I_DiscountAmt,
            this.gridColumn_I_DiscountStr,
            this.gridColumn_I_Total,
            this.gridColumn_I_Remark,
            this.gridColumn_I_MPType,
            this.gridColumn_I_HS_DocNo,
            this.gridColumn_X_DocType});
            this.viewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.Editable = false;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewItems.OptionsSelection.InvertSelection = true;
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.PreviewFieldName = "Remark";
            // 
            // gridColumn_I_DocId
            // 
            this.gridColumn_I_DocId.Caption = "DocId";
            this.gridColumn_I_DocId.FieldName = "DocId";
            this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
            // 
            // gridColumn_I_ItemId
            // 
            this.gridColumn_I_ItemId.Caption = "ItemId";
            this.gridColumn_I_ItemId.FieldName = "ItemId";
            this.gridColumn_I_ItemId.Name = "gridColumn_I_ItemId";
            // 
            // gridColumn_I_ItemNo
            // 
            this.gridColumn_I_ItemNo.Caption = "ItemNo";
            this.gridColumn_I_ItemNo.FieldName = "ItemNo";
            this.gridColumn_I_ItemNo.Name = "gridColumn_I_ItemNo";
            // 
            // gridColumn_I_BC_Id
            // 
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MP_Id
            // 
            this.gridColumn_I_MP_Id.Caption = "MP_Id";
            this.gridColumn_I_MP_Id.FieldName = "MP_Id";
            this.gridColumn_I_MP_Id.Name = "gridColumn_I_MP_Id";
            this.gridColumn_I_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_MPCode
            // 
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Visible = true;
            this.gridColumn_I_MPCode.VisibleIndex = 0;
            this.gridColumn_I_MPCode.Width = 88;
            // 
            // gridColumn_I_BCCode
            // 
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Visible = true;
            this.gridColumn_I_BCCode.VisibleIndex = 1;
            this.gridColumn_I_BCCode.Width = 104;
            // 
            // gridColumn_I_Description
            // 
            this.gridColumn_I_Description.Caption = "รายละเอียด";
            this.gridColumn_I_Description.FieldName = "Description";
            this.gridColumn_I_Description.Name = "gridColumn_I_Description";
            this.gridColumn_I_Description.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Description.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Description.Tag = "%Description";
            this.gridColumn_I_Description.Visible = true;
            this.gridColumn_I_Description.VisibleIndex = 2;
            this.gridColumn_I_Description.Width = 97;
            // 
            // gridColumn_I_Vatable
            // 
            this.gridColumn_I_Vatable.Caption = "ภาษี";
            this.gridColumn_I_Vatable.FieldName = "Vatable";
            this.gridColumn_I_Vatable.Name = "gridColumn_I_Vatable";
            this.gridColumn_I_Vatable.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Vatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Vatable.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Vatable.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Vatable.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Vatable.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Vatable.Tag = "%Vat1";
            this.gridColumn_I_Vatable.Visible = true;
            this.gridColumn_I_Vatable.VisibleIndex = 3;
            this.gridColumn_I_Vatable.Width = 35;
            // 
            // gridColumn_I_WH_Id
            // 
            this.gridColumn_I_WH_Id.Caption = "คลัง";
            this.gridColumn_I_WH_Id.FieldName = "WH_Id";
            this.gridColumn_I_WH_Id.Name = "gridColumn_I_WH_Id";
            this.gridColumn_I_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id.Tag = "%Warehouse1";
            this.gridColumn_I_WH_Id.Visible = true;
            this.gridColumn_I_WH_Id.VisibleIndex = 5;
            this.gridColumn_I_WH_Id.Width = 47;
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ListPrice.Tag = "%ListPrice";
            this.gridColumn_I_ListPrice.Width = 59;
            // 
            // gridColumn_I_UnitPrice
            // 
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 7;
            this.gridColumn_I_UnitPrice.Width = 64;
            // 
            // gridColumn_I_Qty
            // 
            this.gridColumn_I_Qty.Caption = "จำนวน";
            this.gridColumn_I_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 6;
            this.gridColumn_I_Qty.Width = 64;
            // 
            // gridColumn_I_UM_Id
            // 
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 54;
            // 
            // gridColumn_I_UMRaio
            // 
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 41;
            // 
            // gridColumn_I_DiscountAmt
            // 
            this.gridColumn_I_DiscountAmt.Caption = "ยอดส่วนลด";
            this.gridColumn_I_DiscountAmt.FieldName = "DiscountAmt";
            this.gridColumn_I_DiscountAmt.Name = "gridColumn_I_DiscountAmt";
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountAmt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountAmt.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountAmt.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountAmt.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn_I_DiscountStr
            // 
            this.gridColumn_I_DiscountStr.Caption = "ส่วนลด";
            this.gridColumn_I_DiscountStr.FieldName = "DiscountStr";
            this.gridColumn_I_DiscountStr.Name = "gridColumn_I_DiscountStr";
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowMove = false;
            this.gridColumn_I_DiscountStr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_DiscountStr.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_DiscountStr.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_DiscountStr.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_DiscountStr.Tag = "%Discount";
            this.gridColumn_I_DiscountStr.Width = 64;
            // 
            // gridColumn_I_Total
            // 
            this.gridColumn_I_Total.Caption = "จำนวนเงิน";
            this.gridColumn_I_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 8;
            this.gridColumn_I_Total.Width = 84;
            // 
            // gridColumn_I_Remark
            // 
            this.gridColumn_I_Remark.Caption = "หมายเหตุ";
            this.gridColumn_I_Remark.FieldName = "Remark";
            this.gridColumn_I_Remark.Name = "gridColumn_I_Remark";
            this.gridColumn_I_Remark.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Remark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Remark.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Remark.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Remark.Tag = "%Remark";
            // 
            // gridColumn_I_MPType
            // 
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
            // 
            // gridColumn_I_HS_DocNo
            // 
            this.gridColumn_I_HS_DocNo.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_HS_DocNo.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_HS_DocNo.Caption = "เลขที่ใบรับสินค้า";
            this.gridColumn_I_HS_DocNo.FieldName = "HS_DocNo";
            this.gridColumn_I_HS_DocNo.MaxWidth = 200;
            this.gridColumn_I_HS_DocNo.Name = "gridColumn_I_HS_DocNo";
            this.gridColumn_I_HS_DocNo.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_HS_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_I_HS_DocNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_HS_DocNo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_HS_DocNo.OptionsColumn.TabStop = false;
            this.gridColumn_I_HS_DocNo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_HS_DocNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_HS_DocNo.Tag = "%HS_DocNo";
            this.gridColumn_I_HS_DocNo.Width = 120;
            // 
            // gridColumn_X_DocType
            // 
            this.gridColumn_X_DocType.Caption = "DocType";
            this.gridColumn_X_DocType.FieldName = "DocType";
            this.gridColumn_X_DocType.Name = "gridColumn_X_DocType";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // xtraTabPage_MoreInfo
            // 
            this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
            this.xtraTabPage_MoreInfo.PageVisible = false;
            this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(898, 124);
            this.xtraTabPage_MoreInfo.Text = "รายละเอียดเพิ่มเติม";
            // 
            // panel_Footer
            // 
            this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Controls.Add(this.layoutControl2);
            this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Footer.Location = new System.Drawing.Point(10, 165);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new System.Drawing.Size(904, 218);
            this.panel_Footer.TabIndex = 1;
            // 
            // panel_Remark
            // 
            this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Remark.Location = new System.Drawing.Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new System.Drawing.Size(432, 218);
            this.panel_Remark.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.icbe_RdebtMethod);
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(432, 218);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // icbe_RdebtMethod
            // 
            this.icbe_RdebtMethod.EnterMoveNextControl = true;
            this.icbe_RdebtMethod.Location = new System.Drawing.Point(65, 12);
            this.icbe_RdebtMethod.MenuManager = this.barManager;
            this.icbe_RdebtMethod.Name = "icbe_RdebtMethod";
            this.icbe_RdebtMethod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_RdebtMethod.Properties.Appearance.Options.UseFont = true;
            this.icbe_RdebtMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_RdebtMethod.Properties.ValidateOnEnterKey = true;
            this.icbe_RdebtMethod.Size = new System.Drawing.Size(324, 20);
            this.icbe_RdebtMethod.StyleController = this.layoutControl3;
            this.icbe_RdebtMethod.TabIndex = 16;
            // 
            // te_Reference
            // 
            this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new System.Drawing.Point(65, 184);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new System.Drawing.Size(324, 22);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(65, 60);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new System.Drawing.Size(324, 120);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Remark,
            this.lci_Reference,
            this.emptySpaceItem6,
            this.layoutControlItem17,
            this.emptySpaceItem14});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(432, 218);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lci_Remark
            // 
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new System.Drawing.Point(0, 48);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new System.Drawing.Size(381, 124);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
            // 
            // lci_Reference
            // 
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new System.Drawing.Point(0, 172);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new System.Drawing.Size(381, 26);
        }
        #endregion
	}
}
