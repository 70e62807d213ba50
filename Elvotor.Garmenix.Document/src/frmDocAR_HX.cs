/*
 * Sets up the language-dependent text and the cash-or-credit look of a document form, and holds
 * its toolbar commands, status flags and designer controls. GetAppearanceLanguage passes the bar
 * manager, controls, all four layout roots and both item grids to PxAppearanceLanguage, then sets
 * the title, editor lookups and formats directly, and ends by calling DisplayDocDesc.
 * DisplayDocDesc writes the header label from the document description, a Cash or Credit tag and
 * at most one status tag. SetAppearanceForIsCredit shows or hides the term-related layout items
 * from Doc.IsCredit, swaps the sale-type captions and rebuilds the header. All three methods
 * dereference Doc, so it must be assigned before any of them runs.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.Document;
using Elvotor.Base.DataCollector;
using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Resource;
using static Zayko.Finance.CurrencyConverter;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HX : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarButtonItem buttonCreateFromOrder;
        private DevExpress.XtraBars.BarButtonItem buttonReceivePayment;
        /// <summary>
        /// SetAppearanceForIsCredit rewrites this button's caption to name the opposite sale type
        /// from the one the document has now.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonChangeIsCredit;
        private DevExpress.XtraBars.BarButtonItem buttonImport;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        private Elvotor.Base.Document.frmDocList fDocList;
        private DevExpress.Utils.ImageCollection image16;
        private System.Data.DataTable dTable;

        /// <summary>
        /// Only DisplayDocDesc reads these flags here. They are tested in the order declared, so if
        /// several are true only the first one's tag appears; if none is true, no status tag is
        /// added.
        /// </summary>
        private bool isUnapplied = false;
        private bool isNotPaid = false;
        private bool isPartiallyPaid = false;
        private bool isPaid = false;
        private bool isOverdue = false;
        private bool isVoided = false;
        /// <summary>
        /// Cast to PxBaseDocAR wherever its BH_Id or DocParam is needed, so the assigned object
        /// must also be a PxBaseDocAR or those casts throw.
        /// </summary>
        public PxDocAR_HX Doc;
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
        private Elvotor.Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
        private Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber docItemsSN;
        private Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber docItemsSN_ps;
        private Elvotor.Base.Document.PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;

        #endregion

        /// <summary>
        /// Each pass through PxAppearanceLanguage covers one kind of element: menu captions, plain
        /// control text, layout item text for each of the four layout roots, and grid column
        /// captions. The tab page, title, buttons, prompts, lookups and formats that follow are set
        /// one by one.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl4.Root.Items);

            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);

            // The tab caption comes as a Thai and English pair given to SetText_TH_EN, like the
            // Cash and Credit tags in DisplayDocDesc.
            this.xtraTabPage_ReceivePayment.Text = PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");
            // The receive-payment grid view is relabeled separately from gridItems, because it is
            // a second grid with its own columns.
            PxAppearanceLanguage.ChangeGridColumnCaption(this.viewItems_PS);

            // The title is the branch name for the document's BH_Id. The column read is "BHName"
            // with PxResource.Prefix in front, so the prefix chooses which name column is used.
            // The returned row is indexed with no null check.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(((PxBaseDocAR)Doc).BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // Rebuilding the header here puts it in the same language as the rest of the form.
            DisplayDocDesc();
            // The first button of the customer-name editor gets the "Customer" image from image16
            // and the localized "Browse" caption. ImageLocation is reset to Default so the image
            // is drawn in its standard place beside the caption.
            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");
            // The NullValuePrompt is the hint the editor shows while it is empty.
            be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");
            // The two employee lookups are given different long arrays, 1024 for px_ST_Id and 1024
            // with 2048 for px_ST_Id_Rev. SetRepositoryItemPxGridLookUpEdit decides what those
            // values select.
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] {1024L});
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_Rev.Properties, new long[] {1024L, 2048L});
            PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);
            // The VAT type choices are loaded into the combo's item collection with Assign.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());

            // With FormatType Numeric and the "#0 " pattern, the value is shown as a whole number
            // followed by the localized days word. For example, 30 is shown as "30 " plus that
            // word, and 0 still shows as "0" because of the single 0 placeholder.
            this.te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");
            // The status item copies the tools bar's text color so that it matches the bar it sits
            // on.
            this.barStaticItem1.Appearance.ForeColor = this.tools.Appearance.ForeColor;
        }

        /// <summary>
        /// The label text has the form: description, space, bracketed Cash or Credit, space, then
        /// an optional bracketed status. For example, a credit document with isPaid as the first
        /// true flag gives the description, the Credit tag and the Paid tag. With no flag set, the
        /// text ends in a trailing space.
        /// </summary>
        public void DisplayDocDesc()
        {
            string s = ((PxBaseDocAR)Doc).DocParam.GetDocDescByCurrentLanguage() + " ";

            // The test is IsCredit == false, so only a value of false gets the Cash tag; every
            // other value falls to Credit.
            if (Doc.IsCredit == false)
            {
                s += PxString.AddRoundBracket(PxResource.SetText_TH_EN("สด", "Cash"));
            }
            else
            {
                s += PxString.AddRoundBracket(PxResource.SetText_TH_EN("เชื่อ", "Credit"));
            }
            s += " ";

            // The else-if chain keeps the status tag to one. isVoided is tested last, so it only
            // shows when all five earlier flags are false.
            if (isUnapplied)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isNotPaid)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            }
            else if (isPartiallyPaid)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            }
            else if (isPaid)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            }
            else if (isOverdue)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Overdue"));
            }
            else if (isVoided)
            {
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));
            }

            // Because the whole text is replaced, repeated calls never stack tags.
            // SetAppearanceForIsCredit and GetAppearanceLanguage both rely on this when they call
            // back in.
            this.label_DocDesc.Text = s;
        }

        /// <summary>
        /// One visibility value computed from Doc.IsCredit is applied to the six layout items, so
        /// they show and hide together. panelControl1 is set from IsCredit directly, because it is
        /// a panel rather than a layout item.
        /// </summary>
        private void SetAppearanceForIsCredit()
        {
            // BeginUpdate and EndUpdate batch the visibility changes so that layoutControl1
            // re-arranges once at EndUpdate instead of after each item.
            layoutControl1.BeginUpdate();
            DevExpress.XtraLayout.Utils.LayoutVisibility layVis = PxHelper.GetLayoutVisibility(Doc.IsCredit);
            lci_Term.Visibility = layVis;
            lci_PaymentTerm.Visibility = layVis;
            lci_CreditTerm.Visibility = layVis;
            lci_DueDate.Visibility = layVis;
            lci_PanelSpace.Visibility = layVis;
            this.panelControl1.Visible = Doc.IsCredit;
            this.lci_BR_DocNo.Visibility = layVis;

            layoutControl1.EndUpdate();
            // barStaticItem1 names the current sale type, and the convert button names the other
            // one. For a credit document, these are CreditSale and ConvertToCashSale.
            if (Doc.IsCredit == true)
            {
                barStaticItem1.Caption = PxResource.GetStringControls("CreditSale");
                buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCashSale");
            }
            else
            {
                barStaticItem1.Caption = PxResource.GetStringControls("CashSale");
                buttonChangeIsCredit.Caption = PxResource.GetStringControls("ConvertToCreditSale");
            }
            // This call refreshes the Cash or Credit tag in the header, which would otherwise keep
            // the old sale type after a conversion.
            DisplayDocDesc();
        }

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
        /// <summary>
        /// DisplayDocDesc writes this label's text on every call, replacing anything set here.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label_DocDesc;
        private Elvotor.Controls.PxDateEdit px_DocDate;
        private DevExpress.XtraEditors.TextEdit te_DocNo;
        private Elvotor.Controls.PxGridLookUpEdit px_PaymentTerm;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// lci_PaymentTerm, lci_Term, lci_DueDate, lci_CreditTerm, lci_PanelSpace and lci_BR_DocNo
        /// are the layout items whose visibility SetAppearanceForIsCredit ties to Doc.IsCredit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.LayoutControlItem lci_Term;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// The caption is set in GetAppearanceLanguage, and viewItems_PS is relabeled there as
        /// well.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ReceivePayment;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Vatable;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty;
        /// <summary>
        /// The items come from GetImageComboBoxItemCollection_VatType in GetAppearanceLanguage.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// This panel's Visible is set straight from Doc.IsCredit, next to the layout items hidden
        /// with it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private Elvotor.Controls.PxDiscountEdit px_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private Elvotor.Controls.PxDateEdit px_DueDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
        /// <summary>
        /// The display format set in GetAppearanceLanguage adds the localized days word after the
        /// number; this changes only how the value is shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_CreditTerm;
        private DevExpress.XtraLayout.LayoutControlItem lci_CreditTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_SO_DocNo;
        private DevExpress.XtraEditors.TextEdit te_AI_Amount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit be_AI_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_X_DocType;
        private DevExpress.XtraEditors.TextEdit te_Val_AfterDisc;
        private DevExpress.XtraEditors.TextEdit te_ValueInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit te_AfterDisc;
        private DevExpress.XtraEditors.TextEdit te_Qty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty_Ret;
        /// <summary>
        /// The caption switches between CashSale and CreditSale in SetAppearanceForIsCredit. Its
        /// text color is copied from the tools bar in GetAppearanceLanguage.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ControlSN;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit te_BR_DocNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// This item is shown only for credit documents, together with the term and due-date items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_BR_DocNo;
        private DevExpress.XtraEditors.TextEdit te_UnpaidAmount;
        private DevExpress.XtraEditors.TextEdit te_PaidAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_UnpaidAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_PaidAmount;
        private DevExpress.XtraEditors.TextEdit te_Net1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_MoreInfo_Net;
        private DevExpress.XtraEditors.ProgressBarControl pbc_PaidAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_ContactName;
        /// <summary>
        /// Its first button gets the Customer image and the Browse caption during
        /// GetAppearanceLanguage.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        /// <summary>
        /// The columns of this second view are listed below as gridColumn_D_*, apart from the
        /// gridColumn_I_* columns of viewItems.
        /// </summary>
        private CustomGrid.PxGridView viewItems_PS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Vatable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_UMRatio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_MPType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_D_ControlSN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.TextEdit te_BillNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_BillNo;
        private Elvotor.Controls.PxDateEdit px_BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Elvotor.Controls.PxHeadLine pxHeadLine4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The lookup is configured with the array {1024} in GetAppearanceLanguage.
        /// </summary>
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private Elvotor.Controls.PxGridLookUpEdit px_CT_BranchId;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_BranchId;
        /// <summary>
        /// Its empty-state prompt is the localized TaxId text.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CT_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_TaxId;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;
        private DevExpress.XtraEditors.PanelControl panel_ReceivePaymentItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Elvotor.Controls.PxDateEdit px_RevDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_RevDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The lookup is configured with the array {1024, 2048}, one value more than px_ST_Id.
        /// </summary>
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id_Rev;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView3;

        /// <summary>
        /// lci_ST_Id_Rev is the layout item for the px_ST_Id_Rev lookup. Because layoutControl4 is
        /// relabeled in GetAppearanceLanguage along with the other three layouts, this item's text
        /// follows the current language like the rest.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id_Rev;
    }
}
