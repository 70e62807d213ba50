/*
 * Shows one transfer document held by a PxDocST_TI. The header editors are bound to the table of
 * Doc.HRow, and the item grid shows Doc.ITable, which LoadDocItems fills from the database. The
 * constructor builds the menus, the grid editors and the bindings, then runs Table_RowChanged
 * once; after that, each header row change runs it again to refresh the status flags, the Apply
 * button, the title suffix and which controls are read-only. Apply moves DocStatus_TR to 1, saves
 * and reprocesses stock cards. While Doc.IsEdit is true, closing or disposing the form goes
 * through Save, which runs ValidateAll first.
 */
namespace Elvotor.Garmenix.Document
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using Elvotor.Base.Document;
    using Elvotor.Base.Master;
    using Elvotor.Base.Stock;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Every step goes through Doc: the edit state comes from Doc.IsEdit, the status from
    /// Doc.DocStatus_TR, and saving from Doc.SaveDoc, so the form itself keeps only display flags
    /// and control references.
    /// </summary>
    public class frmDocST_TI : XtraForm
    {
        /// <summary>
        /// Holds the menu builder made in CreateMenuBar; its File, View and Action submenus are
        /// linked onto mainMenu at the end of that method.
        /// </summary>
        private PxForm.MenuBar menu;
        /// <summary>
        /// Enabled only while DocStatus_TR is 0; Table_RowChanged resets it on every header change,
        /// so setting Enabled anywhere else lasts only until the next row change.
        /// </summary>
        private BarButtonItem buttonApply;
        /// <summary>
        /// Null until CreateMenuBar creates it; the constructor then registers the print entries on
        /// it, which is why CreateMenuBar must come first.
        /// </summary>
        private BarSubItem menuPrint;
        /// <summary>
        /// Hidden by CreateMenuBar and made visible by F12 in frmDocST_TI_KeyDown; nothing hides it
        /// again once shown.
        /// </summary>
        private BarSubItem menuExportToExcel;
        private ImageCollection image16;
        /// <summary>
        /// The three status flags mirror DocStatus_TR and are set together in Table_RowChanged, so
        /// at most one is true; DisplayDocDesc reads them to pick the title suffix.
        /// </summary>
        private bool isApplied;
        private bool isUnapplied;
        private bool isVoided;
        /// <summary>
        /// The document being shown. It owns the header row, the item table and the save, and its
        /// branch ids pick which warehouses each grid column lists.
        /// </summary>
        public PxDocST_TI Doc;
        /// <summary>
        /// Created in the constructor on barManager; view_MouseUp shows it at the cursor position.
        /// </summary>
        private PopupMenu docItemsPopupMenu;
        /// <summary>
        /// Written by ValidateNonEmptyEdit during a ValidateAll pass and read at the end of that
        /// pass.
        /// </summary>
        private bool hasError;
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
        private LabelControl label_DocDesc;
        private PxDateEdit px_DocDate_TR;
        private TextEdit te_DocNo;
        private LabelControl label_DocNo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private PanelControl panel_Footer;
        private CustomGrid.PxGridControl gridItems;
        private CustomGrid.PxGridView viewItems;
        private GridColumn gridColumn_I_MPCode;
        private GridColumn gridColumn_I_BC_Id;
        private GridColumn gridColumn_I_MP_Id;
        private GridColumn gridColumn_I_BCCode;
        private GridColumn gridColumn_I_UM_Id;
        private GridColumn gridColumn_I_UMRaio;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private PanelControl panel_Remark;
        private LayoutControl layoutControl3;
        private MemoEdit me_Remark;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem lci_Remark;
        private TextEdit te_Reference;
        private LayoutControlItem lci_Reference;
        private GridColumn gridColumn_I_Description;
        private GridColumn gridColumn_I_UnitPrice;
        private GridColumn gridColumn_I_WH_Id;
        private GridColumn gridColumn_I_Total;
        private GridColumn gridColumn_I_Qty;
        private EmptySpaceItem emptySpaceItem7;
        private GridColumn gridColumn_I_DocId;
        private GridColumn gridColumn_I_ItemId;
        private GridColumn gridColumn_I_ItemNo;
        private GridColumn gridColumn_I_ListPrice;
        private GridColumn gridColumn_X_DocType;
        private LayoutControl layoutControl1;
        private Elvotor.Controls.PxHeadLine pxHeadLine1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lci_BH_Id_TR;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn_I_WH_Id_TR;
        private TextEdit te_BHName;
        private GridColumn gridColumn_I_MPType;
        private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
        /// <summary>
        /// Source of the 16-pixel image set that supplies the menu glyphs.
        /// </summary>
        private PxCollection collection = new PxCollection();

        /// <summary>
        /// Order matters here. CreateMenuBar must run before the print menus are registered and
        /// before Table_RowChanged runs, because both use menuPrint, menuExportToExcel and
        /// buttonApply, which it creates. DocId must be set before LoadDocItems, which puts it into
        /// the SQL.
        /// </summary>
        public frmDocST_TI(PxDocST_TI doc)
        {
            // Creates every control first; each later step in the constructor refers to them.
            this.InitializeComponent();
            this.Doc = doc;
            this.DocId = doc.DocId;
            // The image set must be in place before CreateMenuBar, which reads the Apply glyph
            // from it by key.
            this.image16 = this.collection.ImageCollection16;
            this.CreateMenuBar();
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuPrint, this.Doc.DocParam, this.Doc.DocId);
            new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(this.menuExportToExcel, this.Doc.DocParam, this.Doc.DocId);
            // Price and amount columns are shown only to users with cost visibility.
            this.viewItems.Columns["UnitPrice"].Visible = PxUser.CurrentUser.CostVisible;
            // Hiding Total also hides its footer sum, so users without cost visibility see neither
            // the line amounts nor the document total.
            this.viewItems.Columns["Total"].Visible = PxUser.CurrentUser.CostVisible;
            // MPCode and BCCode get button editors. UM_Id gets a lookup with its buttons cleared,
            // and that column is not editable, so the lookup only turns unit ids into abbreviated
            // names.
            this.gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
            this.gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
            PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
            (this.gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();
            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
            // With null input disallowed, the user cannot clear a warehouse cell to an empty value
            // through the editor.
            edit.AllowNullInput = DefaultBoolean.False;
            // The WH_Id column lists the warehouses of Doc.BH_Id, and the WH_Id_TR column lists
            // those of Doc.BH_Id_TR. Swapping the two branch ids would offer the wrong warehouses
            // in each column.
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(edit, this.Doc.BH_Id);
            this.gridColumn_I_WH_Id.ColumnEdit = edit;
            edit = new RepositoryItemLookUpEdit();
            edit.AllowNullInput = DefaultBoolean.False;
            PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(edit, this.Doc.BH_Id_TR);
            this.gridColumn_I_WH_Id_TR.ColumnEdit = edit;
            RepositoryItemTextEdit edit2 = new RepositoryItemTextEdit();
            edit2.AllowNullInput = DefaultBoolean.False;
            // Edited values are parsed as numbers with the shared format string, trimmed of
            // spaces. Each column keeps its own display format, such as four optional decimals for
            // Qty.
            edit2.EditFormat.FormatType = FormatType.Numeric;
            edit2.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
            this.gridColumn_I_Qty.ColumnEdit = edit2;
            // One repository item serves Qty, UnitPrice and Total, so any change to its format or
            // null handling affects all three columns.
            this.gridColumn_I_UnitPrice.ColumnEdit = edit2;
            this.gridColumn_I_Total.ColumnEdit = edit2;
            // A mouse-up on the item view opens the row popup when the click is a right-click on
            // an existing row.
            this.View.MouseUp += new MouseEventHandler(this.view_MouseUp);
            this.docItemsPopupMenu = new PopupMenu(this.barManager);
            // Subscribed before the manual call below, so every later change to a header-table row
            // runs the same refresh.
            this.hRow.Table.RowChanged += new DataRowChangeEventHandler(this.Table_RowChanged);
            // RowChanged only fires on later edits, so this call runs the handler once by hand.
            // That sets the initial status flags, the Apply state and the read-only state from the
            // header row as loaded.
            this.Table_RowChanged(null, new DataRowChangeEventArgs(this.hRow, DataRowAction.Nothing));
            // The bindings and the item load come after the first refresh. LoadDocItems replaces
            // Doc.ITable, so code that needs the item table must run after it.
            this.SetControlsBinding();
            this.LoadDocItems();
            // KeyPreview lets frmDocST_TI_KeyDown see keys before the focused editor or grid does,
            // so F8, Ctrl+T and Escape work from anywhere on the form.
            base.KeyPreview = true;
            // Captions and the window title are set on Load through GetAppearanceLanguage, not in
            // the constructor.
            this.Load += new EventHandler(this.frmDocST_TI_Load);
            this.Shown += new EventHandler(this.frmDocST_TI_Shown);
            this.Activated += new EventHandler(this.frmDocST_TI_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmDocST_TI_FormClosing);
            this.Disposed += new EventHandler(this.frmDocST_TI_Disposed);
            this.KeyDown += new KeyEventHandler(this.frmDocST_TI_KeyDown);
        }

        /// <summary>
        /// Public, so it can be called again to reapply language text to the menus, controls,
        /// remark layout and grid captions.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeControlText(base.Controls);
            PxAppearanceLanguage.ChangeLayoutControlText(this.layoutControl3.Root.Items);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridItems);
            // The window title is the name of branch BH_Id_TR, read from the column for the
            // current language prefix. This throws if that branch row is missing.
            this.Text = PxBaseMas.Company.Branch.GetDataRow(this.Doc.BH_Id_TR)[PxResource.Prefix + "BHName"].ToString();
            // The description label is rebuilt here as well as in Table_RowChanged, so the status
            // suffix uses the text of the current language.
            this.DisplayDocDesc();
        }

        private void frmDocST_TI_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While still in edit mode the document is saved on dispose as well. Here a failed save
        /// cannot stop the form going away.
        /// </summary>
        private void frmDocST_TI_Disposed(object sender, EventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                this.Save();
            }
        }

        /// <summary>
        /// The close is cancelled when validation or the save fails, so the user stays on the form
        /// with the error.
        /// </summary>
        private void frmDocST_TI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                e.Cancel = !this.Save();
            }
        }

        /// <summary>
        /// F12 reveals the export menu that CreateMenuBar hides. Escape closes the form only when
        /// not editing, so it cannot drop unsaved edits.
        /// </summary>
        private void frmDocST_TI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                this.menuExportToExcel.Visibility = BarItemVisibility.Always;
            }
            else if (!this.Doc.IsEdit && (e.KeyCode == Keys.Escape))
            {
                // Marking the key as handled keeps Escape from also reaching the focused control
                // while the form closes.
                e.Handled = true;
                base.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                // Ctrl+T moves focus to the transfer date editor, which is read-only outside edit
                // mode.
                this.px_DocDate_TR.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // The grid sits on the first tab page, so F8 selects that page before giving the
                // view focus.
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.View.Focus();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.me_Remark.Focus();
            }
        }

        private void frmDocST_TI_Load(object sender, EventArgs e)
        {
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Focus goes to the grid once the form is shown, so F8 and the arrow keys work on the
        /// items right away.
        /// </summary>
        private void frmDocST_TI_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid control rather than the view object, which has no focus of
            // its own.
            this.View.GridControl.Focus();
        }

        /// <summary>
        /// Checks run in order: the Transfer right, then edit or modify permission, then that items
        /// exist (AlertNoItems must return false). If UpdateDocStatus_TR returns true, the document
        /// is only saved, with no confirmation, date change or stock reprocess.
        /// </summary>
        private void Apply()
        {
            // Users without the Apply right get a permission alert and nothing else runs.
            if (!new PxBaseDocST_TI.UserRights().CurrentUserHasRight(PxBaseDocST_TI.UserRights.ActionValue.Apply))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
            else if (this.Doc.IsEdit || this.Doc.AllowModify)
            {
                if (!this.Doc.AlertNoItems())
                {
                    if (this.Doc.UpdateDocStatus_TR())
                    {
                        this.Save();
                    }
                    else
                    {
                        string text = string.Empty;
                        // Option_TRConfirm: 1 resets the transfer date to today, after an info
                        // message; 2 asks for the date; any other value keeps the current date.
                        int trConfirmOption = PxConvert.ToInt32(PxConfigPolicy.GetValue("Option_TRConfirm"));
                        // With option 1 the info message comes first, then the confirmation. The
                        // date is only reset to today if the user answers Yes.
                        if (trConfirmOption == 1)
                        {
                            if (PxResource.Language == PxResource.Languages.Thai)
                            {
                                text = "ระบบจะเปลี่ยนวันที่เอกสารเป็นวันที่ปัจจุบันให้อัตโนมัติ\nหากท่านต้องการเปลี่ยนแปลงตัวเลือกการทำงานนี้ ให้เข้าไปที่เมนูการตั้งค่าระบบ";
                            }
                            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                            {
                                text = "System is always changed a document date automatic\nIf you want to change this setting. Go to the system setting menu.";
                            }
                            MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // The resource text is formatted with the document description in the
                        // current language as its single argument.
                        text = string.Format(PxResource.GetStringMessages("ConfirmApplyDoc"), this.Doc.DocParam.GetDocDescByCurrentLanguage());
                        if (MessageBox.Show(text, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Date changes happen only after Yes. Answering No leaves DocDate_TR,
                            // the status and the stock as they were, even with option 1.
                            if (trConfirmOption == 1)
                            {
                                this.Doc.DocDate_TR = DateTime.Today;
                            }
                            else if (trConfirmOption == 2)
                            {
                                // The dialog opens on the current DocDate_TR; only the StartDate
                                // of the chosen range is used.
                                frmGetDate date = new frmGetDate(this.Doc.DocDate_TR, PxResource.GetStringControls("DocDateEditing"));
                                date.ShowDialog();
                                if (date.DialogResult == DialogResult.OK)
                                {
                                    // The date is written back only when the pick differs, so an
                                    // unchanged pick leaves the document alone.
                                    if (date.DateRange.StartDate != this.Doc.DocDate_TR)
                                    {
                                        this.Doc.DocDate_TR = date.DateRange.StartDate;
                                    }
                                }
                                else
                                {
                                    // Cancelling the date dialog leaves the status, date and stock
                                    // untouched.
                                    return;
                                }
                            }
                            // The status is set before Save so the stored document is written as
                            // applied. The stock-card reprocess runs only after that save.
                            var previousStatus = this.Doc.DocStatus_TR;
                            this.Doc.DocStatus_TR = 1;
                            if (!this.Save())
                            {
                                // On a failed save the earlier status is put back. Doc then does
                                // not hold an applied status that was never stored, and no stock
                                // reprocess runs.
                                this.Doc.DocStatus_TR = previousStatus;
                                return;
                            }
                            // Reached only after a successful save. It uses the same document id
                            // and type as the StockReprocess menu command.
                            PxBaseStock.StockCardPendingProcess(this.Doc.DocId, this.Doc.DocParam.DocType);
                        }
                    }
                }
            }
        }

        public void CreateMenuBar()
        {
            // The builder wraps barManager with the mainMenu and tools bars; the submenus it
            // creates are filled below and linked onto mainMenu at the end.
            this.menu = new PxForm.MenuBar(this.barManager, this.mainMenu, this.tools);
            this.menu.CreateMenuFileEditViewAction();
            BarSubItem new3 = new BarSubItem(this.menu.Manager, "New");
            new3.Tag = "%New";
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(new3));
            this.menuPrint = this.menu.CreateSubItemPrint();
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            BarButtonItem button = this.menu.CreateButtonClose();
            // The true flag starts a new group, which draws a separator before Close in the File
            // menu.
            this.menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
            button = new BarButtonItem(this.menu.Manager, "Apply");
            button.ItemClick += (sender, e) =>
            {
                // Moving focus off the active editor first lets a pending edit reach the bound row
                // before Apply reads it.
                this.xtraTabControl1.Focus();
                this.Apply();
            };
            button.Tag = "%ApplyDoc";
            button.Glyph = this.image16.Images["Apply"];
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Ctrl+Enter applies. The same item is linked in the Action menu and the toolbar, so
            // enabling or disabling it affects both.
            button.ItemShortcut = new BarShortcut(Keys.Enter | Keys.Control);
            // This Action-menu link overrides the paint style to CaptionInMenu. The toolbar link
            // added at the end keeps the item's own CaptionGlyph style.
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            this.buttonApply = button;
            button = new BarButtonItem(this.menu.Manager, "StockReprocess");
            button.ItemClick += (sender, e) =>
            {
                // This runs the same stock-card reprocess as Apply, for this document only.
                PxBaseStock.StockCardPendingProcess(this.Doc.DocId, this.Doc.DocParam.DocType);
                MessageBox.Show(PxResource.SetText_TH_EN("การคำนวณสต็อกใหม่เสร็จสมบูรณ์", "Stock-Card are process succusfully"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            };
            button.Tag = "%StockReprocess";
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, button, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
            // Clicking the export submenu calls ExportToExcel, which checks the Export right
            // first.
            this.menuExportToExcel = this.menu.CreateSubItemExportToExcel();
            this.menuExportToExcel.ItemClick += (sender, e) =>
            {
                this.ExportToExcel();
            };
            this.menu.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
            // The menu stays hidden until F12 is pressed.
            this.menuExportToExcel.Visibility = BarItemVisibility.Never;
            this.mainMenu.ItemLinks.Add(this.menu.MenuFile);
            this.mainMenu.ItemLinks.Add(this.menu.MenuView);
            this.mainMenu.ItemLinks.Add(this.menu.MenuAction);
            // Apply, print and export appear both in the menus and on the toolbar. F12 therefore
            // shows the export item in both places at once.
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.buttonApply, true));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuPrint));
            this.tools.LinksPersistInfo.Add(new LinkPersistInfo(this.menuExportToExcel, true));
        }

        /// <summary>
        /// Example: with status 0 the label reads the description, a space and the UnappliedDoc
        /// text in round brackets. With status 1 it is the description and a trailing space. With
        /// status -1 the Voided text is added in brackets.
        /// </summary>
        public void DisplayDocDesc()
        {
            // Unapplied takes precedence over the other flags. An applied document shows only the
            // plain description.
            string str = this.Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
            if (this.isUnapplied)
            {
                str = str + PxString.AddRoundBracket(PxResource.GetStringControls("UnappliedDoc"));
            }
            else if (this.isApplied)
            {
                str = str + string.Empty;
            }
            else if (this.isVoided)
            {
                str = str + PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
            }
            this.label_DocDesc.Text = str;
        }

        private void ExportToExcel()
        {
            if (!new PxBaseDocST_TI.UserRights().CurrentUserHasRight(PxBaseDocST_TI.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        private void ExportToPdf()
        {
            if (!new PxBaseDocST_TI.UserRights().CurrentUserHasRight(PxBaseDocST_TI.UserRights.ActionValue.Export))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
            }
        }

        /// <summary>
        /// The shared transaction is rolled back before the error is shown. A true result means the
        /// caller must stop.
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
        /// Save is never attempted when validation fails.
        /// </summary>
        public bool Save()
        {
            if (!this.ValidateAll())
            {
                return false;
            }
            // Closing and Apply act on this result. The dispose path and the Apply branch taken
            // when UpdateDocStatus_TR returns true do not check it.
            return this.Doc.SaveDoc();
        }

        /// <summary>
        /// Outside edit mode nothing is checked. The error flag is reset on every run so an earlier
        /// failure does not stick. Only the document number is required.
        /// </summary>
        private bool ValidateAll()
        {
            if (!this.Doc.IsEdit)
            {
                return true;
            }
            this.hasError = false;
            // te_DocNo is the only editor checked. On failure its ErrorText carries the NotEmpty
            // message, which the editor shows beside the field.
            this.ValidateNonEmptyEdit(this.te_DocNo);
            return !this.hasError;
        }

        private void ValidateNonEmptyEdit(BaseEdit edit)
        {
            // Only a truly empty string fails; whitespace counts as filled. A filled field has its
            // old error cleared.
            if (edit.Text == string.Empty)
            {
                edit.ErrorText = PxResource.GetStringMessages("NotEmpty");
                this.hasError = true;
            }
            else
            {
                edit.ErrorText = string.Empty;
            }
        }

        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the point from the event to a row handle and hit area, which decide
            // whether the popup may open.
            GridHitInfo info = this.View.CalcHitInfo(e.Location);
            // The popup appears only on right-click over an existing row, never the new-item row
            // or empty space.
            if (!this.View.IsNewItemRow(info.RowHandle) && (info.InRow || info.InRowCell))
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.docItemsPopupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Switches the item grid as a whole between edit and read-only. Editable gives row focus,
        /// a new-item row at the bottom and white rows; read-only gives cell focus, no new-item row
        /// and the shared read-only colour.
        /// </summary>
        private void SetEditableOfDocItems(bool editable)
        {
            Color color;
            if (editable)
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                this.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                // The read-only row colour comes from the shared style controller so it matches
                // the other read-only editors.
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            this.View.Appearance.Row.BackColor = color;
            this.View.Appearance.Empty.BackColor = color;
            // Editable is set along with the appearance, so a read-only grid also refuses in-place
            // edits. The columns marked non-editable stay locked in either mode.
            this.View.OptionsBehavior.Editable = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private void SetControlsBinding()
        {
            // The editors bind to the header row's table, so the column names below must exist in
            // it.
            DataTable table = this.hRow.Table;
            PxDataBinding.Binding(this.px_DocDate_TR, table, "DocDate_TR");
            // Because DocNo is bound, ValidateNonEmptyEdit checks the bound text: an empty DocNo
            // in the header row fails validation.
            PxDataBinding.Binding(this.te_DocNo, table, "DocNo");
            // The bound BHName is shown in the branch field, while the window title reads the name
            // of branch BH_Id_TR from the branch table.
            PxDataBinding.Binding(this.te_BHName, table, "BHName");
            PxDataBinding.Binding(this.me_Remark, table, "Remark");
            PxDataBinding.Binding(this.te_Reference, table, "Reference");
        }

        /// <summary>
        /// The SQL is built from the detail table named by DocParam and the barcode table of
        /// Doc.BH_Id. Only lines whose DocType_TR is ST_TI are read, sorted by ItemNo. The LEFT
        /// joins keep lines whose product or barcode row is missing, with null codes. The loaded
        /// table replaces Doc.ITable, so the grid and Doc share one table.
        /// </summary>
        private void LoadDocItems()
        {
            // The detail table name from DocParam names both the SQL source and the DataTable
            // returned.
            string tableName = this.Doc.DocParam.DetailTableName;
            string columns = "I.DocId, I.DocType, I.ItemId, I.ItemNo, I.BC_Id, I.MP_Id, I.Description, I.MPType, I.UM_Id, I.UMRatio, I.WH_Id, I.WH_Id_TR, I.ListPrice, I.UnitPrice, I.Qty, I.Total ";
            // Example: for DocId 42 the filter reads (I.DocId = 42) AND (I.DocType_TR = '…') with
            // the DocTypes.ST_TI value inside the quotes. MPCode and BCCode come from the joined
            // product and barcode tables.
            string sql = "SELECT " + columns + ", MP.MPCode, BC.BCCode"
                + " FROM " + tableName + " I"
                + " LEFT OUTER JOIN MAS_MP MP ON (MP.Id = I.MP_Id)"
                + " LEFT OUTER JOIN " + PxBaseMas.GetBC(this.Doc.BH_Id) + " BC ON (BC.Id = I.BC_Id)"
                + " WHERE (I.DocId = " + this.DocId + ") AND (I.DocType_TR = '" + DocTypes.ST_TI + "')"
                + " ORDER BY I.ItemNo";
            this.iTable = PxBaseDoc.Data.GetDataTable(sql, tableName);
            // The grid is bound to the table just stored in Doc, not to a copy, so edits in the
            // grid land in Doc.ITable.
            this.gridItems.DataSource = this.iTable;
            this.gridItems.RefreshDataSource();
            // ForceInitialize makes the view build its columns and rows now, before the form is
            // shown.
            this.gridItems.ForceInitialize();
        }

        /// <summary>
        /// This runs for every change to any row of the header table, and again on each change
        /// while editing, so the reservation call repeats.
        /// </summary>
        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (this.Doc.IsEdit)
            {
                // The reservation uses branch BH_Id, the document parameters and DocId, the same
                // id that LoadDocItems puts into the SQL.
                PxBaseDoc.ShareObject.Reserv(this.Doc.BH_Id, this.Doc.DocParam, this.DocId);
            }
            // Status 0 means unapplied, 1 applied, -1 voided. Any other value sets none of the
            // flags, disables Apply and adds no suffix to the title.
            this.isUnapplied = this.Doc.DocStatus_TR == 0;
            this.isApplied = this.Doc.DocStatus_TR == 1;
            this.isVoided = this.Doc.DocStatus_TR == -1;
            // Example: status 0 enables Apply, while status 1 or -1 disables it, so an applied or
            // voided document cannot be applied again from this form.
            this.buttonApply.Enabled = this.isUnapplied;
            this.DisplayDocDesc();
            // The flag is true outside edit mode, so every header editor and the grid follow
            // Doc.IsEdit together.
            bool flag = !this.Doc.IsEdit;
            this.px_DocDate_TR.Properties.ReadOnly = flag;
            // DocNo stays read-only even in edit mode when the document type does not allow
            // editing the number.
            this.te_DocNo.Properties.ReadOnly = flag || !this.Doc.DocParam.AllowEditDocNo;
            this.te_BHName.Properties.ReadOnly = flag;
            this.me_Remark.Properties.ReadOnly = flag;
            this.te_Reference.Properties.ReadOnly = flag;
            this.SetEditableOfDocItems(!flag);
        }

        /// <summary>
        /// Public access to the item view; the constructor, the key handler and the mouse handler
        /// all reach the grid through it.
        /// </summary>
        public CustomGrid.PxGridView View
        {
            get
            {
                return this.viewItems;
            }
        }

        /// <summary>
        /// Read from Doc on each access. The bindings and the RowChanged subscription are taken
        /// from its table once, in the constructor.
        /// </summary>
        private DataRow hRow
        {
            get
            {
                return this.Doc.HRow;
            }
        }

        /// <summary>
        /// Reads and writes Doc.ITable directly; the form keeps no table of its own.
        /// </summary>
        private DataTable iTable
        {
            get
            {
                return this.Doc.ITable;
            }
            set
            {
                this.Doc.ITable = value;
            }
        }

        /// <summary>
        /// A copy of the id taken at construction; the SQL and the reservation use it.
        /// </summary>
        public long DocId { get; set; }

        /// <summary>
        /// The components are disposed before base.Dispose raises Disposed. frmDocST_TI_Disposed,
        /// and any save it runs, therefore runs after barManager is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The visible item columns are MPCode, BCCode, Description, ListPrice,
        /// UM_Id, WH_Id, WH_Id_TR, Qty, UnitPrice and Total, by VisibleIndex 0 to 9. The id,
        /// ItemNo, UMRatio, MPType and DocType columns stay hidden but bound. ListPrice, UM_Id,
        /// UMRatio and Total cannot be edited, and Qty and Total show footer sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocST_TI));
            this.barManager = new BarManager(this.components);
            this.tools = new Bar();
            this.mainMenu = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.panel_Title = new PanelControl();
            this.label_DocNo = new LabelControl();
            this.te_DocNo = new TextEdit();
            this.px_DocDate_TR = new PxDateEdit();
            this.label_DocDesc = new LabelControl();
            this.panel_Items = new PanelControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.gridItems = new CustomGrid.PxGridControl();
            this.viewItems = new CustomGrid.PxGridView();
            this.gridColumn_I_DocId = new GridColumn();
            this.gridColumn_I_ItemId = new GridColumn();
            this.gridColumn_I_ItemNo = new GridColumn();
            this.gridColumn_I_BC_Id = new GridColumn();
            this.gridColumn_I_MP_Id = new GridColumn();
            this.gridColumn_I_MPCode = new GridColumn();
            this.gridColumn_I_BCCode = new GridColumn();
            this.gridColumn_I_Description = new GridColumn();
            this.gridColumn_I_WH_Id = new GridColumn();
            this.gridColumn_I_WH_Id_TR = new GridColumn();
            this.gridColumn_I_ListPrice = new GridColumn();
            this.gridColumn_I_UnitPrice = new GridColumn();
            this.gridColumn_I_Qty = new GridColumn();
            this.gridColumn_I_UM_Id = new GridColumn();
            this.gridColumn_I_UMRaio = new GridColumn();
            this.gridColumn_I_Total = new GridColumn();
            this.gridColumn_I_MPType = new GridColumn();
            this.gridColumn_X_DocType = new GridColumn();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.panel_Footer = new PanelControl();
            this.panel_Remark = new PanelControl();
            this.layoutControl3 = new LayoutControl();
            this.te_Reference = new TextEdit();
            this.me_Remark = new MemoEdit();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.lci_Remark = new LayoutControlItem();
            this.lci_Reference = new LayoutControlItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.layoutControl1 = new LayoutControl();
            this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
            this.te_BHName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.lci_BH_Id_TR = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.barManager.BeginInit();
            this.panel_Title.BeginInit();
            this.panel_Title.SuspendLayout();
            this.te_DocNo.Properties.BeginInit();
            this.px_DocDate_TR.Properties.CalendarTimeProperties.BeginInit();
            this.px_DocDate_TR.Properties.BeginInit();
            this.panel_Items.BeginInit();
            this.panel_Items.SuspendLayout();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.gridItems.BeginInit();
            this.viewItems.BeginInit();
            this.repositoryItemCheckEdit2.BeginInit();
            this.panel_Footer.BeginInit();
            this.panel_Footer.SuspendLayout();
            this.panel_Remark.BeginInit();
            this.panel_Remark.SuspendLayout();
            this.layoutControl3.BeginInit();
            this.layoutControl3.SuspendLayout();
            this.te_Reference.Properties.BeginInit();
            this.me_Remark.Properties.BeginInit();
            this.layoutControlGroup4.BeginInit();
            this.lci_Remark.BeginInit();
            this.lci_Reference.BeginInit();
            this.emptySpaceItem7.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.te_BHName.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.lci_BH_Id_TR.BeginInit();
            this.emptySpaceItem1.BeginInit();
            base.SuspendLayout();
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new Bar[] { this.tools, this.mainMenu });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 0x17;
            this.tools.BarAppearance.Normal.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "Tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 1;
            this.tools.DockStyle = BarDockStyle.Top;
            this.tools.OptionsBar.AllowQuickCustomization = false;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Tools";
            this.mainMenu.BarAppearance.Normal.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = BarDockStyle.Top;
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.DrawSizeGrip = true;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x39c, 0x33);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x2a5);
            this.barDockControlBottom.Size = new Size(0x39c, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x33);
            this.barDockControlLeft.Size = new Size(0, 626);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x39c, 0x33);
            this.barDockControlRight.Size = new Size(0, 626);
            this.panel_Title.BorderStyle = BorderStyles.NoBorder;
            this.panel_Title.Controls.Add(this.label_DocNo);
            this.panel_Title.Controls.Add(this.te_DocNo);
            this.panel_Title.Controls.Add(this.px_DocDate_TR);
            this.panel_Title.Controls.Add(this.label_DocDesc);
            this.panel_Title.Dock = DockStyle.Top;
            this.panel_Title.Location = new Point(0, 0x33);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new Size(0x39c, 0x2a);
            this.panel_Title.TabIndex = 5;
            this.label_DocNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_DocNo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label_DocNo.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.label_DocNo.Location = new Point(0x2d8, 15);
            this.label_DocNo.Name = "label_DocNo";
            this.label_DocNo.Size = new Size(0x1e, 13);
            this.label_DocNo.TabIndex = 3;
            this.label_DocNo.Tag = "%LabelDocNo";
            this.label_DocNo.Text = "เลขที่:";
            this.te_DocNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.te_DocNo.EnterMoveNextControl = true;
            this.te_DocNo.Location = new Point(0x2fc, 12);
            this.te_DocNo.MenuManager = this.barManager;
            this.te_DocNo.Name = "te_DocNo";
            this.te_DocNo.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_DocNo.Properties.Appearance.Options.UseFont = true;
            this.te_DocNo.Size = new Size(0x94, 0x16);
            this.te_DocNo.TabIndex = 1;
            this.te_DocNo.TabStop = false;
            this.px_DocDate_TR.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.px_DocDate_TR.EditValue = null;
            this.px_DocDate_TR.EnterMoveNextControl = true;
            this.px_DocDate_TR.Location = new Point(0x26a, 12);
            this.px_DocDate_TR.MenuManager = this.barManager;
            this.px_DocDate_TR.Name = "px_DocDate_TR";
            this.px_DocDate_TR.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.px_DocDate_TR.Properties.Appearance.Options.UseFont = true;
            this.px_DocDate_TR.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.px_DocDate_TR.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.px_DocDate_TR.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.px_DocDate_TR.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.NoBorder;
            this.px_DocDate_TR.Properties.UseDefaultMode = true;
            this.px_DocDate_TR.Size = new Size(0x66, 0x16);
            this.px_DocDate_TR.TabIndex = 0;
            this.label_DocDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label_DocDesc.Appearance.Font = new Font("Tahoma", 18f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.label_DocDesc.Location = new Point(15, 6);
            this.label_DocDesc.Name = "label_DocDesc";
            this.label_DocDesc.Size = new Size(0xdf, 0x1d);
            this.label_DocDesc.TabIndex = 0;
            this.label_DocDesc.Text = "ใบโอนสินค้าเข้า (...)";
            this.panel_Items.BorderStyle = BorderStyles.NoBorder;
            this.panel_Items.Controls.Add(this.xtraTabControl1);
            this.panel_Items.Controls.Add(this.panel_Footer);
            this.panel_Items.Dock = DockStyle.Fill;
            this.panel_Items.Location = new Point(0, 0x9c);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Padding = new Padding(10);
            this.panel_Items.Size = new Size(0x39c, 0x209);
            this.panel_Items.TabIndex = 11;
            this.xtraTabControl1.AppearancePage.Header.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(10, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowHeaderFocus = DefaultBoolean.True;
            this.xtraTabControl1.ShowTabHeader = DefaultBoolean.True;
            this.xtraTabControl1.Size = new Size(0x388, 0x191);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1 });
            this.xtraTabPage1.Controls.Add(this.gridItems);
            this.xtraTabPage1.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x382, 0x172);
            this.xtraTabPage1.Tag = "%ProductItems";
            this.xtraTabPage1.Text = "รายการสินค้า";
            this.gridItems.Dock = DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridItems.Font = new Font("Tahoma", 10f);
            this.gridItems.Location = new Point(0, 0);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.Margin = new Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit2 });
            this.gridItems.Size = new Size(0x382, 0x172);
            this.gridItems.TabIndex = 0;
            this.gridItems.ViewCollection.AddRange(new BaseView[] { this.viewItems });
            this.viewItems.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.viewItems.Appearance.FooterPanel.Options.UseFont = true;
            this.viewItems.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.viewItems.Appearance.HorzLine.BackColor = Color.Gray;
            this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewItems.Appearance.Row.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.viewItems.Appearance.Row.Options.UseFont = true;
            this.viewItems.Appearance.VertLine.BackColor = Color.Gray;
            this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
            this.viewItems.Columns.AddRange(new GridColumn[] { 
                this.gridColumn_I_DocId, this.gridColumn_I_ItemId, this.gridColumn_I_ItemNo, this.gridColumn_I_BC_Id, this.gridColumn_I_MP_Id, this.gridColumn_I_MPCode, this.gridColumn_I_BCCode, this.gridColumn_I_Description, this.gridColumn_I_WH_Id, this.gridColumn_I_WH_Id_TR, this.gridColumn_I_ListPrice, this.gridColumn_I_UnitPrice, this.gridColumn_I_Qty, this.gridColumn_I_UM_Id, this.gridColumn_I_UMRaio, this.gridColumn_I_Total, 
                this.gridColumn_I_MPType, this.gridColumn_X_DocType
             });
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.IndicatorWidth = 40;
            this.viewItems.Name = "viewItems";
            this.viewItems.NewItemRowActAsBarButton = false;
            this.viewItems.NumberRowIndicator = true;
            this.viewItems.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.viewItems.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.viewItems.OptionsMenu.EnableColumnMenu = false;
            this.viewItems.OptionsMenu.EnableFooterMenu = false;
            this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
            this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
            this.viewItems.OptionsSelection.InvertSelection = true;
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
            this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
            this.viewItems.OptionsView.EnableAppearanceOddRow = true;
            this.viewItems.OptionsView.ShowFooter = true;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.PreviewFieldName = "Remark";
            this.gridColumn_I_DocId.Caption = "DocId";
            this.gridColumn_I_DocId.FieldName = "DocId";
            this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
            this.gridColumn_I_ItemId.Caption = "ItemId";
            this.gridColumn_I_ItemId.FieldName = "ItemId";
            this.gridColumn_I_ItemId.Name = "gridColumn_I_ItemId";
            this.gridColumn_I_ItemNo.Caption = "ItemNo";
            this.gridColumn_I_ItemNo.FieldName = "ItemNo";
            this.gridColumn_I_ItemNo.Name = "gridColumn_I_ItemNo";
            this.gridColumn_I_BC_Id.Caption = "BC_Id";
            this.gridColumn_I_BC_Id.FieldName = "BC_Id";
            this.gridColumn_I_BC_Id.Name = "gridColumn_I_BC_Id";
            this.gridColumn_I_BC_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BC_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BC_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BC_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MP_Id.Caption = "MP_Id";
            this.gridColumn_I_MP_Id.FieldName = "MP_Id";
            this.gridColumn_I_MP_Id.Name = "gridColumn_I_MP_Id";
            this.gridColumn_I_MP_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MP_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MP_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MP_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Caption = "รหัสสินค้า";
            this.gridColumn_I_MPCode.FieldName = "MPCode";
            this.gridColumn_I_MPCode.Name = "gridColumn_I_MPCode";
            this.gridColumn_I_MPCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_MPCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_MPCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_MPCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_MPCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_MPCode.Tag = "%MPCode";
            this.gridColumn_I_MPCode.Visible = true;
            this.gridColumn_I_MPCode.VisibleIndex = 0;
            this.gridColumn_I_MPCode.Width = 120;
            this.gridColumn_I_BCCode.Caption = "บาร์โค้ด";
            this.gridColumn_I_BCCode.FieldName = "BCCode";
            this.gridColumn_I_BCCode.Name = "gridColumn_I_BCCode";
            this.gridColumn_I_BCCode.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowMove = false;
            this.gridColumn_I_BCCode.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_BCCode.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_BCCode.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_BCCode.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_BCCode.Tag = "%Barcode";
            this.gridColumn_I_BCCode.Visible = true;
            this.gridColumn_I_BCCode.VisibleIndex = 1;
            this.gridColumn_I_BCCode.Width = 120;
            this.gridColumn_I_Description.Caption = "รายละเอียด";
            this.gridColumn_I_Description.FieldName = "Description";
            this.gridColumn_I_Description.Name = "gridColumn_I_Description";
            this.gridColumn_I_Description.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Description.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Description.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Description.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Description.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Description.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Description.Tag = "%Description";
            this.gridColumn_I_Description.Visible = true;
            this.gridColumn_I_Description.VisibleIndex = 2;
            this.gridColumn_I_Description.Width = 0x68;
            this.gridColumn_I_WH_Id.Caption = "จากคลัง";
            this.gridColumn_I_WH_Id.FieldName = "WH_Id";
            this.gridColumn_I_WH_Id.Name = "gridColumn_I_WH_Id";
            this.gridColumn_I_WH_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_WH_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id.Tag = "%FromWarehouse";
            this.gridColumn_I_WH_Id.Visible = true;
            this.gridColumn_I_WH_Id.VisibleIndex = 5;
            this.gridColumn_I_WH_Id.Width = 0x36;
            this.gridColumn_I_WH_Id_TR.Caption = "เข้าคลัง";
            this.gridColumn_I_WH_Id_TR.FieldName = "WH_Id_TR";
            this.gridColumn_I_WH_Id_TR.Name = "gridColumn_I_WH_Id_TR";
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowMove = false;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_WH_Id_TR.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_WH_Id_TR.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_WH_Id_TR.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_WH_Id_TR.Tag = "%ToWarehouse";
            this.gridColumn_I_WH_Id_TR.Visible = true;
            this.gridColumn_I_WH_Id_TR.VisibleIndex = 6;
            this.gridColumn_I_WH_Id_TR.Width = 0x36;
            this.gridColumn_I_ListPrice.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_ListPrice.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_ListPrice.Caption = "ราคาขาย";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_ListPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_ListPrice.FieldName = "ListPrice";
            this.gridColumn_I_ListPrice.Name = "gridColumn_I_ListPrice";
            this.gridColumn_I_ListPrice.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_ListPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_ListPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_ListPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_ListPrice.Tag = "%ListPrice";
            this.gridColumn_I_ListPrice.Visible = true;
            this.gridColumn_I_ListPrice.VisibleIndex = 3;
            this.gridColumn_I_ListPrice.Width = 0x54;
            this.gridColumn_I_UnitPrice.Caption = "ราคา";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_UnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn_I_UnitPrice.Name = "gridColumn_I_UnitPrice";
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UnitPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UnitPrice.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UnitPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UnitPrice.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UnitPrice.Tag = "%Price";
            this.gridColumn_I_UnitPrice.Visible = true;
            this.gridColumn_I_UnitPrice.VisibleIndex = 8;
            this.gridColumn_I_UnitPrice.Width = 0x4a;
            this.gridColumn_I_Qty.Caption = "จำนวน";
            this.gridColumn_I_Qty.DisplayFormat.FormatString = "#,##0.#### ";
            this.gridColumn_I_Qty.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_Qty.FieldName = "Qty";
            this.gridColumn_I_Qty.Name = "gridColumn_I_Qty";
            this.gridColumn_I_Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Qty.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Qty.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Qty.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Qty.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Qty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:#,##0.#### }") });
            this.gridColumn_I_Qty.Tag = "%Qty";
            this.gridColumn_I_Qty.Visible = true;
            this.gridColumn_I_Qty.VisibleIndex = 7;
            this.gridColumn_I_Qty.Width = 0x40;
            this.gridColumn_I_UM_Id.AppearanceCell.ForeColor = SystemColors.InactiveCaptionText;
            this.gridColumn_I_UM_Id.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UM_Id.Caption = "หน่วยนับ";
            this.gridColumn_I_UM_Id.FieldName = "UM_Id";
            this.gridColumn_I_UM_Id.Name = "gridColumn_I_UM_Id";
            this.gridColumn_I_UM_Id.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UM_Id.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UM_Id.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UM_Id.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UM_Id.OptionsColumn.TabStop = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UM_Id.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UM_Id.Tag = "%UM_Id";
            this.gridColumn_I_UM_Id.Visible = true;
            this.gridColumn_I_UM_Id.VisibleIndex = 4;
            this.gridColumn_I_UM_Id.Width = 0x36;
            this.gridColumn_I_UMRaio.AppearanceCell.ForeColor = Color.Gray;
            this.gridColumn_I_UMRaio.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_I_UMRaio.Caption = "อัตรา";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatString = "#,##0.####x ";
            this.gridColumn_I_UMRaio.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_UMRaio.FieldName = "UMRatio";
            this.gridColumn_I_UMRaio.Name = "gridColumn_I_UMRaio";
            this.gridColumn_I_UMRaio.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowMove = false;
            this.gridColumn_I_UMRaio.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_UMRaio.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ReadOnly = true;
            this.gridColumn_I_UMRaio.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_UMRaio.OptionsColumn.TabStop = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_UMRaio.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_UMRaio.Tag = "%UMRatio";
            this.gridColumn_I_UMRaio.Width = 0x29;
            this.gridColumn_I_Total.Caption = "จำนวนเงิน";
            this.gridColumn_I_Total.DisplayFormat.FormatString = "#,##0.00## ";
            this.gridColumn_I_Total.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn_I_Total.FieldName = "Total";
            this.gridColumn_I_Total.Name = "gridColumn_I_Total";
            this.gridColumn_I_Total.OptionsColumn.AllowEdit = false;
            this.gridColumn_I_Total.OptionsColumn.AllowFocus = false;
            this.gridColumn_I_Total.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn_I_Total.OptionsColumn.AllowMove = false;
            this.gridColumn_I_Total.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn_I_Total.OptionsColumn.FixedWidth = true;
            this.gridColumn_I_Total.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_I_Total.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_I_Total.OptionsFilter.AllowFilter = false;
            this.gridColumn_I_Total.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:#,##0.00## }") });
            this.gridColumn_I_Total.Tag = "%Amount";
            this.gridColumn_I_Total.Visible = true;
            this.gridColumn_I_Total.VisibleIndex = 9;
            this.gridColumn_I_Total.Width = 0x5e;
            this.gridColumn_I_MPType.Caption = "MPType";
            this.gridColumn_I_MPType.FieldName = "MPType";
            this.gridColumn_I_MPType.Name = "gridColumn_I_MPType";
            this.gridColumn_X_DocType.Caption = "DocType";
            this.gridColumn_X_DocType.FieldName = "DocType";
            this.gridColumn_X_DocType.Name = "gridColumn_X_DocType";
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.CheckStyle = CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureChecked = (Image) resources.GetObject("repositoryItemCheckEdit2.PictureChecked");
            this.repositoryItemCheckEdit2.PictureUnchecked = (Image) resources.GetObject("repositoryItemCheckEdit2.PictureUnchecked");
            this.panel_Footer.BorderStyle = BorderStyles.NoBorder;
            this.panel_Footer.Controls.Add(this.panel_Remark);
            this.panel_Footer.Dock = DockStyle.Bottom;
            this.panel_Footer.Location = new Point(10, 0x19b);
            this.panel_Footer.Name = "panel_Footer";
            this.panel_Footer.Size = new Size(0x388, 100);
            this.panel_Footer.TabIndex = 1;
            this.panel_Remark.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.panel_Remark.Appearance.Options.UseFont = true;
            this.panel_Remark.BorderStyle = BorderStyles.NoBorder;
            this.panel_Remark.Controls.Add(this.layoutControl3);
            this.panel_Remark.Dock = DockStyle.Fill;
            this.panel_Remark.Location = new Point(0, 0);
            this.panel_Remark.Name = "panel_Remark";
            this.panel_Remark.Size = new Size(0x388, 100);
            this.panel_Remark.TabIndex = 0;
            this.layoutControl3.AllowCustomizationMenu = false;
            this.layoutControl3.Controls.Add(this.te_Reference);
            this.layoutControl3.Controls.Add(this.me_Remark);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new Size(0x388, 100);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            this.te_Reference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.te_Reference.EnterMoveNextControl = true;
            this.te_Reference.Location = new Point(0x41, 0x42);
            this.te_Reference.MenuManager = this.barManager;
            this.te_Reference.Name = "te_Reference";
            this.te_Reference.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_Reference.Properties.Appearance.Options.UseFont = true;
            this.te_Reference.Size = new Size(0x33b, 0x16);
            this.te_Reference.StyleController = this.layoutControl3;
            this.te_Reference.TabIndex = 1;
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new Point(0x41, 12);
            this.me_Remark.MenuManager = this.barManager;
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Properties.AcceptsReturn = false;
            this.me_Remark.Properties.AcceptsTab = true;
            this.me_Remark.Properties.Appearance.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.me_Remark.Properties.Appearance.Options.UseFont = true;
            this.me_Remark.Size = new Size(0x33b, 50);
            this.me_Remark.StyleController = this.layoutControl3;
            this.me_Remark.TabIndex = 0;
            this.me_Remark.ToolTip = "F12";
            this.me_Remark.UseOptimizedRendering = true;
            this.layoutControlGroup4.AppearanceItemCaption.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.lci_Remark, this.lci_Reference });
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(0x388, 100);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.lci_Remark.Control = this.me_Remark;
            this.lci_Remark.CustomizationFormText = "หมายเหตุ";
            this.lci_Remark.Location = new Point(0, 0);
            this.lci_Remark.Name = "lci_Remark";
            this.lci_Remark.OptionsToolTip.ToolTip = "F12";
            this.lci_Remark.Size = new Size(0x374, 0x36);
            this.lci_Remark.Tag = "%Remark";
            this.lci_Remark.Text = "หมายเหตุ";
            this.lci_Remark.TextSize = new Size(0x32, 0x10);
            this.lci_Reference.Control = this.te_Reference;
            this.lci_Reference.CustomizationFormText = "อ้างอิง";
            this.lci_Reference.Location = new Point(0, 0x36);
            this.lci_Reference.Name = "lci_Reference";
            this.lci_Reference.Size = new Size(0x374, 0x1a);
            this.lci_Reference.Tag = "%Reference";
            this.lci_Reference.Text = "อ้างอิง";
            this.lci_Reference.TextSize = new Size(0x32, 0x10);
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new Point(0, 0x86);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(0x1a2, 0x16);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            this.layoutControl1.Controls.Add(this.pxHeadLine1);
            this.layoutControl1.Controls.Add(this.te_BHName);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(0, 0x5d);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x39c, 0x3f);
            this.layoutControl1.TabIndex = 0x12;
            this.layoutControl1.Text = "layoutControl1";
            this.pxHeadLine1.BackColor = Color.Transparent;
            this.pxHeadLine1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.pxHeadLine1.ForeColor = SystemColors.ControlDarkDark;
            this.pxHeadLine1.Location = new Point(12, 4);
            this.pxHeadLine1.Name = "pxHeadLine1";
            this.pxHeadLine1.Padding = new Padding(0, 0, 0, 10);
            this.pxHeadLine1.Size = new Size(900, 13);
            this.pxHeadLine1.TabIndex = 0x12;
            this.pxHeadLine1.TabStop = false;
            this.pxHeadLine1.Tag = "%General";
            this.pxHeadLine1.Text = "ทั่วไป";
            this.te_BHName.EditValue = "";
            this.te_BHName.Location = new Point(0x62, 0x1c);
            this.te_BHName.MenuManager = this.barManager;
            this.te_BHName.Name = "te_BHName";
            this.te_BHName.Properties.AllowNullInput = DefaultBoolean.False;
            this.te_BHName.Properties.Appearance.Font = new Font("Tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.te_BHName.Properties.Appearance.Options.UseFont = true;
            this.te_BHName.Properties.NullText = "[EditValue is null]";
            this.te_BHName.Size = new Size(0x32e, 20);
            this.te_BHName.StyleController = this.layoutControl1;
            this.te_BHName.TabIndex = 0;
            this.te_BHName.TabStop = false;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.lci_BH_Id_TR, this.emptySpaceItem1 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new Size(0x39c, 0x3f);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.pxHeadLine1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 0x18);
            this.layoutControlItem1.MinSize = new Size(120, 0x18);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(920, 0x18);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 8, 0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.lci_BH_Id_TR.Control = this.te_BHName;
            this.lci_BH_Id_TR.CustomizationFormText = "โอนจากสาขา";
            this.lci_BH_Id_TR.Location = new Point(0, 0x18);
            this.lci_BH_Id_TR.Name = "lci_BH_Id_TR";
            this.lci_BH_Id_TR.Size = new Size(920, 0x18);
            this.lci_BH_Id_TR.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 8, 0, 0);
            this.lci_BH_Id_TR.Tag = "%TransferFromBranch";
            this.lci_BH_Id_TR.Text = "โอนจากสาขา";
            this.lci_BH_Id_TR.TextSize = new Size(0x47, 0x10);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 0x30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(920, 11);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x39c, 0x2a5);
            base.Controls.Add(this.panel_Items);
            base.Controls.Add(this.layoutControl1);
            base.Controls.Add(this.panel_Title);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "frmDocST_TI";
            base.Tag = "%Products";
            this.Text = "ใบโอนสินค้าเข้า";
            this.barManager.EndInit();
            this.panel_Title.EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            this.te_DocNo.Properties.EndInit();
            this.px_DocDate_TR.Properties.CalendarTimeProperties.EndInit();
            this.px_DocDate_TR.Properties.EndInit();
            this.panel_Items.EndInit();
            this.panel_Items.ResumeLayout(false);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.gridItems.EndInit();
            this.viewItems.EndInit();
            this.repositoryItemCheckEdit2.EndInit();
            this.panel_Footer.EndInit();
            this.panel_Footer.ResumeLayout(false);
            this.panel_Remark.EndInit();
            this.panel_Remark.ResumeLayout(false);
            this.layoutControl3.EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.te_Reference.Properties.EndInit();
            this.me_Remark.Properties.EndInit();
            this.layoutControlGroup4.EndInit();
            this.lci_Remark.EndInit();
            this.lci_Reference.EndInit();
            this.emptySpaceItem7.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.te_BHName.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.lci_BH_Id_TR.EndInit();
            this.emptySpaceItem1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
