/*
 * Drives the editing form for a PxDocAR_OI document. It fills in localized captions and a status
 * label, and builds the File, View and Action menus and the toolbar. The menu and toolbar actions
 * are copy-and-edit, edit, delete, apply, void, receive payment and export. Every action handler
 * first checks the current user's right for that action on PxBaseDocAR_OI, and most also require
 * the document to be in edit mode or modifiable. Each handler then works on the shared Doc object.
 * Copy-and-edit and apply save pending changes before they go on. Copy-and-edit builds a new
 * document from the header row plus an SQL copy of the item rows. Apply saves the document with
 * status 1 and then recalculates the item net values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAR_OI : XtraForm
    {
        /// <summary>
        /// Menu wrapper created in CreateMenuBar. The button and sub-item fields below keep the
        /// items it creates, so the same items can be linked into both the Action menu and the
        /// toolbar.
        /// </summary>
        private PxForm.MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarButtonItem buttonReceivePayment;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private ImageCollection image16;

        /// <summary>
        /// Payment-state flags read only by DisplayDocDesc. When several are true, only the first
        /// one in DisplayDocDesc's order reaches the label.
        /// </summary>
        private bool isUnapplied = false;
        private bool isNotPaid = false;
        private bool isPartiallyPaid = false;
        private bool isPaid = false;
        private bool isOverdue = false;
        private bool isVoided = false;

        /// <summary>
        /// Document model this form shows and edits. GetAppearanceLanguage, DisplayDocDesc and
        /// every action handler dereference it, so it must be set before any of them run.
        /// </summary>
        public PxDocAR_OI Doc;

        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;

        private PxBaseMas.Customer.Branchs.SetRepositoryItemPxGridLookUpEdit customerBranchs;
        private frmDocList fDocList;

        private PxBaseDoc.DocReceivePaymentItems docReceivePaymentItems;

        /// <summary>
        /// Designer-managed container and the bar, layout, grid and editor controls of the form.
        /// </summary>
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
        private LayoutControlItem lci_CT_Id;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private PxHeadLine pxHeadLine1;
        private LayoutControlItem lci_HeaderCustomer;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl label_DocNo;
        private EmptySpaceItem emptySpaceItem4;
        private MemoEdit me_CustomerInfo;
        private LayoutControlItem lci_CustomerInfo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage_ReceivePayment;
        private PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_IE_Id;
        private GridColumn gridColumn_I_Vatable;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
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
        private GridColumn gridColumn_I_DiscountAmt;
        private GridColumn gridColumn_I_DiscountStr;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private ImageComboBoxEdit icbe_VatType;
        private LayoutControlItem lci_VatType;
        private PxHeadLine pxHeadLine2;
        private LayoutControlItem lci_HeaderVat;
        private EmptySpaceItem emptySpaceItem7;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private PxDiscountEdit px_DiscountStr;
        private TextEdit te_AI_Amount;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private ButtonEdit be_AI_DocNo;
        private TextEdit te_Val_AfterDisc;
        private TextEdit textEdit2;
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
        private ComboBoxEdit cbe_CT_ContactName;
        private LayoutControlItem lci_CT_ContactName;
        private ButtonEdit be_CTName;
        private PxGridLookUpEdit px_CT_BranchId;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private LayoutControlItem lci_CT_BranchId;
        private ButtonEdit be_CT_TaxId;
        private LayoutControlItem lci_CT_TaxId;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;
        private LayoutControlGroup layoutControlGroup5;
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

        public void GetAppearanceLanguage()
        {
            // menu
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);

            // control
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // The window title is the branch name from Doc.BH_Id's branch row. The column is
            // picked by joining PxResource.Prefix with "BHName".
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // The receive-payment tab caption is set from a Thai/English pair and is not looked up
            // in the resource tables.
            xtraTabPage_ReceivePayment.Text = PxResource.SetText_TH_EN("รายละเอียดการรับชำระ", "Received Payment");
            // Rebuilds the header label after the captions are reloaded, so the status suffix
            // follows the current language.
            DisplayDocDesc();

            be_CTName.Properties.Buttons[0].Image = image16.Images["Customer"];
            be_CTName.Properties.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
            be_CTName.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            be_CT_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            // Binds the receiving-employee lookup to the employee list, filtered by the two values
            // passed in the array.
            PxBaseMas.Employee.SetRepositoryItemPxGridLookUpEdit(px_ST_Id_Rev.Properties, new long[] { 1024L, 2048L });

            // Item grid
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
        }

        public void DisplayDocDesc()
        {
            // Starts from the document type's description in the current language plus a space, so
            // a status word in brackets can follow it.
            string s = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            // The else-if chain appends at most one status. For example, with isPaid and isVoided
            // both true the label ends in "(Paid)", because isVoided is tested last.
            if (isUnapplied)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            else if (isNotPaid)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            else if (isPartiallyPaid)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            else if (isPaid)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            else if (isOverdue)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Overdue"));
            else if (isVoided)
                s += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));
            label_DocDesc.Text = s;
        }

        public void CreateMenuBar()
        {
            BarButtonItem barButtonItem;
            BarSubItem barSubItem;

            this.menu = new PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            // Creates the File, Edit, View and Action menus that the items below are attached to.
            // This must run before any MenuFile or MenuAction access.
            this.menu.CreateMenuFileEditViewAction();

            // Adds an empty "New" sub-menu. Its Tag marks it for the menu helper the same way as
            // the other tagged items.
            barSubItem = new BarSubItem(this.menu.Manager, "New");
            barSubItem.Tag = "%New";
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barSubItem));

            barButtonItem = new BarButtonItem(this.menu.Manager, "Copy and Edit");
            barButtonItem.Tag = "%CopyAndEdit";
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.CopyAndEdit();
            };
            // The true argument starts a new group, so a separator is drawn before this link.
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem, true));

            // Delete is created only for the Express Standard edition. The same test guards adding
            // buttonDelete to the toolbar, so that field is read only when it was assigned.
            if (Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                barButtonItem = this.menu.CreateButtonDelete();
                barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
                {
                    this.Delete();
                };
                this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem, true));
                this.buttonDelete = barButtonItem;
            }
            barSubItem = this.menu.CreateSubItemPrint();
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barSubItem));
            this.menuPrint = barSubItem;

            barButtonItem = this.menu.CreateButtonClose();
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.Close();
            };
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem, true));

            barButtonItem = this.menu.CreateButtonEdit();
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.Edit();
            };
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The last argument overrides the paint style for this menu link only. The menu shows
            // the caption, while the item's own CaptionGlyph style still applies on the toolbar.
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = barButtonItem;

            barButtonItem = new BarButtonItem(this.menu.Manager, "Apply");
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                // Moves focus off whatever editor is active before Apply runs, so that editor goes
                // through its normal focus-loss handling first.
                this.xtraTabControl1.Focus();                
                this.Apply();
            };
            barButtonItem.Tag = "%ApplyDoc";
            barButtonItem.Glyph = image16.Images["Apply"];
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // LButton (1), MButton (4) and Back (8) add up to 13, which is the Enter key value, so
            // this shortcut is Ctrl+Enter.
            barButtonItem.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = barButtonItem;

            barButtonItem = new BarButtonItem(this.menu.Manager, "Void");
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.Void();
            };
            barButtonItem.Tag = "%VoidDoc";
            barButtonItem.Glyph = image16.Images["Void"];
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = barButtonItem;

            barButtonItem = new BarButtonItem(this.menu.Manager, "Receive Payment");
            barButtonItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.ReceivePayment();
            };
            barButtonItem.Tag = "%ReceivePayment";
            barButtonItem.Glyph = image16.Images["PayBill"];
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Keys.Add is the numeric-keypad plus key, so Receive Payment is Ctrl+Numpad Plus.
            barButtonItem.ItemShortcut = new BarShortcut(Keys.Add | Keys.Control);
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonReceivePayment = barButtonItem;

            barSubItem = this.menu.CreateSubItemExportToExcel();
            barSubItem.ItemClick += delegate(System.Object sender, ItemClickEventArgs e)
            {
                this.ExportToExcel();
            };
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(barSubItem, true));
            this.menuExportToExcel = barSubItem;
            // The export sub-menu is created and wired but hidden. It is still added to the
            // toolbar below with Visibility Never.
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;


            // Insert menu
            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);

            // Toolbar order is Apply, Void, Receive Payment, Edit, Print, hidden Export, then
            // Delete when it exists. Items passed true begin a new group.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonReceivePayment, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));

            if (Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            }
        }

        private void CopyAndEdit()
        {
            // Copying makes a new document, so it is gated by the New right rather than Edit.
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Copying is allowed only from a document that is being edited or may still be
            // modified.
            if (!(Doc.IsEdit || Doc.AllowModify))
                return;

            // Stops when the document has no item rows, because there would be nothing to copy.
            if (Doc.AlertNoItems())
                return;

            string message;
            // Unsaved edits must be saved first, because the item rows are copied from the
            // database rather than from the grid. If the user declines the prompt or the save
            // fails, nothing is copied.
            if (Doc.IsEdit)
            {
                message = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;
                // Commits the grid row being edited into its data source so that Save includes it.
                this.View.UpdateCurrentRow();
                if (!this.Save())
                    return;
            }

            PxDocAR_OI newDoc = new PxDocAR_OI(Doc.BH_Id, Doc.DocParam);
            // Stops here when construction of the new document did not succeed.
            if (newDoc.Created == false)
                return;

            DataRow newRow = newDoc.HRow;
            DataRow currentRow = Doc.HRow;
            // Copies every header column except the identity, number and status. The new document
            // therefore keeps its own Id and DocNo and the status it was created with.
            PxBaseMas.Data.CopyRowData(newRow, currentRow, new string[] { "Id", "DocNo", "DocStatus" });

            string itemTableName = iTable.TableName;
            // Builds one INSERT ... SELECT over the item table that re-keys every source item to
            // the new document. For example, if Doc.DocId is 120 and newDoc.DocId is 121, each row
            // with DocId 120 is inserted again with DocId 121. DocType and all item values are
            // carried over unchanged.
            string newSql =
                @"
                INSERT  " + itemTableName + @"
                (
                        DocId,DocType,
                        ItemId,ItemNo,IE_Id,Description,UnitPrice,Vatable,Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                ) 
                SELECT 
                        " + newDoc.DocId + @",DocType,
                        ItemId,ItemNo,IE_Id,Description,UnitPrice,Vatable,Qty,DiscountStr,DiscountAmt,Total,Net,Val 
                FROM " + itemTableName + @" WHERE DocId = " + Doc.DocId + "";
            // A non-null result means the insert failed. The error is shown and the new document
            // is not opened.
            PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(newSql);
            if (errMsg != null)
            {
                errMsg.ShowError();
                return;
            }

            newDoc.OpenDoc();
        }

        private void Edit()
        {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Switching to edit mode happens only when the document is not already being edited
            // and still allows modification. Otherwise the call does nothing after the rights
            // check.
            if (!this.Doc.IsEdit && this.Doc.AllowModify)
            {
                // Marking the header row Modified is what puts the document into edit mode here.
                this.hRow.SetModified();
                // Records an edit-status entry in the action log for this document and branch.
                PxBaseDoc.UpdateLog(this.Doc.DocParam, this.DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

        /// <summary>
        /// Returns true and rolls back the open PxBaseMas transaction when a database step returned
        /// an error. Callers must therefore have started that transaction. On null it returns false
        /// and touches nothing.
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

        private void Delete()
        {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Delete applies only to documents being edited or still modifiable. Otherwise it
            // returns silently.
            if (!(Doc.IsEdit || Doc.AllowModify))
                return;

            // When UpdateDocStatus returns true, the document is saved instead of deleted and the
            // method ends without prompting.
            bool canDelete = Doc.UpdateDocStatus();
            if (canDelete)
            {
                this.Save();
                return;
            }

            string message = "";
            // Documents with status 2 or 3 cannot be deleted. The user gets an information message
            // and nothing changes.
            if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
            {
                message = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // After the user confirms, the document is deleted and its form closed, so no
                    // later code runs against the deleted Doc.
                    Doc.DeleteDoc();
                    this.Close();
                }
                return;
            }
        }

        private void Apply()
        {
            if (!new PxBaseDocAR_OI.UserRights().CurrentUserHasRight(PxBaseDocAR_OI.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Equivalent to requiring IsEdit or AllowModify, the same guard used by CopyAndEdit
            // and Delete.
            if (!this.Doc.IsEdit && !this.Doc.AllowModify)
                return;

            if (this.Doc.AlertNoItems())
                return;

            // Same early path as in Delete: a true result from UpdateDocStatus saves the document
            // and skips the apply prompt.
            bool canDelete = Doc.UpdateDocStatus();
            if (canDelete)
            {
                this.Save();
                return;
            }

            string message = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;

            // Commits an in-progress grid cell edit so the saved items match what is on screen.
            if (this.View.IsEditing)
                this.View.UpdateCurrentRow();

            // The previous status is kept so a failed save can restore it. Without this, the
            // in-memory document would show status 1 while the database does not.
            var oldStatus = Doc.DocStatus;
            Doc.DocStatus = 1;

            if (!this.Save())
            {
                Doc.DocStatus = oldStatus;
                return;
            }

            // Runs only after a successful save, so the item net values are recalculated from the
            // applied, persisted rows.
            PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
        }
    }
}
