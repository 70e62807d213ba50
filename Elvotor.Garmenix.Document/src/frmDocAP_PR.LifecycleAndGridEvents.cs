/*
 * Builds the editing form for a PxDocAP_PR purchase document. The constructor wires the grid
 * column editors, a right-click item menu, header validation and the form lifecycle handlers, then
 * binds the header row and loads the items. Item rows come in through the grid's new-item row or
 * the Insert command, which writes straight into iTable. Product picks flow through
 * SetRowCellValue, which fills a row and asks Doc to recompute its total. While Doc.IsEdit is set,
 * closing the form needs Save to succeed, and each updated grid row is passed to Doc.SaveItems.
 */
#region Import

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Elvotor.Garmenix.Document;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;

#endregion

namespace Elvotor.Garmenix.Document {
	public partial class frmDocAP_PR : XtraForm	{
		#region Vaiable

		private BarButtonItem buttonDelete = new BarButtonItem();
		/// <summary>
		/// Supplies the check editor used for the Vatable column.
		/// </summary>
		private PxBaseMas.RepositoryItem rxItem = new PxBaseMas.RepositoryItem();
		/// <summary>
		/// Source of the 16-pixel images that the constructor assigns to image16, from which menu
		/// glyphs are looked up by the keys "Column" and "Delete".
		/// </summary>
		private PxCollection collection = new PxCollection();

		#endregion
		/*============================================================================================*/
		#region Constructor

		public frmDocAP_PR(PxDocAP_PR doc) {
			InitializeComponent();
			this.Doc = doc;
			this.DocId = doc.DocId;
			// The flag panel shows only when the document carries a flag id; FG_Color holds an
			// ARGB integer that Color.FromArgb turns into the label's back color.
			bool hasFlag = (Doc.FG_Id != DBNull.Value);
			panel_Flag.Visible = hasFlag;
			if (hasFlag){
				label_Flag.Appearance.BackColor = Color.FromArgb(PxConvert.ToInt32(Doc.FG_Color));
				label_Flag.Text = PxConvert.ToString(Doc.FG_Name);
			}

			// image16 has to be set before the popup menu items further down read their glyphs
			// from it.
			this.image16 = collection.ImageCollection16;
			CreateMenuBar();

			// The same print-menu registration, with DocParam and DocId, is applied to both the
			// print menu and the Excel export menu.
			new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuPrint, Doc.DocParam,Doc.DocId);
						
