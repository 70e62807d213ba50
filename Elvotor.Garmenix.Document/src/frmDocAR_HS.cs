/*
 * Holds the controls and state of a document form and keeps its language-dependent text and its
 * cash or credit layout in step with the document in Doc. GetAppearanceLanguage first runs a
 * generic translation pass over menus, controls, layout items and grid columns. It then sets
 * specific captions, lookup filters, the VAT type list and the credit-term display format, and
 * composes the header through DisplayDocDesc. SetAppearanceForIsCredit shows or hides the
 * credit-related layout items, swaps the sale-type captions and also finishes with DisplayDocDesc.
 * The header is built only when DisplayDocDesc is called, so a later change to Doc or to the
 * payment-state flags does not show until one of these methods runs again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using Elvotor.Data;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_HS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Menu bar of the form, kept as a field beside the DevExpress bar manager that
        /// GetAppearanceLanguage translates.
        /// </summary>
        private Elvotor.Forms.PxForm.MenuBar menu;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private DevExpress.XtraBars.BarButtonItem buttonCreateFromOrder;
        private DevExpress.XtraBars.BarButtonItem buttonReceivePayment;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        /// <summary>
        /// Document list of type frmDocList, held by this form.
        /// </summary>
        private Elvotor.Base.Document.frmDocList fDocList;
        /// <summary>
        /// Check-mark selection helper for a grid, of type GridCheckMarksSelection.
        /// </summary>
        private Elvotor.Util.GridCheckMarksSelection Show_SO_Items_selection;
        /// <summary>
        /// Image source for the customer browse button. GetAppearanceLanguage reads the entry
        /// stored under the key "Customer" from it.
        /// </summary>
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Data table held at form level.
        /// </summary>
        private System.Data.DataTable dTable;
        /// <summary>
        /// Payment-state flags read by DisplayDocDesc. Only the first true one, in declaration
        /// order, appears in the header label.
        /// </summary>
        private bool isUnapplied, isNotPaid, isPartiallyPaid, isPaid, isOverdue, isVoided;
        /// <summary>
        /// The document shown on this form. Its IsCredit, DocParam and BH_Id values drive the
        /// labels and the layout.
        /// </summary>
        public PxDocAR_HS Doc;
        /// <summary>
        /// Popup menu for the document item rows. The four bar buttons declared below are for
        /// editing or previewing a remark and for inserting or deleting an item.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonEditRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonPreviewRemark;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonInsert;
        private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
        /// <summary>
        /// Lookup setup for customer branches, of a type nested under the customer master.
        /// </summary>
        private Elvotor.Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
        /// <summary>
        /// Two serial-number helpers of the same type, one plain and one with the _ps suffix that
        /// also appears on viewItems_PS.
        /// </summary>
        private Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber docItemsSN, docItemsSN_ps;
        /// <summary>
        /// Helper for the received-payment items.
        /// </summary>
        private Elvotor.Base.Document.PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;

        /// <summary>
        /// Applies the current language to captions, lookups and formats across the form. Doc must
        /// be set before this runs, because both the window title and the header label read from
        /// it.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // The generic pass starts with the bar captions, so bar items that are given captions
            // directly elsewhere, such as barStaticItem1, can later have their text replaced.
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this.Controls);
            // Each of the four layout controls has its own root group, so each is translated
            // separately. A layout control added to the form would need its own call here.
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            Elvotor.Util.PxAppearanceLanguage.ChangeLayoutControlText(layoutControl4.Root.Items);
            // The generic per-control translation runs first. The explicit assignments that
            // follow, such as the tab caption, window title and header label, then overwrite
            // whatever it set on those controls.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // The tab caption receives both a Thai text and an English text, and the helper
            // returns the one for the current language.
            xtraTabPage_ReceivePayment.Text = Elvotor.Resource.PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");
            // The item grid and viewItems_PS are translated in separate calls. Columns in
            // viewItems_PS do not get captions from the gridItems call.
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(viewItems_PS);

            // The window title is the branch name taken from the column whose name starts with the
            // language prefix, so it follows the current language.
            this.Text = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[Elvotor.Resource.PxResource.Prefix + "BHName"].ToString();
            // Must run after ChangeControlText, otherwise the generic pass could replace the
            // composed header text.
            DisplayDocDesc();
            
            // Sets the image, placement and caption of the first button (index 0) of the customer
            // name editor. The image comes from image16 under the key "Customer".
            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            be_CTName.Properties.Buttons[0].Caption = Elvotor.Resource.PxResource.GetStringControls("Browse");

            // NullValuePrompt is the hint text the editor shows while it has no value. Here the
            // hint is the localized "TaxId" string.
            be_CT_TaxId.Properties.NullValuePrompt = Elvotor.Resource.PxResource.GetStringControls("TaxId");

            // The salesperson lookup is filtered by the single value 1024L. The receiving-staff
            // lookup below also accepts 2048L, so its list can contain more employees.
            Elvotor.Base.Master.PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L });
            Elvotor.Base.Master.PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_Rev.Properties, new long[] { 1024L, 2048L });
            // Unlike the two employee lookups above, the payment-term lookup is set up without a
            // filter argument.
            Elvotor.Base.Master.PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);

            // Assign replaces the whole item list, so calling this method again does not duplicate
            // the VAT type entries.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
            
            // The display format applies only when FormatType is Numeric, so the value is
            // formatted as a number with the FormatString set below. A display format is used
            // while the editor is not being edited.
            te_CreditTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The "#0" format shows a whole number followed by the localized word for days. A
            // credit term of 30 displays as "30 Days" in English, and 0 displays as "0 Days"
            // rather than blank.
            te_CreditTerm.Properties.DisplayFormat.FormatString = "#0 " + Elvotor.Resource.PxResource.GetStringControls("Days");

            // Copies the tools bar text colour so the sale-type caption matches the surrounding
            // bar.
            barStaticItem1.Appearance.ForeColor = tools.Appearance.ForeColor;
        }
	    
        /// <summary>
        /// Builds the header label from three parts: the document description, the cash or credit
        /// tag, and at most one payment-state tag. For a credit document that is not yet paid, the
        /// result reads like "&lt;description&gt; (Credit) (NotPaid)", with the last tag in the
        /// current language.
        /// </summary>
        public void DisplayDocDesc()
        {
            // The trailing space separates the description from the cash or credit tag that
            // follows.
            string sText = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // The condition is negated, so the first branch handles the cash case and the else
            // branch handles credit.
            if (!Doc.IsCredit)
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.SetText_TH_EN("สด", "Cash"));
            }
            else
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.SetText_TH_EN("เชื่อ", "Credit"));
            }

            // This separator is appended before any state is checked. If none of the six flags is
            // true, the label ends with this space after the cash or credit tag.
            sText += " ";
            // The flags are checked in a fixed order and only the first true one is shown. If more
            // than one is set, for example both isOverdue and isPartiallyPaid, the label shows
            // "PartiallyPaid". Reordering the branches changes which state wins.
            if (isUnapplied)
            {
                // Each state tag uses a resource key passed to GetStringControls and is wrapped in
                // round brackets, in the same way as the cash or credit tag.
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isNotPaid)
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("NotPaid"));
            }
            else if (isPartiallyPaid)
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("PartiallyPaid"));
            }
            else if (isPaid)
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("Paid"));
            }
            else if (isOverdue)
            {
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("Overdue"));
            }
            else if (isVoided)
            {
                // isVoided is checked last, so the Void tag appears only when none of the other
                // five flags is true.
                sText += Elvotor.Util.PxString.AddRoundBracket(Elvotor.Resource.PxResource.GetStringControls("Void"));
            }

            // The whole label text is replaced, not appended to, so repeated calls do not pile up
            // tags.
            label_DocDesc.Text = sText;
        }

        /// <summary>
        /// Shows the credit-term fields only for a credit sale and updates the bar captions to
        /// match. It ends by rebuilding the header label, so call it again whenever Doc.IsCredit
        /// changes.
        /// </summary>
        private void SetAppearanceForIsCredit()
        {
            // Batches the visibility changes below so the layout is recalculated once at EndUpdate
            // instead of once per item. Every path must reach EndUpdate or the layout stays
            // frozen.
            layoutControl1.BeginUpdate();
            
            // One visibility value is computed from Doc.IsCredit and then applied to all six
            // layout items below, so they always appear or disappear together.
            DevExpress.XtraLayout.Utils.LayoutVisibility visb;
            if (Doc.IsCredit)
            {
                // The helper turns the bool into the layout visibility value that layout items
                // need.
                visb = Elvotor.Util.PxHelper.GetLayoutVisibility(true);
            }
            else
            {
                visb = Elvotor.Util.PxHelper.GetLayoutVisibility(false);
            }

            // Term header, payment term, credit term, due date and the spacer item all depend on
            // the same flag. For a cash document, all five are hidden.
            lci_Term.Visibility = visb;
            lci_PaymentTerm.Visibility = visb;
            lci_CreditTerm.Visibility = visb;
            lci_DueDate.Visibility = visb;
            lci_PanelSpace.Visibility = visb;

            // panelControl1 is a plain control rather than a layout item, so it takes a bool and
            // not a LayoutVisibility value.
            panelControl1.Visible = Doc.IsCredit;

            // The layout item for te_BR_DocNo follows the same credit flag as the credit-term
            // items.
            lci_BR_DocNo.Visibility = visb;

            layoutControl1.EndUpdate();

            // The bar captions are set after EndUpdate because bar items are not part of the
            // layout control and do not need the batch.
            if (Doc.IsCredit)
            {
                barStaticItem1.Caption = Elvotor.Resource.PxResource.GetStringControls("CreditSale");
                // The convert button is always captioned with the opposite of the current sale
                // type.
                buttonChangeIsCredit.Caption = Elvotor.Resource.PxResource.GetStringControls("ConvertToCashSale");
            }
            else
            {
                // For a cash sale, the static caption says "CashSale" and the button offers the
                // conversion to a credit sale.
                barStaticItem1.Caption = Elvotor.Resource.PxResource.GetStringControls("CashSale");
                buttonChangeIsCredit.Caption = Elvotor.Resource.PxResource.GetStringControls("ConvertToCreditSale");
            }

            // Refreshes the header label because its cash or credit tag depends on Doc.IsCredit.
            DisplayDocDesc();
        }

        /// <summary>
        /// Caption is set by SetAppearanceForIsCredit to the opposite of the current sale type, so
        /// its text changes with Doc.IsCredit.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem buttonChangeIsCredit;
        private DevExpress.XtraBars.BarButtonItem buttonImport;
        private DevExpress.XtraBars.BarButtonItem buttonImportFromDataCollector;
        /// <summary>
        /// Bar manager whose captions ChangeMenuBarCaption translates at the start of
        /// GetAppearanceLanguage.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// Toolbar whose text colour GetAppearanceLanguage copies onto barStaticItem1.
        /// </summary>
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_Title;
        private DevExpress.XtraEditors.PanelControl panel_Items;
        /// <summary>
        /// Header layout. SetAppearanceForIsCredit wraps its visibility changes in BeginUpdate and
        /// EndUpdate on this control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Header label. In this code it is written only by DisplayDocDesc, which replaces its text
        /// on each call.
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
        private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Term;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
        /// <summary>
        /// Tab control holding the item page and the received-payment page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Received-payment tab. Its caption is assigned in GetAppearanceLanguage after the generic
        /// translation pass.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ReceivePayment;
        private DevExpress.XtraEditors.PanelControl panel_Footer;
        /// <summary>
        /// Main item grid. Its column captions are translated by ChangeGridColumnCaption in
        /// GetAppearanceLanguage.
        /// </summary>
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
        /// <summary>
        /// Second of the four layout controls translated in GetAppearanceLanguage.
        /// </summary>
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
        /// <summary>
        /// Third layout control, which holds the remark and reference editors.
        /// </summary>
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
        /// VAT type selector. GetAppearanceLanguage replaces its item list with Assign on every
        /// call.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// Plain panel that SetAppearanceForIsCredit shows only for a credit document, through its
        /// bool Visible property.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Layout item that SetAppearanceForIsCredit hides or shows together with the credit-term
        /// items.
        /// </summary>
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
        /// Credit term editor. Its display format appends the localized word for days to a whole
        /// number.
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
        /// Static bar caption showing "CreditSale" or "CashSale". Its text colour is copied from
        /// the tools bar.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ControlSN;
        /// <summary>
        /// Fourth layout control translated in GetAppearanceLanguage.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit te_BR_DocNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// Layout item whose visibility follows Doc.IsCredit, even though it is not among the
        /// credit-term items grouped in layoutControl1.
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
        /// Customer name editor. GetAppearanceLanguage sets the image and caption of its first
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        /// <summary>
        /// Second item view. It is translated in its own ChangeGridColumnCaption call, separate
        /// from gridItems.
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
        /// Salesperson lookup, filtered in GetAppearanceLanguage with the single value 1024L.
        /// </summary>
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private Elvotor.Controls.PxGridLookUpEdit px_CT_BranchId;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_BranchId;
        /// <summary>
        /// Tax-id editor that shows the localized "TaxId" hint while it is empty.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit be_CT_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_TaxId;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_ReceivePayment;
        private DevExpress.XtraEditors.PanelControl panel_ReceivePaymentItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Date editor of the PxDateEdit type, placed with the receiving-staff lookup.
        /// </summary>
        private Elvotor.Controls.PxDateEdit px_RevDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem lci_RevDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Receiving-staff lookup, filtered with both 1024L and 2048L. The filter is set each time
        /// GetAppearanceLanguage runs.
        /// </summary>
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id_Rev;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView3;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id_Rev;
    }
}
