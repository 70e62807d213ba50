/*
 * Sets the language-dependent text of a supplier purchase document form and keeps its header and
 * layout in step with the document's cash or credit mode and payment status. GetAppearanceLanguage
 * localizes menus, controls, layout items and grid captions, titles the window with the document
 * branch's name, binds the supplier and payment term lookups and then calls DisplayDocDesc.
 * DisplayDocDesc builds the header label from the Doc field and the private status flags.
 * SetAppearanceForIsCredit shows or hides the credit-only fields, relabels the mode caption and
 * the toggle button, and then refreshes the header. Doc must be assigned before any of these
 * methods runs, because each one reads it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;
using static Elvotor.Forms.PxForm;
using Elvotor.Controls;
using Elvotor.Base.Document;
using Elvotor.Base.Stock;
using Elvotor.Base.Master;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using CustomGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.ViewInfo;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAP_HP : XtraForm {
        /// <summary>
        /// Document shown by the form; its BH_Id picks the title row, IsCredit picks cash or credit
        /// layout and text, and DocParam supplies the header description.
        /// </summary>
        public PxDocAP_HP Doc;
        #region Get Appearance Language
        /// <summary>
        /// Rewrites every visible caption for the current language, then configures editors whose
        /// text or item lists depend on that language, so it is meant to run again after a language
        /// change.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);

            // Each layout control's root items get their own pass, so a newly added layout control
            // needs its own line here to be localized.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl4.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // SetText_TH_EN takes a Thai and an English version of the same caption.
            xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายละเอียดการจ่ายชำระ", "Payment Tracking");
            // The window title is read from the branch row of the document's BH_Id, using the
            // column named by PxResource.Prefix joined to "BHName", so the prefix decides which
            // name column is shown.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // Rebuilt here so the header label picks up the language just applied.
            DisplayDocDesc();

            // Prompt shown while the tax id editor is empty.
            be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // Both lookups take their data and columns from the shared master helpers, not from
            // settings on this form.
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
            PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
            te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The "#0" part drops decimals and the localized word for days follows, so a credit
            // term of 30 shows as "30" followed by that word.
            te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");

            // The mode caption takes the tools bar's text colour so it blends in with the bar.
            barStaticItem1.Appearance.ForeColor = tools.Appearance.ForeColor;
        }
        #endregion
        #region Display Doc Description
        /// <summary>
        /// Builds the header as description, space, bracketed Cash or Credit, space, bracketed
        /// status; for example a cash document with only isPaid set gives the description, then the
        /// bracketed Cash text, then the bracketed Paid text.
        /// </summary>
        public void DisplayDocDesc() {
            string str = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            // Only a false IsCredit gives Cash; every other value takes the Credit branch.
            if (Doc.IsCredit == false)
                str += PxString.AddRoundBracket(PxResource.SetText_TH_EN("สด", "Cash"));
            else
                str += PxString.AddRoundBracket(PxResource.SetText_TH_EN("เชื่อ", "Credit"));
            // This space is added even when no status flag is set, so the label then ends with a
            // trailing space.
            str += " ";
            // Flags are tested in a fixed priority and only the first true one is shown, so a
            // document with both isPaid and isOverdue set shows Paid; if none is true, no status
            // part is added.
            if (isUnapplied)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            else if (isNotPaid)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            else if (isPartiallyPaid)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            else if (isPaid)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            else if (isOverdue)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("Overdue"));
            else if (isVoided)
                str += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));
            label_DocDesc.Text = str;
        }
        #endregion
        #region Set Appearance For Is Credit
        /// <summary>
        /// Credit-only fields are visible only for credit documents; the captions are then set to
        /// name the current mode and to offer a switch to the other mode.
        /// </summary>
        private void SetAppearanceForIsCredit() {
            // BeginUpdate and EndUpdate batch the visibility changes into one layout pass; they
            // must stay paired or the layout stays locked.
            layoutControl1.BeginUpdate();
            // One visibility value serves every credit-only item, so items added to this list all
            // hide and show together.
            DevExpress.XtraLayout.Utils.LayoutVisibility lay = PxHelper.GetLayoutVisibility(Doc.IsCredit);
            lci_Term.Visibility = lay;
            lci_PaymentTerm.Visibility = lay;
            lci_CreditTerm.Visibility = lay;
            lci_DueDate.Visibility = lay;
            lci_PanelSpace.Visibility = lay;
            // The panel uses a plain bool rather than a layout visibility value, and it is kept in
            // step with lci_PanelSpace.
            panelControl1.Visible = Doc.IsCredit;
            lci_BR_DocNo.Visibility = lay;
            layoutControl1.EndUpdate();
            if (Doc.IsCredit) {
                barStaticItem1.Caption = PxResource.GetStringControls("CreditPurchase");
                buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCashPurchase");
            }
            else {
                barStaticItem1.Caption = PxResource.GetStringControls("CashPurchase");
                buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCreditPurchase");
            }
            // Refreshed because the Cash or Credit part of the header changes with the mode.
            DisplayDocDesc();
        }
        #endregion

        private MenuBar menu;
        private frmDocList fDocList;
        private GridCheckMarksSelection Show_PO_Items_selection;
        private ImageCollection image16;
        /// <summary>
        /// Payment status flags read only by DisplayDocDesc; more than one may be true, but only
        /// the highest in its priority order is shown.
        /// </summary>
        private bool isUnapplied;
        private bool isNotPaid;
        private bool isPartiallyPaid;
        private bool isPaid;
        private bool isOverdue;
        private bool isVoided;
        private PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
        private BarManager barManager;
        private Bar tools;
        private Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonCreateFromOrder;
        /// <summary>
        /// Its caption always names the opposite of the current mode and is set in
        /// SetAppearanceForIsCredit.
        /// </summary>
        private BarButtonItem buttonChangeIsCredit;
        private BarButtonItem buttonImport;
        private BarButtonItem buttonImportFromDataCollector;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private PanelControl panel_Title;
        private PanelControl panel_Items;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl label_DocDesc;
        private PxDateEdit px_DocDate;
        private TextEdit te_DocNo;
        private PxGridLookUpEdit px_PaymentTerm;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private PxGridLookUpEdit px_SP_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lci_SP_Id;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lci_PaymentTerm;
        private PxHeadLine pxHeadLine1;
        private LayoutControlItem lci_HeaderSupplier;
        private PxHeadLine pxHeadLine3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lci_Term;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl label_DocNo;
        private EmptySpaceItem emptySpaceItem4;
        private MemoEdit me_SupplierInfo;
        private LayoutControlItem lci_SupplierInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private PanelControl panel_Footer;
        private PxGridControl gridItems;
        private PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private GridColumn gridColumn_I_Vatable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private PanelControl panel_Remark;
        private LayoutControl layoutControl2;
        private TextEdit te_Qty1;
        private LayoutControlGroup lcg_Total;
        private LayoutControlItem lci_Qty;
        private TextEdit te_VatRate;
        private LayoutControlItem lci_DiscountStr;
        private LayoutControlItem lci_VatRate;
        private TextEdit textEdit8;
        private LayoutControlItem lci_Net1;
        private TextEdit te_Net;
        private TextEdit te_VatAmt;
        private TextEdit te_DiscountAmt;
        private TextEdit te_Subtotal;
        private LayoutControlItem lci_Subtotal;
        private LayoutControlItem lci_DiscountAmt;
        private LayoutControlItem lci_VatAmt;
        private LayoutControlItem lci_Net;
        private TextEdit te_Val;
        private LayoutControlItem lci_ProductValue;
        private LayoutControl layoutControl3;
        private MemoEdit me_Remark;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private LayoutControlItem lci_Reference;
        private EmptySpaceItem emptySpaceItem6;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_DiscountAmt;
        private GridColumn gridColumn_I_DiscountStr;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private ImageComboBoxEdit icbe_VatType;
        private LayoutControlItem lci_VatType;
        private PxHeadLine pxHeadLine2;
        private LayoutControlItem lci_HeaderVat;
        private EmptySpaceItem emptySpaceItem7;
        private PanelControl panelControl1;
        private LayoutControlItem lci_PanelSpace;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private PxDiscountEdit px_DiscountStr;
        private GridColumn gridColumn_I_Remark;
        private GridColumn gridColumn_I_ListPrice;

        private PxBaseDoc.DocItemsSerialNumber docItemsSN;

        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
        private IContainer components;
        private PxDateEdit px_DueDate;
        private LayoutControlItem lci_DueDate;
        /// <summary>
        /// Holds the credit term in days and shows it with the numeric format set in
        /// GetAppearanceLanguage.
        /// </summary>
        private TextEdit te_CreditTerm;
        private LayoutControlItem lci_CreditTerm;
        private GridColumn gridColumn_I_PO_DocNo;
        private TextEdit te_AE_Amount;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private ButtonEdit be_AE_DocNo;
        private GridColumn gridColumn_X_DocType;
        private TextEdit te_Val_AfterDisc;
        private TextEdit te_ValueInfo;
        private LayoutControlItem lci_Val_AfterDisc1;
        private LayoutControlItem lci_Val_AfterDisc;
        private TextEdit textEdit10;
        private TextEdit textEdit9;
        private TextEdit textEdit5;
        private TextEdit te_AfterDisc;
        private TextEdit te_Qty;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private GridColumn gridColumn_I_Qty_Ret;
        private TextEdit te_BillNo;
        private LayoutControlItem lci_BillNo;
        private PxDateEdit px_BillDate;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Shows "CreditPurchase" or "CashPurchase" text from SetAppearanceForIsCredit, coloured
        /// like the tools bar.
        /// </summary>
        private BarStaticItem barStaticItem1;
        private GridColumn gridColumn_I_ControlSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private LayoutControl layoutControl4;
        private TextEdit te_BR_DocNo;
        private LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Hidden for cash documents together with the other credit-only items.
        /// </summary>
        private LayoutControlItem lci_BR_DocNo;
        private TextEdit te_UnpaidAmount;
        private TextEdit te_PaidAmount;
        private LayoutControlItem lci_UnpaidAmount;
        private LayoutControlItem lci_PaidAmount;
        private TextEdit te_Net1;
        private EmptySpaceItem emptySpaceItem_Payment;
        private LayoutControlItem lci_MoreInfo_Net;
        private ProgressBarControl pbc_PaidAmount;
        private LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn_I_MPType;
        private PxGridLookUpEdit px_SP_BranchId;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private LayoutControlItem lci_SP_BranchId;
        private ButtonEdit be_SP_TaxId;
        private LayoutControlItem layoutControlItem8;
    }
}