			new PxBaseDoc.Printing.MenuItemPrintDoc().RegisterMenu(menuExportToExcel, Doc.DocParam, Doc.DocId);

			
			// MPCode and BCCode each get a button editor whose F4 shortcut and button click go to
			// the same BCCode_ButtonClick handler, but each column validates with its own handler.
			gridColumn_I_MPCode.ColumnEdit = new RepositoryItemButtonEdit();
			gridColumn_I_BCCode.ColumnEdit = new RepositoryItemButtonEdit();
			(gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
			(gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
			(gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
			(gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).ButtonClick += new ButtonPressedEventHandler(BCCode_ButtonClick);
			
			(gridColumn_I_MPCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(MPCode_Validating);
			(gridColumn_I_BCCode.ColumnEdit as RepositoryItemButtonEdit).Validating += new CancelEventHandler(BCCode_Validating);

			// The unit-of-measure lookup shows abbreviated names, and its buttons are cleared so
			// the editor shows no button.
			gridColumn_I_UM_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
			PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit, PxBaseMas.NameTypes.AbbName);
			(gridColumn_I_UM_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit).Buttons.Clear();

			// The warehouse lookup is limited to branch Doc.BH_Id and to rows where WHBuying is
			// true; AllowNullInput False keeps the cell from being cleared to null.
			gridColumn_I_WH_Id.ColumnEdit = new RepositoryItemLookUpEdit() { AllowNullInput = DefaultBoolean.False };
			PxBaseMas.Company.Warehouse.SetRepositoryItemLookUpEdit(gridColumn_I_WH_Id.ColumnEdit as RepositoryItemLookUpEdit, Doc.BH_Id, "WHBuying = 'True'");
			
			// One editor instance is shared by Qty, UnitPrice and Total, so a single Validating
			// subscription recomputes totals for all three columns.
			RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit() { AllowNullInput = DefaultBoolean.False };
			rTextEdit.EditFormat.FormatType = FormatType.Numeric;
			rTextEdit.EditFormat.FormatString = PxFormat.NumberFormat.Trim();
			rTextEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
			gridColumn_I_Qty.ColumnEdit = rTextEdit;
			gridColumn_I_UnitPrice.ColumnEdit = rTextEdit;
			gridColumn_I_Total.ColumnEdit = rTextEdit;
						
			// The Vatable check box and the discount editor below also validate through
			// rTextEdit_Validating, so a change to any of these columns updates both the item
			// total and the document total.
			RepositoryItemCheckEdit rCheckEdit_Vatable = rxItem.GetRepositoryItemCheckEdit();
			rCheckEdit_Vatable.CheckedChanged += new EventHandler(rCheckEdit_Vatable_CheckedChanged);
			rCheckEdit_Vatable.Validating += new CancelEventHandler(rTextEdit_Validating);
			gridColumn_I_Vatable.ColumnEdit = rCheckEdit_Vatable;

			RepositoryItemPxDiscountEdit rDiscountEdit = new RepositoryItemPxDiscountEdit() ;
			rDiscountEdit.Validating += new CancelEventHandler(rTextEdit_Validating);
			gridColumn_I_DiscountStr.ColumnEdit = rDiscountEdit;

			View.MouseUp += new MouseEventHandler(view_MouseUp);
			View.KeyDown += new KeyEventHandler(view_KeyDown);
			View.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view_CustomDrawRowIndicator);
			View.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
			View.RowUpdated += new RowObjectEventHandler(view_RowUpdated);

			
			
			// The Column submenu is linked into both the item popup menu and the tools bar, so the
			// Ordered toggle can be reached from either place.
			docItemsPopupMenu = new PopupMenu(barManager);
			BarSubItem item_Column = new BarSubItem(barManager, "Column") { Tag = "%Column", Glyph = image16.Images["Column"], PaintStyle = BarItemPaintStyle.CaptionGlyph };
			item_Column.MenuAppearance.Menu.Font = docItemsPopupMenu.MenuAppearance.Menu.Font;
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item_Column));
			tools.LinksPersistInfo.Add(new LinkPersistInfo(item_Column));
			{
				// A check-style button whose Down state decides whether the Qty_Ord column is
				// visible.
				BarButtonItem item = new BarButtonItem(barManager, "Ordered") { Tag = "%Qty_Ord", ButtonStyle = BarButtonStyle.Check };
				item.ItemClick += new ItemClickEventHandler(visibleColumn_Qty_Ord_ItemClick);
				item_Column.LinksPersistInfo.Add(new LinkPersistInfo(item));
			}

			// Ctrl+R opens the row remark editor; the true argument to LinkPersistInfo starts a
			// new group in the menu.
			docItemsButtonEditRemark = new BarButtonItem(barManager, "EditRemark") { Tag = "%EditRowRemark", ItemShortcut = new BarShortcut(Keys.R | Keys.Control) };
			docItemsButtonEditRemark.ItemClick += new ItemClickEventHandler(docItemsButtonEditRemark_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonEditRemark, true));
			
