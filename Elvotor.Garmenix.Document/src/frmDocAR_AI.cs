/*
 * Windows Forms screen for one PxDocAR_AI document, where the user views a customer document with
 * its items and runs actions on it: copy and edit, edit, delete, apply, void, receive payment,
 * print and export. GetAppearanceLanguage localizes captions and sets up editors, and
 * CreateMenuBar builds the File, View and Action menus and the toolbar, tying each button to a
 * private action method. Every action reads the shared Doc object, so Doc must be assigned before
 * either setup method runs. The status flags drive the status suffix that DisplayDocDesc writes
 * under the title. Copy, delete and apply check the current user's rights first, then the
 * document's edit state, and they save before acting when needed.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Controls;
using static Elvotor.Forms.PxForm;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

using Elvotor.Garmenix.LicenseServer;

#endregion

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_AI : DevExpress.XtraEditors.XtraForm
    {
        #region Private Fields

            /// <summary>
            /// Holds the menu builder created in CreateMenuBar; it owns the File, View and Action
            /// submenus that are later linked into mainMenu.
            /// </summary>
            private MenuBar menu;
            private BarButtonItem buttonEdit;
            private BarButtonItem buttonApply;
            private BarButtonItem buttonVoid;
            private BarButtonItem buttonReceivePayment;
            private BarSubItem menuPrint;
            private BarSubItem menuExportToExcel;
            private DevExpress.Utils.ImageCollection image16;
            /// <summary>
            /// Status flags read by DisplayDocDesc in the order declared here; when more than one
            /// is true, only the first one checked in that order affects the caption.
            /// </summary>
            private bool isUnapplied;
            private bool isApplied;
            private bool isPartiallyRedeem;
            private bool isRedeemed;
            private bool isVoided;

            private PopupMenu docItemsPopupMenu;
            private BarButtonItem docItemsButtonInsert;
            private BarButtonItem docItemsButtonDelete;
            private PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
            private PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;

        #endregion

        #region Controls

            private System.ComponentModel.IContainer components;
            private BarManager barManager;
            private Bar tools;
            private Bar mainMenu;
            private BarDockControl barDockControlTop;
            private BarDockControl barDockControlBottom;
            private BarDockControl barDockControlLeft;
            private BarDockControl barDockControlRight;
            private PanelControl panel_Title;
            private PanelControl panel_Items;
            private LayoutControl layoutControl1;
            private LayoutControlGroup layoutControlGroup1;
            private LabelControl label_DocDesc;
            private PxDateEdit px_DocDate;
            private TextEdit te_DocNo;
            private LayoutControlGroup layoutControlGroup2;
            private LayoutControlItem lci_CTName;
            private LayoutControlGroup layoutControlGroup3;
            private EmptySpaceItem emptySpaceItem1;
            private PxHeadLine pxHeadLine1;
            private LayoutControlItem lci_HeaderCustomer;
            private PxHeadLine pxHeadLine3;
            private EmptySpaceItem emptySpaceItem2;
            private LayoutControlItem lci_HeaderEmployee;
            private EmptySpaceItem emptySpaceItem3;
            private LabelControl label_DocNo;
            private EmptySpaceItem emptySpaceItem4;
            private MemoEdit me_CustomerInfo;
            private LayoutControlItem lci_CustomerInfo;
            private XtraTabControl xtraTabControl1;
            private XtraTabPage xtraTabPage1;
            private XtraTabPage xtraTabPage_MoreInfo;
            private PanelControl panel_Footer;
            private CustomGrid.PxGridControl gridItems;
            private CustomGrid.PxGridView viewItems;
            private RepositoryItemCheckEdit repositoryItemCheckEdit2;
            private PanelControl panel_Remark;
            private LayoutControl layoutControl2;
            private TextEdit te_Qty;
            private LayoutControlGroup lcg_Total;
            private LayoutControlItem lci_Qty;
            private TextEdit te_VatRate;
            private LayoutControlItem lci_VatRate;
            private TextEdit textEdit8;
            private LayoutControlItem lci_Net1;
            private TextEdit te_Net;
            private TextEdit te_VatAmt;
            private TextEdit te_Subtotal;
            private LayoutControlItem lci_Subtotal;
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
            private GridColumn gridColumn_I_Total;
            private ImageComboBoxEdit icbe_VatType;
            private LayoutControlItem lci_VatType;
            private PxHeadLine pxHeadLine2;
            private LayoutControlItem lci_HeaderVat;
            private EmptySpaceItem emptySpaceItem7;
            private PanelControl panelControl1;
            private LayoutControlItem lci_PanelSpace;
            private TextEdit textEdit1;
            private LayoutControlItem lci_AE_Value1;
            private GridColumn gridColumn_I_DocId;
            private GridColumn gridColumn_I_ItemId;
            private GridColumn gridColumn_I_ItemNo;
            private PxDateEdit px_DueDate;
            private LayoutControlItem lci_DueDate;
            private TextEdit te_Duration;
            private LayoutControlItem lci_Duration;
            private EmptySpaceItem emptySpaceItem5;
            private EmptySpaceItem emptySpaceItem8;
            private TextEdit te_Val_Cut;
            private LayoutControlItem layoutControlItem1;
            private EmptySpaceItem emptySpaceItem9;
            private TextEdit te_Val_Bal;
            private LayoutControlItem layoutControlItem2;
            private EmptySpaceItem emptySpaceItem10;
            private ButtonEdit be_CTName;
            private LayoutControlItem lci_CT_ContactName;
            private ComboBoxEdit cbe_CT_ContactName;
            private CustomGrid.PxGridControl gridInfo;
            private CustomGrid.PxGridView viewInfo;
            private GridColumn gridColumn4;
            private GridColumn gridColumn5;
            private RepositoryItemCheckEdit repositoryItemCheckEdit1;
            private GridColumn gridColumn1;
            private GridColumn gridColumn2;
            private GridColumn gridColumn3;
            private GridColumn gridColumn6;
            private PxGridLookUpEdit px_CT_BranchId;
            private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
            private LayoutControlItem lci_CT_BranchId;
            private ButtonEdit be_CT_TaxId;
            private LayoutControlItem lci_CT_TaxId;
            private PanelControl panel_Flag;
            private LabelControl label_Flag;
            private TextEdit te_SR_Amount;
            private LayoutControlItem layoutControlItem3;
            private XtraTabPage xtraTabPage_ReceivePayment;
            private LayoutControl layoutControl4;
            private PxGridLookUpEdit px_ST_Id_Rev;
            private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView1;
            private PxDateEdit px_RevDate;
            private PanelControl panel_ReceivePaymentItems;
            private LayoutControlGroup layoutControlGroup6;
            private EmptySpaceItem emptySpaceItem_ReceivePayment;
            private LayoutControlItem layoutControlItem12;
            private EmptySpaceItem emptySpaceItem11;
            private LayoutControlItem lci_RevDate;
            private LayoutControlItem lci_ST_Id_Rev;

        #endregion

        #region Public Properties

            /// <summary>
            /// The document this form shows and acts on; GetAppearanceLanguage reads Doc.BH_Id and
            /// Doc.DocParam, so it must be set before that call or a NullReferenceException
            /// follows.
            /// </summary>
            public PxDocAR_AI Doc;

        #endregion

        #region Public Method

            /// <summary>
            /// Localizes the whole form in one pass: menu captions, control texts, the three layout
            /// controls, both grids' column captions and the two tab pages, then the title and the
            /// editor setup that depends on the language.
            /// </summary>
            public void GetAppearanceLanguage()
            {
                PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
                PxAppearanceLanguage.ChangeControlText(this.Controls);
                // Each layout control is walked from its Root items separately, because
                // ChangeControlText on this.Controls is handed the control tree, not the layout
                // item captions.
                PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
                PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
                PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
                PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
                PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);

                // SetText_TH_EN picks the Thai or English caption, so these tab titles come from
                // inline pairs rather than the shared resource lookup.
                xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายการตัดเงินมัดจำ", "Invoice tracking");

                xtraTabPage_ReceivePayment.Text = PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");

                // The window title is the branch name, not the document name; the column is chosen
                // by prefixing "BHName" with the current resource prefix, so each language reads
                // its own name column from the branch row.
                this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

                // Called here so the document caption is rebuilt in the new language along with
                // the other texts.
                DisplayDocDesc();

                // The customer browse button uses the "Customer" image from image16 and a
                // localized "Browse" caption; only Buttons[0] is changed, so any other buttons on
                // be_CTName keep their designer settings.
                be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
                be_CTName.Properties.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
                be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

                this.be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

                // Fills the receiving-employee lookup through the employee master, passing the two
                // values in the array as they stand.
                PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(this.px_ST_Id_Rev.Properties, new long[] { 1024L, 2048L });

                // Assign replaces the VAT type items as a whole, so calling this method again does
                // not add duplicate entries.
                this.icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
                this.te_Duration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The "#0" pattern shows the duration as a whole number followed by the localized
                // "Days" word; for example 30 displays as "30 " plus that word, and 0 still shows
                // as "0".
                this.te_Duration.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");
            }

            /// <summary>
            /// Builds the caption from the document description in the current language plus a
            /// trailing space, then adds a bracketed status word chosen by the first true flag.
            /// </summary>
            public void DisplayDocDesc()
            {
                string str = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

                // The order of the checks decides the result: Unapplied wins over every other
                // flag, and Voided shows only when the four flags before it are all false.
                if (isUnapplied)
                {
                    str +=
                        PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
                }
                else if (isApplied)
                {
                    // An applied document appends nothing, so its caption is just the description
                    // and the trailing space.
                    str += "";
                }
                else if (isPartiallyRedeem)
                {
                    str +=
                        PxString.AddRoundBracket(PxResource.GetStringControls("AI_PartiallyRedeem"));
                }
                else if (isRedeemed)
                {
                    str +=
                        PxString.AddRoundBracket(PxResource.GetStringControls("AI_Redeemed"));
                }
                else if (isVoided)
                {
                    str +=
                        PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
                }

                label_DocDesc.Text = str;
            }

            /// <summary>
            /// Creates the menu structure once: the File items, the Action items, then links the
            /// three menus into mainMenu and copies the main actions onto the toolbar. Calling it
            /// twice would add a second set of items to the same bar manager.
            /// </summary>
            public void CreateMenuBar()
            {
                BarButtonItem button;
                BarSubItem sub;

                menu = new MenuBar(barManager, mainMenu, tools);
                // Creates the standard File, Edit, View and Action submenus that the code below
                // fills; MenuFile, MenuView and MenuAction are used after this call.
                menu.CreateMenuFileEditViewAction();

                // "New" is added as an empty submenu with a tag and no click handler in this
                // method.
                sub = new BarSubItem(menu.Manager, "New");
                sub.Tag = "%New";
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(sub));

                button = new BarButtonItem(menu.Manager, "Copy and Edit");
                button.Tag = "%CopyAndEdit";
                button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                button.ItemClick += (sender, e) => { CopyAndEdit(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

                // Delete exists only in the ExpressStandard edition. The same check guards the
                // toolbar link at the end, because buttonDelete is assigned only inside this
                // branch.
                if (PxLicenseInfo.ProductEdition.IsExpressStandard)
                {
                    menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button = menu.CreateButtonDelete(), true));
                    button.ItemClick += (sender, e) => { Delete(); };

                    buttonDelete = button;
                }

                // The print submenu is kept in menuPrint so the toolbar can link the same item
                // instead of making a second one.
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(sub = menu.CreateSubItemPrint()));
                menuPrint = sub;

                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button = menu.CreateButtonClose(), true));
                button.ItemClick += (sender, e) => { this.Close(); };

                
                
                // Action items use the longer LinkPersistInfo overload so they can set
                // CaptionInMenu for their menu link, while the item's own PaintStyle below
                // controls how it shows elsewhere, such as on the toolbar.
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                    BarLinkUserDefines.PaintStyle, 
                    button = menu.CreateButtonEdit(),"", true, true, true, 0, null,
                    BarItemPaintStyle.CaptionInMenu));
                button.ItemClick += (sender, e) => { Edit(); };
                button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                buttonEdit = button;
                
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                    BarLinkUserDefines.PaintStyle, 
                    button = new BarButtonItem(menu.Manager, "Apply"),"", false, true, true, 0, null,
                    BarItemPaintStyle.CaptionInMenu));
                // Focus moves to the tab control before Apply runs, which takes focus away from
                // any editor still open on the form.
                button.ItemClick += (sender, e) => { xtraTabControl1.Focus(); Apply(); };
                button.Tag = "%ApplyDoc";
                button.Glyph = image16.Images["Apply"];
                button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                // Ctrl+Enter runs Apply from anywhere in the form.
                button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Control));
                buttonApply = button;
                
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                    BarLinkUserDefines.PaintStyle, 
                    button = new BarButtonItem(menu.Manager, "Void"),"", false, true, true, 0, null,
                    BarItemPaintStyle.CaptionInMenu));
                button.ItemClick += (sender, e) => { Void(); };
                button.Tag = "%VoidDoc";
                button.Glyph = image16.Images["Void"];
                button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                buttonVoid = button;
                
                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(
                    BarLinkUserDefines.PaintStyle, 
                    button = new BarButtonItem(menu.Manager, "Receive Payment"),"", false, true, true, 0, null,
                    BarItemPaintStyle.CaptionInMenu));
                button.ItemClick += (sender, e) => { ReceivePayment(); };
                button.Tag = "%ReceivePayment";
                button.Glyph = image16.Images["PayBill"];
                button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                // Receive Payment is bound to Ctrl with the Add key, the numeric keypad plus.
                button.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Add | System.Windows.Forms.Keys.Control));
                buttonReceivePayment = button;

                menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(sub = menu.CreateSubItemExportToExcel(), true));
                sub.ItemClick += (sender, e) => { ExportToExcel(); };
                menuExportToExcel = sub;
                // Export to Excel is wired up and placed on the toolbar but starts hidden;
                // Visibility.Never hides every link of the item until code elsewhere changes it.
                menuExportToExcel.Visibility = BarItemVisibility.Never;
                
                mainMenu.ItemLinks.Add(menu.MenuFile);
                mainMenu.ItemLinks.Add(menu.MenuView);
                mainMenu.ItemLinks.Add(menu.MenuAction);

                // The toolbar reuses the same item instances as the menus, so enabling, hiding or
                // changing the caption of one of them affects both places.
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonReceivePayment, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
                if (PxLicenseInfo.ProductEdition.IsExpressStandard)
                {
                    tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
                }
            }

        #endregion

        #region Private Method

            /// <summary>
            /// Makes a new document of the same branch and type as the current one, copies its
            /// header and item rows, and opens it. The current document is saved first if it is
            /// still being edited.
            /// </summary>
            private void CopyAndEdit()
            {
                // Copying creates a document, so it needs the New right, not the Edit right.
                if (!new PxBaseDocAR_AI.UserRights().CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.New))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                // Stops only when the document is neither being edited nor modifiable; either
                // condition alone lets the copy go ahead.
                if (!Doc.IsEdit && !Doc.AllowModify)
                {
                    return;
                }

                // AlertNoItems returns true when there is nothing to copy; the user has already
                // been alerted by then, so the method just returns.
                if (Doc.AlertNoItems())
                {
                    return;
                }

                string str = null;
                // While editing, the user must confirm ending the edit. Any choice other than Yes
                // cancels the whole copy, so unsaved changes are never copied.
                if (Doc.IsEdit)
                {
                    str = String.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"),
                        Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));

                    if (MessageBox.Show(str, PxShare.ApplicationName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != 
                        DialogResult.Yes)
                    {
                        return;
                    }

                    // Pushes the grid's pending cell edit into its row before Save, so the edit is
                    // included in what gets saved and later copied. The result of Save is not
                    // checked here.
                    this.View.UpdateCurrentRow();
                    Save();
                }

                PxDocAR_AI objDoc = new PxDocAR_AI(Doc.BH_Id, Doc.DocParam);
                // Nothing is copied or opened when the new document could not be created.
                if (objDoc.Created)
                {
                    DataRow NewRow = objDoc.HRow;
                    DataRow CurrentRow = Doc.HRow;

                    #region Header

                        // Every header column except Id, DocNo and DocStatus is copied, so the new
                        // document keeps its own key, its own number and its starting status.
                        PxBaseMas.Data.CopyRowData(NewRow, CurrentRow, 
                            new string[] { "Id", "DocNo", "DocStatus",});

                    #endregion

                    #region Items

                        string querystr;
                        PxErrorMsg errMsg;

                        string iTableName = iTable.TableName;

                        // Copies the item rows on the server with one INSERT ... SELECT into the
                        // same item table. The new DocId is put in as a literal, so each source
                        // row becomes a row of the new document with the same ItemId, ItemNo,
                        // Description, Total and Val.
                        querystr = @"
                        INSERT  " + iTableName + @"(DocId,ItemId,ItemNo,Description,Total,Val)
                        SELECT " + objDoc.DocId + @",ItemId,ItemNo,Description,Total,Val 
                        FROM " + iTableName + " WHERE DocId = " + Doc.DocId;
                        
                        // A non-null PxErrorMsg means the insert failed. The error is shown and
                        // the new document is not opened, although its header has already been
                        // created.
                        errMsg = PxBaseDoc.Db.ExecQuery(querystr);
                        if (errMsg != null)
                        {
                            errMsg.ShowError();
                            return;
                        }

                    #endregion

                    // Opens the copied document; this form stays on the original.
                    objDoc.OpenDoc();
                }
            }

            /// <summary>
            /// Puts the document into edit mode by marking its header row modified and writing an
            /// edit entry to the action log. It does nothing when editing has already started or
            /// the document cannot be modified.
            /// </summary>
            private void Edit()
            {
                if (!new PxBaseDocAR_AI.UserRights().CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.Edit))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                // Unlike the other actions, this check needs AllowModify to be true, so a document
                // that cannot be modified never enters edit mode here.
                if (!Doc.IsEdit && Doc.AllowModify)
                {
                    this.hRow.SetModified();

                    PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id,
                        PxBaseDoc.ActionLogEditStatusCodeValue);
                }
            }

            /// <summary>
            /// Shared error check for transactional steps. On a non-null error it rolls back the
            /// open master-database transaction and shows the message, and the caller should then
            /// stop. Null means success and leaves the transaction untouched, so a transaction must
            /// already be open when this is called with an error.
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
            /// Deletes the document after a rights check, a status refresh and a confirmation, then
            /// closes the form. If the status check finds a change, the method only saves and
            /// nothing is deleted.
            /// </summary>
            private void Delete()
            {
                if (!new PxBaseDocAR_AI.UserRights().CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.Delete))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                if (!Doc.IsEdit && !Doc.AllowModify)
                {
                    return;
                }

                // UpdateDocStatus returning true ends the action after a save, so the user runs
                // Delete again against the refreshed state.
                bool found = Doc.UpdateDocStatus();
                if (found)
                {
                    Save();
                    return;
                }

                string str = "";

                // Documents with status 2 or 3 cannot be deleted. The user gets an information
                // message and the method returns before any confirmation prompt.
                if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
                {
                    str = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(str, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                str = String.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"),
                    Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(str, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The form closes only after DeleteDoc is called, so the screen is never left
                    // showing a deleted document.
                    Doc.DeleteDoc();
                    this.Close();
                }
            }

            /// <summary>
            /// Marks the document as applied and saves it, then recalculates the item net values.
            /// The steps follow the same rights, edit state, items and status-refresh checks as
            /// Delete before asking for confirmation.
            /// </summary>
            private void Apply()
            {
                if (!new PxBaseDocAR_AI.UserRights().CurrentUserHasRight(PxBaseDocAR_AI.UserRights.ActionValue.Apply))
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                    return;
                }

                if (!Doc.IsEdit && !Doc.AllowModify)
                {
                    return;
                }

                if (Doc.AlertNoItems())
                {
                    return;
                }

                // A true result means the stored status changed, so the form saves and stops
                // instead of applying over a stale state.
                bool found = Doc.UpdateDocStatus();
                if (found)
                {
                    Save();
                    return;
                }

                string str = String.Format(PxResource.GetStringMessages("ConfirmApplyDoc"),
                    Doc.DocParam.GetDocDescByCurrentLanguage());

                if (MessageBox.Show(str, PxShare.ApplicationName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // A cell still being edited in the grid is committed first, so the saved document
                // includes the last typed value.
                if (this.View.IsEditing)
                {
                    this.View.UpdateCurrentRow();
                }

                // The status is set to 1 before Save so that it is written in the same save. If
                // Save fails, the old value is restored, so the in-memory document does not claim
                // a status that was never stored.
                var oldStatus = this.Doc.DocStatus;
                this.Doc.DocStatus = 1;
                if (!Save())
                {
                    this.Doc.DocStatus = oldStatus;
                    return;
                }

                // Net item values are recalculated only after a successful save, against the
                // stored document id.
                PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
            }

        #endregion
    }
}
