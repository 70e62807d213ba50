/*
 * Drives a form for one supplier document held in Doc: a header with supplier, branch, tax id,
 * dates and numbers; an item grid; totals; and a remark. GetAppearanceLanguage localizes captions,
 * the title and the lookup lists, and DisplayDocDesc puts a status word on the heading.
 * CreateMenuBar builds the File, View and Action menus and a toolbar that share the same Edit,
 * Apply, Void, Print and Export items. Copying, editing and deleting each check the current user's
 * right for that action before touching Doc. CompleteTotal rejects a header whose RightAmt is
 * below zero. Doc's flags IsEdit and AllowModify decide whether these actions run at all.
 */
namespace Elvotor.Garmenix.Document
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Elvotor.Base.Document;
    using Elvotor.Base.Master;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmDocAP_CP : XtraForm
    {
        /// <summary>
        /// Status flags read only by DisplayDocDesc. They are tested in declaration order and the
        /// first true one wins, so if two are set, the later one is never shown.
        /// </summary>
        private bool isUnapplied;
        private bool isNotPaid;
        private bool isPartiallyPaid;
        private bool isPaid;
        private bool isVoided;
        /// <summary>
        /// The document shown by this form. Its BH_Id, DocParam, HRow, DocId, DocStatus, IsEdit and
        /// AllowModify are read by every action below.
        /// </summary>
        public PxDocAP_CP Doc;
        private IContainer components;
        private DevExpress.XtraBars.BarButtonItem buttonEdit;
        private DevExpress.XtraBars.BarButtonItem buttonApply;
        private DevExpress.XtraBars.BarButtonItem buttonVoid;
        private PxForm.MenuBar menu;
        private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonEditRemark;
        private BarButtonItem docItemsButtonPreviewRemark;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        private PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
        private frmDocList fDocList;
        private GridCheckMarksSelection Show_ReceiveItems_selection;
        private BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panel_Title;
        private PanelControl panel_Items;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private LabelControl label_DocDesc;
        private PxDateEdit px_DocDate;
        private TextEdit te_DocNo;
        private PxGridLookUpEdit px_SP_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_SP_Id;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private PxHeadLine pxHeadLine1;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderSupplier;
        private PxHeadLine pxHeadLine3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private LabelControl label_DocNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private MemoEdit me_SupplierInfo;
        private DevExpress.XtraLayout.LayoutControlItem lci_SupplierInfo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private GridColumn gridColumn_I_Vatable;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private PanelControl panel_Remark;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TextEdit te_Qty1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Total;
        private DevExpress.XtraLayout.LayoutControlItem lci_Qty;
        private TextEdit te_VatRate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountStr;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatRate;
        private TextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net1;
        private TextEdit te_Net;
        private TextEdit te_DiscountAmt;
        private TextEdit te_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_Subtotal;
        private DevExpress.XtraLayout.LayoutControlItem lci_DiscountAmt;
        private DevExpress.XtraLayout.LayoutControlItem lci_Net;
        private TextEdit te_RightAmt;
        private DevExpress.XtraLayout.LayoutControlItem lci_ProductValue;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private MemoEdit me_Remark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_DiscountAmt;
        private GridColumn gridColumn_I_DiscountStr;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private ImageComboBoxEdit icbe_VatType;
        private DevExpress.XtraLayout.LayoutControlItem lci_VatType;
        private PxHeadLine pxHeadLine2;
        private DevExpress.XtraLayout.LayoutControlItem lci_HeaderVat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraBars.BarSubItem menuPrint;
        private DevExpress.XtraBars.BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private PxDiscountEdit px_DiscountStr;
        private GridColumn gridColumn_I_Remark;
        private GridColumn gridColumn_I_ListPrice;
        private TextEdit textEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private GridColumn gridColumn_X_DocType;
        private TextEdit te_Total_Vat;
        private TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Val_AfterDisc;
        private TextEdit textEdit10;
        private TextEdit textEdit5;
        private TextEdit te_Total;
        private TextEdit te_Qty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private ButtonEdit be_AP_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_AP_DocNo;
        private SimpleButton sbCreateFromHP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEdit textEdit3;
        private TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private TextEdit te_AP_RmValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private TextEdit te_DifAmt;
        private TextEdit textEdit11;
        private TextEdit textEdit7;
        private TextEdit textEdit6;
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
        private TextEdit textEdit4;
        private TextEdit te_VatAmt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private ImageComboBoxEdit icbe_RdebtMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private GridColumn gridColumn_I_HP_DocNo;
        private TextEdit te_BillNo;
        private DevExpress.XtraLayout.LayoutControlItem lci_BillNo;
        private PxDateEdit px_BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private GridColumn gridColumn_I_MPType;
        private PxGridLookUpEdit px_SP_BranchId;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private DevExpress.XtraLayout.LayoutControlItem lci_SP_BranchId;
        private ButtonEdit be_SP_TaxId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;

        /// <summary>
        /// Applies the current language to the whole form: menu captions, control texts, the items
        /// of all three layout controls and the grid column captions. It then sets the window title
        /// from the branch record, refreshes the heading and reloads the localized lookup lists.
        /// Doc must already be set, because both the title and DisplayDocDesc read from it.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(base.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);
            // The branch name column is chosen by adding the language prefix to "BHName", so the
            // title follows the current language without a separate lookup per language.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(this.Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            this.DisplayDocDesc();
            ((RepositoryItemTextEdit) this.be_SP_TaxId.Properties).NullValuePrompt = PxResource.GetStringControls("TaxId");
            this.be_AP_DocNo.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");
            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(this.px_SP_Id.Properties);
            // Assign replaces the combo's whole item list, so calling this method again after a
            // language change does not add duplicate VAT types. The debt-method combo on the next
            // line is filled the same way.
            this.icbe_VatType.Properties.Items.Assign(this.rxItem.GetImageComboBoxItemCollection_VatType());
            this.icbe_RdebtMethod.Properties.Items.Assign(PxBaseDocAP_CP.GetImageComboBoxItem_RdebtMethod());
        }

        /// <summary>
        /// Builds the heading from the document type's description in the current language, a
        /// space, and at most one bracketed status. For example, with isNotPaid and isPaid both
        /// true, only the bracketed "NotPaid" text is appended, because the else-if chain stops at
        /// the first match. With no flag set, the heading keeps the trailing space and shows no
        /// status.
        /// </summary>
        public void DisplayDocDesc()
        {
            string text = this.Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (this.isUnapplied)
            {
                text = text + PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (this.isNotPaid)
            {
                text = text + PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            }
            else if (this.isPartiallyPaid)
            {
                text = text + PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            }
            else if (this.isPaid)
            {
                text = text + PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            }
            else if (this.isVoided)
            {
                text = text + PxString.AddRoundBracket(PxResource.GetStringControls("Void"));
            }
            this.label_DocDesc.Text = text;
        }

        /// <summary>
        /// Builds the menus and toolbar through PxForm.MenuBar and keeps references to the Edit,
        /// Apply, Void, Print and Export items. The toolbar links further down reuse these same
        /// item objects, so a change to an item's visibility or state shows in both its menu link
        /// and its toolbar link.
        /// </summary>
        public void CreateMenuBar()
        {
            this.menu = new PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();
            // The "New" sub-item gets no click handler here. It only carries the "%New" tag and
            // sits in the File menu.
            BarSubItem subItem = new BarSubItem(this.menu.Manager, "New");
            subItem.Tag = "%New";
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            subItem = this.menu.CreateSubItemPrint();
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            // Kept in a field because the toolbar adds a link to this same print sub-item at the
            // end of this method.
            this.menuPrint = subItem;
            BarButtonItem btn = this.menu.CreateButtonClose();
            btn.ItemClick += delegate (object sender, ItemClickEventArgs e) {
                base.Close();
            };
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(btn, true));
            btn = this.menu.CreateButtonEdit();
            // The Edit button only calls Edit, which does its own rights and state checks, so the
            // button needs no guard of its own.
            btn.ItemClick += delegate (object sender, ItemClickEventArgs e) {
                this.Edit();
            };
            btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btn, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = btn;
            btn = new BarButtonItem(this.menu.Manager, "Apply");
            btn.ItemClick += delegate (object sender, ItemClickEventArgs e) {
                // Focus moves to the tab control before Apply runs. That way an editor that still
                // holds focus is left, and its value is posted, before Apply reads the document.
                this.xtraTabControl1.Focus();
                this.Apply();
            };
            btn.Tag = "%ApplyDoc";
            btn.Glyph = this.image16.Images["Apply"];
            btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter triggers Apply from the keyboard, running the same handler as a click.
            btn.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btn, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = btn;
            btn = new BarButtonItem(this.menu.Manager, "Void");
            btn.ItemClick += delegate (object sender, ItemClickEventArgs e) {
                this.Void();
            };
            btn.Tag = "%VoidDoc";
            btn.Glyph = this.image16.Images["Void"];
            btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btn, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = btn;
            subItem = this.menu.CreateSubItemExportToExcel();
            subItem.ItemClick += delegate (object sender, ItemClickEventArgs e) {
                this.ExportToExcel();
            };
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            this.menuExportToExcel = subItem;
            // The export item is built, wired and linked into both the Action menu and the
            // toolbar, but it starts hidden. Its links stay invisible until its Visibility is
            // changed.
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;
            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);
            // Toolbar order is Apply, Void, Edit, Print, Export. The true arguments start a new
            // group before a link, which draws a separator.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
        }

        /// <summary>
        /// Copies this document into a new one with the same branch and document parameters, then
        /// opens the copy. The user needs the New right, the document must be in edit mode or allow
        /// modification, and AlertNoItems must return false. If this document is being edited, the
        /// user must first agree to end the edit, and the pending changes must save. Otherwise
        /// nothing is created.
        /// </summary>
        private void CopyAndEdit()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if ((this.Doc.IsEdit || this.Doc.AllowModify) && !this.Doc.AlertNoItems())
            {
                string message;
                if (this.Doc.IsEdit)
                {
                    // The message names both the document type and the CopyAndEdit action, so the
                    // user sees which pending edit has to be saved first.
                    message = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), this.Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                    if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                        return;
                    }
                    // Commits the row being edited in View before Save. Without this, changes in
                    // the focused grid row could be left out of what gets saved and copied.
                    this.View.UpdateCurrentRow();
                    // If Save fails, the copy is abandoned, so the copy is only made from saved
                    // data.
                    if (!this.Save())
                    {
                        return;
                    }
                }
                PxDocAP_CP cp = new PxDocAP_CP(this.Doc.BH_Id, this.Doc.DocParam);
                // Nothing is copied unless the new document reports it was created.
                if (cp.Created)
                {
                    DataRow hRow = cp.HRow;
                    DataRow data = this.Doc.HRow;
                    // Copies all header columns except Id, DocNo, DPCode and DocStatus. The new
                    // document keeps its own identity, number and status but takes every other
                    // header value from this one.
                    PxBaseMas.Data.CopyRowData(hRow, data, new string[] { "Id", "DocNo", "DPCode", "DocStatus" });
                    string tableName = this.iTable.TableName;
                    // Copies the item rows on the server with INSERT ... SELECT. The column lists
                    // match one for one, except that DocId is replaced by the new document's id
                    // while DocType and every other value are copied. For example, if this
                    // document's DocId is 15 and the new one is 42, each row with DocId 15 and
                    // this DocType is inserted again with DocId 42.
                    string text = string.Concat(new object[] { "\r\n                INSERT  ", tableName, "\r\n                (\r\n                        DocId,DocType,\r\n                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,\r\n                        Qty,DiscountStr,DiscountAmt,Total,Net,Val \r\n                ) \r\n                SELECT \r\n                        ", cp.DocId, ",DocType,\r\n                        ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio,\r\n                        Qty,DiscountStr,DiscountAmt,Total,Net,Val \r\n                FROM ", tableName, " WHERE DocId = ", this.Doc.DocId, " AND DocType = ", PxString.AddSingleQuote(this.Doc.DocParam.DocType) });
                    // A null result means the insert succeeded. Only then is the new document
                    // opened. On an error the message is shown, and the new document, already
                    // created with its copied header, is not opened.
                    PxErrorMsg msg = PxBaseDoc.Db.ExecQuery(text);
                    if (msg != null)
                    {
                        msg.ShowError();
                    }
                    else
                    {
                        cp.OpenDoc();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the document into edit mode without changing any value. It needs the Edit right,
        /// and it acts only when the document is not already in edit mode and allows modification.
        /// In every other case it does nothing.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if (!this.Doc.IsEdit && this.Doc.AllowModify)
            {
                // SetModified flags the header row as Modified. ADO.NET allows this only for an
                // Unchanged row, and the flag is what marks the document as being edited.
                this.hRow.SetModified();
                // Writes an edit-status entry to the action log for this document and branch, so
                // each switch into edit mode is recorded.
                PxBaseDoc.UpdateLog(this.Doc.DocParam, this.DocId, this.Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

        /// <summary>
        /// Turns an error result into a boolean. Null means success and returns false. Otherwise it
        /// rolls back the open transaction on PxBaseMas.Db, shows the error, and returns true. The
        /// rollback comes before the message, so the transaction is already closed while the
        /// message box is open.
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
        /// Deletes or re-statuses the document. It needs the Delete right and acts only when the
        /// document is in edit mode or allows modification.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocAP_CP.UserRights().CurrentUserHasRight(PxBaseDocAP_CP.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if (this.Doc.IsEdit || this.Doc.AllowModify)
            {
                // If UpdateDocStatus returns true, the document is saved instead of deleted, and
                // no confirmation is asked.
                if (this.Doc.UpdateDocStatus())
                {
                    this.Save();
                }
                else
                {
                    string message = "";
                    // Documents with DocStatus 2 or 3 cannot be deleted, and only a message is
                    // shown. Any other status goes to a Yes/No confirmation.
                    if ((this.Doc.DocStatus == 2) || (this.Doc.DocStatus == 3))
                    {
                        message = PxResource.GetStringMessages("ConnotDelete");
                        MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), this.Doc.DocParam.GetDocDescByCurrentLanguage());
                        if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Once DeleteDoc has run, the form closes, because Doc no longer
                            // refers to a stored document.
                            this.Doc.DeleteDoc();
                            base.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the header's RightAmt before the document is completed. A value below zero shows
        /// a stop message and returns false, while zero or more returns true. For example, a
        /// RightAmt of -150 fails and one of 0 passes. The message text exists only for Thai and US
        /// English. For any other language, the box opens with empty text.
        /// </summary>
        private bool CompleteTotal()
        {
            decimal rightAmt = PxConvert.ToDecimal(this.hRow["RightAmt"]);
            if (rightAmt < 0M)
            {
                string text = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    text = "ยอดเงินไม่ถูกต้อง! เนื่องจากมูลค่าในใบลดหนี้สูงกว่ามูลตามใบรับสินค้าที่อ้างถึง";
                }
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                {
                    text = "Invalid total value! Because the value of this Debit Note is greater than the value of referencing Receipt.";
                }
                MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}
