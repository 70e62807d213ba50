/*
 * A DevExpress form for a document handled through a PxDocAP_GR object, which shows a header, an
 * items grid and totals, and runs the actions on that document. CreateMenuBar builds the
 * File/View/Action menus and the toolbar, and wires Edit, Apply, Void, stock reprocessing, print
 * and Excel export to handlers. GetAppearanceLanguage re-captions the controls for the current
 * language and calls DisplayDocDesc, which turns the paid/void flags into a suffix on the title
 * label. CopyAndEdit, Edit and Delete each check a user right on PxBaseDocAP_GR.UserRights and
 * then act on Doc and its header row. Doc, barManager and image16 must be set before these methods
 * run.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;

using Elvotor.Controls;
using Elvotor.Forms;
using Elvotor.Base.Master;
using Elvotor.Base.Document;

using CustomGrid;
using static Zayko.Finance.CurrencyConverter;
using DevExpress.XtraLayout;
using Elvotor.Base.Stock;


namespace Elvotor.Garmenix.Document
{
	public partial class frmDocAP_GR : DevExpress.XtraEditors.XtraForm
	{
        private PxForm.MenuBar menu;
        private BarButtonItem buttonEdit;
        private BarButtonItem buttonApply;
        private BarButtonItem buttonVoid;
        private BarSubItem menuPrint;
        private BarSubItem menuExportToExcel;
        private DevExpress.Utils.ImageCollection image16;
        
        /// <summary>
        /// The five status flags are read only by DisplayDocDesc, in this order, so if several are
        /// true, the first one in this list decides the label suffix.
        /// </summary>
        bool isUnapplied;               // Paid info
        bool isNotPaid;
        bool isPartiallyPaid;
        bool isPaid;
        bool isVoided;
        /// <summary>
        /// The document being shown. Its HRow is the header row, DocParam supplies the type and
        /// description, and DocId and BH_Id identify it in the SQL and the logs below.
        /// </summary>
        public PxDocAP_GR Doc;

        private PopupMenu docItemsPopupMenu;
        private BarButtonItem docItemsButtonEditRemark;
        private BarButtonItem docItemsButtonPreviewRemark;
        private BarButtonItem docItemsButtonInsert;
        private BarButtonItem docItemsButtonDelete;
        
        Elvotor.Base.Master.PxBaseMas.Supplier.Branchs.SetRepositoryItemPxGridLookUpEdit supplierBranchs;
       PxBaseDoc.DocItemsSerialNumber docItemsSN;
        Elvotor.Base.Document.frmDocList fDocList;
        GridCheckMarksSelection Show_ReceiveItems_selection;

        #region PROPERTIES

        /// <summary>
        /// Exposes the items grid view. CopyAndEdit calls UpdateCurrentRow on it so that a pending
        /// cell edit is committed before Save runs.
        /// </summary>
        public PxGridView View
        {
            get { return this.viewItems; }
        }

        
        /// <summary>
        /// Reads through Doc on every access, so it always returns the header row Doc holds at that
        /// moment. Doc must be non-null.
        /// </summary>
        private DataRow hRow
        {
            get { return Doc.HRow; }
        }
       
        #endregion

        /// <summary>
        /// Re-captions the menu bar, the plain controls, the three layout controls and the grid
        /// columns, then rebinds the supplier, VAT type and RdebtMethod editors so that their item
        /// texts also follow the current language.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl2.Root.Items);
            PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

            // The window title is the branch name taken from the branch row of Doc.BH_Id, from the
            // column whose name is PxResource.Prefix followed by "BHName", so the name comes from
            // the column for the active language.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();
            // Rebuilt here so the status suffix is also re-read from the resources of the new
            // language.
            DisplayDocDesc();

            be_SP_TaxId.Properties.NullValuePrompt = PxResource.GetStringControls("TaxId");
            be_AP_DocNo.Properties.Buttons[0].Caption = PxResource.GetStringControls("Browse");

            PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
            icbe_VatType.Properties.Items.Assign(rxItem.GetImageComboBoxItemCollection_VatType());
            icbe_RdebtMethod.Properties.Items.Assign(PxBaseDocAP_GR.GetImageComboBoxItem_RdebtMethod());
        }

        public void DisplayDocDesc()
        {
            // The trailing space separates the description from the bracketed status. If no flag
            // is set, the text keeps that space and has no suffix.
            string desc = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";

            // This is an else-if chain: a document flagged both NotPaid and Voided shows only
            // "NotPaid", because the first true flag wins.
            if (isUnapplied)
                desc += PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            else if (isNotPaid)
                desc += PxString.AddRoundBracket(PxResource.GetStringControls("NotPaid"));
            else if (isPartiallyPaid)
                desc += PxString.AddRoundBracket(PxResource.GetStringControls("PartiallyPaid"));
            else if (isPaid)
                desc += PxString.AddRoundBracket(PxResource.GetStringControls("Paid"));
            else if (isVoided)
                desc += PxString.AddRoundBracket(PxResource.GetStringControls("Void"));

            label_DocDesc.Text = desc;
        }

        /// <summary>
        /// Builds the menus from the form's own barManager, mainMenu and tools bars. The
        /// buttonEdit, buttonApply, buttonVoid, menuPrint and menuExportToExcel fields are assigned
        /// here and then reused for the toolbar links at the end, so the toolbar part must stay
        /// after them.
        /// </summary>
        public void CreateMenuBar()
        {
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            BarButtonItem button;
            // A "New" submenu is added to File with no child items attached here.
            BarSubItem subItem = new BarSubItem(menu.Manager, "New");
            subItem.Tag = "%New";
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));

            subItem = menu.CreateSubItemPrint();
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(subItem));
            menuPrint = subItem;

            button = menu.CreateButtonClose();
            button.ItemClick += delegate { Close(); };
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));

            button = menu.CreateButtonEdit();
            button.ItemClick += delegate { Edit(); };
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The LinkPersistInfo arguments give the Edit link a group separator and show it
            // caption-only inside the menu, while the item's own CaptionGlyph style still applies
            // on the toolbar.
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonEdit = button;

            button = new BarButtonItem(menu.Manager, "Apply");
            button.ItemClick += delegate
            {
                // Focus moves to the tab control before Apply so that any active editor loses
                // focus and posts its value first.
                xtraTabControl1.Focus();
                Apply();
            };
            button.Tag = "%ApplyDoc";
            button.Glyph = image16.Images["Apply"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter triggers Apply, the same as the menu and toolbar button.
            button.ItemShortcut = new BarShortcut(Keys.Control | Keys.Enter);
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonApply = button;

            button = new BarButtonItem(menu.Manager, "Void");
            button.ItemClick += delegate { Void(); };
            button.Tag = "%VoidDoc";
            button.Glyph = image16.Images["Void"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            buttonVoid = button;

            button = new BarButtonItem(menu.Manager, "StockReprocess");
            button.ItemClick += delegate
            {
                // Reprocesses the stock card for this document's id and type, then shows a
                // completion message in Thai or English.
                PxBaseStock.StockCardPendingProcess(Doc.DocId, Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            button.Tag = "%StockReprocess";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));

            subItem = menu.CreateSubItemExportToExcel();
            subItem.ItemClick += delegate { ExportToExcel(); };
            menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(subItem, true));
            menuExportToExcel = subItem;
            // Hidden with Never, which hides every link of this item, including the toolbar link
            // added below.
            menuExportToExcel.Visibility = BarItemVisibility.Never;

            // The order of these additions sets the order of the top menus: File, View, Action.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);

            // Toolbar order is Apply, Void, Edit, Print, Export. The true argument starts a new
            // group before each of those links except Print.
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonApply, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));
        }

        /// <summary>
        /// Creates a new document with the same branch and parameters, copies the header and item
        /// rows into it, and opens it. The right checked is New, not Edit, because a document is
        /// created.
        /// </summary>
        private void CopyAndEdit()
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.New))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Continues only if the document is already being edited or may be modified.
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            if (Doc.AlertNoItems())
                return;

            // In edit mode the current changes must be saved first. The user must confirm, the
            // grid's current row is posted, and a failed Save stops the copy before anything is
            // created.
            if (Doc.IsEdit)
            {
                string msg = string.Format(PxResource.GetStringMessages("EndEditDocBeforeAction"),
                    Doc.DocParam.GetDocDescByCurrentLanguage(), PxResource.GetStringControls("CopyAndEdit"));
                if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                View.UpdateCurrentRow();
                if (!Save())
                    return;
            }

            PxDocAP_GR newDoc = new PxDocAP_GR(Doc.BH_Id, Doc.DocParam);
            // If the new document could not be created, nothing is copied.
            if (newDoc.Created)
            {
                DataRow newRow = newDoc.HRow;
                DataRow sourceRow = Doc.HRow;
                // Every header column is copied except Id, DocNo and DocStatus, so the copy keeps
                // its own identity, number and starting status.
                PxBaseMas.Data.CopyRowData(newRow, sourceRow, new string[] { "Id", "DocNo", "DocStatus" });

                string tableName = iTable.TableName;
                // Copies the item rows on the server in one INSERT…SELECT. For example, with
                // source DocId 120 and new DocId 135, each item row where DocId = 120 and DocType
                // matches this document's type is inserted again with DocId 135. DocType is
                // quoted, and the ids are concatenated as numbers.
                string sql =
                    " INSERT " + tableName +
                    " ( DocId,DocType," +
                    " ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio," +
                    " Qty,DiscountStr,DiscountAmt,Total,Net,Val )" +
                    " SELECT " + newDoc.DocId + ",DocType," +
                    " ItemId,ItemNo,BC_Id,MP_Id,Description,MPType,Remark,ListPrice,UnitPrice,WH_Id,Vatable,UM_Id,UMRatio," +
                    " Qty,DiscountStr,DiscountAmt,Total,Net,Val" +
                    " FROM " + tableName +
                    " WHERE DocId = " + Doc.DocId +
                    " AND DocType = " + PxString.AddSingleQuote(Doc.DocParam.DocType);

                PxErrorMsg errMsg = PxBaseDoc.Db.ExecQuery(sql);
                // ExecQuery returns null on success. Otherwise the error is shown and the new
                // document is not opened, even though its header already exists.
                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Opens the copy. This form stays open on the source document.
                newDoc.OpenDoc();
            }
        }

        private void Edit()
        {
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // Only a document that is not yet in edit mode and allows modification is switched.
            // Marking the header row as Modified is what puts it into edit, and an edit-status
            // entry is written to the document log.
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

        /// <summary>
        /// Returns true after rolling back the open transaction on PxBaseMas.Db and showing the
        /// error, or false when errMsg is null. Callers must have started that transaction before
        /// calling it.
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
            if (!new PxBaseDocAP_GR.UserRights().CurrentUserHasRight(PxBaseDocAP_GR.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // As in CopyAndEdit, deletion proceeds only while editing or when modification is
            // allowed.
            if (!Doc.IsEdit && !Doc.AllowModify)
                return;

            // If refreshing the status changed it, the document is saved instead of deleted, and
            // the user must run Delete again to reach the confirmation.
            bool statusChanged = Doc.UpdateDocStatus();
            if (statusChanged)
            {
                Save();
                return;
            }

            string msg = "";
            // Documents with status 2 or 3 cannot be deleted. A message is shown and nothing
            // changes.
            if (Doc.DocStatus == 2 || Doc.DocStatus == 3)
            {
                msg = PxResource.GetStringMessages("ConnotDelete");
                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            msg = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
            // After the user confirms, the document is deleted and the form closes, so no further
            // actions run against the deleted Doc.
            if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Doc.DeleteDoc();
                Close();
            }
        }

        /// <summary>
        /// Returns false and shows an error when the header's RightAmt, rounded to 2 decimals, is
        /// below zero. Math.Round on decimal rounds to even, so -0.004 and -0.005 both round to
        /// 0.00 and pass, while -0.006 rounds to -0.01 and is rejected.
        /// </summary>
        private bool CompleteTotal()
        {
            decimal rightAmt = PxConvert.ToDecimal(hRow["RightAmt"]);
            if (Math.Round(rightAmt, 2) < 0m)
            {
                string msg = "";
                if (PxResource.Language == PxResource.Languages.Thai)
                    msg = "ยอดเงินไม่ถูกต้อง! เนื่องจากมูลค่าในใบลดหนี้สูงกว่ามูลตามใบรับสินค้าที่อ้างถึง";
                else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    msg = "Invalid total value! Because the value of this Credit Notes is greater than the value of referencing Receipt.";

                MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        /// <summary>
        /// The fields from here on are the form's controls. GetAppearanceLanguage reaches them
        /// through this.Controls, the three layout controls and gridItems.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar tools;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PanelControl panel_Title;
        private PanelControl panel_Items;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Its text is set only by DisplayDocDesc: the document description plus a bracketed
        /// status.
        /// </summary>
        private LabelControl label_DocDesc;
        private PxDateEdit px_DocDate;
        private TextEdit te_DocNo;
        /// <summary>
        /// Its lookup source is the supplier list, set up by PxBaseMas.Supplier in
        /// GetAppearanceLanguage.
        /// </summary>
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
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
        private PanelControl panel_Footer;
        private PxGridControl gridItems;
        /// <summary>
        /// The grid view behind the View property.
        /// </summary>
        private PxGridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BC_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MP_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BCCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UM_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UMRaio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Vatable;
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
        private TextEdit te_DiscountAmt;
        private TextEdit te_Subtotal;
        private LayoutControlItem lci_Subtotal;
        private LayoutControlItem lci_DiscountAmt;
        private LayoutControlItem lci_Net;
        private TextEdit te_RightAmt;
        private LayoutControlItem lci_ProductValue;
        private LayoutControl layoutControl3;
        private MemoEdit me_Remark;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private LayoutControlItem lci_Reference;
        private EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_WH_Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Qty;
        /// <summary>
        /// Its items are replaced from rxItem in GetAppearanceLanguage, so designer-time items do
        /// not remain after a language change.
        /// </summary>
        private ImageComboBoxEdit icbe_VatType;
        private LayoutControlItem lci_VatType;
        private Elvotor.Controls.PxHeadLine pxHeadLine2; 
        private LayoutControlItem lci_HeaderVat;
        private EmptySpaceItem emptySpaceItem7;
        private PanelControl panelControl1;
        private LayoutControlItem lci_PanelSpace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ItemNo;
        private PxDiscountEdit px_DiscountStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ListPrice;
        private TextEdit textEdit15;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_X_DocType;
        private TextEdit te_Total_Vat;
        private TextEdit textEdit2;
        private LayoutControlItem lci_Val_AfterDisc1;
        private LayoutControlItem lci_Val_AfterDisc;
        private TextEdit textEdit10;
        private TextEdit textEdit5;
        private TextEdit te_Total;
        private TextEdit te_Qty;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Its first button is captioned "Browse" from the resources, so the designer must keep at
        /// least one button on it.
        /// </summary>
        private ButtonEdit be_AP_DocNo;
        private LayoutControlItem lci_AP_DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_GReturn;
        private SimpleButton sbCreateFromHP;
        private LayoutControlItem layoutControlItem1;
        private TextEdit textEdit3;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem7;
        private TextEdit te_AP_RmValue;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem11;
        private TextEdit te_DifAmt;
        private TextEdit textEdit11;
        private TextEdit textEdit7;
        private TextEdit textEdit6;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private TextEdit textEdit4;
        private TextEdit te_VatAmt;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Its item list comes from PxBaseDocAP_GR.GetImageComboBoxItem_RdebtMethod and is
        /// reassigned on each language change.
        /// </summary>
        private ImageComboBoxEdit icbe_RdebtMethod;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_HP_DocNo;
        private PxDateEdit px_BillDate;
        private TextEdit te_BillNo;
        private LayoutControlItem lci_BillNo;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_ControlSN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_MPType;
        private PxGridLookUpEdit px_SP_BranchId;
        private PxGridLookupEdit_CustomGridView pxGridLookupEdit_CustomGridView2;
        private LayoutControlItem lci_SP_BranchId;
        /// <summary>
        /// Shows the localized "TaxId" prompt while it has no value.
        /// </summary>
        private ButtonEdit be_SP_TaxId;
        private LayoutControlItem layoutControlItem18;
        private PanelControl panel_Flag;
        private DevExpress.XtraEditors.LabelControl label_Flag;

	}

}
