/*
 * Edits and shows one billing document whose header row and item table are owned by the PxDocAP_BR
 * passed to the constructor. Editors bind to the header row, and every header change runs
 * Table_RowChanged, which sets read-only state, button state and the status caption from
 * Doc.IsEdit and Doc.DocStatus. Items are not typed into the grid. A picker dialog lists documents
 * from DOC_AP_AP for the current supplier, and the chosen ids are inserted straight into the
 * detail table before LoadDocItems reloads the grid. Edit, Void and Delete each check the user's
 * rights first. Closing the form while in edit mode saves, and a failed save keeps the form open.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Elvotor.Util;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
	/// <summary>
	/// The form keeps no item data of its own: it reads and writes the header and items through
	/// Doc, hRow and iTable, so any reload replaces what the grid shows.
	/// </summary>
	public class frmDocAP_BR : DevExpress.XtraEditors.XtraForm
	{
		#region 'Fields'

		/// <summary>
		/// Built by CreateMenuBar; its Manager is barManager, which owns every button the menu
		/// creates.
		/// </summary>
		private Elvotor.Forms.PxForm.MenuBar menu;
		/// <summary>
		/// Table_RowChanged enables this only when the document is neither in edit mode nor voided.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem buttonEdit;
		/// <summary>
		/// Stays enabled for every status except voided (-1).
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem buttonVoid;
		/// <summary>
		/// Starts non-null because only the Express Standard edition replaces it with a real Delete
		/// button and puts it on a bar.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem buttonDelete = new DevExpress.XtraBars.BarButtonItem();
		/// <summary>
		/// Gets its print entries in the constructor, after CreateMenuBar has assigned it.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem menuPrint;
		/// <summary>
		/// Gets the same print registration as menuPrint, but is kept hidden until F12 is pressed.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem menuExportToExcel;
		/// <summary>
		/// Must be loaded before CreateMenuBar and the popup setup, because both read glyphs from
		/// it by key.
		/// </summary>
		private DevExpress.Utils.ImageCollection image16;
		private Elvotor.Base.Master.PxBaseMas.RepositoryItem rxItem = new Elvotor.Base.Master.PxBaseMas.RepositoryItem();
		private Elvotor.Resource.PxCollection collection = new PxCollection();
		/// <summary>
		/// Set by Table_RowChanged and read by DisplayDocDesc, so the caption is only as current as
		/// the last header change.
		/// </summary>
		private bool isIssued;
		private bool isVoided;

		/// <summary>
		/// The document this form edits; its IsEdit flag decides most enable and read-only states
		/// below.
		/// </summary>
		public PxDocAP_BR Doc;
		/// <summary>
		/// Context menu for the item grid, shown by view_MouseUp on a right-click over a data row.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu docItemsPopupMenu;
		private DevExpress.XtraBars.BarButtonItem docItemsButtonOpenSelectedItems;
		private DevExpress.XtraBars.BarButtonItem docItemsButtonDelete;
		/// <summary>
		/// Replaced on each GetDoc call; the picker's OK and Open handlers read its view while the
		/// dialog is open.
		/// </summary>
		private Elvotor.Base.Document.frmDocList fDocList;
		/// <summary>
		/// Check-mark selection over the picker's view; GetDoc_ButtonOK_Click reads its checked
		/// rows.
		/// </summary>
		Elvotor.Util.GridCheckMarksSelection Show_Doc_selection;

		#endregion

		#region 'Constructors'

		/// <summary>
		/// Setup order matters: designer controls first, then menus, then the header sync, bindings
		/// and item load, and the form events last.
		/// </summary>
		public frmDocAP_BR(PxDocAP_BR doc)
		{
			InitializeComponent();
			//
			Doc = doc;
			// DocId is the key used by the item query, the reservation, the duplicate number check
			// and the edit log.
			DocId = Doc.DocId;
			//
			bool isVisibleFlag = (Doc.FG_Id != DBNull.Value);
			// The flag strip is shown only when the document has a flag; FG_Color is read as an
			// ARGB integer.
			panel_Flag.Visible = isVisibleFlag;
			if (isVisibleFlag)
			{
				// Example: an FG_Color of -65536 gives opaque red, because FromArgb reads the int
				// as alpha, red, green and blue bytes.
				label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
				label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
			}

			// Read here so that CreateMenuBar (Void glyph) and the popup Delete button below can
			// take their images from it.
			image16 = collection.ImageCollection16;
			//
			CreateMenuBar();
			// menuPrint and menuExportToExcel exist only after CreateMenuBar has run.
			new Elvotor.Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam, Doc.DocId);
			new Elvotor.Base.Document.PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

			// Grid handlers: right-click menu, Insert and Delete keys, new-row click and the
			// supplier lock on row count.
			View.MouseUp += new MouseEventHandler(view_MouseUp);
			View.KeyDown += new KeyEventHandler(view_KeyDown);
			View.RowClick += new RowClickEventHandler(View_RowClick);
			View.RowCountChanged += new EventHandler(View_RowCountChanged);

			// The popup and its buttons are created on barManager so they share the form's bar
			// items.
			docItemsPopupMenu = new DevExpress.XtraBars.PopupMenu(barManager);
			docItemsButtonOpenSelectedItems = new DevExpress.XtraBars.BarButtonItem(barManager, "Open Selected Items");
			docItemsButtonOpenSelectedItems.Tag = "%OpenSelectedItems";
			docItemsButtonOpenSelectedItems.ItemClick += new ItemClickEventHandler(docItemsButtonOpenSelectedItems_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonOpenSelectedItems));
			docItemsButtonDelete = new DevExpress.XtraBars.BarButtonItem(barManager, "Delete");
			docItemsButtonDelete.Tag = "%DeleteRow";
			docItemsButtonDelete.Glyph = image16.Images["Delete"];
			docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
			//

			hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
			// Runs the row-change handler once by hand so the read-only state, captions and
			// buttons match the loaded document before any edit. It must follow CreateMenuBar,
			// which creates buttonEdit and buttonVoid used in that handler.
			Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));
			// Binding comes after the manual row-change call, so the editors already have their
			// read-only state when they first show values.
			SetControlsBinding();
			//
			LoadDocItems();
			//
			KeyPreview = true;

			// Form events are attached last, so Load (and with it GetAppearanceLanguage) only sees
			// a fully built form.
			this.Load += new System.EventHandler(frmDocAP_BR_Load);
			this.Shown += new System.EventHandler(frmDocAP_BR_Shown);
			this.Activated += new System.EventHandler(frmDocAP_BR_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmDocAP_BR_FormClosing);
			this.Disposed += new System.EventHandler(frmDocAP_BR_Disposed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmDocAP_BR_KeyDown);
		}

		/// <summary>
		/// Captions and lookups are translated at Load rather than in the constructor.
		/// </summary>
		private void frmDocAP_BR_Load(object sender, EventArgs e)
		{
			GetAppearanceLanguage();
		}

		private void frmDocAP_BR_Shown(object sender, System.EventArgs e)
		{
			// In edit mode the supplier lookup gets the first focus, since the supplier must be
			// chosen before items can be picked.
			if (Doc.IsEdit) px_SP_Id.Focus();
		}

		private void frmDocAP_BR_Activated(object sender, EventArgs e)
		{
		}

		private void frmDocAP_BR_FormClosing(object sender, FormClosingEventArgs e)
		{
			// While editing, a failed save keeps the form open.
			if (Doc.IsEdit) e.Cancel = !Save();
		}

		private void frmDocAP_BR_Disposed(object sender, EventArgs e)
		{
			// If the form is disposed while still in edit mode, a last save is attempted; its
			// result is ignored.
			if (Doc.IsEdit) Save();
		}

		private void frmDocAP_BR_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
			{
				// F12 reveals the Export menu, which CreateMenuBar hides.
				menuExportToExcel.Visibility = BarItemVisibility.Always;
			}
			else if (!Doc.IsEdit && e.KeyCode == Keys.Escape)
			{
				// Escape closes the form only when it is not in edit mode.
				e.Handled = true;
				this.Close();
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				// Ctrl+T jumps to the document date.
				px_DocDate.Focus();
			}
			else if (e.KeyCode == Keys.F8)
			{
				// F8 switches to the first tab, which holds the item grid, and focuses the grid.
				xtraTabControl1.SelectedTabPageIndex = 0;
				View.Focus();
			}
			else if (e.KeyCode == Keys.F12)
			{
				me_Remark.Focus();
			}
		}
		#endregion

		#region 'Properties'

		/// <summary>
		/// Public access to the item grid view for code outside the form.
		/// </summary>
		public CustomGrid.PxGridView View
		{
			get { return viewItems; }
		}

		/// <summary>
		/// Header row of the document; the editors bind to its table.
		/// </summary>
		private DataRow hRow
		{
			get { return Doc.HRow; }
		}

		/// <summary>
		/// The setter writes back into Doc, so a reloaded item table replaces the one Doc holds.
		/// </summary>
		private DataTable iTable
		{
			get { return Doc.ITable; }
			set { Doc.ITable = value; }
		}

		#endregion

		/// <summary>
		/// Set once in the constructor from Doc.DocId and not changed afterwards by this form.
		/// </summary>
		public long DocId { get; set; }

		#region Private Methods

		/// <summary>
		/// Runs on every change to the header row and recomputes all edit-dependent UI state.
		/// DocStatus 0 is labelled issued and -1 voided; other values get no suffix.
		/// </summary>
		private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// The document is reserved again on each header change while it is in edit mode.
			if (Doc.IsEdit) PxBaseDoc.ShareObject.Reserv(Doc.BH_Id, Doc.DocParam, DocId);

			//
			isIssued = Doc.DocStatus == 0;
			// Issued (0) and voided (-1) cannot both be true, so DisplayDocDesc adds at most one
			// suffix.
			isVoided = Doc.DocStatus == -1;
            //
            buttonEdit.Enabled = !Doc.IsEdit && !isVoided;
            // Void stays available in edit mode and for issued documents; only a voided document
            // disables it.
            buttonVoid.Enabled = !isVoided;
			//
			DisplayDocDesc();
			//
			bool ro = !Doc.IsEdit;
			px_DocDate.Properties.ReadOnly = ro;
			// The document number needs both edit mode and DocParam.AllowEditDocNo to be editable.
			te_DocNo.Properties.ReadOnly = ro || !Doc.DocParam.AllowEditDocNo;
            // The supplier is locked once the grid has rows, so all items belong to one supplier.
            // View_RowCountChanged applies the same rule when rows are added or removed.
            px_SP_Id.Properties.ReadOnly = ro || !View.IsEmpty;
            // Payment term, due date, remark and reference follow edit mode alone.
            px_PaymentTerm.Properties.ReadOnly = ro;
			px_DueDate.Properties.ReadOnly = ro;
			me_Remark.Properties.ReadOnly = ro;
			te_Reference.Properties.ReadOnly = ro;

			// set the visibility for editing methods
			docItemsButtonDelete.Visibility = PxHelper.GetBarItemVisibility(!ro);
			//
			SetEditableOfDocItems(!ro);
		}

		/// <summary>
		/// Translates menus, control texts, both layout groups and grid captions, then sets the
		/// window caption, the new-row text and the lookups.
		/// </summary>
		public void GetAppearanceLanguage()
		{
			// Tools & File menu
            Elvotor.Util.PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
			//
			PxAppearanceLanguage.ChangeControlText(this.Controls);
			// Both layout controls are translated because the header fields and the remark and
			// reference fields sit in separate layouts.
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl1.Root.Items);
			PxAppearanceLanguage.ChangeLayoutControlText(layoutControl3.Root.Items);
			//
			PxAppearanceLanguage.ChangeGridColumnCaption(gridItems);

			// The caption is the branch name, read from the column for the current language
			// prefix.
			Text = PxBaseMas.Company.Branch.GetDataRow(Doc.BH_Id)[PxResource.Prefix + "BHName"].ToString();

			if (PxResource.Language == PxResource.Languages.Thai)
			{
				// For other languages the grid keeps its default new-row text.
				View.NewItemRowText = "เพิ่มรายการเอกสารที่วางบิล";
			}
			else if (PxResource.Language == PxResource.Languages.EnglishUS)
			{
				View.NewItemRowText = "Add bill items";
			}

			// Run again here so the description and status suffix use the language just applied.
			DisplayDocDesc();
			// The supplier and payment term lookups get their data here, at Load, after the
			// bindings are already in place.
			PxBaseMas.Supplier.SetRepositoryItemPxGridLookUpEdit(px_SP_Id.Properties);
			PxBaseMas.PaymentTerm.SetRepositoryItemPxGridLookUpEdit(px_PaymentTerm.Properties);
		}

		/// <summary>
		/// Example: with DocStatus -1 the label is the description, a space and the bracketed
		/// voided text; with any status other than 0 or -1 it is the description followed by a
		/// single space.
		/// </summary>
		public void DisplayDocDesc()
		{
			string docDescString = Doc.DocParam.GetDocDescByCurrentLanguage() + " ";
			if (isIssued)
			{
				docDescString += PxString.AddRoundBracket(PxResource.GetStringControls("IssuedDoc"));
			}
			else if (isVoided)
			{
				docDescString += PxString.AddRoundBracket(PxResource.GetStringControls("Voided"));
			}
			label_DocDesc.Text = docDescString;
		}

		/// <summary>
		/// Builds the File, View and Action menus and the toolbar; the order of the
		/// LinksPersistInfo calls is the order users see.
		/// </summary>
		public void CreateMenuBar()
		{
			menu = new Elvotor.Forms.PxForm.MenuBar(barManager, mainMenu, tools);
			Elvotor.Forms.PxForm.MenuBar m = menu;
			m.CreateMenuFileEditViewAction();
			//
			BarSubItem bsi;
			BarButtonItem bb;
			// The New submenu is only a tagged placeholder; its items are not added here.
			bsi = new BarSubItem(m.Manager, "New");
			// The "%New" tag is kept on the placeholder item.
			bsi.Tag = "%New";
			m.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bsi));

            // The Delete menu item and toolbar button exist only in the Express Standard edition;
            // otherwise buttonDelete keeps the placeholder it was created with.
            if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
            {
                bb = m.CreateButtonDelete();
                bb.ItemClick += (sender, e) => { Delete(); };
                m.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bb, true));
                buttonDelete = bb;
            }
			
			// Print is a submenu whose entries the constructor registers later through
			// MenuItemPrintDoc.
			bsi = m.CreateSubItemPrint();
			m.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bsi));
			menuPrint = bsi;
			//
			bb = m.CreateButtonClose();
			bb.ItemClick += (sender, e) => { this.Close(); };
			m.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(bb, true));

			// Shown as caption plus glyph on the toolbar, and as caption only inside the Action
			// menu.
			bb = m.CreateButtonEdit();
			bb.ItemClick += (sender, e) => { Edit(); };
			bb.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            m.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bb, "", true, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonEdit = bb;
			//			

			bb = new BarButtonItem(m.Manager, "Void");
			// Void is built by hand, unlike Edit, so it takes its tag and glyph from this form.
			bb.ItemClick += (sender, e) => { Void(); };
			bb.Tag = "%VoidDoc";
			bb.Glyph = image16.Images["Void"];
			bb.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            m.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bb, "", false, true, true, 0, null, BarItemPaintStyle.CaptionInMenu));
			buttonVoid = bb;
			//

			bsi = m.CreateSubItemExportToExcel();
            bsi.ItemClick += (sender, e) => { ExportToExcel(); };
			m.MenuAction.LinksPersistInfo.Add(new LinkPersistInfo(bsi, true));
			menuExportToExcel = bsi;
			// Hidden until the user presses F12 on the form.
			menuExportToExcel.Visibility = BarItemVisibility.Never;
			//
			mainMenu.ItemLinks.Add(m.MenuFile);
			mainMenu.ItemLinks.Add(m.MenuView);
			mainMenu.ItemLinks.Add(m.MenuAction);

			//
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonVoid, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonEdit, true));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(menuPrint));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(menuExportToExcel, true));

			if (Elvotor.Garmenix.LicenseServer.PxLicenseInfo.ProductEdition.IsExpressStandard)
			{
				tools.LinksPersistInfo.Add(new LinkPersistInfo(buttonDelete, true));
			}
		}

        /// <summary>
        /// Entering edit mode needs the Edit right, a document that is not already in edit mode,
        /// and Doc.AllowModify.
        /// </summary>
        private void Edit()
        {
            // Rights are checked before any state change.
            if (!new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Edit))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            //
            if (!Doc.IsEdit && Doc.AllowModify)
            {
                // Marking the header row modified comes before the log entry; without AllowModify
                // nothing changes and nothing is logged.
                hRow.SetModified();
                PxBaseDoc.UpdateLog(Doc.DocParam, this.DocId, Doc.BH_Id, PxBaseDoc.ActionLogEditStatusCodeValue);
            }
        }

		/// <summary>
		/// Voiding goes ahead when the document is in edit mode or allows modification; otherwise
		/// it returns silently after the rights check.
		/// </summary>
		private void Void()
		{
            if (!new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Void))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }

            //
            if (!Doc.IsEdit && !Doc.AllowModify) return;
			//
			bool updateStatus = Doc.UpdateDocStatus();
			// When UpdateDocStatus returns true, the receipt is saved without asking for
			// confirmation.
			if (updateStatus)
			{
				Save();
			}
			else
			{
				// The document description for the current language is formatted into the
				// confirmation resource text.
				string message = string.Format(PxResource.GetStringMessages("ConfirmVoidDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
				if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
					== DialogResult.Yes)
				{
					// A pending grid edit is committed before the status change is saved.
					if (View.IsEditing) View.UpdateCurrentRow();

					// setting the DocStatus = Voided (-1)
					Doc.DocStatus = -1;
					// Save validates only when in edit mode; outside edit mode it goes straight to
					// Doc.SaveDoc with the new status.
					Save();
				}
			}
		}

		/// <summary>
		/// Returns true, after rolling back and showing the error, when errMsg is set; a null
		/// errMsg means success and returns false.
		/// </summary>
		private bool HasErrorResult(PxErrorMsg errMsg)
		{
			if (errMsg != null)
			{
				// The shared database transaction is rolled back before the error is shown.
				PxBaseMas.Db.RollbackTransaction();
				errMsg.ShowError();
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same gates as Void: the Delete right, then edit mode or AllowModify.
		/// </summary>
		private void Delete()
		{
            if (!new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Delete))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
            //
			if (!Doc.IsEdit && !Doc.AllowModify) return;
            //
			bool updateStatus = Doc.UpdateDocStatus();
			// When UpdateDocStatus returns true, the receipt is saved instead of being deleted.
			if (updateStatus)
			{
				Save();
			}
			else
			{
				// The document description is formatted into the delete confirmation text.
				string message = string.Format(PxResource.GetStringMessages("ConfirmDeleteDoc"), Doc.DocParam.GetDocDescByCurrentLanguage());
				if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
					== DialogResult.Yes)
				{
					// The form closes after deletion, and no save is attempted.
					Doc.DeleteDoc();
					this.Close();
				}
			}
		}

		private void ExportToExcel()
		{
            if (!new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Export))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
		}

		private void ExportToPdf()
		{
            if (!new PxBaseDocAP_BR.UserRights().CurrentUserHasRight(PxBaseDocAP_BR.UserRights.ActionValue.Export))
            {
                User.PxUser.Alert(User.PxUser.AlertMessage.NoPermission);
                return;
            }
		}

		#endregion

		#region Docs Methods

		/// <summary>
		/// Returns false when validation fails; otherwise it returns Doc.SaveDoc's result, which
		/// FormClosing uses to decide whether the form may close.
		/// </summary>
		public bool Save()
		{
			// to focus grid control to prevent error 
			// for check is data row or not in line (if (View.IsDataRow(View.FocusedRowHandle)))
			// above line is do focus to difference control and clear EditValue
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			// Focus moves to the grid first so that CloseEditor and UpdateCurrentRow act on it.
			viewItems.Focus();
			// Close editor
			viewItems.CloseEditor();
			// UpdateCurrentRow pushes any pending grid row values into iTable before validation
			// and saving read it.
			viewItems.UpdateCurrentRow();
			//

			// validate field
			if (!ValidateAll()) return false;

			// ValidateAll passes when not editing, so SaveDoc is also called for a read-only
			// document.
			return Doc.SaveDoc();
		}

		private void LoadDocItems()
		{
			// The detail table name is used both in the FROM clause and as the name of the loaded
			// DataTable.
			string t = Doc.DocParam.DetailTableName;
			// Loads this receipt's items joined to their source documents. Returns (AP_GR) are
			// negated so the footer sums net them off. Example: an AP_GR with Net 1,000 and
			// PaidAmount 200 shows Net -1,000 and UnpaidAmount -800. The LEFT OUTER JOIN keeps an
			// item even when its source row is missing; its source columns are then null.
			string q = @"
                SELECT  I.*, AP.DocNo, AP.DocType AP_DocType, AP.DocDate, AP.DueDate, AP.BillNo, 
                        CASE AP.DocType WHEN 'AP_GR' THEN -AP.Net ELSE AP.Net END Net, 
                        AP.PaidAmount,   
                        CASE AP.DocType WHEN 'AP_GR' THEN -(AP.Net-AP.PaidAmount) ELSE (AP.Net-AP.PaidAmount) END UnpaidAmount
                FROM    " + t + @" I 
                        LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = I.AP_DocId  
                WHERE   (I.DocId = " + DocId + @")
                ORDER BY AP.DocNo
            ";
			//
			iTable = PxBaseDoc.Data.GetDataTable(q, t);
            //
			gridItems.DataSource = iTable;
			// The data source is replaced each time, so all row handles and selections are reset.
			gridItems.RefreshDataSource();
			//
			gridItems.ForceInitialize();
		}

		#endregion

		#region Events Handles

		/// <summary>
		/// Runs on every value change of the supplier lookup, including the change made in
		/// px_SP_Id_Validating and the change made by data binding.
		/// </summary>
		private void px_SP_Id_EditValueChanged(object sender, EventArgs e)
		{
			// A cleared lookup gives DBNull, which skips the update but still refreshes the
			// supplier text below.
			object spId = (sender as PxGridLookUpEdit).EditValue;
			// Acts only on a real change, so setting the same supplier again does not reopen the
			// picker.
			if (spId != DBNull.Value
				&& PxConvert.ToInt32(spId) != Doc.SP_Id)
			{
				if (Doc.IsEdit)
				{
					// BeginEdit and EndEdit group the supplier id and supplier info into one
					// header change.
					hRow.BeginEdit();
					Doc.SP_Id = PxConvert.ToInt32((sender as PxGridLookUpEdit).EditValue);
					//
					Doc.SetSupplierInfo();
					hRow.EndEdit();

					// The default supplier never opens the document picker.
					if (!PxBaseMas.Supplier.IsDefaultSupplierId(Doc.SP_Id))
					{
						// GetDoc filters the picker by Doc.SP_Id, so it must run after the new id
						// has been stored above.
						GetDoc();
					}
				}
			}
			//
			me_SupplierInfo.Lines = Doc.GetSupplierInfoText();
		}

		private void px_SP_Id_Validating(object sender, CancelEventArgs e)
		{
			// An empty supplier is replaced by the default supplier. The EditValueChanged handler
			// then stores it without opening the picker.
			if (Doc.IsEdit && (sender as PxGridLookUpEdit).EditValue == DBNull.Value)
			{
				(sender as PxGridLookUpEdit).EditValue = PxBaseMas.Supplier.DefaultSupplierId;
			}
		}

		/// <summary>
		/// Checks the typed document number against the branch and document type only while
		/// editing; read-only documents are not checked.
		/// </summary>
		private void te_DocNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Doc.IsEdit)
			{
				string newDocNo = (sender as DevExpress.XtraEditors.TextEdit).Text;
				// Checks for the number in the same branch and document type, leaving this
				// document out.
				if (PxBaseDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, newDocNo, DocId))
				{
					// The quoted number, padded with spaces, fills the placeholder in the joined
					// DocNo and IsAlreadyExists texts.
					string msg = string.Format(PxResource.GetStringControls("DocNo") +
						PxResource.GetStringMessages("IsAlreadyExists"),
						" " + PxString.AddDoubleQuote(newDocNo) + " ");
					MessageBox.Show(msg, PxShare.ApplicationName);
					(sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;
					// The text is reset to the stored number and the validation is cancelled, so
					// focus stays on the field.
					e.Cancel = true;
				}
			}
		}

		private void view_MouseUp(object sender, MouseEventArgs e)
		{
			// Hit testing uses the mouse position relative to the grid.
			GridHitInfo hit = View.CalcHitInfo(e.Location);
			// The new-item row is left to View_RowClick, which opens the picker.
			if (View.IsNewItemRow(hit.RowHandle))
			{
				return;
			}
			else if (hit.InRow || hit.InRowCell)
			{
				if (e.Button == MouseButtons.Right)
				{
					// Control.MousePosition is in screen coordinates, which ShowPopup expects.
					docItemsPopupMenu.ShowPopup(Control.MousePosition);
				}
			}
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			if (Doc.IsEdit
				&& !View.IsEditing
				&& View.IsDataRow(View.FocusedRowHandle))
			{
				// Keys act only in edit mode on a data row and while no cell editor is open.
				if (e.KeyCode == Keys.Insert)
				{
					// Insert opens the document picker, the same as clicking the new-item row.
					GetDoc();
				}
				else if (e.KeyCode == Keys.Delete)
				{
					// Delete goes through the popup button so both paths share one handler.
					docItemsButtonDelete.PerformClick();
				}
			}
		}

		/// <summary>
		/// The new-item row is shown only in edit mode (see SetEditableOfDocItems), so this path
		/// opens the picker only then.
		/// </summary>
		private void View_RowClick(object sender, RowClickEventArgs e)
		{
			if (View.IsNewItemRow(e.RowHandle))
			{
				GetDoc();
			}
		}

		private void View_RowCountChanged(object sender, EventArgs e)
		{
			// Keep this in step with the supplier rule in Table_RowChanged.
			px_SP_Id.Properties.ReadOnly = !Doc.IsEdit || !View.IsEmpty;
		}

		private void docItemsButtonOpenSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
		{
			int[] rows = View.GetSelectedRowsOfDataRow();
			// Opens only when 1 to 10 rows are selected; a larger selection does nothing. Document
			// types other than AP_HP, AP_CP and AP_GR are skipped.
			if (rows.Length > 0 && rows.Length <= 10)
			{
				for (int i = 0; i < rows.Length; i++)
				{
					// AP_DocId and AP_DocType come from the join in LoadDocItems, not from the
					// detail table's own columns.
					long docId = PxConvert.ToInt64(View.GetRowCellValue(rows[i], "AP_DocId"));
					string docType = PxConvert.ToString(View.GetRowCellValue(rows[i], "AP_DocType"));
					if (docType == DocTypes.AP_HP)
					{
						PxDocAP_HP docAp = new PxDocAP_HP(docId);
						// A document that fails to load (Created false) is skipped without a
						// message.
						if (docAp.Created) docAp.OpenDoc();
					}
					else if (docType == DocTypes.AP_CP)
					{
						PxDocAP_CP docAp = new PxDocAP_CP(docId);
						if (docAp.Created) docAp.OpenDoc();
					}
					else if (docType == DocTypes.AP_GR)
					{
						PxDocAP_GR docAp = new PxDocAP_GR(docId);
						if (docAp.Created) docAp.OpenDoc();
					}

				}
			}
		}

		/// <summary>
		/// Deletes through Doc, which owns the item table, not through the grid.
		/// </summary>
		private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			// if there is no selected row, select the focused row.
			if (View.SelectedRowsCount == 0)
			{
				// With nothing selected, the focused row is the one deleted.
				View.SelectRow(View.FocusedRowHandle);
			}

			// Selected row handles are turned into DataRows before being passed to
			// Doc.DeleteItems.
			int[] rows = View.GetSelectedRowsOfDataRow();
			Doc.DeleteItems(View.GetDataRows(rows), true);
		}

		#endregion

		#region Grid Items

		/// <summary>
		/// Called from Table_RowChanged with the current edit state; true shows the top new-item
		/// row and a white background.
		/// </summary>
		private void SetEditableOfDocItems(bool editable)
		{
			Color c;
			if (editable)
			{
				// In edit mode the new-item row sits at the top and works as an add button.
				View.NewItemRowActAsBarButton = true;
				View.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
				// background = white
				c = Color.White;
			}
			else
			{
				View.NewItemRowActAsBarButton = false;
				View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
				// background = readonly
				c = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
			}

			// Both the rows and the empty area take the color, so an empty read-only grid also
			// looks read-only.
			View.Appearance.Row.BackColor = c;
			View.Appearance.Empty.BackColor = c;
		}

		/// <summary>
		/// Builds and shows the modal document picker for the current supplier; rows chosen there
		/// are handled by GetDoc_ButtonOK_Click.
		/// </summary>
		private void GetDoc()
		{
			// A new picker is built on each call, so its handlers are attached to this instance
			// only.
			fDocList = new Elvotor.Base.Document.frmDocList();
			// The picker opens at 800 by 450.
			fDocList.Size = new System.Drawing.Size(800, 450);
			if (PxResource.Language == PxResource.Languages.Thai)
			{
				fDocList.Caption = "เลือกเอกสาร";
				fDocList.Description = "เลือกรายการเอกสารที่วางบิล จากนั้นคลิกปุ่มตกลง";
			}
			else if (PxResource.Language == PxResource.Languages.EnglishUS)
			{
				fDocList.Caption = "Select Documents";
				fDocList.Description = "Select the availble unbilling documents that you want to create in the bill, and then click OK";
			}
			// The title bar repeats the caption. Languages other than Thai and English US leave
			// the picker's default texts unchanged.
			fDocList.Title = fDocList.Caption;
			fDocList.ButtonOK.Click += new System.EventHandler(GetDoc_ButtonOK_Click);
			// Event handlers
			fDocList.ButtonOpenSelected.ItemClick += new ItemClickEventHandler(GetDoc_ButtonOpenSelected_ItemClick);

			// dt is null when no documents qualify, leaving the picker grid empty.
			DataTable dt = GetDocDataTable();
			fDocList.GridControl.DataSource = dt;
			CustomGrid.PxGridView pgv = fDocList.View;
			// Multi-select must be on for the check-mark column to mark several rows.
			pgv.OptionsSelection.MultiSelect = true;
			pgv.Appearance.HorzLine.BackColor = Color.Gray;
			pgv.Appearance.VertLine.BackColor = Color.Gray;

			// to show checked column for multi selection 
			pgv.Columns.Clear();
			Show_Doc_selection = new Elvotor.Util.GridCheckMarksSelection(pgv);
			Show_Doc_selection.CheckMarkColumn.Visible = true;

			DevExpress.XtraGrid.Columns.GridColumn c;
			c = pgv.Columns.Add();
			// Id and DocType are hidden but still read back: Id by both handlers, DocType by
			// GetDoc_ButtonOpenSelected_ItemClick.
			c.FieldName = "Id";
			c.Visible = false;
			//
			c = pgv.Columns.Add();
			c.FieldName = "DocType";
			c.Visible = false;
			//
			c = pgv.Columns.Add();
			c.FieldName = "DocNo";
			c.Tag = "%DocNo";
			c.Visible = true;
			// Visible data columns take indexes 1 to 7 in this order: number, date, due date, bill
			// number, net, paid, unpaid.
			c.VisibleIndex = 1;
			c.Width = 100;
			//
			c = pgv.Columns.Add();
			c.FieldName = "DocDate";
			c.Tag = "%Date";
			//
			c.Visible = true;
			c.VisibleIndex = 2;
			c.Width = 84;
			//
			c = pgv.Columns.Add();
			c.FieldName = "DueDate";
			c.Tag = "%DueDate";
			//
			c.Visible = true;
			c.VisibleIndex = 3;
			c.Width = 84;
			//
			c = pgv.Columns.Add();
			c.FieldName = "BillNo";
			c.Tag = "%BillNo";
			c.Visible = true;
			c.VisibleIndex = 4;
			c.Width = 100;
			//
			c = pgv.Columns.Add();
			c.FieldName = "Net";
			c.Tag = "%Amount";
			// 
			c.Visible = true;
			c.OptionsColumn.FixedWidth = true;
			c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// Example: 1234.5 shows as "1,234.50 " and 0.12345 as "0.1235 "; at least two and at
			// most four decimals, with a trailing space.
			c.DisplayFormat.FormatString = "#,##0.00## ";
			c.VisibleIndex = 5;
			c.Width = 84;
			//
			c = pgv.Columns.Add();
			c.FieldName = "PaidAmount";
			c.Tag = "%PaidAmount";
			// 
			c.Visible = true;
			c.OptionsColumn.FixedWidth = true;
			c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			c.DisplayFormat.FormatString = "#,##0.00## ";
			c.VisibleIndex = 6;
			c.Width = 84;
			//
			c = pgv.Columns.Add();
			c.FieldName = "UnpaidAmount";
			c.Tag = "%UnpaidAmount";
			// 
			c.Visible = true;
			c.OptionsColumn.FixedWidth = true;
			c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			c.DisplayFormat.FormatString = "#,##0.00## ";
			c.VisibleIndex = 7;
			c.Width = 84;
			// Force initialize for clear invalid column
			fDocList.GridControl.ForceInitialize();
			//--------------------------------------------
			fDocList.ShowDialog();
		}

		/// <summary>
		/// Lists the documents that can still be billed. They must belong to the current supplier,
		/// have a positive unpaid balance, and not be on any receipt that is not voided. They must
		/// also not have status 0 or -1, and AP_CP and AP_GR also need RdebtMethod = 1. Unlike
		/// LoadDocItems, AP_GR amounts are not negated here.
		/// </summary>
		private DataTable GetDocDataTable()
		{
			// get documents on i-side
			string q = @"
            SELECT	AP.Id, AP.DocType, AP.DocNo, AP.DocDate, AP.DueDate, AP.BillNo, AP.Net, AP.PaidAmount, AP.Net-AP.PaidAmount UnpaidAmount
            FROM	DOC_AP_AP AP 
            WHERE	AP.Id NOT IN (SELECT BR_I.AP_DocId FROM DOC_AP_BR BR, DOC_AP_BR_I BR_I WHERE BR.Id = BR_I.DocId AND BR.DocStatus <> -1)
		            AND SP_Id = " + Doc.SP_Id + @"
		            AND (CASE DocType WHEN 'AP_GR' THEN Net-Abs(PaidAmount) ELSE Net-PaidAmount END) > 0
		            AND 
		            (
		                (DocType = 'AP_HP' AND DocStatus NOT IN (0,-1)) OR
		                (DocType = 'AP_CP' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1) OR
		                (DocType = 'AP_GR' AND DocStatus NOT IN (0,-1) AND RdebtMethod = 1)
		            )
            ";

			// Example of the balance filter: an AP_HP with Net 500 and PaidAmount 500 has 0 left
			// and is excluded; with PaidAmount 300 it is listed with UnpaidAmount 200. The NOT IN
			// clause also hides documents already on this receipt unless it is voided.
			DataTable dtUnbillingDocs = PxBaseDoc.Data.GetDataTable(q);
			if (dtUnbillingDocs.Rows.Count > 0)
				return dtUnbillingDocs;
			// With no rows the picker grid gets a null data source and shows nothing.
			return null;
		}

		private void GetDoc_ButtonOK_Click(object sender, EventArgs e)
		{
			// Reads the picker view that GetDoc last created.
			CustomGrid.PxGridView v = fDocList.View;

			// get select rows
			GridCheckMarksSelection s = Show_Doc_selection;
			// Checked rows take priority. Without them the focused row is used, and with neither
			// nothing is added.
			DataRow[] rows = new DataRow[s.SelectedCount];
			if (rows.Length > 0)
			{
				int i;
				for (i = 0; i < s.SelectedCount; i++)
				{
					// Each checked entry is a DataRowView; its Row gives the underlying DataRow
					// and its Id column.
					rows[i] = (s.GetSelectedRow(i) as DataRowView).Row;
				}
			}
			else if (v.IsDataRow(v.FocusedRowHandle))
			{
				rows = new DataRow[] { v.GetDataRow(v.FocusedRowHandle) };
			}
			else
			{
				return;
			}
			//
			string detailTable = Doc.DocParam.DetailTableName;
			//

			string q1 = "";
			int i1;
			// Example: picking ids 11 and 12 for DocId 5 builds two INSERT statements into one
			// string, executed in a single ExecQuery call.
			for (i1 = 0; i1 < rows.Length; i1++)
			{
				long id = PxConvert.ToInt64(rows[i1]["Id"]);
				// All selected ids go to the detail table in one batch of INSERT statements,
				// written directly rather than through Doc.
				q1 += " INSERT " + detailTable + " (DocId,AP_DocId) VALUES(" + Doc.DocId + "," + id + ")";
			}
			PxErrorMsg errMsg;
			// A null result means the inserts succeeded.
			errMsg = Elvotor.Base.Master.PxBaseMas.Db.ExecQuery(q1);
			if (errMsg != null)
			{
				// On error the grid is not reloaded, so it still shows the previous items.
				errMsg.ShowError();
				return;
			}

			// Reloading brings in the joined amounts and re-fires the row-count rule that locks
			// the supplier.
			LoadDocItems();
		}

		/// <summary>
		/// Opens the picker's focused document in its own form for a closer look, without adding
		/// it.
		/// </summary>
		private void GetDoc_ButtonOpenSelected_ItemClick(object sender, EventArgs e)
		{
			CustomGrid.PxGridView v = fDocList.View;
			int row = fDocList.View.FocusedRowHandle;
			// Opens only the focused row of the picker, not the checked rows.
			if (!v.IsDataRow(row)) return;

			// Reads the hidden Id and DocType columns added in GetDoc.
			long orderId = PxConvert.ToInt64(v.GetRowCellValue(row, "Id"));
			string docType = PxConvert.ToString(v.GetRowCellValue(row, "DocType"));
			if (docType == DocTypes.AP_HP)
			{
				PxDocAP_HP docAp = new PxDocAP_HP(orderId);
				if (docAp.Created) docAp.OpenDoc();
			}
			else if (docType == DocTypes.AP_CP)
			{
				PxDocAP_CP docAp = new PxDocAP_CP(orderId);
				if (docAp.Created) docAp.OpenDoc();
			}
			else if (docType == DocTypes.AP_GR)
			{
				PxDocAP_GR docAp = new PxDocAP_GR(orderId);
				if (docAp.Created) docAp.OpenDoc();
			}
		}
		#endregion

		#region Control Actions

		/// <summary>
		/// Validation of all controls.
		/// </summary>
		/// <returns>
		/// boolean: true if is edited and passed the validation, false if do not pass
		/// validation.
		/// </returns>
		private bool ValidateAll()
		{
			// Skips validation when the document is read-only.
			if (!Doc.IsEdit) { return true; }

			//validate
			return PxBaseDoc.ValidateNonEmptyEdit(te_DocNo);
		}
		#endregion


		/// <summary>
		/// Each editor binds to a header column by name, so renaming a header column means changing
		/// the matching string here.
		/// </summary>
		private void SetControlsBinding()
		{
			// Controls bind to the header table, so edits raise Table_RowChanged.
			DataTable t = hRow.Table;
			//
			PxDataBinding.Binding(px_DocDate, t, "DocDate");
			PxDataBinding.Binding(te_DocNo, t, "DocNo");
			PxDataBinding.Binding(px_SP_Id, t, "SP_Id");
			PxDataBinding.Binding(px_PaymentTerm, t, "PaymentTerm");
			//
			PxDataBinding.Binding(px_DueDate, t, "DueDate");
			PxDataBinding.Binding(me_Remark, t, "Remark");
			PxDataBinding.Binding(te_Reference, t, "Reference");
		}

		#region Designer

		/// <summary>
		/// Container for designer components; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Owns the tools and mainMenu bars and every bar item created in CreateMenuBar and the
		/// constructor.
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
		private Elvotor.Controls.PxGridLookUpEdit px_PaymentTerm;
		private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit2View;
		/// <summary>
		/// The designer sets AllowNullInput to False and wires EditValueChanged and Validating to
		/// the handlers above.
		/// </summary>
		private Elvotor.Controls.PxGridLookUpEdit px_SP_Id;
		private Elvotor.Controls.PxGridLookupEdit_CustomGridView pxGridLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem lci_SP_Id;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem lci_PaymentTerm;
		private Elvotor.Controls.PxHeadLine pxHeadLine1;
		private DevExpress.XtraLayout.LayoutControlItem lci_HeaderSupplier;
		private Elvotor.Controls.PxHeadLine pxHeadLine3;
		private DevExpress.XtraLayout.LayoutControlItem lci_HeaderEmployee;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.LabelControl label_DocNo;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.MemoEdit me_SupplierInfo;
		private DevExpress.XtraLayout.LayoutControlItem lci_SupplierInfo;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		/// <summary>
		/// Hidden by the designer (PageVisible false).
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_MoreInfo;
		private DevExpress.XtraEditors.PanelControl panel_Footer;
		private CustomGrid.PxGridControl gridItems;
		/// <summary>
		/// The designer turns off editing, adding and deleting rows in the grid itself, so items
		/// change only through the picker and Doc.DeleteItems; the footer sums Net, PaidAmount and
		/// UnpaidAmount.
		/// </summary>
		private CustomGrid.PxGridView viewItems;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_AP_DocId;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocDate;
		private DevExpress.XtraEditors.PanelControl panel_Remark;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.MemoEdit me_Remark;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem lci_Remark;
		private DevExpress.XtraEditors.TextEdit te_Reference;
		private DevExpress.XtraLayout.LayoutControlItem lci_Reference;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_BillNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_Net;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlItem lci_PanelSpace;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DocId;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_DueDate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_PaidAmount;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_UnpaidAmount;
		private Elvotor.Controls.PxDateEdit px_DueDate;
		private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn_I_AP_DocType;
		/// <summary>
		/// Shown or hidden by the constructor depending on whether the document has a flag.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl panel_Flag;
		private DevExpress.XtraEditors.LabelControl label_Flag;

		/// <summary>
		/// Disposes the designer container when the form is disposed; frmDocAP_BR_Disposed is
		/// raised as part of the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control, bar and grid column and wires the te_DocNo and
		/// px_SP_Id handlers. The constructor calls it first because all later setup uses these
		/// fields, and the texts set here are defaults that GetAppearanceLanguage may replace at
		/// Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.tools = new DevExpress.XtraBars.Bar();
			this.mainMenu = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.panel_Title = new DevExpress.XtraEditors.PanelControl();
			this.label_DocNo = new DevExpress.XtraEditors.LabelControl();
			this.te_DocNo = new DevExpress.XtraEditors.TextEdit();
			this.px_DocDate = new Elvotor.Controls.PxDateEdit();
			this.label_DocDesc = new DevExpress.XtraEditors.LabelControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.px_DueDate = new Elvotor.Controls.PxDateEdit();
			this.me_SupplierInfo = new DevExpress.XtraEditors.MemoEdit();
			this.pxHeadLine3 = new Elvotor.Controls.PxHeadLine();
			this.pxHeadLine1 = new Elvotor.Controls.PxHeadLine();
			this.px_PaymentTerm = new Elvotor.Controls.PxGridLookUpEdit();
			this.pxGridLookUpEdit2View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
			this.px_SP_Id = new Elvotor.Controls.PxGridLookUpEdit();
			this.pxGridLookUpEdit1View = new Elvotor.Controls.PxGridLookupEdit_CustomGridView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lci_SP_Id = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_HeaderSupplier = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_SupplierInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lci_PaymentTerm = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_HeaderEmployee = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_PanelSpace = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.panel_Items = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.gridItems = new CustomGrid.PxGridControl();
			this.viewItems = new CustomGrid.PxGridView();
			this.gridColumn_I_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_AP_DocType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_AP_DocId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_DocDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_DueDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_BillNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_Net = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_PaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn_I_UnpaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage_MoreInfo = new DevExpress.XtraTab.XtraTabPage();
			this.panel_Footer = new DevExpress.XtraEditors.PanelControl();
			this.panel_Remark = new DevExpress.XtraEditors.PanelControl();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.te_Reference = new DevExpress.XtraEditors.TextEdit();
			this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lci_Remark = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_Reference = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.panel_Flag = new DevExpress.XtraEditors.PanelControl();
			this.label_Flag = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
			this.panel_Title.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.me_SupplierInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.px_SP_Id.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_SP_Id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_HeaderSupplier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_SupplierInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Items)).BeginInit();
			this.panel_Items.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).BeginInit();
			this.panel_Footer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).BeginInit();
			this.panel_Remark.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).BeginInit();
			this.panel_Flag.SuspendLayout();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.AllowShowToolbarsPopup = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.tools,
				this.mainMenu});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MainMenu = this.mainMenu;
			this.barManager.MaxItemId = 23;
			// 
			// tools
			// 
			this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.tools.BarAppearance.Normal.Options.UseFont = true;
			this.tools.BarName = "Tools";
			this.tools.DockCol = 0;
			this.tools.DockRow = 1;
			this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.tools.OptionsBar.AllowQuickCustomization = false;
			this.tools.OptionsBar.DrawDragBorder = false;
			this.tools.OptionsBar.UseWholeRow = true;
			this.tools.Text = "Tools";
			// 
			// mainMenu
			// 
			this.mainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.mainMenu.BarAppearance.Normal.Options.UseFont = true;
			this.mainMenu.BarName = "Main menu";
			this.mainMenu.DockCol = 0;
			this.mainMenu.DockRow = 0;
			this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.mainMenu.OptionsBar.AllowQuickCustomization = false;
			this.mainMenu.OptionsBar.DrawDragBorder = false;
			this.mainMenu.OptionsBar.DrawSizeGrip = true;
			this.mainMenu.OptionsBar.MultiLine = true;
			this.mainMenu.OptionsBar.UseWholeRow = true;
			this.mainMenu.Text = "Main menu";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(855, 51);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 563);
			this.barDockControlBottom.Size = new System.Drawing.Size(855, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(855, 51);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 512);
			// 
			// panel_Title
			// 
			this.panel_Title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Title.Controls.Add(this.label_DocNo);
			this.panel_Title.Controls.Add(this.te_DocNo);
			this.panel_Title.Controls.Add(this.px_DocDate);
			this.panel_Title.Controls.Add(this.label_DocDesc);
			this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Title.Location = new System.Drawing.Point(0, 75);
			this.panel_Title.Name = "panel_Title";
			this.panel_Title.Size = new System.Drawing.Size(855, 42);
			this.panel_Title.TabIndex = 5;
			// 
			// label_DocNo
			// 
			this.label_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label_DocNo.Location = new System.Drawing.Point(659, 15);
			this.label_DocNo.Name = "label_DocNo";
			this.label_DocNo.Size = new System.Drawing.Size(30, 13);
			this.label_DocNo.TabIndex = 3;
			this.label_DocNo.Tag = "%LabelDocNo";
			this.label_DocNo.Text = "เลขที่:";
			// 
			// te_DocNo
			// 
			this.te_DocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.te_DocNo.EnterMoveNextControl = true;
			this.te_DocNo.Location = new System.Drawing.Point(695, 12);
			this.te_DocNo.MenuManager = this.barManager;
			this.te_DocNo.Name = "te_DocNo";
			this.te_DocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.te_DocNo.Properties.Appearance.Options.UseFont = true;
			this.te_DocNo.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.te_DocNo_Validating);
			this.te_DocNo.Size = new System.Drawing.Size(148, 22);
			this.te_DocNo.TabIndex = 1;
			this.te_DocNo.TabStop = false;
			// 
			// px_DocDate
			// 
			this.px_DocDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.px_DocDate.EditValue = null;
			this.px_DocDate.EnterMoveNextControl = true;
			this.px_DocDate.Location = new System.Drawing.Point(549, 12);
			this.px_DocDate.MenuManager = this.barManager;
			this.px_DocDate.Name = "px_DocDate";
			this.px_DocDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_DocDate.Properties.Appearance.Options.UseFont = true;
			this.px_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.px_DocDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.px_DocDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.px_DocDate.Properties.UseDefaultMode = true;
			this.px_DocDate.Size = new System.Drawing.Size(102, 22);
			this.px_DocDate.TabIndex = 0;
			// 
			// label_DocDesc
			// 
			this.label_DocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)));
			this.label_DocDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.label_DocDesc.Location = new System.Drawing.Point(15, 6);
			this.label_DocDesc.Name = "label_DocDesc";
			this.label_DocDesc.Size = new System.Drawing.Size(180, 29);
			this.label_DocDesc.TabIndex = 0;
			this.label_DocDesc.Text = "ใบรับวางบิล (...)";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this.px_DueDate);
			this.layoutControl1.Controls.Add(this.me_SupplierInfo);
			this.layoutControl1.Controls.Add(this.pxHeadLine3);
			this.layoutControl1.Controls.Add(this.pxHeadLine1);
			this.layoutControl1.Controls.Add(this.px_PaymentTerm);
			this.layoutControl1.Controls.Add(this.px_SP_Id);
			this.layoutControl1.Controls.Add(this.panelControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControl1.Location = new System.Drawing.Point(0, 117);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(855, 111);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// px_DueDate
			// 
			this.px_DueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.px_DueDate.EditValue = null;
			this.px_DueDate.EnterMoveNextControl = true;
			this.px_DueDate.Location = new System.Drawing.Point(529, 50);
			this.px_DueDate.MenuManager = this.barManager;
			this.px_DueDate.Name = "px_DueDate";
			this.px_DueDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_DueDate.Properties.Appearance.Options.UseFont = true;
			this.px_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.px_DueDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.px_DueDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.px_DueDate.Properties.UseDefaultMode = true;
			this.px_DueDate.Size = new System.Drawing.Size(314, 22);
			this.px_DueDate.StyleController = this.layoutControl1;
			this.px_DueDate.TabIndex = 5;
			// 
			// me_SupplierInfo
			// 
			this.me_SupplierInfo.EnterMoveNextControl = true;
			this.me_SupplierInfo.Location = new System.Drawing.Point(93, 50);
			this.me_SupplierInfo.MenuManager = this.barManager;
			this.me_SupplierInfo.Name = "me_SupplierInfo";
			this.me_SupplierInfo.Properties.ReadOnly = true;
			this.me_SupplierInfo.Size = new System.Drawing.Size(314, 59);
			this.me_SupplierInfo.StyleController = this.layoutControl1;
			this.me_SupplierInfo.TabIndex = 1;
			this.me_SupplierInfo.UseOptimizedRendering = true;
			// 
			// pxHeadLine3
			// 
			this.pxHeadLine3.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine3.Location = new System.Drawing.Point(451, 2);
			this.pxHeadLine3.Name = "pxHeadLine3";
			this.pxHeadLine3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine3.Size = new System.Drawing.Size(392, 13);
			this.pxHeadLine3.TabIndex = 15;
			this.pxHeadLine3.TabStop = false;
			this.pxHeadLine3.Tag = "%Term";
			this.pxHeadLine3.Text = "เงื่อนไข";
			// 
			// pxHeadLine1
			// 
			this.pxHeadLine1.BackColor = System.Drawing.Color.Transparent;
			this.pxHeadLine1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.pxHeadLine1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pxHeadLine1.Location = new System.Drawing.Point(15, 2);
			this.pxHeadLine1.Name = "pxHeadLine1";
			this.pxHeadLine1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.pxHeadLine1.Size = new System.Drawing.Size(392, 13);
			this.pxHeadLine1.TabIndex = 14;
			this.pxHeadLine1.TabStop = false;
			this.pxHeadLine1.Tag = "%Supplier";
			this.pxHeadLine1.Text = "ผู้จำหน่าย";
			// 
			// px_PaymentTerm
			// 
			this.px_PaymentTerm.EditValue = "";
			this.px_PaymentTerm.EnterMoveNextControl = true;
			this.px_PaymentTerm.Location = new System.Drawing.Point(529, 26);
			this.px_PaymentTerm.MenuManager = this.barManager;
			this.px_PaymentTerm.Name = "px_PaymentTerm";
			this.px_PaymentTerm.Properties.AllowAddNewItem = true;
			this.px_PaymentTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_PaymentTerm.Properties.Appearance.Options.UseFont = true;
			this.px_PaymentTerm.Properties.AutoComplete = false;
			this.px_PaymentTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_PaymentTerm.Properties.NewItemText = "Add a new Item..";
			this.px_PaymentTerm.Properties.PopupFormAutoWidth = false;
			this.px_PaymentTerm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.px_PaymentTerm.Properties.View = this.pxGridLookUpEdit2View;
			this.px_PaymentTerm.Size = new System.Drawing.Size(314, 20);
			this.px_PaymentTerm.StyleController = this.layoutControl1;
			this.px_PaymentTerm.TabIndex = 2;
			// 
			// pxGridLookUpEdit2View
			// 
			this.pxGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.pxGridLookUpEdit2View.Name = "pxGridLookUpEdit2View";
			this.pxGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.pxGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
			// 
			// px_SP_Id
			// 
			this.px_SP_Id.EditValue = "";
			this.px_SP_Id.EnterMoveNextControl = true;
			this.px_SP_Id.Location = new System.Drawing.Point(93, 26);
			this.px_SP_Id.MenuManager = this.barManager;
			this.px_SP_Id.Name = "px_SP_Id";
			this.px_SP_Id.Properties.AllowAddNewItem = true;
			this.px_SP_Id.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.px_SP_Id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.px_SP_Id.Properties.Appearance.Options.UseFont = true;
			this.px_SP_Id.Properties.AutoComplete = false;
			this.px_SP_Id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.px_SP_Id.Properties.NewItemText = "Add a new Item..";
			this.px_SP_Id.Properties.PopupFormAutoWidth = false;
			this.px_SP_Id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.px_SP_Id.Properties.ValidateOnEnterKey = true;
			this.px_SP_Id.Properties.View = this.pxGridLookUpEdit1View;
			this.px_SP_Id.Size = new System.Drawing.Size(314, 20);
			this.px_SP_Id.StyleController = this.layoutControl1;
			this.px_SP_Id.TabIndex = 0;
			this.px_SP_Id.EditValueChanged += new System.EventHandler(this.px_SP_Id_EditValueChanged);
			this.px_SP_Id.Validating += new System.ComponentModel.CancelEventHandler(this.px_SP_Id_Validating);
			// 
			// pxGridLookUpEdit1View
			// 
			this.pxGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.pxGridLookUpEdit1View.Name = "pxGridLookUpEdit1View";
			this.pxGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.pxGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Location = new System.Drawing.Point(451, 76);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(392, 33);
			this.panelControl1.TabIndex = 18;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlGroup2,
				this.layoutControlGroup3,
				this.emptySpaceItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(855, 111);
			this.layoutControlGroup1.Text = "Root";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup2.CustomizationFormText = "ผู้จำหน่าย";
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lci_SP_Id,
				this.lci_HeaderSupplier,
				this.emptySpaceItem4,
				this.lci_SupplierInfo});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(409, 111);
			this.layoutControlGroup2.Text = "ผู้จำหน่าย";
			this.layoutControlGroup2.TextVisible = false;
			// 
			// lci_SP_Id
			// 
			this.lci_SP_Id.Control = this.px_SP_Id;
			this.lci_SP_Id.CustomizationFormText = "ผู้จำหน่าย";
			this.lci_SP_Id.Location = new System.Drawing.Point(13, 24);
			this.lci_SP_Id.Name = "lci_SP_Id";
			this.lci_SP_Id.Size = new System.Drawing.Size(396, 24);
			this.lci_SP_Id.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_SP_Id.Tag = "%Supplier";
			this.lci_SP_Id.Text = "ผู้จำหน่าย";
			this.lci_SP_Id.TextSize = new System.Drawing.Size(65, 16);
			// 
			// lci_HeaderSupplier
			// 
			this.lci_HeaderSupplier.Control = this.pxHeadLine1;
			this.lci_HeaderSupplier.CustomizationFormText = "layoutControlItem9";
			this.lci_HeaderSupplier.Location = new System.Drawing.Point(13, 0);
			this.lci_HeaderSupplier.MaxSize = new System.Drawing.Size(0, 24);
			this.lci_HeaderSupplier.MinSize = new System.Drawing.Size(104, 24);
			this.lci_HeaderSupplier.Name = "lci_HeaderSupplier";
			this.lci_HeaderSupplier.Size = new System.Drawing.Size(396, 24);
			this.lci_HeaderSupplier.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lci_HeaderSupplier.Text = "lci_HeaderSupplier";
			this.lci_HeaderSupplier.TextSize = new System.Drawing.Size(0, 0);
			this.lci_HeaderSupplier.TextToControlDistance = 0;
			this.lci_HeaderSupplier.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
			this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 10);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(13, 111);
			this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem4.Text = "emptySpaceItem4";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_SupplierInfo
			// 
			this.lci_SupplierInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_SupplierInfo.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lci_SupplierInfo.Control = this.me_SupplierInfo;
			this.lci_SupplierInfo.CustomizationFormText = "ข้อมูลผู้จำหน่าย";
			this.lci_SupplierInfo.Location = new System.Drawing.Point(13, 48);
			this.lci_SupplierInfo.Name = "lci_SupplierInfo";
			this.lci_SupplierInfo.Size = new System.Drawing.Size(396, 63);
			this.lci_SupplierInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_SupplierInfo.Tag = "%Company_Addr";
			this.lci_SupplierInfo.Text = "บริษัท/ที่อยู่";
			this.lci_SupplierInfo.TextSize = new System.Drawing.Size(65, 16);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup3.CustomizationFormText = " ";
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lci_PaymentTerm,
				this.lci_HeaderEmployee,
				this.emptySpaceItem3,
				this.lci_PanelSpace,
				this.lci_DueDate});
			this.layoutControlGroup3.Location = new System.Drawing.Point(449, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(406, 111);
			this.layoutControlGroup3.Text = " ";
			this.layoutControlGroup3.TextVisible = false;
			// 
			// lci_PaymentTerm
			// 
			this.lci_PaymentTerm.Control = this.px_PaymentTerm;
			this.lci_PaymentTerm.CustomizationFormText = "เงื่อนไข";
			this.lci_PaymentTerm.Location = new System.Drawing.Point(0, 24);
			this.lci_PaymentTerm.Name = "lci_PaymentTerm";
			this.lci_PaymentTerm.Size = new System.Drawing.Size(396, 24);
			this.lci_PaymentTerm.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_PaymentTerm.Tag = "%Term";
			this.lci_PaymentTerm.Text = "เงื่อนไข";
			this.lci_PaymentTerm.TextSize = new System.Drawing.Size(65, 16);
			// 
			// lci_HeaderEmployee
			// 
			this.lci_HeaderEmployee.Control = this.pxHeadLine3;
			this.lci_HeaderEmployee.CustomizationFormText = "layoutControlItem11";
			this.lci_HeaderEmployee.Location = new System.Drawing.Point(0, 0);
			this.lci_HeaderEmployee.MaxSize = new System.Drawing.Size(0, 24);
			this.lci_HeaderEmployee.MinSize = new System.Drawing.Size(104, 24);
			this.lci_HeaderEmployee.Name = "lci_HeaderEmployee";
			this.lci_HeaderEmployee.Size = new System.Drawing.Size(396, 24);
			this.lci_HeaderEmployee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lci_HeaderEmployee.Text = "lci_HeaderEmployee";
			this.lci_HeaderEmployee.TextSize = new System.Drawing.Size(0, 0);
			this.lci_HeaderEmployee.TextToControlDistance = 0;
			this.lci_HeaderEmployee.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(396, 0);
			this.emptySpaceItem3.MaxSize = new System.Drawing.Size(10, 0);
			this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(10, 111);
			this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lci_PanelSpace
			// 
			this.lci_PanelSpace.Control = this.panelControl1;
			this.lci_PanelSpace.CustomizationFormText = "layoutControlItem2";
			this.lci_PanelSpace.Location = new System.Drawing.Point(0, 74);
			this.lci_PanelSpace.MinSize = new System.Drawing.Size(104, 10);
			this.lci_PanelSpace.Name = "lci_PanelSpace";
			this.lci_PanelSpace.Size = new System.Drawing.Size(396, 37);
			this.lci_PanelSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lci_PanelSpace.Text = "lci_PanelSpace";
			this.lci_PanelSpace.TextSize = new System.Drawing.Size(0, 0);
			this.lci_PanelSpace.TextToControlDistance = 0;
			this.lci_PanelSpace.TextVisible = false;
			// 
			// lci_DueDate
			// 
			this.lci_DueDate.Control = this.px_DueDate;
			this.lci_DueDate.CustomizationFormText = "วันที่นัดชำระ";
			this.lci_DueDate.Location = new System.Drawing.Point(0, 48);
			this.lci_DueDate.Name = "lci_DueDate";
			this.lci_DueDate.Size = new System.Drawing.Size(396, 26);
			this.lci_DueDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.lci_DueDate.Tag = "%PaymentAppointDate";
			this.lci_DueDate.Text = "วันที่นัดชำระ";
			this.lci_DueDate.TextSize = new System.Drawing.Size(65, 16);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(409, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(40, 111);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// panel_Items
			// 
			this.panel_Items.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Items.Controls.Add(this.xtraTabControl1);
			this.panel_Items.Controls.Add(this.panel_Footer);
			this.panel_Items.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Items.Location = new System.Drawing.Point(0, 228);
			this.panel_Items.Name = "panel_Items";
			this.panel_Items.Padding = new System.Windows.Forms.Padding(10);
			this.panel_Items.Size = new System.Drawing.Size(855, 335);
			this.panel_Items.TabIndex = 11;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
			this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(10, 10);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.xtraTabControl1.Size = new System.Drawing.Size(835, 216);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage1,
				this.xtraTabPage_MoreInfo});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.gridItems);
			this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(829, 185);
			this.xtraTabPage1.Tag = "%DocumentItems";
			this.xtraTabPage1.Text = "รายการเอกสาร";
			// 
			// gridItems
			// 
			this.gridItems.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridItems.Font = new System.Drawing.Font("Tahoma", 10F);
			this.gridItems.Location = new System.Drawing.Point(0, 0);
			this.gridItems.MainView = this.viewItems;
			this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gridItems.Name = "gridItems";
			this.gridItems.Size = new System.Drawing.Size(829, 185);
			this.gridItems.TabIndex = 0;
			this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewItems});
			// 
			// viewItems
			// 
			this.viewItems.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.viewItems.Appearance.EvenRow.Options.UseBackColor = true;
			this.viewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
			this.viewItems.Appearance.FocusedRow.Options.UseBackColor = true;
			this.viewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.viewItems.Appearance.HeaderPanel.Options.UseFont = true;
			this.viewItems.Appearance.HorzLine.BackColor = System.Drawing.Color.DimGray;
			this.viewItems.Appearance.HorzLine.Options.UseBackColor = true;
			this.viewItems.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.viewItems.Appearance.Row.Options.UseFont = true;
			this.viewItems.Appearance.VertLine.BackColor = System.Drawing.Color.DimGray;
			this.viewItems.Appearance.VertLine.Options.UseBackColor = true;
			this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn_I_DocId,
				this.gridColumn_I_AP_DocType,
				this.gridColumn_I_AP_DocId,
				this.gridColumn_I_DocNo,
				this.gridColumn_I_DocDate,
				this.gridColumn_I_DueDate,
				this.gridColumn_I_BillNo,
				this.gridColumn_I_Net,
				this.gridColumn_I_PaidAmount,
				this.gridColumn_I_UnpaidAmount});
			this.viewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.viewItems.GridControl = this.gridItems;
			this.viewItems.IndicatorWidth = 40;
			this.viewItems.Name = "viewItems";
			this.viewItems.NewItemRowActAsBarButton = true;
			this.viewItems.NumberRowIndicator = true;
			this.viewItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.viewItems.OptionsBehavior.Editable = false;
			this.viewItems.OptionsMenu.EnableColumnMenu = false;
			this.viewItems.OptionsMenu.EnableFooterMenu = false;
			this.viewItems.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewItems.OptionsNavigation.AutoFocusNewRow = true;
			this.viewItems.OptionsNavigation.EnterMoveNextColumn = true;
			this.viewItems.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewItems.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.viewItems.OptionsSelection.EnableAppearanceHideSelection = false;
			this.viewItems.OptionsSelection.MultiSelect = true;
			this.viewItems.OptionsView.AutoCalcPreviewLineCount = true;
			this.viewItems.OptionsView.EnableAppearanceEvenRow = true;
			this.viewItems.OptionsView.EnableAppearanceOddRow = true;
			this.viewItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.viewItems.OptionsView.ShowFooter = true;
			this.viewItems.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn_I_DocId
			// 
			this.gridColumn_I_DocId.Caption = "DocId";
			this.gridColumn_I_DocId.FieldName = "DocId";
			this.gridColumn_I_DocId.Name = "gridColumn_I_DocId";
			// 
			// gridColumn_I_AP_DocType
			// 
			this.gridColumn_I_AP_DocType.Caption = "AP_DocType";
			this.gridColumn_I_AP_DocType.FieldName = "AP_DocType";
			this.gridColumn_I_AP_DocType.Name = "gridColumn_I_AP_DocType";
			// 
			// gridColumn_I_AP_DocId
			// 
			this.gridColumn_I_AP_DocId.Caption = "AP_DocId";
			this.gridColumn_I_AP_DocId.FieldName = "AP_DocId";
			this.gridColumn_I_AP_DocId.Name = "gridColumn_I_AP_DocId";
			this.gridColumn_I_AP_DocId.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_AP_DocId.OptionsColumn.AllowMove = false;
			this.gridColumn_I_AP_DocId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_AP_DocId.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_AP_DocId.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_AP_DocId.OptionsFilter.AllowFilter = false;
			// 
			// gridColumn_I_DocNo
			// 
			this.gridColumn_I_DocNo.Caption = "เลขที่เอกสาร";
			this.gridColumn_I_DocNo.FieldName = "DocNo";
			this.gridColumn_I_DocNo.Name = "gridColumn_I_DocNo";
			this.gridColumn_I_DocNo.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_DocNo.OptionsColumn.AllowMove = false;
			this.gridColumn_I_DocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_DocNo.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_DocNo.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_DocNo.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_DocNo.Tag = "%DocNo";
			this.gridColumn_I_DocNo.Visible = true;
			this.gridColumn_I_DocNo.VisibleIndex = 0;
			this.gridColumn_I_DocNo.Width = 140;
			// 
			// gridColumn_I_DocDate
			// 
			this.gridColumn_I_DocDate.Caption = "วันที่";
			this.gridColumn_I_DocDate.DisplayFormat.FormatString = "d";
			this.gridColumn_I_DocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn_I_DocDate.FieldName = "DocDate";
			this.gridColumn_I_DocDate.Name = "gridColumn_I_DocDate";
			this.gridColumn_I_DocDate.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_DocDate.OptionsColumn.AllowMove = false;
			this.gridColumn_I_DocDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_DocDate.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_DocDate.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_DocDate.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_DocDate.Tag = "%Date";
			this.gridColumn_I_DocDate.Visible = true;
			this.gridColumn_I_DocDate.VisibleIndex = 1;
			this.gridColumn_I_DocDate.Width = 94;
			// 
			// gridColumn_I_DueDate
			// 
			this.gridColumn_I_DueDate.Caption = "ครบกำหนด";
			this.gridColumn_I_DueDate.FieldName = "DueDate";
			this.gridColumn_I_DueDate.Name = "gridColumn_I_DueDate";
			this.gridColumn_I_DueDate.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_DueDate.OptionsColumn.AllowMove = false;
			this.gridColumn_I_DueDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_DueDate.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_DueDate.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_DueDate.Tag = "%DueDate";
			this.gridColumn_I_DueDate.Visible = true;
			this.gridColumn_I_DueDate.VisibleIndex = 2;
			this.gridColumn_I_DueDate.Width = 94;
			// 
			// gridColumn_I_BillNo
			// 
			this.gridColumn_I_BillNo.Caption = "เลขที่บิล";
			this.gridColumn_I_BillNo.FieldName = "BillNo";
			this.gridColumn_I_BillNo.Name = "gridColumn_I_BillNo";
			this.gridColumn_I_BillNo.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_BillNo.OptionsColumn.AllowMove = false;
			this.gridColumn_I_BillNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_BillNo.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_BillNo.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_BillNo.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_BillNo.Tag = "%BillNo";
			this.gridColumn_I_BillNo.Visible = true;
			this.gridColumn_I_BillNo.VisibleIndex = 3;
			this.gridColumn_I_BillNo.Width = 111;
			// 
			// gridColumn_I_Net
			// 
			this.gridColumn_I_Net.Caption = "จำนวนเงิน";
			this.gridColumn_I_Net.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn_I_Net.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn_I_Net.FieldName = "Net";
			this.gridColumn_I_Net.Name = "gridColumn_I_Net";
			this.gridColumn_I_Net.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_Net.OptionsColumn.AllowMove = false;
			this.gridColumn_I_Net.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_Net.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_Net.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_Net.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_Net.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Net", "{0:#,##0.00## }")});
			this.gridColumn_I_Net.Tag = "%Amount";
			this.gridColumn_I_Net.Visible = true;
			this.gridColumn_I_Net.VisibleIndex = 4;
			this.gridColumn_I_Net.Width = 111;
			// 
			// gridColumn_I_PaidAmount
			// 
			this.gridColumn_I_PaidAmount.Caption = "ชำระแล้ว";
			this.gridColumn_I_PaidAmount.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn_I_PaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn_I_PaidAmount.FieldName = "PaidAmount";
			this.gridColumn_I_PaidAmount.Name = "gridColumn_I_PaidAmount";
			this.gridColumn_I_PaidAmount.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_PaidAmount.OptionsColumn.AllowMove = false;
			this.gridColumn_I_PaidAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_PaidAmount.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_PaidAmount.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_PaidAmount.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_PaidAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaidAmount", "{0:#,##0.00## }")});
			this.gridColumn_I_PaidAmount.Tag = "%PaidAmount";
			this.gridColumn_I_PaidAmount.Visible = true;
			this.gridColumn_I_PaidAmount.VisibleIndex = 5;
			this.gridColumn_I_PaidAmount.Width = 111;
			// 
			// gridColumn_I_UnpaidAmount
			// 
			this.gridColumn_I_UnpaidAmount.Caption = "ค้างชำระ";
			this.gridColumn_I_UnpaidAmount.DisplayFormat.FormatString = "#,##0.00## ";
			this.gridColumn_I_UnpaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn_I_UnpaidAmount.FieldName = "UnpaidAmount";
			this.gridColumn_I_UnpaidAmount.Name = "gridColumn_I_UnpaidAmount";
			this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowIncrementalSearch = false;
			this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowMove = false;
			this.gridColumn_I_UnpaidAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn_I_UnpaidAmount.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn_I_UnpaidAmount.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn_I_UnpaidAmount.OptionsFilter.AllowFilter = false;
			this.gridColumn_I_UnpaidAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", "{0:#,##0.00## }")});
			this.gridColumn_I_UnpaidAmount.Tag = "%UnpaidAmount";
			this.gridColumn_I_UnpaidAmount.Visible = true;
			this.gridColumn_I_UnpaidAmount.VisibleIndex = 6;
			this.gridColumn_I_UnpaidAmount.Width = 123;
			// 
			// xtraTabPage_MoreInfo
			// 
			this.xtraTabPage_MoreInfo.Name = "xtraTabPage_MoreInfo";
			this.xtraTabPage_MoreInfo.PageVisible = false;
			this.xtraTabPage_MoreInfo.Size = new System.Drawing.Size(829, 185);
			this.xtraTabPage_MoreInfo.Text = "รายละเอียดเพิ่มเติม";
			// 
			// panel_Footer
			// 
			this.panel_Footer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Footer.Controls.Add(this.panel_Remark);
			this.panel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Footer.Location = new System.Drawing.Point(10, 226);
			this.panel_Footer.Name = "panel_Footer";
			this.panel_Footer.Size = new System.Drawing.Size(835, 99);
			this.panel_Footer.TabIndex = 1;
			// 
			// panel_Remark
			// 
			this.panel_Remark.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.panel_Remark.Appearance.Options.UseFont = true;
			this.panel_Remark.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Remark.Controls.Add(this.layoutControl3);
			this.panel_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Remark.Location = new System.Drawing.Point(0, 0);
			this.panel_Remark.Name = "panel_Remark";
			this.panel_Remark.Size = new System.Drawing.Size(835, 99);
			this.panel_Remark.TabIndex = 0;
			// 
			// layoutControl3
			// 
			this.layoutControl3.AllowCustomizationMenu = false;
			this.layoutControl3.Controls.Add(this.te_Reference);
			this.layoutControl3.Controls.Add(this.me_Remark);
			this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl3.Location = new System.Drawing.Point(0, 0);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup4;
			this.layoutControl3.Size = new System.Drawing.Size(835, 99);
			this.layoutControl3.TabIndex = 0;
			this.layoutControl3.Text = "layoutControl3";
			// 
			// te_Reference
			// 
			this.te_Reference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.te_Reference.EnterMoveNextControl = true;
			this.te_Reference.Location = new System.Drawing.Point(65, 65);
			this.te_Reference.MenuManager = this.barManager;
			this.te_Reference.Name = "te_Reference";
			this.te_Reference.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.te_Reference.Properties.Appearance.Options.UseFont = true;
			this.te_Reference.Size = new System.Drawing.Size(758, 22);
			this.te_Reference.StyleController = this.layoutControl3;
			this.te_Reference.TabIndex = 1;
			// 
			// me_Remark
			// 
			this.me_Remark.EnterMoveNextControl = true;
			this.me_Remark.Location = new System.Drawing.Point(65, 12);
			this.me_Remark.MenuManager = this.barManager;
			this.me_Remark.Name = "me_Remark";
			this.me_Remark.Properties.AcceptsReturn = false;
			this.me_Remark.Properties.AcceptsTab = true;
			this.me_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.me_Remark.Properties.Appearance.Options.UseFont = true;
			this.me_Remark.Size = new System.Drawing.Size(758, 49);
			this.me_Remark.StyleController = this.layoutControl3;
			this.me_Remark.TabIndex = 0;
			this.me_Remark.ToolTip = "F12";
			this.me_Remark.UseOptimizedRendering = true;
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.lci_Remark,
				this.lci_Reference});
			this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.Size = new System.Drawing.Size(835, 99);
			this.layoutControlGroup4.Text = "layoutControlGroup4";
			this.layoutControlGroup4.TextVisible = false;
			// 
			// lci_Remark
			// 
			this.lci_Remark.AppearanceItemCaption.Options.UseTextOptions = true;
			this.lci_Remark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lci_Remark.Control = this.me_Remark;
			this.lci_Remark.CustomizationFormText = "หมายเหตุ";
			this.lci_Remark.Location = new System.Drawing.Point(0, 0);
			this.lci_Remark.Name = "lci_Remark";
			this.lci_Remark.OptionsToolTip.ToolTip = "F12";
			this.lci_Remark.Size = new System.Drawing.Size(815, 53);
			this.lci_Remark.Tag = "%Remark";
			this.lci_Remark.Text = "หมายเหตุ";
			this.lci_Remark.TextSize = new System.Drawing.Size(50, 16);
			// 
			// lci_Reference
			// 
			this.lci_Reference.Control = this.te_Reference;
			this.lci_Reference.CustomizationFormText = "อ้างอิง";
			this.lci_Reference.Location = new System.Drawing.Point(0, 53);
			this.lci_Reference.Name = "lci_Reference";
			this.lci_Reference.Size = new System.Drawing.Size(815, 26);
			this.lci_Reference.Tag = "%Reference";
			this.lci_Reference.Text = "อ้างอิง";
			this.lci_Reference.TextSize = new System.Drawing.Size(50, 16);
			// 
			// emptySpaceItem7
			// 
			this.emptySpaceItem7.AllowHotTrack = false;
			this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
			this.emptySpaceItem7.Location = new System.Drawing.Point(0, 134);
			this.emptySpaceItem7.Name = "emptySpaceItem7";
			this.emptySpaceItem7.Size = new System.Drawing.Size(418, 22);
			this.emptySpaceItem7.Text = "emptySpaceItem7";
			this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
			// 
			// panel_Flag
			// 
			this.panel_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_Flag.Controls.Add(this.label_Flag);
			this.panel_Flag.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Flag.Location = new System.Drawing.Point(0, 51);
			this.panel_Flag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.panel_Flag.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panel_Flag.Name = "panel_Flag";
			this.panel_Flag.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
			this.panel_Flag.Size = new System.Drawing.Size(855, 24);
			this.panel_Flag.TabIndex = 16;
			// 
			// label_Flag
			// 
			this.label_Flag.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.label_Flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label_Flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label_Flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.label_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Flag.Location = new System.Drawing.Point(12, 4);
			this.label_Flag.Name = "label_Flag";
			this.label_Flag.Size = new System.Drawing.Size(831, 19);
			this.label_Flag.TabIndex = 0;
			this.label_Flag.Text = "label_Flag";
			// 
			// frmDocAP_BR
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(855, 563);
			this.Controls.Add(this.panel_Items);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.panel_Title);
			this.Controls.Add(this.panel_Flag);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmDocAP_BR";
			this.Tag = "%Products";
			this.Text = "ใบรับวางบิล";
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
			this.panel_Title.ResumeLayout(false);
			this.panel_Title.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.te_DocNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DocDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.px_DueDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.me_SupplierInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.px_PaymentTerm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit2View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.px_SP_Id.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pxGridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_SP_Id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_HeaderSupplier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_SupplierInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_PaymentTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_HeaderEmployee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_PanelSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_DueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Items)).EndInit();
			this.panel_Items.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Footer)).EndInit();
			this.panel_Footer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panel_Remark)).EndInit();
			this.panel_Remark.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.te_Reference.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_Remark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_Reference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Flag)).EndInit();
			this.panel_Flag.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
