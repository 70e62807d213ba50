using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using FastReport;

using Elvotor;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Base;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP : XtraForm {

        /// <summary>
        /// Lays out the supplier fields, the item grid and the payment tab; the term, credit and
        /// due-date items start hidden, and grid rows cannot be added or deleted.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocAP_HP));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(522, 76);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(390, 6);
            this.panelControl1.TabIndex = 18;
            this.be_SP_TaxId.EditValue = "";
            this.be_SP_TaxId.EnterMoveNextControl = true;
            this.be_SP_TaxId.Location = new System.Drawing.Point(285, 50);
            this.be_SP_TaxId.MenuManager = this.barManager;
            this.be_SP_TaxId.Name = "be_SP_TaxId";
            this.be_SP_TaxId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_SP_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_SP_TaxId.Properties.Appearance.Options.UseFont = true;
            this.be_SP_TaxId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.be_SP_TaxId.Properties.NullValuePrompt = "เลขประจำตัวผู้เสียภาษี";
            this.be_SP_TaxId.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_SP_TaxId.Properties.ValidateOnEnterKey = true;
            this.be_SP_TaxId.Size = new System.Drawing.Size(178, 20);
            this.be_SP_TaxId.StyleController = this.layoutControl1;
            this.be_SP_TaxId.TabIndex = 21;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(924, 150);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "ผู้จำหน่าย";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_SP_Id,
            this.lci_HeaderSupplier,
            this.emptySpaceItem4,
            this.lci_SupplierInfo,
            this.lci_BillNo,
            this.layoutControlItem1,
            this.lci_SP_BranchId,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(465, 150);
            this.layoutControlGroup2.Text = "ผู้จำหน่าย";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lci_SP_Id
            // 
            this.lci_SP_Id.Control = this.px_SP_Id;
            this.lci_SP_Id.CustomizationFormText = "ผู้จำหน่าย";
            this.lci_SP_Id.Location = new System.Drawing.Point(13, 24);
            this.lci_SP_Id.Name = "lci_SP_Id";
            this.lci_SP_Id.Size = new System.Drawing.Size(452, 24);
            this.lci_SP_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_SP_Id.Tag = "%Supplier";
            this.lci_SP_Id.Text = "ผู้จำหน่าย";
            this.lci_SP_Id.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_HeaderSupplier
            // 
            this.lci_HeaderSupplier.Control = this.pxHeadLine1;
            this.lci_HeaderSupplier.CustomizationFormText = "layoutControlItem9";
            this.lci_HeaderSupplier.Location = new System.Drawing.Point(13, 0);
            this.lci_HeaderSupplier.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderSupplier.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderSupplier.Name = "lci_HeaderSupplier";
            this.lci_HeaderSupplier.Size = new System.Drawing.Size(452, 24);
            this.lci_HeaderSupplier.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_HeaderSupplier.Text = "lci_HeaderSupplier";
            this.lci_HeaderSupplier.TextSize = new System.Drawing.Size(0, 0);
            this.lci_HeaderSupplier.TextToControlDistance = 0;
            this.lci_HeaderSupplier.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 150);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_SupplierInfo
            // 
            this.lci_SupplierInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_SupplierInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lci_SupplierInfo.Control = this.me_SupplierInfo;
            this.lci_SupplierInfo.CustomizationFormText = "ข้อมูลผู้จำหน่าย";
            this.lci_SupplierInfo.Location = new System.Drawing.Point(13, 72);
            this.lci_SupplierInfo.Name = "lci_SupplierInfo";
            this.lci_SupplierInfo.Size = new System.Drawing.Size(452, 52);
            this.lci_SupplierInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_SupplierInfo.Tag = "%Company_Addr";
            this.lci_SupplierInfo.Text = "บริษัท/ที่อยู่";
            this.lci_SupplierInfo.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_BillNo
            // 
            this.lci_BillNo.Control = this.te_BillNo;
            this.lci_BillNo.CustomizationFormText = "อ้างถึงใบกำกับ";
            this.lci_BillNo.Location = new System.Drawing.Point(13, 124);
            this.lci_BillNo.Name = "lci_BillNo";
            this.lci_BillNo.Size = new System.Drawing.Size(305, 26);
            this.lci_BillNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_BillNo.Tag = "%ReferInvoice";
            this.lci_BillNo.Text = "อ้างถึงใบกำกับ";
            this.lci_BillNo.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.px_BillDate;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(318, 124);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_SP_BranchId
            // 
            this.lci_SP_BranchId.Control = this.px_SP_BranchId;
            this.lci_SP_BranchId.CustomizationFormText = "สาขา";
            this.lci_SP_BranchId.Location = new System.Drawing.Point(13, 48);
            this.lci_SP_BranchId.Name = "lci_SP_BranchId";
            this.lci_SP_BranchId.Size = new System.Drawing.Size(270, 24);
            this.lci_SP_BranchId.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_SP_BranchId.Tag = "%Branch";
            this.lci_SP_BranchId.Text = "สาขา";
            this.lci_SP_BranchId.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.be_SP_TaxId;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(283, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(182, 24);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = " ";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_PaymentTerm,
            this.emptySpaceItem2,
            this.lci_Term,
            this.emptySpaceItem3,
            this.lci_VatType,
            this.lci_HeaderVat,
            this.lci_PanelSpace,
            this.lci_DueDate,
            this.lci_CreditTerm});
            this.layoutControlGroup3.Location = new System.Drawing.Point(520, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(404, 150);
            this.layoutControlGroup3.Text = " ";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lci_PaymentTerm
            // 
            this.lci_PaymentTerm.Control = this.px_PaymentTerm;
            this.lci_PaymentTerm.CustomizationFormText = "เงื่อนไข";
            this.lci_PaymentTerm.Location = new System.Drawing.Point(0, 24);
            this.lci_PaymentTerm.Name = "lci_PaymentTerm";
            this.lci_PaymentTerm.Size = new System.Drawing.Size(394, 24);
            this.lci_PaymentTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_PaymentTerm.Tag = "%Term";
            this.lci_PaymentTerm.Text = "เงื่อนไข";
            this.lci_PaymentTerm.TextSize = new System.Drawing.Size(78, 16);
            this.lci_PaymentTerm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 133);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(394, 17);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_Term
            // 
            this.lci_Term.Control = this.pxHeadLine3;
            this.lci_Term.CustomizationFormText = "layoutControlItem11";
            this.lci_Term.Location = new System.Drawing.Point(0, 0);
            this.lci_Term.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_Term.MinSize = new System.Drawing.Size(104, 24);
            this.lci_Term.Name = "lci_Term";
            this.lci_Term.Size = new System.Drawing.Size(394, 24);
            this.lci_Term.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Term.Text = "lci_Term";
            this.lci_Term.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Term.TextToControlDistance = 0;
            this.lci_Term.TextVisible = false;
            this.lci_Term.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(394, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 150);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_VatType
            // 
            this.lci_VatType.Control = this.icbe_VatType;
            this.lci_VatType.CustomizationFormText = "ประเภทราคา";
            this.lci_VatType.Location = new System.Drawing.Point(0, 108);
            this.lci_VatType.MaxSize = new System.Drawing.Size(394, 25);
            this.lci_VatType.MinSize = new System.Drawing.Size(394, 25);
            this.lci_VatType.Name = "lci_VatType";
            this.lci_VatType.Size = new System.Drawing.Size(394, 25);
            this.lci_VatType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_VatType.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_VatType.Tag = "%VatType";
            this.lci_VatType.Text = "ประเภทราคา";
            this.lci_VatType.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lci_HeaderVat
            // 
            this.lci_HeaderVat.Control = this.pxHeadLine2;
            this.lci_HeaderVat.CustomizationFormText = "layoutControlItem1";
            this.lci_HeaderVat.Location = new System.Drawing.Point(0, 84);
            this.lci_HeaderVat.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_HeaderVat.MinSize = new System.Drawing.Size(104, 24);
            this.lci_HeaderVat.Name = "lci_HeaderVat";
            this.lci_HeaderVat.Size = new System.Drawing.Size(394, 24);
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
            this.lci_PanelSpace.Location = new System.Drawing.Point(0, 74);
            this.lci_PanelSpace.MinSize = new System.Drawing.Size(104, 10);
            this.lci_PanelSpace.Name = "lci_PanelSpace";
            this.lci_PanelSpace.Size = new System.Drawing.Size(394, 10);
            this.lci_PanelSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_PanelSpace.Text = "lci_PanelSpace";
            this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PanelSpace.TextToControlDistance = 0;
            this.lci_PanelSpace.TextVisible = false;
            this.lci_PanelSpace.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DueDate
            // 
            this.lci_DueDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DueDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DueDate.Control = this.px_DueDate;
            this.lci_DueDate.CustomizationFormText = "ครบกำหนด";
            this.lci_DueDate.Location = new System.Drawing.Point(191, 48);
            this.lci_DueDate.Name = "lci_DueDate";
            this.lci_DueDate.Size = new System.Drawing.Size(203, 26);
            this.lci_DueDate.Tag = "%DueDate";
            this.lci_DueDate.Text = "ครบกำหนด";
            this.lci_DueDate.TextSize = new System.Drawing.Size(78, 16);
            this.lci_DueDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_CreditTerm
            // 
            this.lci_CreditTerm.Control = this.te_CreditTerm;
            this.lci_CreditTerm.CustomizationFormText = "เครดิต";
            this.lci_CreditTerm.Location = new System.Drawing.Point(0, 48);
            this.lci_CreditTerm.Name = "lci_CreditTerm";
            this.lci_CreditTerm.Size = new System.Drawing.Size(191, 26);
            this.lci_CreditTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.lci_CreditTerm.Tag = "%CreditTerm";
            this.lci_CreditTerm.Text = "เครดิต";
            this.lci_CreditTerm.TextSize = new System.Drawing.Size(78, 16);
            this.lci_CreditTerm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(465, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(55, 150);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panel_Items
            // 
            this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = DockStyle.Fill;
            this.panel_Items.Location = new System.Drawing.Point(0, 267);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new Padding(10);
            this.panel_Items.Size = new System.Drawing.Size(924, 435);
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
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(904, 256);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage_MoreInfo});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 225);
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
            this.repositoryItemCheckEdit2,
            this.repositoryItemHyperLinkEdit1});
            this.gridItems.Size = new System.Drawing.Size(898, 225);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.Gray;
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
            this.gridColumn_I_ControlSN,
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
            this.gridColumn_I_PO_DocNo,
            this.gridColumn_X_DocType,
            this.gridColumn_I_Qty_Ret});
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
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
            this.gridColumn_I_Description.Width = 143;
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
            this.gridColumn_I_Vatable.VisibleIndex = 4;
            this.gridColumn_I_Vatable.Width = 35;
            // 
            // gridColumn_I_ControlSN
            // 
            this.gridColumn_I_ControlSN.Caption = "S/N";
            this.gridColumn_I_ControlSN.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn_I_ControlSN.FieldName = "ControlSN";
            this.gridColumn_I_ControlSN.Name = "gridColumn_I_ControlSN";
            this.gridColumn_I_ControlSN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_ControlSN.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ControlSN.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ControlSN.OptionsColumn.TabStop = false;
            this.gridColumn_I_ControlSN.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_ControlSN.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_ControlSN.Visible = true;
            this.gridColumn_I_ControlSN.VisibleIndex = 8;
            this.gridColumn_I_ControlSN.Width = 40;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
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
            this.gridColumn_I_WH_Id.VisibleIndex = 6;
            this.gridColumn_I_WH_Id.Width = 47;
            // 
            // gridColumn_I_ListPrice
            // 
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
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
            this.gridColumn_I_ListPrice.Visible = true;
            this.gridColumn_I_ListPrice.VisibleIndex = 3;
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
            this.gridColumn_I_UnitPrice.VisibleIndex = 9;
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
            this.gridColumn_I_Qty.VisibleIndex = 7;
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
            this.gridColumn_I_UM_Id.VisibleIndex = 5;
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
            this.gridColumn_I_DiscountStr.Visible = true;
            this.gridColumn_I_DiscountStr.VisibleIndex = 10;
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
            this.gridColumn_I_Total.VisibleIndex = 11;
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
            // gridColumn_I_PO_DocNo
            // 
            this.gridColumn_I_PO_DocNo.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_PO_DocNo.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_PO_DocNo.Caption = "เลขที่ใบเสนอซื้อ";
            this.gridColumn_I_PO_DocNo.FieldName = "PO_DocNo";
            this.gridColumn_I_PO_DocNo.MaxWidth = 200;
            this.gridColumn_I_PO_DocNo.Name = "gridColumn_I_PO_DocNo";
            this.gridColumn_I_PO_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_PO_DocNo.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_PO_DocNo.OptionsColumn.TabStop = false;
            this.gridColumn_I_PO_DocNo.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_PO_DocNo.Tag = "%PO_DocNo";
            this.gridColumn_I_PO_DocNo.Width = 120;
            // 
            // gridColumn_X_DocType
            // 
            this.gridColumn_X_DocType.Caption = "DocType";
            this.gridColumn_X_DocType.FieldName = "DocType";
            this.gridColumn_X_DocType.Name = "gridColumn_X_DocType";
            // 
            // gridColumn_I_Qty_Ret
            // 
            this.gridColumn_I_Qty_Ret.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.gridColumn_I_Qty_Ret.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_Qty_Ret.Caption = "คืนสินค้า";
            this.gridColumn_I_Qty_Ret.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty_Ret.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_I_Qty_Ret.FieldName = "Qty_Ret";
            this.gridColumn_I_Qty_Ret.Name = "gridColumn_I_Qty_Ret";
            this.gridColumn_I_Qty_Ret.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_I_Qty_Ret.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_Qty_Ret.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Qty_Ret.OptionsColumn.TabStop = false;
            this.gridColumn_I_Qty_Ret.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty_Ret.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty_Ret.Tag = "%Qty_Ret";
            this.gridColumn_I_Qty_Ret.Width = 64;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureChecked")));
            this.repositoryItemCheckEdit2.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked")));
            // 
            // xtraTabPage_MoreInfo
            // 
            this.xtraTabPage_MoreInfo.Controls.Add(this.layoutControl4);
            this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
            this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(898, 225);
            this.xtraTabPage_MoreInfo.Text = "รายละเอียดการชำระ";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.panel_PaymentItems);
            this.layoutControl4.Controls.Add(this.pbc_PaidAmount);
            this.layoutControl4.Controls.Add(this.te_UnpaidAmount);
            this.layoutControl4.Controls.Add(this.te_PaidAmount);
            this.layoutControl4.Controls.Add(this.te_BR_DocNo);
            this.layoutControl4.Controls.Add(this.te_Net1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup5;
            this.layoutControl4.Size = new System.Drawing.Size(898, 225);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // pbc_PaidAmount
            // 
            this.pbc_PaidAmount.EditValue = 48;
            this.pbc_PaidAmount.Location = new System.Drawing.Point(87, 90);
            this.pbc_PaidAmount.MenuManager = this.barManager;
            this.pbc_PaidAmount.Name = "pbc_PaidAmount";
            this.pbc_PaidAmount.Properties.AllowFocused = false;
            this.pbc_PaidAmount.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbc_PaidAmount.Properties.ReadOnly = true;
            this.pbc_PaidAmount.Properties.ShowTitle = true;
            this.pbc_PaidAmount.Properties.Step = 1;
            this.pbc_PaidAmount.Size = new System.Drawing.Size(183, 18);
            this.pbc_PaidAmount.StyleController = this.layoutControl4;
            this.pbc_PaidAmount.TabIndex = 20;
            // 
            // te_UnpaidAmount
            // 
            this.te_UnpaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.te_UnpaidAmount.EnterMoveNextControl = true;
            this.te_UnpaidAmount.Location = new System.Drawing.Point(87, 112);
            this.te_UnpaidAmount.MenuManager = this.barManager;
            this.te_UnpaidAmount.Name = "te_UnpaidAmount";
            this.te_UnpaidAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_UnpaidAmount.Properties.Appearance.Options.UseFont = true;
            this.te_UnpaidAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.te_UnpaidAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.te_UnpaidAmount.Properties.DisplayFormat.FormatString = "#,##0.00## ";
            this.te_UnpaidAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
