/*
 * Sets up the display language, lookups and credit/cash appearance for a purchase document form
 * whose state is held in the public Doc field. GetAppearanceLanguage relabels menus, controls,
 * layout items and grid columns, sets the window title from the document's branch, and fills the
 * supplier, payment-term and VAT-type pickers. SetAppearanceForIsCredit shows or hides the
 * credit-only header fields from Doc.IsCredit and swaps the related captions. Both methods end by
 * calling DisplayDocDesc, which rebuilds the header label from the document description, the
 * cash/credit mode and the first set status flag. Doc must be assigned before any of these methods
 * run, because each one reads it.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

using FastReport;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Base;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Forms;
using static Elvotor.Forms.PxForm;
using Elvotor.Controls;

using PxBaseMas = Elvotor.Base.Master.PxBaseMas;
using PxBaseDoc = Elvotor.Base.Document.PxBaseDoc;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_HX : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARE
        Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarButtonItem buttonCreateFromOrder;
        private DevExpress.XtraBars.BarButtonItem buttonChangeIsCredit;
        private DevExpress.XtraBars.BarButtonItem buttonImport;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;

        private Elvotor.Base.Document.frmDocList fDocList;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Status flags read only by DisplayDocDesc. It checks them in a fixed order and shows just
        /// the first one that is true, so setting several at once shows only one status.
        /// </summary>
        bool isUnapplied, isNotPaid, isPartiallyPaid, isPaid, isOverdue, isVoided;
        /// <summary>
        /// The document this form edits. All three methods here read it, and it must be non-null
        /// before any of them is called.
        /// </summary>
        public PxDocAP_HX Doc;
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
		private Elvotor.Base.Master.PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
        private Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber docItemsSN;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_Title;
        private DevExpress.XtraEditors.PanelControl panel_Items;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl label_DocDesc;
        private Elvotor.Controls.PxDateEdit px_DocDate;
        private DevExpress.XtraEditors.TextEdit te_DocNo;
        private Elvotor.Controls.PxGridLookUpEdit px_PaymentTerm;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private Elvotor.Controls.PxGridLookUpEdit px_SP_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_SP_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderSupplier;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Term;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_SupplierInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_SupplierInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private GridColumn gridColumn_I_Vatable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit te_Qty1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Total;
        private DevExpress.XtraLayout.LayoutControlItem lci_Qty;
        private DevExpress.XtraEditors.TextEdit te_VatRate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountStr;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatRate;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net1;
        private DevExpress.XtraEditors.TextEdit te_Net;
        private DevExpress.XtraEditors.TextEdit te_VatAmt;
        private DevExpress.XtraEditors.TextEdit te_DiscountAmt;
        private DevExpress.XtraEditors.TextEdit te_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountAmt;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatAmt;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net;
        private DevExpress.XtraEditors.TextEdit te_Val;
        private DevExpress.XtraLayout.LayoutControlItem lci_ProductValue;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.MemoEdit me_Remark;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private DevExpress.XtraEditors.TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_DiscountAmt;
        private GridColumn gridColumn_I_DiscountStr;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private Elvotor.Controls.PxDiscountEdit px_DiscountStr;
        private GridColumn gridColumn_I_Remark;
        private GridColumn gridColumn_I_ListPrice;
        private Elvotor.Controls.PxDateEdit px_DueDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
        private DevExpress.XtraEditors.TextEdit te_CreditTerm;
        private DevExpress.XtraLayout.LayoutControlItem lci_CreditTerm;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty_Ret;
        private TextEdit te_BillNo;
        private LayoutControlItem lci_BillNo;
        private Elvotor.Controls.PxDateEdit px_BillDate;
        private LayoutControlItem layoutControlItem1;
        private BarStaticItem barStaticItem1;
        private GridColumn gridColumn_I_ControlSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private LayoutControl layoutControl4;
		private TextEdit te_BR_DocNo;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem lci_BR_DocNo;
        private TextEdit te_UnpaidAmount;
        private TextEdit te_PaidAmount;
        private LayoutControlItem lci_UnpaidAmount;
        private LayoutControlItem lci_PaidAmount;
        private TextEdit te_Net1;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem lci_MoreInfo_Net;
        private ProgressBarControl pbc_PaidAmount;
        private LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn_I_MPType;
        private Elvotor.Controls.PxGridLookUpEdit px_SP_BranchId;
		private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
		private LayoutControlItem lci_SP_BranchId;
        private ButtonEdit be_SP_TaxId;
        private LayoutControlItem layoutControlItem8;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;
        #endregion

        #region LANGUAGE
        /// <summary>
        /// Applies the current language to the whole form. Because it ends by rebuilding the header
        /// label, the status flags and Doc.IsCredit should already be set when it runs, or the
        /// label shows a stale state.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Relabels the bar manager's menus and toolbars, which live outside this.Controls and
            // are not reached by the next call.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            // Each layout control's items are relabeled separately, because their captions belong
            // to layout items rather than to child controls. Adding a fifth layout control would
            // need its own call here.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl4.Root.Items);
			// Column captions belong to the grid view's columns, so they need this call in
			// addition to the control pass above.
			PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // Set after the control-wide pass so this tab caption replaces whatever that pass
            // assigned.
            this.xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายละเอียดการจ่ายชำระ", "Payment Tracking");

            // The title comes from the branch row of Doc.BH_Id. The column name is
            // PxResource.Prefix joined to "BHName", so the column read depends on the current
            // prefix, and the row must exist or the indexer call fails.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // Rebuilds the header label so it uses the newly chosen language.
            DisplayDocDesc();

            // Shows a hint text in the tax-id box while it is empty.
            be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            #region LOOKUP
            // Sets up the supplier picker's data source and columns.
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);

            // Sets up the payment-term picker's data source and columns.
            PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);

            (icbe_VatType.Properties.Items).Assign(rxItem.GetImageComboBoxItemCollection_VatType());
			#endregion

			// The credit term is formatted as a whole number followed by the localized word for
			// days. For example, a value of 30 shows as "30 " followed by that word. The "#0"
			// pattern drops decimals and still shows a value of 0 as "0".
			te_CreditTerm.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");

			// Gives the cash/credit status item the same text color as the tools bar it sits on.
			barStaticItem1.Appearance.ForeColor = tools.Appearance.ForeColor;
        }

        /// <summary>
        /// Switches the header between credit and cash layout. Call it again whenever Doc.IsCredit
        /// changes, so the fields, captions and header label stay in step with the flag.
        /// </summary>
        private void SetAppearanceForIsCredit()
        {
            // BeginUpdate and EndUpdate wrap the visibility changes so the layout is recalculated
            // once rather than after each item changes.
            this.layoutControl1.BeginUpdate();
            {
                // A single visibility value is derived from Doc.IsCredit, so every credit-only
                // item below shows or hides together.
                DevExpress.XtraLayout.Utils.LayoutVisibility lv = PxHelper.GetLayoutVisibility(Doc.IsCredit);
                {
                    // The chained assignment gives all five items the same value. The payment
                    // term, credit term and due date appear only for credit documents.
                    lci_Term.Visibility = lci_PaymentTerm.Visibility = lci_CreditTerm.Visibility = lci_DueDate.Visibility = lci_PanelSpace.Visibility = lv;
                }

                // The panel is a plain control rather than a layout item, so it is toggled through
                // Visible instead of the layout visibility value.
                this.panelControl1.Visible = Doc.IsCredit;
                // This document-number field is also credit-only, and it follows the same
                // visibility as the header fields.
                this.lci_BR_DocNo.Visibility = lv;
            }
            this.layoutControl1.EndUpdate();

            // The status item names the current mode, while the button caption names the opposite
            // mode it converts to.
            if (Doc.IsCredit)
            {
                this.barStaticItem1.Caption = PxResource.GetStringControls("CreditPurchase");
                this.buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCashPurchase");
            }
            else
            {
                this.barStaticItem1.Caption = PxResource.GetStringControls("CashPurchase");
                this.buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCreditPurchase");
            }

            // The header label includes the cash/credit text, so it must be rebuilt after the mode
            // changes.
            this.DisplayDocDesc();
        }

        /// <summary>
        /// Builds the header label from three parts: the document type's description in the current
        /// language, the cash or credit marker, and at most one status marker. Each marker is
        /// passed through PxString.AddRoundBracket.
        /// </summary>
        public void DisplayDocDesc()
        {
            // The trailing space separates the description from the cash/credit marker that
            // follows.
            string DocDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // The cash/credit marker is always added, whichever way the flag is set.
            if (!Doc.IsCredit) DocDesc += PxString.AddRoundBracket(PxResource.SetText_TH_EN("สด", "Cash"));
            else DocDesc += PxString.AddRoundBracket(PxResource.SetText_TH_EN("เชื่อ", "Credit"));
            // When no status flag is true, nothing follows this space, so the label ends with a
            // trailing space.
            DocDesc += " ";

            // The precedence is unapplied, not paid, partially paid, paid, overdue, then void. For
            // example, if both isPaid and isVoided are true, only the paid marker appears, because
            // the else-if chain stops at the first match.
            if (isUnapplied) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            else if (isNotPaid) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            else if (isPartiallyPaid) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            else if (isPaid) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            else if (isOverdue) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Overdue"));
            else if (isVoided) DocDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));

            // The label is replaced on each call, so calling this again after a flag changes gives
            // no duplicated markers.
            label_DocDesc.Text = DocDesc;
        }
        #endregion
    }
}
