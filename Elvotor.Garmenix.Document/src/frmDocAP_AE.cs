/*
 * Drives a WinForms editing window for one supplier-linked document held in Doc. It builds the
 * File, View and Action menus and the toolbar, and translates captions. It routes each command
 * through a user-rights check and Doc's modify checks before saving or changing status. Header
 * values live in Doc.HRow and item rows in Doc.ITable, reached through the hRow and iTable
 * properties, while the viewItems grid shows the items. Save commits pending grid edits,
 * validates, then calls Doc.SaveDoc. Doc must be assigned before GetAppearanceLanguage or any
 * command runs, since they all read it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using Elvotor.Garmenix.LicenseServer;

using Elvotor.Base.Master;
using Elvotor.Base.Document;
using Elvotor.Base.DataCollector;

using Elvotor.Controls;
using CustomGrid;
using static Elvotor.Forms.PxForm;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;

namespace Elvotor.Garmenix.Document
{
    public partial class frmDocAP_AE : DevExpress.XtraEditors.XtraForm
    {
        #region Public Variable
        /// <summary>
        /// Document model the whole form works on; its HRow, ITable, DocStatus, IsEdit and
        /// AllowModify drive every command, so it must be set before the form is used.
        /// </summary>
        public PxDocAP_AE Doc;
        private MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        /// <summary>
        /// Status flags read by DisplayDocDesc in this order: unapplied, applied, partially
        /// redeemed, redeemed, voided; the first true one picks the caption suffix, so only one
        /// suffix shows even if several are set.
        /// </summary>
        private bool isUnapplied;
        private bool isApplied;
        private bool isPartiallyRedeem;
        private bool isRedeemed;
        private bool isVoided;
        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        private PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
        #endregion

        #region Controls
        private IContainer components;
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
        private PxGridLookUpEdit px_SP_Id;
        private PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem lci_SP_Id;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private PxHeadLine pxHeadLine1;
        private LayoutControlItem lci_HeaderSupplier;
        private PxHeadLine pxHeadLine3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lci_HeaderEmployee;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl label_DocNo;
        private EmptySpaceItem emptySpaceItem4;
        private MemoEdit me_SupplierInfo;
        private LayoutControlItem lci_SupplierInfo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage_MoreInfo;
        private PanelControl panel_Footer;
        private PxGridControl gridItems;
        private PxGridView viewItems;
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
        private PxGridControl gridInfo;
        private PxGridView viewInfo;
        private GridColumn gridColumn4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn6;
        private PxGridLookUpEdit px_SP_BranchId;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private LayoutControlItem lci_SP_BranchId;
        private ButtonEdit be_SP_TaxId;
        private LayoutControlItem layoutControlItem3;
        private PanelControl panel_Flag;
        private LabelControl label_Flag;
        private TextEdit te_GR_Amount;
        private LayoutControlItem layoutControlItem4;
        #endregion

        #region Public Method
        /// <summary>
        /// Refreshes all visible text for the current language and rebinds the supplier and VAT
        /// lookups. Must run after Doc is set, because the window title is read from the branch row
        /// for Doc.BH_Id.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Menu captions, control text, the three layout controls and both grids' column
            // headers are translated in turn.
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);

            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridInfo);

            // The tab caption is set directly from a paired Thai and English string rather than
            // through the layout translation above.
            xtraTabPage_MoreInfo.Text = PxResource.SetText_TH_EN("รายการตัดเงินมัดจำ", "Invoice Tracking");

            // The branch name column is chosen by prefixing BHName with PxResource.Prefix, so the
            // title follows whichever resource prefix is in use.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            DisplayDocDesc();

            be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");

            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
            te_Duration.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Shows the duration as a whole number followed by the translated days word; for
            // example 30 displays as "30 " plus that word, while the edited value stays numeric.
            te_Duration.Properties.DisplayFormat.FormatString = "#0 " + PxResource.GetStringControls("Days");
        }
        /// <summary>
        /// Builds the header caption from the document description in the current language, a
        /// space, and at most one bracketed status word; for example a redeemed document gets the
        /// description followed by the AE_Redeemed text in round brackets.
        /// </summary>
        public void DisplayDocDesc()
        {
            string str = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (isUnapplied)
            {
                str += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (isApplied)
            {
                // Applied documents get no suffix, leaving only the description and its trailing
                // space.
                str += string.Empty;
            }
            else if (isPartiallyRedeem)
            {
                str += PxString.AddRoundBracket(PxResource.GetStringControls("AE_PartiallyRedeem"));
            }
            else if (isRedeemed)
            {
                str += PxString.AddRoundBracket(PxResource.GetStringControls("AE_Redeemed"));
            }
            else if (isVoided)
            {
                str += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            }

            label_DocDesc.Text = str;
        }
        #endregion

        #region Base Method
        /// <summary>
        /// Builds the menus and toolbar once; the created buttons are kept in fields so the toolbar
        /// links reuse the same items as the menus. barManager, mainMenu, tools and image16 must
        /// already exist.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();
            //  Menu File -> New
            BarSubItem subItemNew = new BarSubItem(menu.Manager, "New");
            subItemNew.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItemNew));
            //  Menu File -> Copy and Edit
            BarButtonItem bCopy = new BarButtonItem(menu.Manager, "Copy and Edit");
            bCopy.Tag = "%CopyAndEdit";
            bCopy.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { CopyAndEdit(); };
            // The second argument true begins a new group, so a separator is drawn before Copy and
            // Edit.
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bCopy, true));
            //  Menu File -> Delete
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                // Delete is offered only when IsExpressStandard is true; bCopy is reused as a
                // scratch variable for each new button that follows.
                bCopy = menu.CreateButtonDelete();
                bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { Delete(); };
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bCopy, true));
                this.buttonDelete = bCopy;
            }
            //  Menu File -> Print
            BarSubItem subItemPrint = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItemPrint));
            this.menuPrint = subItemPrint;
            //  Menu File -> Close
            bCopy = menu.CreateButtonClose();
            bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { this.Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bCopy, true));
            //  Manu Action -> Edit
            bCopy = menu.CreateButtonEdit();
            bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { Edit(); };
            bCopy.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The paint style override makes the Edit entry show caption only inside the menu,
            // while its toolbar link keeps caption and glyph.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bCopy, string.Empty, true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonEdit = bCopy;
            //  Manu Action -> Apply
            bCopy = new BarButtonItem(menu.Manager, "Apply");
            // Focus moves to the tab control first so the active cell editor loses focus before
            // Apply runs its checks.
            bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { xtraTabControl1.Focus(); Apply(); };
            bCopy.Tag = "%ApplyDoc";
            bCopy.Glyph = image16.Images["Apply"];
            bCopy.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            bCopy.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            //                   Ctrl+Enter
            bCopy.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bCopy, string.Empty, false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = bCopy;
            //  Manu Action -> Void
            bCopy = new BarButtonItem(menu.Manager, "Void");
            bCopy.ItemClick += delegate(object sender, ItemClickEventArgs e) { Void(); };
            bCopy.Tag = "%VoidDoc";
            bCopy.Glyph = image16.Images["Void"];
            bCopy.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bCopy, string.Empty, false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonVoid = bCopy;
            //  Manu Action -> Export to Excel
            subItemNew = menu.CreateSubItemExportToExcel();
            subItemNew.ItemClick += delegate(object sender, ItemClickEventArgs e) { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItemNew, true));
            this.menuExportToExcel = subItemNew;
            // The export entry starts hidden; its menu link and its toolbar link both follow this
            // one Visibility value.
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;
            //  Add Menu
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
            //  Add Tools
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
            // Same edition check as the menu, so the toolbar Delete link is added only when
            // buttonDelete was created above.
            if (PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonDelete, true));
            }
        }
        /// <summary>
        /// Creates a new document in the same branch with the same parameters and copies header and
        /// items into it. An open edit must be confirmed and saved first so the copy includes
        /// unsaved changes. The new document is opened only when the item copy succeeds.
        /// </summary>
        private void CopyAndEdit()
        {
            // Each command first checks a PxBaseDocAP_AE right for the current user; without it a
            // no-permission alert is shown and nothing else runs.
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // When not in edit mode the document must allow modification; in edit mode this check
            // is skipped.
            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                    return;
            }
            // Stops when AlertNoItems returns true, so a document it reports as empty is not
            // copied.
            if (Doc.AlertNoItems())
            {
                return;
            }
            if (Doc.IsEdit)
            {
                string mString = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"), Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                // Any answer but Yes cancels the copy without saving.
                if (MessageBox.Show(mString, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
                // Commits the grid's current row into ITable before saving; a failed save aborts
                // the copy.
                View.UpdateCurrentRow();
                if (!Save())
                    return;
            }

            PxDocAP_AE newDoc = new PxDocAP_AE(Doc.BH_Id, Doc.DocParam);
            //CopyDataForCopyDoc	
            if (newDoc.Created)
            {
                // Header fields are copied except Id, DocNo and DocStatus, so the new document
                // keeps its own identity, number and status.
                DataRow newRow = newDoc.HRow;
                DataRow copyRow = Doc.HRow;
                PxBaseMas.Data.CopyRowData(newRow, copyRow, new string[] { "Id", "DocNo", "DocStatus" });
                // Items are copied on the database with one INSERT ... SELECT within the same item
                // table; for example with old DocId 15 and new DocId 42, every row with DocId 15
                // is inserted again with DocId 42, keeping ItemId, ItemNo, Description, Total and
                // Val.
                string sqlCommand = String.Format(@"
                INSERT  {0}(DocId,ItemId,ItemNo,Description,Total,Val)
                SELECT {1},ItemId,ItemNo,Description,Total,Val 
                FROM {0} WHERE DocId = {2}",
                iTable.TableName, newDoc.DocId, Doc.DocId);

                // On a database error the message is shown and the new document is not opened.
                PxErrorMsg err = PxBaseDoc.Db.ExecQuery(sqlCommand);
                if (err != null)
                {
                    err.ShowError();
                    return;
                }
                else
                {
                    newDoc.OpenDoc();
                }
            }
        }
        /// <summary>
        /// Puts the document into editing: with the Edit right and AllowModify, the header row is
        /// marked Modified and an edit action is logged. Nothing happens when it is already
        /// editing.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            //  Edit
            if (!Doc.IsEdit)
            {
                if (Doc.AllowModify)
                {
                    // DataRow.SetModified throws InvalidOperationException unless the row state is
                    // Unchanged.
                    hRow.SetModified();
                    PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
                }
            }
        }
        /// <summary>
        /// On a non-null error, rolls back the open transaction on PxBaseMas.Db, shows the message
        /// and returns true so the caller can stop; null returns false and touches nothing.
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
        /// Needs the Delete right, and AllowModify when not editing. When Doc.UpdateDocStatus()
        /// returns true only Save runs; otherwise the document is deleted after the user confirms,
        /// then the window closes.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                    return;
            }
            bool result = Doc.UpdateDocStatus();
            if (result)
            {
                Save();
            }
            else
            {
                string mString = string.Empty;
                // Status 2 or 3 blocks deletion with an information message and no prompt.
                if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
                {
                    mString = PxResource.GetStringMessages("ConnotDelete");
                    MessageBox.Show(mString, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                mString = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                DialogResult dlgResult = MessageBox.Show(mString, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (dlgResult == DialogResult.Yes)
                {
                    // The form closes only after DeleteDoc is called, so a declined prompt leaves
                    // the document open.
                    Doc.DeleteDoc();
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Sets DocStatus to 1 and saves after the user confirms, then recalculates item net values
        /// through PxBaseDoc.UpdateItemNetVal. It also requires at least one item. When
        /// Doc.UpdateDocStatus() returns true it only saves.
        /// </summary>
        private void Apply()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                    return;
            }
            if (Doc.AlertNoItems())
            {
                return;
            }
            bool result = Doc.UpdateDocStatus();
            if (result)
            {
                Save();
            }
            else
            {
                string mString = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                DialogResult dlgResult = MessageBox.Show(mString, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (dlgResult != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    // Pending grid edits are committed first so they are saved together with the
                    // new status.
                    if (View.IsEditing)
                    {
                        View.UpdateCurrentRow();
                    }
                    // The old status is kept so a failed save restores it; for example a document
                    // at 0 whose save fails goes back to 0 instead of keeping 1 in memory, and net
                    // values are not updated.
                    var prevStatus = Doc.DocStatus;
                    Doc.DocStatus = 1;
                    if (!Save())
                    {
                        Doc.DocStatus = prevStatus;
                        return;
                    }

                    //  Update Item Net Val
                    PxBaseDoc.UpdateItemNetVal(Doc.DocParam, Doc.DocId);
                }
            }
        }
        /// <summary>
        /// Sets DocStatus to -1 and saves after the user confirms, with the same rights and modify
        /// checks as Apply but no item check. When Doc.UpdateDocStatus() returns true it only
        /// saves.
        /// </summary>
        private void Void()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Void))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            if (!Doc.IsEdit)
            {
                if (!Doc.AllowModify)
                    return;
            }
            bool result = Doc.UpdateDocStatus();
            if (result)
            {
                Save();
            }
            else
            {
                string mString = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
                DialogResult dlgResult = MessageBox.Show(mString, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (dlgResult != DialogResult.Yes)
                {
                    return;
                }
                else
                {
                    if (View.IsEditing)
                    {
                        View.UpdateCurrentRow();
                    }
                    Doc.DocStatus = -1;
                    Save();
                }
            }
        }
        /// <summary>
        /// Checks the Export right and alerts users who lack it.
        /// </summary>
        private void ExportToExcel()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }
        /// <summary>
        /// Same Export right check as ExportToExcel.
        /// </summary>
        private void ExportToPdf()
        {
            if (!new PxBaseDocAP_AE.UserRights().CurrentUserHasRight(PxBaseDocAP_AE.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
        }

        /// <summary>
        /// Commits and saves the document, returning false when validation or Doc.SaveDoc fails.
        /// The items tab is selected and the grid focused first. The open cell editor is then
        /// closed and the current row posted, so a value still being typed reaches ITable before
        /// ValidateAll and SaveDoc read it.
        /// </summary>
        public bool Save()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            viewItems.Focus();
            viewItems.CloseEditor();
            viewItems.UpdateCurrentRow();
            if (!ValidateAll())
                return false;

            return Doc.SaveDoc();
        }

        #endregion

        #region Private Method
        /// <summary>
        /// Shortcut to the document header row; read from Doc on every access, so it follows Doc if
        /// its HRow changes.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }
        /// <summary>
        /// Item table of the document; the setter replaces Doc.ITable itself. CopyAndEdit uses its
        /// TableName as the SQL table name.
        /// </summary>
        private DataTable iTable
        {
            get { return Doc.ITable; }
            set { Doc.ITable = value; }
        }

        #endregion
        /// <summary>
        /// Exposes the items grid view, which the commands use to post pending edits before saving.
        /// </summary>
        public PxGridView View
        {
            get { return viewItems; }
        }

    }
}
