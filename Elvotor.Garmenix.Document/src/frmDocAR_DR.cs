/*
 * Shows and edits one PxDocAR_DR document, held in Doc, inside a DevExpress form, and this part
 * wires its captions, status label, menu bar and document actions. GetAppearanceLanguage sets
 * every caption in the current language, sets the window title from the document's branch, and
 * then calls DisplayDocDesc, which builds the heading from the status flags. CreateMenuBar builds
 * the File, View and Action menus and the toolbar, and routes clicks to Edit, Apply, Void and
 * ExportToExcel. CopyAndEdit, Edit and Delete each check the current user's right first, then
 * Doc.IsEdit and Doc.AllowModify, before they touch the data. Doc and image16 must be set before
 * GetAppearanceLanguage or CreateMenuBar runs, because both read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using Elvotor.Util;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Data;
using CustomGrid;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_DR : DevExpress.XtraEditors.XtraForm
    {   
        /// <summary>
        /// Menu helper built by CreateMenuBar; it owns the File, View and Action menus that are
        /// added to mainMenu.
        /// </summary>
        Elvotor.Forms.PxForm.MenuBar menu = null;
        /// <summary>
        /// Action items kept in fields so the same instances can also be linked onto the tools bar
        /// at the end of CreateMenuBar.
        /// </summary>
        BarButtonItem buttonEdit = null;
        BarButtonItem buttonApply = null;
        BarButtonItem buttonVoid = null;
        BarSubItem menuPrint = null;
        BarSubItem menuExportToExcel = null;
        /// <summary>
        /// Glyph source read by name ("Customer", "Apply", "Void"); it must be assigned before
        /// CreateMenuBar or GetAppearanceLanguage runs.
        /// </summary>
        DevExpress.Utils.ImageCollection image16 = null;

        /// <summary>
        /// Status flags read by DisplayDocDesc in this order: unapplied, not paid, partially paid,
        /// paid, voided. Only the first true flag is shown.
        /// </summary>
        bool isUnapplied = false;
        bool isNotPaid = false;
        bool isPartiallyPaid = false;
        bool isPaid = false;
        bool isVoided = false;

        /// <summary>
        /// Document shown by the form; its header row, branch id and DocParam feed the title,
        /// captions and every action below.
        /// </summary>
        public PxDocAR_DR Doc;

        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonEditRemark;
        private BarButtonItem docItemsButtonPreviewRemark;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;

        Elvotor.Base.Master.PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit
        customerBranchs;

        Elvotor.Base.Document.frmDocList fDocList;
        Elvotor.Util.GridCheckMarksSelection Show_ReceiveItems_selection;

        /// <summary>
        /// Hosts mainMenu and tools, which CreateMenuBar fills, and is the manager whose captions
        /// GetAppearanceLanguage translates.
        /// </summary>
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
        private DevExpress.XtraEditors.ButtonEdit be_CTName;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CT_ContactName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private Elvotor.Controls.PxGridLookUpEdit px_CT_BranchId;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_CT_BranchId;
        private DevExpress.XtraEditors.ButtonEdit be_CT_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private Elvotor.Controls.PxHeadLine pxHeadLine4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private Elvotor.Controls.PxGridLookUpEdit px_ST_Id;
        private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ST_Id;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;

        /// <summary>
        /// Puts every visible caption into the current language: the menu bar, form controls,
        /// layout items, grid columns, the window title and the button captions and lookups. It can
        /// be called again after a language change because each step overwrites the earlier text.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // MenuBar
            PxAppearanceLanguage.ChangeMenuBarCaption((DevExpress.XtraBars.BarManager)this.barManager);

            // Name on Form
            PxAppearanceLanguage.ChangeControlText(this.Controls);

            // Layout item captions are walked per layout control through each Root.Items, so each
            // of the three layout controls is passed in separately.
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items); // for Header
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);

            PxAppearanceLanguage.ChangeGridColumnCaption((DevExpress.XtraGrid.GridControl)this.gridItems);

            // The column name is built from PxResource.Prefix plus "BHName", so the branch name is
            // read in the column for the current language and the title follows the language too.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

            // Rebuilt here so the status heading uses the new language's description and status
            // words.
            DisplayDocDesc();

            //
            // Set caption of Buttons.
            //

            // be_AR_DocNo
            this.be_AR_DocNo.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            // be_Customer
            this.be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            // The customer button shows both the "Customer" image and the localized "Browse"
            // caption.
            this.be_CTName.Properties.Buttons[0].ImageLocation = ImageLocation.Default;
            this.be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            // Employee
            Elvotor.Base.Master.PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id.Properties, 1024);

            // be_TaxId
            this.be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // icbe_VatType
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());

            // icbe_RdebtMethod
            icbe_RdebtMethod.Properties.Items.Assign(PxBaseDocAR_DR.GetImageComboBoxItem_RdebtMethod());
        }

        /// <summary>
        /// Builds the heading from the document type's description in the current language, a
        /// space, and at most one bracketed status word. The checks run in a fixed order, so when
        /// several flags are set the earlier one wins. For example, with isPaid and isVoided both
        /// true the heading shows the Paid text, not Void.
        /// </summary>
        public void DisplayDocDesc()
        {
            // The trailing space is added before any status is known, so with every flag false the
            // label ends in that space.
            string text = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            if (isUnapplied)
            {
                text += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isNotPaid)
            {
                text += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            }
            else if (isPartiallyPaid)
            {
                text += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            }
            else if (isPaid)
            {
                text += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            }
            else if (isVoided)
            {
                text += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));
            }
            
            this.label_DocDesc.Text = text;
        }

        /// <summary>
        /// Builds the whole menu structure once. The menu helper and its File, View and Action
        /// menus are created first, items are then linked into them, and only then are the three
        /// menus added to mainMenu and the action items added to the tools bar.
        /// </summary>
        public void CreateMenuBar()
        {
            //
            // MenuBar and Menus.
            //

            this.menu = new Elvotor.Forms.PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();


            // MenuFile
            BarButtonItem item;
            BarSubItem itemSubPrint;

            // The "New" submenu is linked into File with its Tag "%New", but no items are added to
            // it here.
            BarSubItem itemSubNew = new DevExpress.XtraBars.BarSubItem(menu.Manager, "New");
            itemSubNew.Tag = "%New";
            
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(itemSubNew));


            // menuPrint
            itemSubPrint = menu.CreateSubItemPrint();

            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(itemSubPrint));
            this.menuPrint = itemSubPrint;

            // MenuFile -> Close
            item = menu.CreateButtonClose();
            item.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                this.Close();
            };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(item, true));

            // MenuAction
            item = menu.CreateButtonEdit();
            item.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                Edit();
            };
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The link overrides the item's CaptionGlyph paint style with CaptionInMenu for its
            // place in the Action menu.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = item;

            // MenuAction -> Apply
            item = new BarButtonItem(menu.Manager, "Apply");
            item.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                // Focus moves off the current editor before Apply runs, so a value still being
                // typed is left before the document is applied.
                xtraTabControl1.Focus();
                Apply();
            };
            item.Tag = "%ApplyDoc";
            item.Glyph = this.image16.Images["Apply"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter triggers Apply from anywhere in the form.
            item.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApply = item;

            // MenuAction -> Void
            item = new BarButtonItem(menu.Manager, "Void");
            item.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                Void();
            };
            item.Tag = "%VoidDoc";
            item.Glyph = this.image16.Images["Void"];
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, item, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonVoid = item;

            // MenuAction
            itemSubPrint = menu.CreateSubItemExportToExcel();
            // The Export to Excel submenu itself handles the click and calls ExportToExcel
            // directly.
            itemSubPrint.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                ExportToExcel();
            };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(itemSubPrint, true));
            this.menuExportToExcel = itemSubPrint;
            // Export is created, wired and linked to both the Action menu and the tools bar, but
            // it is hidden in every place it is linked.
            menuExportToExcel.Visibility = BarItemVisibility.Never;



            //
            // Add Menu
            //  
            this.mainMenu.ItemLinks.Add(menu.MenuFile);
            this.mainMenu.ItemLinks.Add(menu.MenuView);
            this.mainMenu.ItemLinks.Add(menu.MenuAction);
            

            // The toolbar order is Apply, Void, Edit, Print, Export, using the same item instances
            // as the Action and File menus.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
        }

        // CopyAndEdit
        private void CopyAndEdit()
        {
            // Creates a new document of the same branch and type with a copy of this one's header
            // and items, then opens it. This needs the New right rather than Edit.
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // A document that is not being edited can only be copied when Doc.AllowModify is true.
            // One already in edit mode skips this check.
            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                {
                    return;
                }
            }

            // Stops when Doc.AlertNoItems() reports true, so no new document is created just to
            // hold nothing.
            if (Doc.AlertNoItems()) { return; }

            string message;

            // While in edit mode the user must agree to save first. Answering anything but Yes
            // cancels the copy, and Yes saves the current grid row and then the document.
            if (Doc.IsEdit)
            {
                // Alert message to save current data before do CopyAndEdit?.
                message = String.Format
                    (PxResource.GetStringMessages("EndEditDocBeforeAction")
                    , Doc.DocParam.GetDocDescByCurrentLanguage()
                    , PxResource.GetStringControls("CopyAndEdit")
                    );

                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // Save current data.
                View.UpdateCurrentRow();
                this.Save();
            }

            //
            // Create New Doc
            //

            PxDocAR_DR newDoc = new PxDocAR_DR(Doc.BH_Id, Doc.DocParam);
          
            // If the new document could not be created, nothing is copied and nothing is opened.
            if (newDoc.Created)
            {
                // Copy Header Value from Current Doc into New Doc. 
                DataRow itoRow = newDoc.HRow;
                DataRow ifromRow = Doc.HRow;

                // Every header column is copied except Id, DocNo, DPCode and DocStatus, so the new
                // document keeps the identity, number and status it got when it was created.
                PxBaseMas.Data.CopyRowData(itoRow, ifromRow
                    , new string[] { "Id", "DocNo", "DPCode", "DocStatus" }
                );

                // Copy Items Value from Current Doc into New Doc. 
                string iTableName = iTable.TableName;
                
                // Items are copied on the database in one INSERT ... SELECT. They keep all their
                // values, but the new DocId is put in as a literal. For example, with Doc.DocId 15
                // and newDoc.DocId 42, every item row with DocId 15 and this document type is
                // inserted again with DocId 42.
                string sqlInsertIntoT = @"
                INSERT  " + iTableName
                + @"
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

                // If the insert fails, the error is shown and the new document is not opened. The
                // header copied into newDoc.HRow is kept only in memory.
                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sqlInsertIntoT);
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Open New Doc
                newDoc.OpenDoc();
            }
        }

        // Edit
        private void Edit()
        {
            // Switches the document into edit mode. It needs the Edit right, does nothing if the
            // document is already being edited, and does nothing if Doc.AllowModify is false. The
            // edit is logged with the edit action code for this document type, id and branch.
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit)
            {
                if (Doc.AllowModify)
                {
                    // Enable edit mode by call SetModified.
                    hRow.SetModified();

                    // Consider Edit before Mofidy.
                    PxBaseDoc.UpdateLog(Doc.DocParam, this.DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                }
            }
        }

        /// <summary>
        /// Shared error check. A non-null error rolls back the transaction open on PxBaseMas.Db,
        /// shows the message and returns true. A null error returns false and leaves the
        /// transaction alone, so the caller must have begun that transaction.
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

        // Delete
        private void Delete()
        {
            // Needs the Delete right. A document not being edited must also allow modification.
            if (!new PxBaseDocAR_DR.UserRights().CurrentUserHasRight(PxBaseDocAR_DR.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                {
                    return;
                }
            }

            // When UpdateDocStatus returns true, the document is saved and the method returns
            // without deleting anything, so deletion is reached only when that call returns false.
            bool voidOk = Doc.UpdateDocStatus();

            if (voidOk) 
            { 
                this.Save(); 
                return; 
            }

            //
            // Delete Doc.
            //

            string message = "";

            // Documents with status 2 or 3 are refused with a message and are never deleted.
            if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
            {
                message = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Alert message to confirm delete this doc.
            message = String.Format
                (PxResource.GetStringMessages("ConfirmDeleteDoc")
                , Doc.DocParam.GetDocDescByCurrentLanguage()
                );

            // The document is deleted and the form closed only on Yes. Any other answer leaves
            // both untouched.
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();

                this.Close();
            }
        }

        private bool CompleteTotal()
        {
            // RightAmt is read from the header row and converted to decimal, and only a negative
            // value fails the check.
            decimal bankAmt = PxConvert.ToDecimal(hRow["RightAmt"]);

            // For example, RightAmt of -250.00 shows the stop message and returns false, while 0
            // or any positive amount returns true with no message.
            if (bankAmt < 0)
            {
                string message = "";

                // The message text is picked for Thai or for US English, depending on the current
                // PxResource.Language.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    message = "ยอดเงินไม่ถูกต้อง! เนื่องจากมูลค่าในใบลดหนี้สูงกว่ามูลตามใบกำกับสินค้าที่อ้างถึง";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    message = "Invalid total value! Because the value of this Debit Note is greater than the value of referencing Receipt.";
                }

                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return false;
            }

            return true;
        }
    }
}
