/*
 * Runs a document form: it relabels its controls for the current language, builds its menu bar and
 * toolbar, and carries out the copy, edit and delete actions on the document held in Doc.
 * GetAppearanceLanguage, DisplayDocDesc and every action read Doc, so Doc must be assigned before
 * any of them runs. The toolbar links point at the same button objects as the Action menu, so each
 * button fires one handler from either place. Each action first checks the current user's right
 * through PxBaseDocAR_SR.UserRights and stops with a no-permission alert when that right is
 * missing. It then tests Doc.IsEdit and Doc.AllowModify before it changes any data. CopyAndEdit
 * saves pending edits, creates a new document, copies the header row and then duplicates the item
 * rows in the database with a single INSERT ... SELECT.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Links;
using DevExpress.XtraLayout;
using System.Data;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using static Elvotor.Forms.PxForm;
using DevExpress.Utils;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Data;


namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_SR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wrapper that CreateMenuBar builds around barManager, mainMenu and tools; its File, View
        /// and Action submenus become the top-level entries of the main bar.
        /// </summary>
        private MenuBar menu;
        /// <summary>
        /// These items are kept as fields so that the toolbar, filled at the end of CreateMenuBar,
        /// links the very items already placed in the menus.
        /// </summary>
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Status flags read only by DisplayDocDesc here; it tests them in the order unapplied, not
        /// paid, partially paid, paid, voided, and only the first true one is shown.
        /// </summary>
        private bool isUnapplied;
        private bool isNotPaid;
        private bool isPartiallyPaid;
        private bool isPaid;
        private bool isVoided;
        /// <summary>
        /// Document being shown; GetAppearanceLanguage reads its BH_Id and DocParam, and every
        /// action reads its state, so it has to be set before those calls.
        /// </summary>
        public PxDocAR_SR Doc;
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonEditRemark;
        private BarButtonItem docItemsButtonPreviewRemark;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        private Elvotor.Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
        private Elvotor.Base.Document.PxBaseDoc.DocItemsSerialNumber docItemsSN;
        private Elvotor.Base.Document.frmDocList fDocList;
        private Elvotor.Util.GridCheckMarksSelection Show_ReceiveItems_selection;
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderCustomer;
        private Elvotor.Controls.PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.MemoEdit me_CustomerInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_CustomerInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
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
        private DevExpress.XtraEditors.TextEdit te_DiscountAmt;
        private DevExpress.XtraEditors.TextEdit te_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountAmt;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net;
        private DevExpress.XtraEditors.TextEdit te_RightAmt;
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
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private Elvotor.Controls.PxDiscountEdit px_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_X_DocType;
        private DevExpress.XtraEditors.TextEdit te_Total_Vat;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit te_Total;
        private DevExpress.XtraEditors.TextEdit te_Qty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ButtonEdit be_AR_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_AR_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_GReturn;
        private DevExpress.XtraEditors.SimpleButton sbCreateFromHS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit te_AR_RmValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit te_DifAmt;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit te_VatAmt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_RdebtMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_HS_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ControlSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_ContactName;
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private Elvotor.Controls.PxGridLookUpEdit px_CT_BranchId;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_BranchId;
        private DevExpress.XtraEditors.ButtonEdit be_CT_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_TaxId;
        private Elvotor.Controls.PxHeadLine pxHeadLine4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;

        /// <summary>
        /// Relabels the bar manager, the form's controls, the three layout controls and the grid
        /// columns through PxAppearanceLanguage, then sets the title, the document description, the
        /// button captions and the lookup editors; it reads Doc and image16, so both must already
        /// exist.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);

            // The title is the branch name taken from the branch row of Doc.BH_Id, in the column
            // whose name is PxResource.Prefix followed by BHName, so the prefix chooses which name
            // column is used.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(this.Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // Rebuilds the description label so that it carries the current status suffix in the
            // new language.
            DisplayDocDesc();

            // Only the first button of each button edit is relabelled; any further buttons keep
            // their own captions.
            be_AR_DocNo.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            // The customer button gets the Customer icon from image16 and the default image
            // location, so both icon and caption appear.
            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            // The prompt appears only while the tax id editor has no value.
            be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // Sets up the employee lookup on px_ST_Id, passing a one-element array as the second
            // argument.
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, new long[] { 1024L });

            // Assign replaces the item list rather than appending to it, so a second call does not
            // duplicate the VAT type or debt method entries.
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
            icbe_RdebtMethod.Properties.Items.Assign(PxBaseDocAR_SR.GetImageComboBoxItem_RdebtMethod());
        }
        /// <summary>
        /// Builds the description label as the document description in the current language, a
        /// space, and at most one bracketed status word.
        /// </summary>
        public void DisplayDocDesc()
        {
            string docDesc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // The else-if chain lets one status win. For example, with isNotPaid and isPaid both
            // true, only the NotPaid text is added. With no flag set, the label is the description
            // followed by a trailing space.
            if (isUnapplied)
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));

            else if (isNotPaid)
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));

            else if (isPartiallyPaid)
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));

            else if (isPaid)
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));

            else if (isVoided)
                docDesc += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));

            label_DocDesc.Text = docDesc;
        }
        /// <summary>
        /// Builds the File, View and Action menus and the toolbar. The Edit, Apply and Void items
        /// and the Print and Export submenus are stored in fields because the toolbar section at
        /// the end links those same objects.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();
            // The New submenu is created and tagged here but gets no items in this method.
            BarSubItem menuNew = new BarSubItem(menu.Manager, "New");
            menuNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(menuNew));
            menuPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(menuPrint));
            // Close only closes the form; the true argument starts a new group in the File menu.
            BarButtonItem buttonClose = menu.CreateButtonClose();
            buttonClose.ItemClick += (sender, e) => { this.Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(buttonClose, true));
            // This local shadows the field of the same name until it is assigned to the field
            // below.
            BarButtonItem buttonEdit = menu.CreateButtonEdit();
            buttonEdit.ItemClick += (sender, e) => { Edit(); };
            buttonEdit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The PaintStyle user define makes the menu link draw CaptionInMenu, while the item
            // itself keeps CaptionGlyph, which is what the toolbar link shows.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, buttonEdit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = buttonEdit;
            BarButtonItem buttonApply = new BarButtonItem(menu.Manager, "Apply");
            // Focus moves to the tab control before Apply runs, so any editor that still holds
            // focus loses it first.
            buttonApply.ItemClick += (sender, e) => { this.xtraTabControl1.Focus(); Apply(); };
            buttonApply.Tag = "%ApplyDoc";
            buttonApply.Glyph = this.image16.Images["Apply"];
            buttonApply.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Keys.LButton, MButton and Back are 1, 4 and 8; ORed together they give 13, which is
            // Keys.Enter, so the shortcut is Ctrl+Enter.
            buttonApply.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, buttonApply, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = buttonApply;
            BarButtonItem buttonVoid = new BarButtonItem(menu.Manager, "Void");
            buttonVoid.ItemClick += (sender, e) => { Void(); };
            buttonVoid.Tag = "%VoidDoc";
            buttonVoid.Glyph = this.image16.Images["Void"];
            buttonVoid.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, buttonVoid, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = buttonVoid;
            // Stock reprocess exists only in the Action menu, not on the toolbar, and is not kept
            // in a field. Its handler reprocesses the stock card for this document id and type,
            // then shows a completion message, and it makes no rights check of its own.
            BarButtonItem buttonStockReprocess = new BarButtonItem(menu.Manager, "StockReprocess");
            buttonStockReprocess.ItemClick += (sender, e) => {
                PxBaseStock.StockCardPendingProcess(this.Doc.DocId, this.Doc.DocParam.DocType); MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            buttonStockReprocess.Tag = "%StockReprocess";
            buttonStockReprocess.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, buttonStockReprocess, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // Export is wired to ExportToExcel and linked to the toolbar as well, but with
            // Visibility set to Never it shows in neither place.
            BarSubItem menuExportToExcel = menu.CreateSubItemExportToExcel();
            menuExportToExcel.ItemClick += (sender, e) => { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
            this.menuExportToExcel = menuExportToExcel;
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // Sets the order of the top-level menus: File, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // Sets the toolbar order to Apply, Void, Edit, Print, Export; every link except Print
            // starts a new group.
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonApply, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonVoid, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.buttonEdit, true));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel, true));
        }
        /// <summary>
        /// Needs the New right. It copies the current document into a newly created one and opens
        /// that copy, and any failed step returns early.
        /// </summary>
        private void CopyAndEdit()
        {
            PxBaseDocAR_SR.UserRights ur = new PxBaseDocAR_SR.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Proceeds when the document is already in edit mode or is allowed to be modified;
            // otherwise it returns without a message.
            if (!Doc.IsEdit && !Doc.AllowModify) return;
            // Returns early when Doc.AlertNoItems returns true.
            if (Doc.AlertNoItems()) return;
            string message;

            // A document in edit mode must be saved first, because the item copy below reads rows
            // from the item table in the database, not from the grid. If the user declines or Save
            // fails, nothing is created.
            if (Doc.IsEdit)
            {
                message = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;
                // Posts the grid row currently being edited so that Save includes it.
                View.UpdateCurrentRow();
                if (!this.Save())
                    return;
            }

            // The new document uses the same branch and document parameters; the copy goes on only
            // if its creation reports Created.
            PxDocAR_SR newDoc = new PxDocAR_SR(this.Doc.BH_Id, this.Doc.DocParam);
            if (newDoc.Created)
            {
                DataRow newRow = newDoc.HRow;
                DataRow oldRow = Doc.HRow;

                // Copies the header values of the current document into the new header row, except
                // Id, DocNo and DocStatus, so the new document keeps the identity, number and
                // status it was created with.
                PxBaseMas.Data.CopyRowData(newRow, oldRow, new string[] { "Id", "DocNo", "DocStatus" });

                string iTableName = iTable.TableName;

                // Duplicates the item rows on the server. For example, with new DocId 120 and
                // current DocId 87, every row of document 87 with the same quoted DocType is
                // inserted again with DocId 120. The columns outside the list are not copied.
                string copyQuery = @"
                INSERT  " + iTableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",DocType,
                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,
                        Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + iTableName + @" WHERE DocId = " + Doc.DocId + @" AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                // A null result means the copy succeeded; otherwise the error is shown and the new
                // document is not opened.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(copyQuery);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Opens the copy only after both header and items are in place.
                newDoc.OpenDoc();
            }
        }
        /// <summary>
        /// Needs the Edit right. It switches a modifiable document that is not yet in edit mode
        /// into editing and records the action in the document log.
        /// </summary>
        private void Edit()
        {
            PxBaseDocAR_SR.UserRights ur = new PxBaseDocAR_SR.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // When the document is already in edit mode or may not be modified, the method does
            // nothing and shows no message.
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Marks the header row as modified, then writes an edit entry to the log for this
                // document id and branch.
                hRow.SetModified();
                PxBaseDoc.UpdateLog(this.Doc.DocParam, this.DocId, this.Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }
        /// <summary>
        /// Returns false for a null error. For a non-null error it rolls back the open transaction
        /// on PxBaseMas.Db, shows the error and returns true, so callers can stop at the first
        /// failed step.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Needs the Delete right. Depending on the document's state, it saves a status change,
        /// refuses, or deletes the document after confirmation and closes the form.
        /// </summary>
        private void Delete()
        {
            PxBaseDocAR_SR.UserRights ur = new PxBaseDocAR_SR.UserRights();
            if (!ur.CurrentUserHasRight(PxBaseDocAR_SR.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Same guard as CopyAndEdit: it goes on only for a document in edit mode or one that
            // may be modified.
            if (!Doc.IsEdit && !Doc.AllowModify) return;

            // When UpdateDocStatus returns true, the document is saved and the method ends without
            // deleting anything.
            bool x = Doc.UpdateDocStatus();
            if (x)
            {
                Save();
                return;
            }

            string message = "";
            // A DocStatus of 2 or 3 blocks deletion with an information message.
            if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
            {
                message = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Deletion happens only when the user answers Yes; the form closes right after, so it
            // never shows a deleted document.
            message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();
                this.Close();
            }
        }
    }
}
