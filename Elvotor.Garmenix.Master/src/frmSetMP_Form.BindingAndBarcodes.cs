/*
 * Binds product-row fields to the form's editors, shows or hides layout items, tabs and barcode
 * grid columns according to the product type flags, and runs the barcode grid and its price
 * vertical grid. Both grids use the DataTable of a Barcode object built for ProductId, with an
 * extra boolean IsPrimary column that marks the product's default barcode. Barcode rows are
 * checked on ValidateRow against empty cells and against codes already used in the table or the
 * database, and weight-scale products need a three-digit code. New rows get a temporary Id and
 * defaults from currentDataRow, and fashion products take their prices from the model row.
 * SetControlsBinding has to run before SetControlsVisibility, because the latter reads the field
 * name from DataBindings[0] of several bound controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;

using Elvotor.Base.Master;
using Product = Elvotor.Base.Master.PxBaseMas.Product;
using FashionItems = Elvotor.Base.Master.PxBaseMas.Product.FashionItems;
using NameTypes = Elvotor.Base.Master.PxBaseMas.NameTypes;

using PxBaseBData_ = Elvotor.Base.Master.PxBaseMas.Product.Barcode;

using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Garmenix.Master
{
	public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm
	{
		#region Property Controls (Binding)
		/// <summary>
		/// Each call binds one editor to one dtProduct column through PxDataBinding.Binding, so the
		/// editors show and edit the current product row.
		/// </summary>
		private void SetControlsBinding()
		{
			// Info
			PxDataBinding.Binding(te_MPCode, dtProduct, "MPCode");               // 1. 商品編號
			PxDataBinding.Binding(te_AbbName, dtProduct, "AbbName");             // 2. 商品簡稱
			PxDataBinding.Binding(te_TMPName, dtProduct, "TMPName");             // 3.
			PxDataBinding.Binding(te_EMPName, dtProduct, "EMPName");             // 4. 商品全稱

			PxDataBinding.Binding(ce_Active, dtProduct, "Active");               // 5. 
			PxDataBinding.Binding(ce_AllowMinus, dtProduct, "AllowMinus");       // 6.
			PxDataBinding.Binding(ce_Vatable, dtProduct, "Vatable");             // 7.
			PxDataBinding.Binding(ce_ControlSN, dtProduct, "ControlSN");         // 8.
			PxDataBinding.Binding(ce_Discontinue, dtProduct, "Discontinue");     // 9.

			PxDataBinding.Binding(px_UM_Id_SU, dtProduct, "UM_Id_SU");           // 10.1
			PxDataBinding.Binding(px_UM_Id_BU, dtProduct, "UM_Id_BU");           // 10.2
			PxDataBinding.Binding(te_UM_Id_BU_UMRatio, dtProduct, "UM_Id_BU_UMRatio"); //10.3
			PxDataBinding.Binding(px_UM_Id_RW, dtProduct, "UM_Id_RW");           // 10.4
			PxDataBinding.Binding(te_UM_Id_RW_UMRatio, dtProduct, "UM_Id_RW_UMRatio"); // 10.5
			// px_Unit is bound to the same UM_Id_SU column as px_UM_Id_SU, and
			// SetControlsVisibility shows at most one of the two.
			PxDataBinding.Binding(px_Unit, dtProduct, "UM_Id_SU");					// 10.6

			PxDataBinding.Binding(icbe_AG_Id, dtProduct, "AG_Id");               // 11. 品牌 
			PxDataBinding.Binding(px_SP_Id, dtProduct, "SP_Id");                 // 12. 供應商

            PxDataBinding.Binding(px_LaunchDate, dtProduct, "LaunchDate");       // 13. 上市日期

			PxDataBinding.Binding(te_StandardCost, dtProduct, "StandardCost");   // 買進成本

			PxDataBinding.Binding(me_Description, dtProduct, "Description");     // 15. 
			PxDataBinding.Binding(me_Memo, dtProduct, "Memo");                   // 16.
			PxDataBinding.Binding(me_AlertMsg, dtProduct, "AlertMsg");           // 17. 

			PxDataBinding.Binding(me_DrugLabel, dtProduct, "DrugLabel");         // 18. 藥品注意事項

			// The three expiry controls are bound only for MPTypes.None and stay unbound for every
			// other product type.
			if (CurrentMPType == Product.MPTypes.None)
			{
                PxDataBinding.Binding(icbe_CB_ExpType, dtProduct, "CB_ExpType");       // 19. 使用期限類別  
                PxDataBinding.Binding(te_CB_ExpNMonth, dtProduct, "CB_ExpNMonth");     // 20. 使用期限
                PxDataBinding.Binding(px_CB_ExpDate, dtProduct, "CB_ExpDate");         // 21. 使用期限
			}
		}
		/// <summary>
		/// Maps true to Always and false to Never.
		/// </summary>
		private LayoutVisibility GetVisibility(bool value)
		{
			if (value)
				return LayoutVisibility.Always;
			return LayoutVisibility.Never;
		}
        private void SetControlsVisibility()
        {
            // BeginUpdate and EndUpdate wrap all the changes so the layout is rebuilt once and not
            // once per item.
            layoutControl1.BeginUpdate();

            xtp_StockBalance.PageVisible = IsGeneral || IsFashion;
            xtp_LotBalance.PageVisible = IsGeneral || IsFashion;
            // The purchase history tab also needs costVisible, the same flag that hides the
            // standard cost item further down.
            xtp_PurchaseHistory.PageVisible = (IsGeneral || IsFashion) && costVisible;

            emptySpaceItem9.Visibility = PxHelper.GetLayoutVisibility(IsFashion);

            lci_FS_MDCode.Visibility = Product.FieldCanVisibilityByMPType("MDCode", CurrentMPType);
            lci_FS_CLCode.Visibility = Product.FieldCanVisibilityByMPType("CLCode", CurrentMPType);
            lci_FS_Size.Visibility = Product.FieldCanVisibilityByMPType("SZCode", CurrentMPType);

            // The field name comes from the control's first binding rather than a literal, so the
            // rule follows whatever column SetControlsBinding bound; a control with no binding
            // would throw here.
            lci_AllowMinus.Visibility = Product.FieldCanVisibilityByMPType(ce_AllowMinus.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            lcg_ProductSpecification.Visibility = Product.FieldCanVisibilityByMPType(me_Description.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);

            lci_ControlSN.Visibility = Product.FieldCanVisibilityByMPType(ce_ControlSN.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            lcg_SN_Warranty.Visibility = GetVisibility(controlSN);

            lcg_DrugLabel.Visibility = Product.FieldCanVisibilityByMPType("DrugLabel", CurrentMPType);

            lci_SP_Id.Visibility = Product.FieldCanVisibilityByMPType(px_SP_Id.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            lci_AG_Id.Visibility = Product.FieldCanVisibilityByMPType(icbe_AG_Id.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            lci_UM_Id_SU.Visibility = Product.FieldCanVisibilityByMPType(px_UM_Id_SU.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            
            lci_UM_Id_BU.Visibility = Product.FieldCanVisibilityByMPType(px_UM_Id_BU.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            // Each ratio item takes its visibility from the unit picker it belongs to.
            lci_UM_Id_BU_UMRatio.Visibility = lci_UM_Id_BU.Visibility;
            lci_UM_Id_RW.Visibility = Product.FieldCanVisibilityByMPType(px_UM_Id_RW.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            lci_UM_Id_RW_UMRatio.Visibility = lci_UM_Id_RW.Visibility;
            // lci_Unit starts hidden and is shown only in the single-unit case below.
            lci_Unit.Visibility = LayoutVisibility.Never;

            // When the sales unit is the only unit that can show, the sales-unit item is hidden
            // and lci_Unit, bound to the same UM_Id_SU column, takes its place.
            if (lci_UM_Id_SU.Visibility == LayoutVisibility.Always && lci_UM_Id_BU.Visibility == LayoutVisibility.Never && lci_UM_Id_RW.Visibility == LayoutVisibility.Never)
            {
                lcg_UnitMeasure.Visibility = LayoutVisibility.Never;
                lci_UM_Id_SU.Visibility = LayoutVisibility.Never;
                lci_Unit.Visibility = LayoutVisibility.Always;
            }
            // The unit group is set again here whatever the branch above did, from whether the
            // buying-unit or raw-material-unit item is visible.
            lcg_UnitMeasure.Visibility = GetVisibility(lci_UM_Id_BU.Visible || lci_UM_Id_RW.Visible);

            if (costVisible)
                lci_StandardCost.Visibility = Product.FieldCanVisibilityByMPType(te_StandardCost.DataBindings[0].BindingMemberInfo.BindingField, CurrentMPType);
            else
                lci_StandardCost.Visibility = LayoutVisibility.Never;

            // Each barcode grid column has its own list of type flags; a fashion product, for
            // example, shows the unit, ratio, Buying and PriceOnSale columns but not DPrice.
            gridColumn_BC_UM_Id.Visible = IsGeneral || IsFashion || IsWeightScale || IsRawMaterial || IsDrug;
            gridColumn_BC_UMRaio.Visible = IsGeneral || IsFashion || IsWeightScale || IsRawMaterial || IsDrug;
            gridColumn_BC_Buying.Visible = IsGeneral || IsNonInventory || IsFashion || IsWeightScale || IsRawMaterial || IsDrug;
            gridColumn_BC_DPrice.Visible = IsService || IsGeneral || IsNonInventory || IsFixedSet || IsWeightScale || IsTreatmentSingle || IsTreatmentCourse || IsRawMaterial || IsDrug;
            gridColumn_BC_PriceOnSale.Visible = IsService || IsGeneral || IsNonInventory || IsFashion || IsRawMaterial || IsDrug;
            gridColumn_PS_DiscountPrice.Visible = IsNonFixedSet;

            // The list price item shows for every type flag checked here except IsNonFixedSet.
            lci_ListPrice.Visibility = GetVisibility(IsService || IsGeneral || IsNonInventory || IsFixedSet || IsFashion || IsWeightScale || IsTreatmentSingle || IsTreatmentCourse || IsBOM || IsRawMaterial || IsDrug);
            lcg_ProductSetItem.Visibility = GetVisibility(IsFixedSet || IsNonFixedSet);
            lcg_TreatmentCourseItem.Visibility = GetVisibility(IsTreatmentCourse);
            lcg_RawMaterialFormulas.Visibility = GetVisibility(IsBOM || IsTreatmentSingle);

            layoutControl1.EndUpdate();
        }
		#endregion

		#region Property Controls (Barcode)

		private bool ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
		{
			// Convert.ToString turns null and DBNull into an empty string, so a missing cell
			// fails, while "0" or a space passes.
			string value = Convert.ToString(view.GetRowCellValue(e.RowHandle, column));
			if (value == "")
			{
				String msg = PxResource.GetStringMessages("NotEmpty");
                view.SetColumnError(column, msg);
				return false;
			}
			// A passing check clears any earlier error on this column.
			view.SetColumnError(column, String.Empty);
			return true;
		}
		/// <summary>
		/// <para>IsPrimary: 是否為主條碼</para>
		/// </summary>
		private const String IsPrimary = "IsPrimary";

		/// <summary>
		/// Reads the barcode grid's DataSource, which holds barcode.Table only after
		/// LoadDataBarcode has run.
		/// </summary>
		private DataTable dtBarcode { get { return (DataTable)gridBC.DataSource; } }

		private void InitBarcode()
		{
            vGridBP.ToolTipController = this.toolTipController1;

			// Hides vertical grid rows named Price followed by a number above the configured
			// number of sale prices; with NumSalePrice 3, Price4 and higher are hidden. Every row
			// field that starts with Price must end in digits, because that remainder is parsed as
			// an integer.
			int numSalePrice = PxConfigPolicy.NumSalePrice;         // 售價數量策略
            foreach (DevExpress.XtraVerticalGrid.Rows.EditorRow eR in vGridBP.Rows)
			{
				String fn = eR.Properties.FieldName;
				if (fn.StartsWith("Price") && Convert.ToInt32(fn.Replace("Price", "")) > numSalePrice)
					eR.Visible = false;
			}

			//-- Barcode RowUpdated, ValidateRow, InvalidRowException, InitNewRow, CustomColumnDisplayText, FocusedRowChanged
			viewBC.RowUpdated += new RowObjectEventHandler(this.pxGridViewBC_RowUpdated);
			// These handlers are added with +=, so each extra call of InitBarcode would subscribe
			// them again.
			viewBC.ValidateRow += new ValidateRowEventHandler(this.pxGridViewBC_ValidateRow);
			viewBC.InvalidRowException += new InvalidRowExceptionEventHandler(this.pxGridViewBC_InvalidRowException);
			viewBC.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.pxGridViewBC_InitNewRow);
			viewBC.KeyDown += new KeyEventHandler(this.pxGridViewBC_KeyDown);
			viewBC.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.pxGridViewBC_CustomColumnDisplayText);
			viewBC.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.pxGridViewBC_CustomDrawRowIndicator);
			viewBC.FocusedRowChanged += new FocusedRowChangedEventHandler(this.pxGridViewBC_FocusedRowChanged);
			// The barcode column gets its own text editor that turns input to upper case and
			// allows at most 20 characters.
			gridColumn_BC_BCCode.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			(gridColumn_BC_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).CharacterCasing = CharacterCasing.Upper;	// 轉成大寫輸出
			(gridColumn_BC_BCCode.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).MaxLength = 20;
			// Drop Down for Columns
			{
				Base.Master.PxBaseMas.RepositoryItem ri = new Base.Master.PxBaseMas.RepositoryItem();
				gridColumn_BC_DPrice.ColumnEdit = ri.GetRepositoryItemCheckEdit();
				gridColumn_BC_PriceOnSale.ColumnEdit = ri.GetRepositoryItemCheckEdit();
				gridColumn_BC_Buying.ColumnEdit = ri.GetRepositoryItemCheckEdit();
				gridColumn_BC_Selling.ColumnEdit = ri.GetRepositoryItemCheckEdit();

				gridColumn_BC_IsPrimary.ColumnEdit = new Elvotor.Base.Master.PxBaseMas.RepositoryItem().GetRepositoryItemCheckEdit(true);
				(gridColumn_BC_IsPrimary.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += Barcode_IsPrimary_CheckedChanged;

                RepositoryItemPxGridLookUpEdit ri2 = new RepositoryItemPxGridLookUpEdit();
                Base.Master.PxBaseMas.Product.UnitMeasure.SetRepositoryItemPxGridLookUpEdit(ri2, NameTypes.AbbName);
                gridColumn_BC_UM_Id.ColumnEdit = ri2;
			}

			// Popup -> Delete
			barcodePopupMenu = new PopupMenu(barManager);

			// Both this popup item and the Delete key in pxGridViewBC_KeyDown end up in
			// DeleteBarcode.
			barcodeButtonDelete = new BarButtonItem(barManager, "Delete");
			barcodeButtonDelete.Tag = "%Delete";
			barcodeButtonDelete.ItemClick += new ItemClickEventHandler(barcodeButtonDelete_ItemClick);
			barcodePopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(barcodeButtonDelete));
		}

		private void LoadDataBarcode()
		{
			// A new Barcode object for ProductId supplies the table, and the IsPrimary column is
			// added to it before either grid is bound.
			barcode = new PxBaseMas.Product.Barcode(ProductId);

			// Data Source
			CreateBarcodeIsPrimaryColumn();
			// The product row's BC_Id_DF picks the primary barcode; if no row has that Id, the
			// first row becomes primary.
			SetIsPrimaryBarcode(PxConvert.ToInt32(currentDataRow["BC_Id_DF"]));

			gridBC.DataSource = barcode.Table;
			// The vertical price grid uses the same table as the barcode grid, so prices edited
			// there belong to the same barcode rows.
			vGridBP.DataSource = gridBC.DataSource;
		}
		private void CreateBarcodeIsPrimaryColumn()
		{
			DataTable dt = barcode.Table;
			DataColumn dc = dt.Columns.Add(IsPrimary, typeof(bool));
			// Rows that exist when the column is added hold DBNull in it until SetIsPrimaryBarcode
			// fills it in.
			dc.ReadOnly = false;
		}

		private void SetIsPrimaryBarcode(int bc_id)
		{
			// An empty table is left as it is.
			if (barcode.Table.Rows.Count == 0)
				return;
			// Rows.Find looks up the table's primary key, so the table needs one. When bc_id is
			// not found, only row 0 is set to true and the other rows keep their values.
			if (barcode.Table.Rows.Find(bc_id) == null)
			{
				barcode.Table.Rows[0][IsPrimary] = true;
				return;
			}
			foreach (DataRow dr in barcode.Table.Rows)
				dr[IsPrimary] = (PxConvert.ToInt32(dr["Id"]) == PxConvert.ToInt32(bc_id));
		}

		private void Barcode_IsPrimary_CheckedChanged(object sender, EventArgs e)
		{
			// The focused row's Id is used whichever way the box was toggled, so that row becomes
			// primary when Find locates it, even when the box is being unchecked.
			int rowhandle = viewBC.FocusedRowHandle;
			if (viewBC.IsDataRow(rowhandle))
			{
				int Id = PxConvert.ToInt32(viewBC.GetRowCellValue(rowhandle, "Id"));
				SetIsPrimaryBarcode(Id);
			}
		}
		private int GetIsPrimaryBarcode()
		{
			// Returns -1 for an empty table.
			if(barcode.Table.Rows.Count == 0)
				return -1;
			foreach (DataRow dr in barcode.Table.Rows)
				if (dr[IsPrimary].Equals(true))
					return PxConvert.ToInt32(dr["Id"]);

			// When no row is flagged, row 0 is marked primary in the table and its Id is returned,
			// so this getter can change the data.
			barcode.Table.Rows[0][IsPrimary] = true;
			return PxConvert.ToInt32(barcode.Table.Rows[0]["Id"]);
		}

		private void SetEditableOfBarcode(bool editable)
		{
			Color readonlyColor;
			if (editable)
			{
				// Edit mode shows the new-item row at the bottom and a row focus frame with a
				// white background.
				viewBC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
				viewBC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
				readonlyColor = Color.White;
			}
			else
			{
				viewBC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
				viewBC.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
				// Read-only mode hides the new-item row and uses the style controller's read-only
				// back color.
				readonlyColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
			}

			// Barcode
			viewBC.Appearance.Row.BackColor = readonlyColor;
			viewBC.Appearance.Empty.BackColor = readonlyColor;
			viewBC.OptionsBehavior.Editable = editable;
			viewBC.OptionsSelection.EnableAppearanceFocusedCell = editable; // 格子反白的動作
			viewBC.OptionsSelection.EnableAppearanceFocusedRow = editable;  // 列反白的動作

			// Barcode Price
            vGridBP.Appearance.FocusedRecord.BackColor = readonlyColor;
            // The price grid gets the same color and editable state as the barcode grid.
            vGridBP.Appearance.RecordValue.BackColor = readonlyColor;
            vGridBP.Appearance.Empty.BackColor = readonlyColor;
            vGridBP.OptionsBehavior.Editable = editable;
		}
		#endregion

		private bool ValidateBarcode()
		{
			// Reports only the column errors the view currently holds, as set by ValidateRow; it
			// does not run the checks again.
			return !viewBC.HasColumnErrors;
		}
		private void DeleteBarcode()
		{
			DataView dv = viewOD.DataSource as DataView;
			int[] rows = viewBC.GetSelectedRowsOfDataRow();
			// The selected data rows are passed to Barcode.Delete, and the order-code clean-up
			// below runs only when it reports success.
			Boolean done = PxBaseMas.Product.Barcode.Delete(viewBC.GetDataRows(rows), true);
			if (done)
			{
				// Only when IsCustom_Dradato is set are the rows of viewOD's view removed from
				// dtOrderCode after a successful delete.
				if (PxConfigDb.IsCustom_Dradato)
				{
					if (dtOrderCode != null)
					{
						// Each row in viewOD's view is removed from dtOrderCode, not only rows
						// tied to the deleted barcodes.
						foreach (DataRowView drv in dv)
						{
							DataRow dr = drv.Row;
							dtOrderCode.Rows.Remove(dr);
						}
					}
				}
			}
		}

		#region Property View (Barcode)
		void barcodeButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteBarcode();
		}
        void pxGridViewBC_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }
		// Show Messagebox Error when exists (Barcode)
		void pxGridViewBC_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			ColumnView view = sender as ColumnView;
			int handle = e.RowHandle;

			// Group rows and other non-data handles are skipped, while the new-item row is still
			// checked.
			if (!view.IsDataRow(handle) && !view.IsNewItemRow(handle))
				return;

			int barcode_Id = PxConvert.ToInt32(view.GetRowCellValue(handle, "Id"));
			String bcCode = view.GetRowCellValue(handle, "BCCode").ToString();

			// Weight Scale, 20190825
			if (IsWeightScale)
			{
				int n;
				// A weight-scale barcode must be exactly three characters that parse as an
				// integer; "012" passes, while "12" and "1a2" fail.
				if (bcCode.Length != 3 || !int.TryParse(bcCode, out n))
				{
					view.SetColumnError(view.Columns["BCCode"], "Invalid Barcode format! Barcode must be in [001] - [999]");
					e.Valid = false;
					return;
				}
			}

			// Barcode, DuplicateBarcode validation :	Prompt message expression
			DataRow[] drBCs = dtBarcode.Select("BCCode = '" + bcCode.Replace("'", "''") + "' AND Id <> " + barcode_Id);
			if (drBCs.Length > 0)
			{
				view.SetColumnError(view.Columns["BCCode"], String.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxString.AddDoubleQuote(bcCode)));
				e.Valid = false;
				return;
			}

            // Barcode (in database)

			DataRow drBC = PxBaseBData_.GetDataRow(bcCode);
			if (drBC != null && PxConvert.ToInt32(drBC["Id"]) != barcode_Id)
			{
                String msg = String.Format(PxResource.GetStringControls("Barcode") + 
                    PxResource.GetStringMessages("IsAlreadyExistsDoYouWantToOpen"), PxString.AddDoubleQuote(bcCode));
				// Answering Yes opens the product that owns the code, found through MP_Id; the row
				// is marked invalid whichever button is pressed.
				if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					drBC = Product.GetDataRow(PxConvert.ToInt32(drBC["MP_Id"]));
					Product.OpenItem(drBC);
				}

                view.SetColumnError(view.Columns["BCCode"], String.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxString.AddDoubleQuote(bcCode)));
                e.Valid = false;
				return;
			}
            // Clears an error left by an earlier failed attempt before the non-empty checks run.
            view.SetColumnError(view.Columns["BCCode"], String.Empty);

            // The && chain stops at the first empty column, so the columns after it keep whatever
            // error state they had.
            e.Valid = ValidateNonEmptyColumn(view, view.Columns["BCCode"], e) &&
                ValidateNonEmptyColumn(view, view.Columns["UM_Id"], e) &&
                ValidateNonEmptyColumn(view, view.Columns["UMRatio"], e);
		}
        void pxGridViewBC_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's own error dialog, so an invalid row shows only the column
            // error set during validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
		void pxGridViewBC_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			ColumnView view = sender as ColumnView;
			// GetTemporaryId supplies an Id that is not yet in dtBarcode, so the duplicate check's
			// Id filter can tell this row apart from saved rows.
			view.SetRowCellValue(e.RowHandle, view.Columns["Id"], Elvotor.Base.Master.PxBaseMas.GetTemporaryId(dtBarcode, "Id"));
			view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], ProductId);
			// A new barcode starts on the product's sales unit with a ratio of 1, so a barcode
			// that is only typed in keeps one sales unit per scan.
			view.SetRowCellValue(e.RowHandle, view.Columns["UM_Id"], currentDataRow["UM_Id_SU"]);
			view.SetRowCellValue(e.RowHandle, view.Columns["UMRatio"], 1);
			view.SetRowCellValue(e.RowHandle, view.Columns["DPrice"], false);
			view.SetRowCellValue(e.RowHandle, view.Columns["PriceOnSale"], false);
			view.SetRowCellValue(e.RowHandle, view.Columns["Buying"], true);
			view.SetRowCellValue(e.RowHandle, view.Columns["Selling"], true);

			DataRow drModel = null;
			if (IsFashion)
			{
				String mpCode = PxConvert.ToString(currentDataRow["MPCode"]);
				// For fashion products the model code is taken from the product's MPCode through
				// SKU.Info, and the model row supplies the prices.
				FashionItems.SKU.Info info = new FashionItems.SKU.Info(mpCode, false);
				drModel = FashionItems.Model.GetDataRow(info.MDCode);
				if (drModel == null)
				{
					MessageBox.Show("Model Code: " + info.MDCode + " is not found!", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					// When the model is missing, the method returns before the price loop, so the
					// Price columns of this row are left unset.
					return;
				}
			}
			// Price1 to Price10 are all written, including rows hidden by NumSalePrice; they get
			// the model's prices for fashion products and 0 for every other type.
			for (int i = 1; i <= 10; i++)
			{
				String columnName = "Price" + i;
				view.SetRowCellValue(e.RowHandle, view.Columns[columnName], (IsFashion) ? PxConvert.ToDecimal(drModel[columnName]) : 0);
			}
		}
        void pxGridViewBC_KeyDown(object sender, KeyEventArgs e)
		{
			// Both shortcuts work only while editMode is on.
			if (editMode && e.KeyCode == Keys.Delete)
				DeleteBarcode();
			else if (editMode && e.KeyCode == Keys.F8)
			{
				// AddNewRow raises InitNewRow first, so the defaults are set before BCCode is
				// replaced with the product code.
				viewBC.AddNewRow();
				viewBC.SetRowCellValue(viewBC.FocusedRowHandle, "BCCode", currentDataRow["MPCode"]);
				// UpdateCurrentRow runs ValidateRow, so if another barcode already uses the
				// product code, the new row is rejected.
				viewBC.UpdateCurrentRow();
			}
		}

		#endregion
	}
}