			docItemsButtonPreviewRemark = new BarButtonItem(barManager, "PreviewRemark") { Tag = "%PreviewRowRemark", ButtonStyle = BarButtonStyle.Check }; 
			docItemsButtonPreviewRemark.ItemClick += new ItemClickEventHandler(docItemsButtonPreviewRemark_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonPreviewRemark));
		
			docItemsButtonInsert = new BarButtonItem(barManager, "Insert") { Tag = "%InsertRow" };
			docItemsButtonInsert.ItemClick += new ItemClickEventHandler(docItemsButtonInsert_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonInsert, true));

			docItemsButtonDelete = new BarButtonItem(barManager, "Delete") { Tag = "%DeleteRow", Glyph = image16.Images["Delete"] };
			docItemsButtonDelete.ItemClick += new ItemClickEventHandler(docItemsButtonDelete_ItemClick);
			docItemsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(docItemsButtonDelete));
			
			lci_SupplierInfo.Click += new EventHandler(lci_SupplierInfo_Click);
			(lci_SupplierInfo.Owner as LayoutControl).MouseMove += new MouseEventHandler(SupplierInfo_MouseMove);

			// The VAT type, the VAT rate and the header discount all validate through
			// docAmount_Validating, which works on document-level amounts.
			icbe_VatType.EditValueChanged += new EventHandler(icbe_VatType_EditValueChanged);
			icbe_VatType.Validating += new CancelEventHandler(docAmount_Validating);
			te_VatRate.Validating += new CancelEventHandler(docAmount_Validating);
			px_DiscountStr.Validating += new CancelEventHandler(docAmount_Validating);
		
			#region Docment

			// The handler is subscribed and then called once with DataRowAction.Nothing, so
			// whatever it derives from the header row is in place before the bindings and items
			// load.
			hRow.Table.RowChanged += new DataRowChangeEventHandler(Table_RowChanged);
			Table_RowChanged(null, new DataRowChangeEventArgs(hRow, DataRowAction.Nothing));

			SetControlsBinding();
			LoadDocItems();
			LoadInfo();
			
			#endregion

			#region Teiew INFO

			// On hover, the hint splits the header total into two parts: Total 1070 with Total_Vat
			// 700 shows Vatable 700 and Non-vat 370. AllowHtmlText is required for the bold and
			// color tags.
			DevExpress.Utils.ToolTipController controller = new DevExpress.Utils.ToolTipController();
			te_ValueInfo.MouseEnter += new EventHandler((sender, e) => {
				controller.AllowHtmlText = true;
				controller.ShowBeak = true;
				decimal non_vat = PxConvert.ToDecimal(hRow["Total"]) - PxConvert.ToDecimal(hRow["Total_Vat"]);
				decimal vat = PxConvert.ToDecimal(hRow["Total_Vat"]);
				string title = "<b><color=blue>Vatable: " + vat.ToString(PxFormat.DecimalFormat) + "</color> <color=red>Non-vat: " + non_vat.ToString(PxFormat.DecimalFormat) + " </color></b> ";
				System.Drawing.Point p = te_ValueInfo.PointToScreen(new System.Drawing.Point(0, 0));
				controller.ShowHint(title, p);
			});
			#endregion

			// KeyPreview lets frmDocAP_PR_KeyDown see keys before the focused control does.
			this.KeyPreview = true;
			this.Load += new EventHandler(frmDocAP_PR_Load);
			this.Shown += new EventHandler(frmDocAP_PR_Shown);
			this.Activated += new EventHandler(frmDocAP_PR_Activated);
			this.FormClosing += new FormClosingEventHandler(frmDocAP_PR_FormClosing);
			this.Disposed += new EventHandler(frmDocAP_PR_Disposed);
			this.KeyDown += new KeyEventHandler(frmDocAP_PR_KeyDown);
		}
		#endregion

		#region Event Method 

		private void frmDocAP_PR_Load(object sender, EventArgs e) {
			GetAppearanceLanguage();
		}
		private void frmDocAP_PR_Shown(object sender, EventArgs e) {
			// In edit mode the supplier field takes focus first.
			if (Doc.IsEdit) {
				px_SP_Id.Focus();
			}
		}

		private void frmDocAP_PR_Activated(object sender, EventArgs e) {

		}
		private void frmDocAP_PR_FormClosing(object sender, FormClosingEventArgs e) {

			// Closing is cancelled while Save returns false, so the form stays open with its
			// unsaved edits.
			if (Doc.IsEdit) {
				e.Cancel = !Save();
			}
		}
		private void frmDocAP_PR_Disposed(object sender, EventArgs e) {
			#region Save and Unlock
			
			// Disposal also saves in edit mode; the result of Save is not checked here.
			if (Doc.IsEdit) {
				Save();
			}
			#endregion
		}
		/// <summary>
		/// F12 reveals the Excel export menu, Escape closes the form only outside edit mode, Ctrl+T
		/// jumps to the date, F8 shows the first tab and focuses the grid, and F7 focuses the
		/// header discount.
		/// </summary>
		private void frmDocAP_PR_KeyDown(object sender, KeyEventArgs e) {

			if (e.KeyCode == Keys.F12) {
				menuExportToExcel.Visibility = BarItemVisibility.Always;
			} 
			else if (!Doc.IsEdit && e.KeyCode == Keys.Escape) {
				e.Handled = true;
				this.Close();
			} else if (e.Control && e.KeyCode == Keys.T) {
				this.px_DocDate.Focus();
			} else if (e.KeyCode == Keys.F8) {
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.View.Focus();
			} else if (e.KeyCode == Keys.F7) {
				this.px_DiscountStr.Focus();
			} else if (e.KeyCode == Keys.F12) {
				this.me_Remark.Focus();
			}
		}

		#endregion

		#region Events of View

		/// <summary>
		/// A right click on an existing row or cell opens the item menu; clicks on the new-item row
		/// are ignored.
		/// </summary>
		private void view_MouseUp(object sender, MouseEventArgs e) {

			GridHitInfo hitInfo = View.CalcHitInfo(e.Location);
			if (View.IsNewItemRow(hitInfo.RowHandle)) {
				return;
			}

			if (hitInfo.InRow || hitInfo.InRowCell) {
				if (e.Button == MouseButtons.Right) {
					docItemsPopupMenu.ShowPopup(Control.MousePosition);
				}
			}
		}
		private void view_KeyDown(object sender, KeyEventArgs e) {
			// Insert and Delete map to the menu commands only in edit mode, while no cell editor
			// is open (so Delete still edits text inside a cell), and only on a data row.
			if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle)) {
				if (e.KeyCode == Keys.Insert) {
					docItemsButtonInsert.PerformClick();
				}

				if ((e.KeyCode == Keys.Delete)) {
					docItemsButtonDelete.PerformClick();
				}
			}
		}
		/// <summary>
		/// The row indicator is drawn in red for any item whose Remark is not DBNull.
		/// </summary>
		private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
			if (e.Info.IsRowIndicator) {
				object remark = View.GetRowCellValue(e.RowHandle, "Remark");
				if (remark != DBNull.Value) {
					e.Info.Appearance.ForeColor = Color.Red;
				}
			}
		}
		/// <summary>
		/// Defaults for a row started from the new-item row: ItemId comes from PxBaseMas.GetNewId
		/// over iTable, ItemNo is the row's visible index, the id columns hold -1 until a product
		/// is chosen, and Qty starts at 1 with Total at 0.
		/// </summary>
		private void view_InitNewRow(object sender, InitNewRowEventArgs e) {
			int rowHandle = e.RowHandle;
			View.SetRowCellValue(rowHandle, "DocId", DocId);
			
			View.SetRowCellValue(rowHandle, "ItemId", PxBaseMas.GetNewId(iTable, "ItemId"));
			View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));

			View.SetRowCellValue(rowHandle, "BC_Id", -1);
			View.SetRowCellValue(rowHandle, "MP_Id", -1);
			View.SetRowCellValue(rowHandle, "WH_Id", -1);
			View.SetRowCellValue(rowHandle, "Vatable", false);
			View.SetRowCellValue(rowHandle, "UM_Id", -1);
			View.SetRowCellValue(rowHandle, "UMRatio", -1);
			View.SetRowCellValue(rowHandle, "Qty", 1);
			View.SetRowCellValue(rowHandle, "Total", 0);
		}
		private void view_RowUpdated(object sender, RowObjectEventArgs e) {
			// The underlying DataRow of the updated grid row is saved through Doc.SaveItems with
			// the document parameters.
			DataRow row = (e.Row as DataRowView).Row;

			if (row!=null)
				Doc.SaveItems(row, Doc.DocParam);	
		}
		
		private void visibleColumn_Qty_Ord_ItemClick(object sender, ItemClickEventArgs e) {
			View.Columns["Qty_Ord"].Visible = (e.Item as BarButtonItem).Down;
		}
		private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e) {
			Doc.EditItemsRemark();
		}

		private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e) {
			View.OptionsView.ShowPreview = docItemsButtonPreviewRemark.Down;
		}
	
		/// <summary>
		/// Unlike view_InitNewRow, this also sets MPType to -1 and ListPrice to 0. ItemNo takes the
		/// visible index of the focused row.
		/// </summary>
		private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e) {

			DataRow row = iTable.NewRow();
			
			row["DocId"] = DocId;
			row["ItemId"] = PxBaseMas.GetNewId(iTable, "ItemId");
			row["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);
			
			row["BC_Id"] = -1;
			row["MP_Id"] = -1;
			row["WH_Id"] = -1;
			row["MPType"] = -1;
			row["ListPrice"] = 0;
			
			row["Vatable"] = false;
			row["UM_Id"] = -1;
			row["UMRatio"] = -1;
			row["Qty"] = 1;
			row["Total"] = 0;
			
			// The row goes into iTable at the index equal to the focused row handle. When that
			// handle is negative it goes at the end, for example with 5 rows it goes at index 5.
			iTable.Rows.InsertAt(row, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
		}
		private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e) {
			// With nothing selected, the focused row is selected first so the command deletes it;
			// the document total is recomputed after the rows are removed.
			if (View.SelectedRowsCount == 0) {
				View.SelectRow(View.FocusedRowHandle);
			}
			int[] selected = View.GetSelectedRowsOfDataRow();
			Doc.DeleteItems(View.GetDataRows(selected), true);
			Doc.UpdateDocTotal();
		}
		
		#endregion

		/// <summary>
		/// Switches the item grid between editing (row focus, new-item row at the bottom, white
		/// background) and read-only (cell focus, no new-item row, the style controller's read-only
		/// back color).
		/// </summary>
		private void SetEditableOfDocItems(bool editable) {
			Color color;
			if (editable) {
				View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
				View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
				color = Color.White;
			} else {
				View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
				View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
				color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
			}
			View.Appearance.Row.BackColor = color;
			View.Appearance.Empty.BackColor = color;
			View.OptionsBehavior.Editable = editable;
			View.OptionsSelection.EnableAppearanceFocusedCell = editable;
			View.OptionsSelection.EnableAppearanceFocusedRow = editable;
		}

		private void SetRowCellValue(DataRow[] source) {
			this.Cursor = Cursors.WaitCursor;
			
			// The first source row fills the focused row, and a new row is added first only if
			// focus sits on an empty new-item row. Each later source row adds its own row. For
			// example, 3 products picked from an empty new-item row add 3 rows.
			for (int i = 0; i < source.Length; ++i) {
				if (i > 0) {
					View.AddNewRow();
				} else if(View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle)==null){
					View.AddNewRow();
				}
				SetRowCellValue(View.FocusedRowHandle, source[i]);
			}
			
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Copies product columns into the row. Description comes from the language-prefixed MPName
		/// column, ListPrice from the PxBaseDoc.PriceX column and UnitPrice from
		/// Doc.GetLastPurchasePrice. Qty is reset to 1 and Total to 0 before Doc.UpdateItemTotal
		/// recomputes them.
		/// </summary>
		private void SetRowCellValue(int rowHandle, DataRow source) {
			int handle = rowHandle;
			PxDoc.ProductAlertMessage(source);

			View.SetRowCellValue(handle, "BCCode", source["BCCode"]);
			View.SetRowCellValue(handle, "MPCode", source["MPCode"]);
			View.SetRowCellValue(handle, "BC_Id", source["BC_Id"]);
			View.SetRowCellValue(handle, "MP_Id", source["MP_Id"]);
			View.SetRowCellValue(handle, "Description", source[PxResource.Prefix + "MPName"]);
			View.SetRowCellValue(handle, "MPType", source["MPType"]);
			View.SetRowCellValue(handle, "ListPrice", source[PxBaseDoc.PriceX]);
			View.SetRowCellValue(handle, "UnitPrice", Doc.GetLastPurchasePrice());
			View.SetRowCellValue(handle, "Vatable", source["Vatable"]);			
			View.SetRowCellValue(handle, "UM_Id", source["UM_Id"]);
			View.SetRowCellValue(handle, "UMRatio", source["UMRatio"]);
			View.SetRowCellValue(handle, "Qty", 1);
			View.SetRowCellValue(handle, "Total", 0);
			View.SetRowCellValue(handle, "WH_Id", Doc.GetDefaultWH_Id(handle));
			Doc.UpdateItemTotal(View);
			
			// Commits the focused row's edits; the callers here pass the focused handle, so this
			// is the same row that was just filled.
			View.UpdateCurrentRow();
		}

		#region rTextEdit Area

		private void rTextEdit_Validating(object sender, CancelEventArgs e) {
			// The editor's value is written into the focused cell before the totals are
			// recomputed, so the calculation sees the new value even though the editor has not
			// posted it yet.
			Object obj = (sender as BaseEdit).EditValue;
			View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, obj);
			Doc.UpdateItemTotal(View);
			Doc.UpdateDocTotal();
		}

		#endregion

		/// <summary>
		/// Calling ValidateEditor on each toggle runs the Validating handler at once, so totals
		/// follow the check box without the user having to leave the cell.
		/// </summary>
		private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e) {
			View.ValidateEditor();
		}

	}
}
