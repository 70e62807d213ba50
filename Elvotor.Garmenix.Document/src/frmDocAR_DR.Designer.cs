using System;
using System.Collections.Generic;

namespace Elvotor.Garmenix.Document
{
    partial class frmDocAR_DR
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.tools = new DevExpress.XtraBars.Bar();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.label_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.te_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.px_DocDate = new Elvotor.Controls.PxDateEdit();
            this.label_DocDesc = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.px_ST_Id = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView1 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.pxHeadLine4 = new Elvotor.Controls.PxHeadLine();
            this.be_CT_TaxId = new DevExpress.XtraEditors.ButtonEdit();
            this.px_CT_BranchId = new Elvotor.Controls.PxGridLookUpEdit();
            this.pxGridLookupEdit_CustomGridView2 = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
            this.cbe_CT_ContactName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.be_AR_DocNo = new DevExpress.XtraEditors.ButtonEdit();
            this.icbe_VatType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.me_CustomerInfo = new DevExpress.XtraEditors.MemoEdit();
            this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine2 = new Elvotor.Controls.PxHeadLine();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbCreateFromHS = new DevExpress.XtraEditors.SimpleButton();
            this.be_CTName = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_CT_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_CustomerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CT_BranchId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_HeaderEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_VatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_HeaderVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_AR_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ST_Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Items = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DiscountAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_I_HS_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_X_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
            this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.icbe_RdebtMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.te_Reference = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.te_VatAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_DifAmt = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.te_AR_RmValue = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.te_Total = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty = new DevExpress.XtraEditors.TextEdit();
            this.te_Total_Vat = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.te_Net = new DevExpress.XtraEditors.TextEdit();
            this.te_DiscountAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_Subtotal = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.te_VatRate = new DevExpress.XtraEditors.TextEdit();
            this.te_RightAmt = new DevExpress.XtraEditors.TextEdit();
            this.te_Qty1 = new DevExpress.XtraEditors.TextEdit();
            this.px_DiscountStr = new Elvotor.Controls.PxDiscountEdit();
            this.lcg_Total = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Qty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountStr = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Net = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Val_AfterDisc1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Val_AfterDisc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Subtotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ProductValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
            this.label_Flag = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_ST_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CT_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_CT_BranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CT_ContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_AR_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_VatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_CustomerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_CTName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CT_BranchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_HeaderVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AR_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ST_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
            this.panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
            this.panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
            this.panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_RdebtMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DifAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AR_RmValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Total_Vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_VatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_RightAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Qty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.px_DiscountStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_VatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Val_AfterDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ProductValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
            this.panel_Flag.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 23;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            // 
            // mainMenu
            // 
            this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(924, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            this.barDockControlBottom.Size = new System.Drawing.Size(924, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 651);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(924, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 651);
            // 
            // panel_Title
            // 
            this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 75);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(924, 42);
            this.panel_Title.TabIndex = 5;
            // 
            // label_DocNo
            // 
            this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label_DocNo.Location = new System.Drawing.Point(728, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new System.Drawing.Size(30, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            // 
            // te_DocNo
            // 
            this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new System.Drawing.Point(764, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
            this.te_DocNo.Size = new System.Drawing.Size(148, 22);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            // 
            // px_DocDate
            // 
            this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.px_DocDate.EditValue = null;
            this.px_DocDate.EnterMoveNextControl = true;
            this.px_DocDate.Location = new System.Drawing.Point(618, 12);
            this.px_DocDate.MenuManager = this.barManager;
            this.px_DocDate.Name = "px_DocDate";
            this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_DocDate.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.px_DocDate.Properties.UseDefaultMode = true;
            this.px_DocDate.Size = new System.Drawing.Size(102, 22);
            this.px_DocDate.TabIndex = 0;
            // 
            // label_DocDesc
            // 
            this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new System.Drawing.Size(104, 29);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบเพิ่มหนี้";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.px_ST_Id);
            this.layoutControl1.Controls.Add(this.pxHeadLine4);
            this.layoutControl1.Controls.Add(this.be_CT_TaxId);
            this.layoutControl1.Controls.Add(this.px_CT_BranchId);
            this.layoutControl1.Controls.Add(this.cbe_CT_ContactName);
            this.layoutControl1.Controls.Add(this.be_AR_DocNo);
            this.layoutControl1.Controls.Add(this.icbe_VatType);
            this.layoutControl1.Controls.Add(this.me_CustomerInfo);
            this.layoutControl1.Controls.Add(this.pxHeadLine3);
            this.layoutControl1.Controls.Add(this.pxHeadLine2);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.sbCreateFromHS);
            this.layoutControl1.Controls.Add(this.be_CTName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 117);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(924, 192);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(513, 126);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(399, 6);
            this.panelControl2.TabIndex = 20;
            // 
            // px_ST_Id
            // 
            this.px_ST_Id.EnterMoveNextControl = true;
            this.px_ST_Id.Location = new System.Drawing.Point(602, 102);
            this.px_ST_Id.MenuManager = this.barManager;
            this.px_ST_Id.Name = "px_ST_Id";
            this.px_ST_Id.Properties.AllowAddNewItem = true;
            this.px_ST_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_ST_Id.Properties.Appearance.Options.UseFont = true;
            this.px_ST_Id.Properties.AutoComplete = false;
            this.px_ST_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_ST_Id.Properties.NewItemText = "Add a new Item..";
            this.px_ST_Id.Properties.PopupFormAutoWidth = false;
            this.px_ST_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.px_ST_Id.Properties.View = this.pxGridLookupEdit_CustomGridView1;
            this.px_ST_Id.Size = new System.Drawing.Size(310, 20);
            this.px_ST_Id.StyleController = this.layoutControl1;
            this.px_ST_Id.TabIndex = 18;
            // 
            // pxGridLookupEdit_CustomGridView1
            // 
            this.pxGridLookupEdit_CustomGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView1.Name = "pxGridLookupEdit_CustomGridView1";
            this.pxGridLookupEdit_CustomGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pxHeadLine4
            // 
            this.pxHeadLine4.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine4.Location = new System.Drawing.Point(513, 78);
            this.pxHeadLine4.Name = "pxHeadLine4";
            this.pxHeadLine4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine4.Size = new System.Drawing.Size(399, 13);
            this.pxHeadLine4.TabIndex = 18;
            this.pxHeadLine4.TabStop = false;
            this.pxHeadLine4.Tag = "%Employee";
            this.pxHeadLine4.Text = "พนักงาน";
            // 
            // be_CT_TaxId
            // 
            this.be_CT_TaxId.EditValue = "";
            this.be_CT_TaxId.EnterMoveNextControl = true;
            this.be_CT_TaxId.Location = new System.Drawing.Point(287, 50);
            this.be_CT_TaxId.MenuManager = this.barManager;
            this.be_CT_TaxId.Name = "be_CT_TaxId";
            this.be_CT_TaxId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CT_TaxId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CT_TaxId.Properties.Appearance.Options.UseFont = true;
            this.be_CT_TaxId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.be_CT_TaxId.Properties.NullValuePrompt = "เลขประจำตัวผู้เสียภาษี";
            this.be_CT_TaxId.Properties.NullValuePromptShowForEmptyValue = true;
            this.be_CT_TaxId.Properties.ValidateOnEnterKey = true;
            this.be_CT_TaxId.Size = new System.Drawing.Size(167, 20);
            this.be_CT_TaxId.StyleController = this.layoutControl1;
            this.be_CT_TaxId.TabIndex = 21;
            // 
            // px_CT_BranchId
            // 
            this.px_CT_BranchId.EditValue = "";
            this.px_CT_BranchId.EnterMoveNextControl = true;
            this.px_CT_BranchId.Location = new System.Drawing.Point(106, 50);
            this.px_CT_BranchId.MenuManager = this.barManager;
            this.px_CT_BranchId.Name = "px_CT_BranchId";
            this.px_CT_BranchId.Properties.AllowAddNewItem = true;
            this.px_CT_BranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.px_CT_BranchId.Properties.Appearance.Options.UseFont = true;
            this.px_CT_BranchId.Properties.AutoComplete = false;
            this.px_CT_BranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.px_CT_BranchId.Properties.NewItemText = "Add a new Item..";
            this.px_CT_BranchId.Properties.NullText = "";
            this.px_CT_BranchId.Properties.PopupFormAutoWidth = false;
            this.px_CT_BranchId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;            
            this.px_CT_BranchId.Properties.View = this.pxGridLookupEdit_CustomGridView2;
            this.px_CT_BranchId.Size = new System.Drawing.Size(177, 20);
            this.px_CT_BranchId.StyleController = this.layoutControl1;
            this.px_CT_BranchId.TabIndex = 19;
            // 
            // pxGridLookupEdit_CustomGridView2
            // 
            this.pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            this.pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // cbe_CT_ContactName
            // 
            this.cbe_CT_ContactName.EditValue = "";
            this.cbe_CT_ContactName.EnterMoveNextControl = true;
            this.cbe_CT_ContactName.Location = new System.Drawing.Point(106, 74);
            this.cbe_CT_ContactName.MenuManager = this.barManager;
            this.cbe_CT_ContactName.Name = "cbe_CT_ContactName";
            this.cbe_CT_ContactName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbe_CT_ContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbe_CT_ContactName.Properties.Appearance.Options.UseFont = true;
            this.cbe_CT_ContactName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CT_ContactName.Properties.PopupSizeable = true;
            this.cbe_CT_ContactName.Size = new System.Drawing.Size(348, 20);
            this.cbe_CT_ContactName.StyleController = this.layoutControl1;
            this.cbe_CT_ContactName.TabIndex = 1;
            // 
            // be_AR_DocNo
            // 
            this.be_AR_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.be_AR_DocNo.Location = new System.Drawing.Point(604, 26);
            this.be_AR_DocNo.MenuManager = this.barManager;
            this.be_AR_DocNo.Name = "be_AR_DocNo";
            this.be_AR_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_AR_DocNo.Properties.Appearance.Options.UseFont = true;
            this.be_AR_DocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "ค้น..", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "%Browse", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.be_AR_DocNo.Size = new System.Drawing.Size(308, 22);
            this.be_AR_DocNo.StyleController = this.layoutControl1;
            this.be_AR_DocNo.TabIndex = 2;
            this.be_AR_DocNo.TabStop = false;
            this.be_AR_DocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_AR_DocNo_ButtonClick);
            this.be_AR_DocNo.DoubleClick += new System.EventHandler(this.be_AR_DocNo_DoubleClick);
            // 
            // icbe_VatType
            // 
            this.icbe_VatType.EnterMoveNextControl = true;
            this.icbe_VatType.Location = new System.Drawing.Point(604, 160);
            this.icbe_VatType.MenuManager = this.barManager;
            this.icbe_VatType.Name = "icbe_VatType";
            this.icbe_VatType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.icbe_VatType.Properties.Appearance.Options.UseFont = true;
            this.icbe_VatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_VatType.Properties.ValidateOnEnterKey = true;
            this.icbe_VatType.Size = new System.Drawing.Size(308, 20);
            this.icbe_VatType.StyleController = this.layoutControl1;
            this.icbe_VatType.TabIndex = 5;
            // 
            // me_CustomerInfo
            // 
            this.me_CustomerInfo.EnterMoveNextControl = true;
            this.me_CustomerInfo.Location = new System.Drawing.Point(106, 98);
            this.me_CustomerInfo.MenuManager = this.barManager;
            this.me_CustomerInfo.Name = "me_CustomerInfo";
            this.me_CustomerInfo.Properties.ReadOnly = true;
            this.me_CustomerInfo.Size = new System.Drawing.Size(348, 92);
            this.me_CustomerInfo.StyleController = this.layoutControl1;
            this.me_CustomerInfo.TabIndex = 2;
            this.me_CustomerInfo.UseOptimizedRendering = true;
            // 
            // pxHeadLine3
            // 
            this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine3.Location = new System.Drawing.Point(513, 2);
            this.pxHeadLine3.Name = "pxHeadLine3";
            this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine3.Size = new System.Drawing.Size(399, 13);
            this.pxHeadLine3.TabIndex = 15;
            this.pxHeadLine3.TabStop = false;
            this.pxHeadLine3.Tag = "%Refer";
            this.pxHeadLine3.Text = "อ้างถึง";
            // 
            // pxHeadLine2
            // 
            this.pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine2.Location = new System.Drawing.Point(513, 136);
            this.pxHeadLine2.Name = "pxHeadLine2";
            this.pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine2.Size = new System.Drawing.Size(399, 13);
            this.pxHeadLine2.TabIndex = 16;
            this.pxHeadLine2.TabStop = false;
            this.pxHeadLine2.Tag = "%Vat";
            this.pxHeadLine2.Text = "ภาษี";
            // 
            // pxHeadLine1
            // 
            this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new System.Drawing.Point(15, 2);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new System.Drawing.Size(439, 13);
            this.pxHeadLine1.TabIndex = 14;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%Customer";
            this.pxHeadLine1.Text = "ลูกค้า";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(513, 52);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(255, 22);
            this.panelControl1.TabIndex = 18;
            // 
            // sbCreateFromHS
            // 
            this.sbCreateFromHS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sbCreateFromHS.Appearance.Options.UseFont = true;
            this.sbCreateFromHS.Location = new System.Drawing.Point(772, 52);
            this.sbCreateFromHS.Name = "sbCreateFromHS";
            this.sbCreateFromHS.Size = new System.Drawing.Size(140, 22);
            this.sbCreateFromHS.StyleController = this.layoutControl1;
            this.sbCreateFromHS.TabIndex = 0;
            this.sbCreateFromHS.Tag = "%CreateItemFromInvoice";
            this.sbCreateFromHS.Text = "สร้างรายการจากใบกำกับ";
            this.sbCreateFromHS.Click += new System.EventHandler(this.sbCreateFromHP_Click);
            // 
            // be_CTName
            // 
            this.be_CTName.EditValue = "";
            this.be_CTName.EnterMoveNextControl = true;
            this.be_CTName.Location = new System.Drawing.Point(106, 26);
            this.be_CTName.MenuManager = this.barManager;
            this.be_CTName.Name = "be_CTName";
            this.be_CTName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.be_CTName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.be_CTName.Properties.Appearance.Options.UseFont = true;
            this.be_CTName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.be_CTName.Properties.ValidateOnEnterKey = true;
            this.be_CTName.Size = new System.Drawing.Size(348, 20);
            this.be_CTName.StyleController = this.layoutControl1;
            this.be_CTName.TabIndex = 0;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(924, 192);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "ลูกค้า";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CT_Id,
            this.lci_HeaderCustomer,
            this.emptySpaceItem4,
            this.lci_CustomerInfo,
            this.layoutControlItem18,
            this.lci_CT_BranchId,
            this.layoutControlItem19});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(456, 192);
            this.layoutControlGroup2.Text = "ลูกค้า";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lci_CT_Id
            // 
            this.lci_CT_Id.Control = this.be_CTName;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
