using System;
using DevExpress.XtraEditors;
using Elvotor.App;
using Elvotor.Base.Document.Properties;
using Elvotor.Controls;
using Elvotor.Resource;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HP
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new DevExpress.XtraBars.BarManager(components);
            tools = new DevExpress.XtraBars.Bar();
            mainMenu = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panel_Title = new DevExpress.XtraEditors.PanelControl();
            label_DocNo = new DevExpress.XtraEditors.LabelControl();
            te_DocNo = new DevExpress.XtraEditors.TextEdit();
            px_DocDate = new Elvotor.Controls.PxDateEdit();
            label_DocDesc = new DevExpress.XtraEditors.LabelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            px_SP_BranchId = new PxGridLookUpEdit();
            pxGridLookupEdit_CustomGridView2 = new PxGridLookupEdit_CustomGridView();
            px_BillDate = new PxDateEdit();
            te_BillNo = new DevExpress.XtraEditors.TextEdit();
            te_CreditTerm = new DevExpress.XtraEditors.TextEdit();
            px_DueDate = new PxDateEdit();
            icbe_VatType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            me_SupplierInfo = new DevExpress.XtraEditors.MemoEdit();
            pxHeadLine3 = new Controls.PxHeadLine();
            pxHeadLine2 = new Controls.PxHeadLine();
            pxHeadLine1 = new Controls.PxHeadLine();
            px_PaymentTerm = new PxGridLookUpEdit();
            pxGridLookUpEdit2View = new PxGridLookupEdit_CustomGridView();
            px_SP_Id = new PxGridLookUpEdit();
            pxGridLookUpEdit1View = new PxGridLookupEdit_CustomGridView();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            be_SP_TaxId = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_SP_Id = new DevExpress.XtraLayout.LayoutControlItem();
            lci_HeaderSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_SupplierInfo = new DevExpress.XtraLayout.LayoutControlItem();
            lci_BillNo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_SP_BranchId = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_PaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_Term = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_VatType = new DevExpress.XtraLayout.LayoutControlItem();
            lci_HeaderVat = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
            lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            lci_CreditTerm = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            panel_Items = new DevExpress.XtraEditors.PanelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            gridItems = new CustomGrid.PxGridControl();
            viewItems = new CustomGrid.PxGridView();
            gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_ItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_ItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_BC_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_MP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_MPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_BCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Vatable = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_ControlSN = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            gridColumn_I_WH_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_ListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_UM_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_UMRaio = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_DiscountAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_DiscountStr = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_MPType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_PO_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_X_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_I_Qty_Ret = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            pbc_PaidAmount = new DevExpress.XtraEditors.ProgressBarControl();
            te_UnpaidAmount = new DevExpress.XtraEditors.TextEdit();
            te_PaidAmount = new DevExpress.XtraEditors.TextEdit();
            te_BR_DocNo = new DevExpress.XtraEditors.TextEdit();
            te_Net1 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem_Payment = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_MoreInfo_Net = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PaidAmount = new DevExpress.XtraLayout.LayoutControlItem();
            lci_UnpaidAmount = new DevExpress.XtraLayout.LayoutControlItem();
            lci_BR_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            panel_Footer = new DevExpress.XtraEditors.PanelControl();
            panel_Remark = new DevExpress.XtraEditors.PanelControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            te_Reference = new DevExpress.XtraEditors.TextEdit();
            me_Remark = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            textEdit10 = new DevExpress.XtraEditors.TextEdit();
            textEdit9 = new DevExpress.XtraEditors.TextEdit();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            te_AfterDisc = new DevExpress.XtraEditors.TextEdit();
            te_Qty = new DevExpress.XtraEditors.TextEdit();
            te_Val_AfterDisc = new DevExpress.XtraEditors.TextEdit();
            te_ValueInfo = new DevExpress.XtraEditors.TextEdit();
            te_AE_Amount = new DevExpress.XtraEditors.TextEdit();
            te_Net = new DevExpress.XtraEditors.TextEdit();
            te_VatAmt = new DevExpress.XtraEditors.TextEdit();
            te_DiscountAmt = new DevExpress.XtraEditors.TextEdit();
            te_Subtotal = new DevExpress.XtraEditors.TextEdit();
            textEdit8 = new DevExpress.XtraEditors.TextEdit();
            te_VatRate = new DevExpress.XtraEditors.TextEdit();
            te_Val = new DevExpress.XtraEditors.TextEdit();
            te_Qty1 = new DevExpress.XtraEditors.TextEdit();
            px_DiscountStr = new Elvotor.Controls.PxDiscountEdit();
            be_AE_DocNo = new DevExpress.XtraEditors.ButtonEdit();
            lcg_Total = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_Qty = new DevExpress.XtraLayout.LayoutControlItem();
            lci_DiscountStr = new DevExpress.XtraLayout.LayoutControlItem();
            lci_VatRate = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Net1 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_VatAmt = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Net = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Val_AfterDisc1 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Val_AfterDisc = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Subtotal = new DevExpress.XtraLayout.LayoutControlItem();
            lci_DiscountAmt = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_ProductValue = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            panel_Flag = new DevExpress.XtraEditors.PanelControl();
            label_Flag = new DevExpress.XtraEditors.LabelControl();
            panel_PaymentItems = new DevExpress.XtraEditors.PanelControl();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Title)).BeginInit();
            panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(te_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(px_SP_BranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pxGridLookupEdit_CustomGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_BillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_CreditTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_DueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(icbe_VatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(me_SupplierInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_PaymentTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pxGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_SP_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pxGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(be_SP_TaxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SP_Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_HeaderSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SupplierInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_BillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SP_BranchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PaymentTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Term)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_VatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_HeaderVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_CreditTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Items)).BeginInit();
            panel_Items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            xtraTabPage_MoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbc_PaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_UnpaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_PaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_BR_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Net1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_MoreInfo_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PaidAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_UnpaidAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_BR_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Footer)).BeginInit();
            panel_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel_Remark)).BeginInit();
            panel_Remark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(te_Reference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Reference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_AfterDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Val_AfterDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_ValueInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_AE_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_DiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Subtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_VatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Val.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(te_Qty1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(px_DiscountStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(be_AE_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Qty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_DiscountStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_VatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Net1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_VatAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Val_AfterDisc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Val_AfterDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_DiscountAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ProductValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panel_Flag)).BeginInit();
            panel_Flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panel_PaymentItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            SuspendLayout();
            //
            // barManager
            //
            barManager.AllowCustomization = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { tools, mainMenu });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1 });
            barManager.MainMenu = mainMenu;
            barManager.MaxItemId = 24;
            //
            // tools
            //
            tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            tools.BarAppearance.Normal.Options.UseFont = true;
            tools.BarName = "Tools";
            tools.DockCol = 0;
            tools.DockRow = 1;
            tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            tools.OptionsBar.AllowQuickCustomization = false;
            tools.OptionsBar.DrawDragBorder = false;
            tools.OptionsBar.UseWholeRow = true;
            tools.Text = "Tools";
            //
            // mainMenu
            //
            mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            mainMenu.BarAppearance.Normal.Options.UseFont = true;
            mainMenu.BarName = "Main menu";
            mainMenu.DockCol = 0;
            mainMenu.DockRow = 0;
            mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1) });
            mainMenu.OptionsBar.AllowQuickCustomization = false;
            mainMenu.OptionsBar.DrawDragBorder = false;
            mainMenu.OptionsBar.DrawSizeGrip = true;
            mainMenu.OptionsBar.MultiLine = true;
            mainMenu.OptionsBar.UseWholeRow = true;
            mainMenu.Text = "Main menu";
            //
            // barStaticItem1
            //
            barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            barStaticItem1.Caption = "ซื้อเงินสด /เชื่อ";
            barStaticItem1.Id = 23;
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            barStaticItem1.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Firebrick;
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(924, 51);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 702);
            barDockControlBottom.Size = new System.Drawing.Size(924, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            barDockControlLeft.Size = new System.Drawing.Size(0, 651);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(924, 51);
            barDockControlRight.Size = new System.Drawing.Size(0, 651);
            //
            // panel_Title
            //
            panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_Title.Controls.Add(label_DocNo);
            panel_Title.Controls.Add(te_DocNo);
            panel_Title.Controls.Add(px_DocDate);
            panel_Title.Controls.Add(label_DocDesc);
            panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Title.Location = new System.Drawing.Point(0, 75);
            panel_Title.Name = "panel_Title";
            panel_Title.Size = new System.Drawing.Size(924, 42);
            panel_Title.TabIndex = 5;
            //
            // label_DocNo
            //
            label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            label_DocNo.Location = new System.Drawing.Point(728, 15);
            label_DocNo.Name = "label_DocNo";
            label_DocNo.Size = new System.Drawing.Size(30, 13);
            label_DocNo.TabIndex = 3;
            label_DocNo.Tag = "%LabelDocNo";
            label_DocNo.Text = "เลขที่:";
            //
            // te_DocNo
            //
            te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            te_DocNo.EnterMoveNextControl = true;
            te_DocNo.Location = new System.Drawing.Point(764, 12);
            te_DocNo.MenuManager = barManager;
            te_DocNo.Name = "te_DocNo";
            te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            te_DocNo.Properties.Appearance.Options.UseFont = true;
            te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(te_DocNo_Validating);
            te_DocNo.Size = new System.Drawing.Size(148, 22);
            te_DocNo.TabIndex = 1;
            te_DocNo.TabStop = false;
            //
            // px_DocDate
            //
            px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            px_DocDate.EditValue = null;
            px_DocDate.EnterMoveNextControl = true;
            px_DocDate.Location = new System.Drawing.Point(618, 12);
            px_DocDate.MenuManager = barManager;
            px_DocDate.Name = "px_DocDate";
            px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_DocDate.Properties.Appearance.Options.UseFont = true;
            px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            px_DocDate.Properties.UseDefaultMode = true;
            px_DocDate.Size = new System.Drawing.Size(102, 22);
            px_DocDate.TabIndex = 0;
            //
            // label_DocDesc
            //
            label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            label_DocDesc.Location = new System.Drawing.Point(15, 6);
            label_DocDesc.Name = "label_DocDesc";
            label_DocDesc.Size = new System.Drawing.Size(171, 29);
            label_DocDesc.TabIndex = 0;
            label_DocDesc.Text = "ใบรับสินค้า (...)";
            //
            // layoutControl1
            //
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(px_SP_BranchId);
            layoutControl1.Controls.Add(px_BillDate);
            layoutControl1.Controls.Add(te_BillNo);
            layoutControl1.Controls.Add(te_CreditTerm);
            layoutControl1.Controls.Add(px_DueDate);
            layoutControl1.Controls.Add(icbe_VatType);
            layoutControl1.Controls.Add(me_SupplierInfo);
            layoutControl1.Controls.Add(pxHeadLine3);
            layoutControl1.Controls.Add(pxHeadLine2);
            layoutControl1.Controls.Add(pxHeadLine1);
            layoutControl1.Controls.Add(px_PaymentTerm);
            layoutControl1.Controls.Add(px_SP_Id);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(be_SP_TaxId);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            layoutControl1.Location = new System.Drawing.Point(0, 117);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(924, 150);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // px_SP_BranchId
            //
            px_SP_BranchId.EditValue = "";
            px_SP_BranchId.EnterMoveNextControl = true;
            px_SP_BranchId.Location = new System.Drawing.Point(106, 50);
            px_SP_BranchId.MenuManager = barManager;
            px_SP_BranchId.Name = "px_SP_BranchId";
            px_SP_BranchId.Properties.AllowAddNewItem = true;
            px_SP_BranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_SP_BranchId.Properties.Appearance.Options.UseFont = true;
            px_SP_BranchId.Properties.AutoComplete = false;
            px_SP_BranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_SP_BranchId.Properties.NewItemText = "Add a new Item..";
            px_SP_BranchId.Properties.NullText = "";
            px_SP_BranchId.Properties.PopupFormAutoWidth = false;
            px_SP_BranchId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            px_SP_BranchId.Properties.View = pxGridLookupEdit_CustomGridView2;
            px_SP_BranchId.Size = new System.Drawing.Size(175, 20);
            px_SP_BranchId.StyleController = layoutControl1;
            px_SP_BranchId.TabIndex = 19;
            //
            // pxGridLookupEdit_CustomGridView2
            //
            pxGridLookupEdit_CustomGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pxGridLookupEdit_CustomGridView2.Name = "pxGridLookupEdit_CustomGridView2";
            pxGridLookupEdit_CustomGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            pxGridLookupEdit_CustomGridView2.OptionsView.ShowGroupPanel = false;
            //
            // px_BillDate
            //
            px_BillDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            px_BillDate.EditValue = null;
            px_BillDate.EnterMoveNextControl = true;
            px_BillDate.Location = new System.Drawing.Point(320, 126);
            px_BillDate.MenuManager = barManager;
            px_BillDate.Name = "px_BillDate";
            px_BillDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_BillDate.Properties.Appearance.Options.UseFont = true;
            px_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            px_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            px_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            px_BillDate.Properties.UseDefaultMode = true;
            px_BillDate.Size = new System.Drawing.Size(143, 22);
            px_BillDate.StyleController = layoutControl1;
            px_BillDate.TabIndex = 3;
            //
            // te_BillNo
            //
            te_BillNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            te_BillNo.EnterMoveNextControl = true;
            te_BillNo.Location = new System.Drawing.Point(106, 126);
            te_BillNo.MenuManager = barManager;
            te_BillNo.Name = "te_BillNo";
            te_BillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            te_BillNo.Properties.Appearance.Options.UseFont = true;
            te_BillNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(te_DocNo_Validating);
            te_BillNo.Size = new System.Drawing.Size(210, 22);
            te_BillNo.StyleController = layoutControl1;
            te_BillNo.TabIndex = 2;
            //
            // te_CreditTerm
            //
            te_CreditTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            te_CreditTerm.EnterMoveNextControl = true;
            te_CreditTerm.Location = new System.Drawing.Point(613, 50);
            te_CreditTerm.MenuManager = barManager;
            te_CreditTerm.Name = "te_CreditTerm";
            te_CreditTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            te_CreditTerm.Properties.Appearance.Options.UseFont = true;
            te_CreditTerm.Properties.DisplayFormat.FormatString = "##0 \'วัน \'";
            te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            te_CreditTerm.Size = new System.Drawing.Size(96, 22);
            te_CreditTerm.StyleController = layoutControl1;
            te_CreditTerm.TabIndex = 3;
            te_CreditTerm.Validating += new System.ComponentModel.CancelEventHandler(te_CreditTerm_Validating);
            //
            // px_DueDate
            //
            px_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            px_DueDate.EditValue = null;
            px_DueDate.EnterMoveNextControl = true;
            px_DueDate.Location = new System.Drawing.Point(794, 50);
            px_DueDate.MenuManager = barManager;
            px_DueDate.Name = "px_DueDate";
            px_DueDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_DueDate.Properties.Appearance.Options.UseFont = true;
            px_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            px_DueDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            px_DueDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            px_DueDate.Properties.UseDefaultMode = true;
            px_DueDate.Size = new System.Drawing.Size(118, 22);
            px_DueDate.StyleController = layoutControl1;
            px_DueDate.TabIndex = 4;
            //
            // icbe_VatType
            //
            icbe_VatType.EnterMoveNextControl = true;
            icbe_VatType.Location = new System.Drawing.Point(613, 110);
            icbe_VatType.MenuManager = barManager;
            icbe_VatType.Name = "icbe_VatType";
            icbe_VatType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            icbe_VatType.Properties.Appearance.Options.UseFont = true;
            icbe_VatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            icbe_VatType.Properties.ValidateOnEnterKey = true;
            icbe_VatType.Size = new System.Drawing.Size(299, 20);
            icbe_VatType.StyleController = layoutControl1;
            icbe_VatType.TabIndex = 5;
            //
            // me_SupplierInfo
            //
            me_SupplierInfo.EnterMoveNextControl = true;
            me_SupplierInfo.Location = new System.Drawing.Point(106, 74);
            me_SupplierInfo.MenuManager = barManager;
            me_SupplierInfo.Name = "me_SupplierInfo";
            me_SupplierInfo.Properties.ReadOnly = true;
            me_SupplierInfo.Size = new System.Drawing.Size(357, 48);
            me_SupplierInfo.StyleController = layoutControl1;
            me_SupplierInfo.TabIndex = 1;
            me_SupplierInfo.UseOptimizedRendering = true;
            //
            // pxHeadLine3
            //
            pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
            pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            pxHeadLine3.Location = new System.Drawing.Point(522, 2);
            pxHeadLine3.Name = "pxHeadLine3";
            pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            pxHeadLine3.Size = new System.Drawing.Size(390, 13);
            pxHeadLine3.TabIndex = 15;
            pxHeadLine3.TabStop = false;
            pxHeadLine3.Tag = "%Term";
            pxHeadLine3.Text = "เงื่อนไข";
            //
            // pxHeadLine2
            //
            pxHeadLine2.BackColor = System.Drawing.Color.Transparent;
            pxHeadLine2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            pxHeadLine2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            pxHeadLine2.Location = new System.Drawing.Point(522, 86);
            pxHeadLine2.MinimumSize = new System.Drawing.Size(390, 0);
            pxHeadLine2.Name = "pxHeadLine2";
            pxHeadLine2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            pxHeadLine2.Size = new System.Drawing.Size(390, 13);
            pxHeadLine2.TabIndex = 16;
            pxHeadLine2.TabStop = false;
            pxHeadLine2.Tag = "%Vat";
            pxHeadLine2.Text = "ภาษี";
            //
            // pxHeadLine1
            //
            pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
            pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 222);
            pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            pxHeadLine1.Location = new System.Drawing.Point(15, 2);
            pxHeadLine1.Name = "pxHeadLine1";
            pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            pxHeadLine1.Size = new System.Drawing.Size(448, 13);
            pxHeadLine1.TabIndex = 14;
            pxHeadLine1.TabStop = false;
            pxHeadLine1.Tag = "%Supplier";
            pxHeadLine1.Text = "ผู้จำหน่าย";
            //
            // px_PaymentTerm
            //
            px_PaymentTerm.EditValue = "";
            px_PaymentTerm.EnterMoveNextControl = true;
            px_PaymentTerm.Location = new System.Drawing.Point(613, 26);
            px_PaymentTerm.MenuManager = barManager;
            px_PaymentTerm.Name = "px_PaymentTerm";
            px_PaymentTerm.Properties.AllowAddNewItem = true;
            px_PaymentTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_PaymentTerm.Properties.Appearance.Options.UseFont = true;
            px_PaymentTerm.Properties.AutoComplete = false;
            px_PaymentTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_PaymentTerm.Properties.NewItemText = "Add a new Item..";
            px_PaymentTerm.Properties.PopupFormAutoWidth = false;
            px_PaymentTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            px_PaymentTerm.Properties.View = pxGridLookUpEdit2View;
            px_PaymentTerm.Size = new System.Drawing.Size(299, 20);
            px_PaymentTerm.StyleController = layoutControl1;
            px_PaymentTerm.TabIndex = 2;
            //
            // pxGridLookUpEdit2View
            //
            pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
            pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            //
            // px_SP_Id
            //
            px_SP_Id.EditValue = "";
            px_SP_Id.EnterMoveNextControl = true;
            px_SP_Id.Location = new System.Drawing.Point(106, 26);
            px_SP_Id.MenuManager = barManager;
            px_SP_Id.Name = "px_SP_Id";
            px_SP_Id.Properties.AllowAddNewItem = true;
            px_SP_Id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            px_SP_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
            px_SP_Id.Properties.Appearance.Options.UseFont = true;
            px_SP_Id.Properties.AutoComplete = false;
            px_SP_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            px_SP_Id.Properties.NewItemText = "Add a new Item..";
            px_SP_Id.Properties.PopupFormAutoWidth = false;
            px_SP_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            px_SP_Id.Properties.ValidateOnEnterKey = true;
            px_SP_Id.Properties.View = pxGridLookUpEdit1View;
            px_SP_Id.Size = new System.Drawing.Size(357, 20);
            px_SP_Id.StyleController = layoutControl1;
            px_SP_Id.TabIndex = 0;
            px_SP_Id.EditValueChanged += new System.EventHandler(px_SP_Id_EditValueChanged);
            px_SP_Id.Validating += new System.ComponentModel.CancelEventHandler(px_SP_Id_Validating);
            //
            // pxGridLookUpEdit1View
            //
            pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
            pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
