/*
 * Binds and edits three child grids of the product form, each tied to the current product: per-row
 * codes under the barcode grid, set items, and course items. Each block follows the same pattern.
 * An Init method wires grid events and a Delete popup button, a LoadData method builds a fresh
 * data object and binds its Table, SetEditable toggles edit mode, a Validate method reports column
 * errors, and Delete removes the selected rows. The code grid, gridOD, is bound to a filtered
 * DataView that follows the row focused in viewBC. New set and course rows are filled from a
 * barcode picker rather than typed in.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Elvotor.Base.Master;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using OrderCode = Elvotor.Base.Master.PxBaseMas.Product.OrderCode;
    using ProductSet = Elvotor.Base.Master.PxBaseMas.Product.ProductSet;
    using TreatmentCourse = Elvotor.Base.Master.PxBaseMas.Product.TreatmentCourse;
    using Barcode = Elvotor.Base.Master.PxBaseMas.Product.Barcode;
    using Supplier = Elvotor.Base.Master.PxBaseMas.Supplier;

    public partial class frmSetMP_Form : XtraForm
    {
        /// <summary>
        /// Formats the UMRatio cell as "1 x ratio unit", with the unit taken from the px_UM_Id_SU
        /// editor text. For example, 12 with unit text U shows "1 x 12 U", and 1234.56789 shows "1
        /// x 1,234.5679", since the pattern keeps at most four decimals.
        /// </summary>
        private void pxGridViewBC_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ( e.Column.FieldName == "UMRatio" )
            {
                e.DisplayText = string.Format("1 x {0:#,##0.####} " + px_UM_Id_SU.Text, e.Value);
            }
        }

        /// <summary>
        /// Re-filters the code grid to the newly focused viewBC row. This needs ordercode to have
        /// been built by LoadDataOrderCode() first whenever IsCustom_Dradato is on, because the
        /// overload reads ordercode.Table.
        /// </summary>
        private void pxGridViewBC_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.LoadDataOrderCode(PxConvert.ToInt32(this.viewBC.GetRowCellValue(e.FocusedRowHandle, "Id")));
        }

        /// <summary>
        /// Replaces the default indicator glyph on selected rows with the collection's
        /// row-indicator image, centred in the cell.
        /// </summary>
        private void pxGridViewBC_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if ( e.Info.IsRowIndicator && this.viewBC.IsRowSelected(e.RowHandle) )
            {
                // Clearing ImageIndex lets the painter draw the cell background without its own
                // glyph, so the custom image is not drawn over it.
                e.Info.ImageIndex = -1;
                e.Painter.DrawObject(e.Info);
                Rectangle r = e.Bounds;
                // Centring works on the bounds shrunk by one pixel per side. With a 20-pixel-wide
                // cell and a 16-pixel image, r.Width is 18 and x = r.X + 1.
                r.Inflate(-1, -1);
                Image image = this.collection.ImageRowIndicator;
                int x = r.X + ( r.Width - image.Width ) / 2;
                int y = r.Y + ( r.Height - image.Height ) / 2;

                e.Graphics.DrawImageUnscaled(image, x, y);
                // Handled stops the grid from painting the indicator again over the custom
                // drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads from ordercode.Table rather than gridOD.DataSource, because gridOD is bound to a
        /// DataView, and casting that to DataTable would throw.
        /// </summary>
        private DataTable dtOrderCode
        {
            get { return this.ordercode.Table; }
        }

        /// <summary>
        /// Everything here runs only when IsCustom_Dradato is on. Otherwise no handlers are
        /// attached and ordercodePopupMenu and ordercodeButtonDelete stay unassigned.
        /// </summary>
        private void InitOrderCode()
        {
            if ( PxConfigDb.IsCustom_Dradato )
            {
                this.viewOD.RowUpdated += new RowObjectEventHandler(this.viewOD_RowUpdated);
                this.viewOD.ValidateRow += new ValidateRowEventHandler(this.viewOD_ValidateRow);
                this.viewOD.InvalidRowException += new InvalidRowExceptionEventHandler(this.viewOD_InvalidRowException);
                this.viewOD.InitNewRow += new InitNewRowEventHandler(this.viewOD_InitNewRow);
                this.viewOD.KeyDown += new KeyEventHandler(this.viewOD_KeyDown);

                // Codes are forced to upper case as they are typed.
                this.gridColumnOD_ODCode.ColumnEdit = new RepositoryItemTextEdit();
                ( this.gridColumnOD_ODCode.ColumnEdit as RepositoryItemTextEdit ).CharacterCasing = CharacterCasing.Upper;

                this.gridColumnOD_SP_Id.ColumnEdit = new RepositoryItemPxGridLookUpEdit();
                // The supplier column gets a lookup editor that Supplier configures.
                Supplier.SetRepositoryItemPxGridLookUpEdit(this.gridColumnOD_SP_Id.ColumnEdit as RepositoryItemPxGridLookUpEdit);

                this.ordercodePopupMenu = new PopupMenu(this.barManager);

                this.ordercodeButtonDelete = new BarButtonItem(this.barManager, "Delete");
                this.ordercodeButtonDelete.Tag = "%Delete";
                this.ordercodeButtonDelete.ItemClick += new ItemClickEventHandler(this.ordercodeButtonDelete_ItemClick);

                this.ordercodePopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.ordercodeButtonDelete));
            }
        }

        /// <summary>
        /// Rebuilds ordercode for the current product, then shows the codes of the focused viewBC
        /// row. When no data row is focused, gridOD keeps whatever DataSource it had before.
        /// </summary>
        private void LoadDataOrderCode()
        {
            if ( PxConfigDb.IsCustom_Dradato )
            {
                this.ordercode = new OrderCode(this.ProductId);

                if ( this.viewBC.IsDataRow(this.viewBC.FocusedRowHandle) )
                {
                    this.LoadDataOrderCode(PxConvert.ToInt32(this.viewBC.GetRowCellValue(this.viewBC.FocusedRowHandle, "Id")));
                }
            }
        }

        /// <summary>
        /// Shows only the codes whose BC_Id equals bc_id, through a new DataView over the shared
        /// ordercode table. For example, bc_id 42 gives the filter "BC_Id = 42". Edits made through
        /// the view land in that same table.
        /// </summary>
        private void LoadDataOrderCode(int bc_id)
        {
            if ( PxConfigDb.IsCustom_Dradato )
            {
                DataView dataview = new DataView(this.ordercode.Table);
                dataview.RowFilter = "BC_Id = " + bc_id;
                this.gridOD.DataSource = dataview;
            }
        }

        /// <summary>
        /// Editable mode adds a new-item row at the bottom and uses row focus with a white
        /// background. Read-only mode removes the new-item row and uses the style controller's
        /// read-only colour.
        /// </summary>
        private void SetEditableOfOrderCode(bool editable)
        {
            if ( PxConfigDb.IsCustom_Dradato )
            {
                Color backColor;

                if ( editable )
                {
                    this.viewOD.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                    this.viewOD.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

                    backColor = Color.White;
                }
                else
                {
                    this.viewOD.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                    this.viewOD.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

                    backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
                }

                this.viewOD.Appearance.Row.BackColor = backColor;
                this.viewOD.Appearance.Empty.BackColor = backColor;

                this.viewOD.OptionsBehavior.Editable = editable;
                this.viewOD.OptionsSelection.EnableAppearanceFocusedCell = editable;
                this.viewOD.OptionsSelection.EnableAppearanceFocusedRow = editable;
            }
        }

        /// <summary>
        /// True when viewOD has no column errors.
        /// </summary>
        private bool ValidateOrderCode()
        {
            return ( this.viewOD.HasColumnErrors == false );
        }

        /// <summary>
        /// Passes the DataRows behind the selected data rows to OrderCode.Delete. Group rows and
        /// the new-item row are not included in the handles.
        /// </summary>
        private void DeleteOrderCode()
        {
            int[] rowHandles = this.viewOD.GetSelectedRowsOfDataRow();
            OrderCode.Delete(this.viewOD.GetDataRows(rowHandles), true);
        }

        private void ordercodeButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteOrderCode();
        }

        private void viewOD_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Accepts every data row and the new-item row without any check. Other handles, such as
        /// group rows, return without setting e.Valid.
        /// </summary>
        private void viewOD_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int rowHandle = e.RowHandle;

            if ( view.IsDataRow(rowHandle) == false && view.IsNewItemRow(rowHandle) == false )
            {
                return;
            }

            e.Valid = true;
        }

        /// <summary>
        /// NoAction suppresses the grid's own message box for an invalid row.
        /// </summary>
        private void viewOD_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Gives the new code a temporary Id drawn from the existing Ids in dtOrderCode. It also
        /// stamps the BC_Id of the focused viewBC row, so the row passes the DataView's BC_Id
        /// filter and stays visible in gridOD.
        /// </summary>
        private void viewOD_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int viewBC_FocusedRowHandle = this.viewBC.FocusedRowHandle;
            int productBarcodeId = PxConvert.ToInt32(this.viewBC.GetRowCellValue(viewBC_FocusedRowHandle, "Id"));

            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], PxBaseMas.GetTemporaryId(this.dtOrderCode, "Id"));
            view.SetRowCellValue(e.RowHandle, view.Columns["BC_Id"], productBarcodeId);
        }

        /// <summary>
        /// The Delete key removes the selected codes only while editMode is set.
        /// </summary>
        private void viewOD_KeyDown(object sender, KeyEventArgs e)
        {
            if ( this.editMode && e.KeyCode == Keys.Delete )
            {
                this.DeleteOrderCode();
            }
        }

        /// <summary>
        /// The cast holds because LoadDataProductSet binds gridPS straight to productSet.Table.
        /// </summary>
        private DataTable dtProductSet
        {
            get
            {
                return (DataTable)this.gridPS.DataSource;
            }
        }

        /// <summary>
        /// Wires the set grid. The new-item row never opens an inline editor: ShowingEditor and
        /// RowClick send it to a barcode picker instead.
        /// </summary>
        private void InitProductSet()
        {
            this.viewPS.RowUpdated += new RowObjectEventHandler(this.viewPS_RowUpdated);
            this.viewPS.ValidateRow += new ValidateRowEventHandler(this.viewPS_ValidateRow);
            this.viewPS.InvalidRowException += new InvalidRowExceptionEventHandler(this.viewPS_InvalidRowException);
            this.viewPS.InitNewRow += new InitNewRowEventHandler(this.viewPS_InitNewRow);
            this.viewPS.KeyDown += new KeyEventHandler(this.viewPS_KeyDown);
            this.viewPS.RowClick += new RowClickEventHandler(this.viewPS_RowClick);
            this.viewPS.CellValueChanged += new CellValueChangedEventHandler(this.viewPS_CellValueChanged);
            this.viewPS.ShowingEditor += new CancelEventHandler(this.viewPS_ShowingEditor);
            this.viewPS.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.viewPS_CustomDrawFooterCell);

            this.productSetPopupMenu = new PopupMenu(this.barManager);

            this.productSetButtonDelete = new BarButtonItem(this.barManager, "Delete");
            this.productSetButtonDelete.Tag = "%Delete";
            this.productSetButtonDelete.ItemClick += new ItemClickEventHandler(this.productSetButtonDelete_ItemClick);

            this.productSetPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.productSetButtonDelete));
        }

        /// <summary>
        /// Creates a new ProductSet from ProductId and CurrentMPType on every load, rebinds gridPS,
        /// and refreshes the group caption total.
        /// </summary>
        private void LoadDataProductSet()
        {
            this.productSet = new ProductSet(this.ProductId, this.CurrentMPType);
            this.gridPS.DataSource = this.productSet.Table;
            this.DisplaySetPriceOnPage();
        }

        /// <summary>
        /// Like the code grid, but the new-item row sits at the top and acts as a button, so
        /// clicking it opens the picker instead of starting a blank row.
        /// </summary>
        private void SetEditableOfProductSet(bool editable)
        {
            Color backColor;

            if ( editable )
            {
                this.viewPS.NewItemRowActAsBarButton = true;
                this.viewPS.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.viewPS.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

                backColor = Color.White;
            }
            else
            {
                this.viewPS.NewItemRowActAsBarButton = false;
                this.viewPS.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.viewPS.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            this.viewPS.Appearance.Row.BackColor = backColor;
            this.viewPS.Appearance.Empty.BackColor = backColor;

            this.viewPS.OptionsBehavior.Editable = editable;
            this.viewPS.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.viewPS.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private bool ValidateProductSet()
        {
            return ( this.viewPS.HasColumnErrors == false );
        }

        /// <summary>
        /// Deletes the DataRows behind the selected data rows through ProductSet.Delete.
        /// </summary>
        private void DeleteProductSet()
        {
            int[] rowHandles = this.viewPS.GetSelectedRowsOfDataRow();
            ProductSet.Delete(this.viewPS.GetDataRows(rowHandles), true);
        }

        /// <summary>
        /// Sets the group caption to the localised "ItemInSet" text plus the Amount footer total.
        /// The text is cached in the summary item's Tag on first use. A total of 1234.5 gives "
        /// (1,234.50)", and 0 gives " (0.00)".
        /// </summary>
        private void DisplaySetPriceOnPage()
        {
            GridColumn gridColumnAmount = this.viewPS.Columns["Amount"];
            if ( gridColumnAmount.SummaryItem.Tag == null )
            {
                gridColumnAmount.SummaryItem.Tag = PxResource.GetStringControls("ItemInSet");
            }

            this.lcg_ProductSetItem.Text = gridColumnAmount.SummaryItem.Tag.ToString() + string.Format(" ({0:#,#0.00})", gridColumnAmount.SummaryItem.SummaryValue);
        }

        private void productSetButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteProductSet();
        }

        private void viewPS_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Rejects a row whose BC_Id already appears in another row of dtProductSet. The focused
        /// DataRow is skipped, so a row does not clash with itself. For example, if existing rows
        /// hold 5 and 7, setting the edited row to 7 marks the BC_Id column with the "already
        /// exists" message and makes the row invalid.
        /// </summary>
        private void viewPS_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int barcodeId = PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "BC_Id"));
            int rowHandle = view.FocusedRowHandle;

            DataRow focusedDataRow = view.GetDataRow(rowHandle);
            foreach ( DataRow dr in this.dtProductSet.Rows )
            {
                if ( dr == focusedDataRow ) continue;

                if ( PxConvert.ToInt32(dr["BC_Id"]) == barcodeId )
                {
                    view.SetColumnError(view.Columns["BC_Id"], string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringControls("Barcode")));
                    e.Valid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's message box, so the column error set in ValidateRow is
        /// what the user sees.
        /// </summary>
        private void viewPS_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// New rows belong to the current product.
        /// </summary>
        private void viewPS_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;

            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], this.ProductId);
        }

        private void viewPS_KeyDown(object sender, KeyEventArgs e)
        {
            if ( this.editMode && e.KeyCode == Keys.Delete )
            {
                this.DeleteProductSet();
            }
        }

        /// <summary>
        /// Every repaint of the Amount footer refreshes the caption, which keeps the total in the
        /// caption in step with edits.
        /// </summary>
        private void viewPS_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if ( e.Info.Column == this.viewPS.Columns["Amount"] )
            {
                this.DisplaySetPriceOnPage();
            }
        }

        /// <summary>
        /// Cancels inline editing on the new-item row and simulates a single left click on it. A
        /// keystroke on that row then opens the picker as a mouse click would.
        /// </summary>
        private void viewPS_ShowingEditor(object sender, CancelEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int r = view.FocusedRowHandle;

            if ( view.IsNewItemRow(r) )
            {
                e.Cancel = true;
                viewPS_RowClick(sender, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), r));
            }
        }

        /// <summary>
        /// Opens the barcode picker, limited to non-set items, when the new-item row is clicked. It
        /// then adds one row per picked barcode that is not already in the set.
        /// </summary>
        private void viewPS_RowClick(object sender, RowClickEventArgs e)
        {
            if ( this.viewPS.IsNewItemRow(e.RowHandle) )
            {
                DataRow[] items;

                try
                {
                    // A failing picker is treated like a cancelled one, and nothing is added.
                    items = Barcode.GetItems(true, Barcode.FilterString.NonSetItems);
                }
                catch
                {
                    return;
                }

                if ( items == null || items.Length <= 0 ) return;

                // BeginDataUpdate and EndDataUpdate group the row additions, so the grid refreshes
                // once at the end instead of after each row.
                this.viewPS.BeginDataUpdate();
                for ( int i = 0; i < items.Length; ++i )
                {
                    // Rows.Find needs a primary key of MP_Id and BC_Id, in that order, on
                    // dtProductSet. Barcodes already in the set are skipped silently.
                    if ( this.dtProductSet.Rows.Find(new object[] { this.ProductId, items[i]["BC_Id"] }) == null )
                    {
                        DataRow adr = this.dtProductSet.NewRow();
                        adr["MP_Id"] = this.ProductId;
                        adr["BC_Id"] = items[i]["BC_Id"];
                        // A picked item starts at quantity 1, with Amount, NormalPrice and
                        // DiscountPrice all equal to the item's Price1.
                        adr["Qty"] = 1;
                        adr["Amount"] = items[i]["Price1"];
                        adr["MPCode"] = items[i]["MPCode"];
                        adr["BCCode"] = items[i]["BCCode"];
                        // PxResource.Prefix picks the column holding the current language's
                        // product name.
                        adr["MPName"] = items[i][PxResource.Prefix + "MPName"];
                        adr["NormalPrice"] = items[i]["Price1"];
                        adr["DiscountPrice"] = adr["NormalPrice"];
                        // Shows the unit with its ratio. For example, unit name U with UMRatio 12
                        // gives "U (12x)".
                        adr["UMInfo"] = items[i][PxResource.Prefix + "UMName"].ToString() + " (" + items[i]["UMRatio"].ToString() + "x)";
                        this.dtProductSet.Rows.Add(adr);
                    }
                }
                this.viewPS.EndDataUpdate();
            }
        }

        /// <summary>
        /// Recomputes Amount when Qty or DiscountPrice changes. Fixed sets price by NormalPrice and
        /// non-fixed sets by DiscountPrice. For example, Qty 3 with NormalPrice 50 and
        /// DiscountPrice 40 gives 150 in a fixed set and 120 in a non-fixed set. If neither flag is
        /// set, Amount is left as is, but the row is still committed.
        /// </summary>
        private void viewPS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if ( e.Column.FieldName == "Qty" || e.Column.FieldName == "DiscountPrice" )
            {
                ColumnView view = sender as ColumnView;
                decimal qty = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Qty"));
                decimal price = 0;

                if ( this.IsFixedSet )
                {
                    price = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, "NormalPrice"));
                    view.SetRowCellValue(e.RowHandle, "Amount", (qty * price));
                }
                else if ( this.IsNonFixedSet )
                {
                    price = PxConvert.ToDecimal(view.GetRowCellValue(e.RowHandle, "DiscountPrice"));
                    view.SetRowCellValue(e.RowHandle, "Amount", (qty * price));
                }

                // Commits the row at once, so the Amount summary and caption update without
                // leaving the row.
                view.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// The cast holds because LoadDataTreatmentCourse binds gridCB straight to
        /// treatmentCourse.Table.
        /// </summary>
        private DataTable dtTreatmentCourse
        {
            get
            {
                return (DataTable)this.gridCB.DataSource;
            }
        }

        /// <summary>
        /// Wires the course grid the same way as the set grid, except that no footer drawing
        /// handler is attached.
        /// </summary>
        private void InitTreatmentCourse()
        {
            this.viewCB.RowUpdated += new RowObjectEventHandler(this.viewCB_RowUpdated);
            this.viewCB.ValidateRow += new ValidateRowEventHandler(this.viewCB_ValidateRow);
            this.viewCB.InvalidRowException += new InvalidRowExceptionEventHandler(this.viewCB_InvalidRowException);
            this.viewCB.InitNewRow += new InitNewRowEventHandler(this.viewCB_InitNewRow);
            this.viewCB.KeyDown += new KeyEventHandler(this.viewCB_KeyDown);
            this.viewCB.RowClick += new RowClickEventHandler(this.viewCB_RowClick);
            this.viewCB.CellValueChanged += new CellValueChangedEventHandler(this.viewCB_CellValueChanged);
            this.viewCB.ShowingEditor += new CancelEventHandler(this.viewCB_ShowingEditor);

            this.treatmentCoursePopupMenu = new PopupMenu(this.barManager);

            this.treatmentCourseButtonDelete = new BarButtonItem(this.barManager, "Delete");
            this.treatmentCourseButtonDelete.Tag = "%Delete";
            this.treatmentCourseButtonDelete.ItemClick += new ItemClickEventHandler(this.treatmentCourseButtonDelete_ItemClick);

            this.treatmentCoursePopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(this.treatmentCourseButtonDelete));
        }

        /// <summary>
        /// Creates a new TreatmentCourse from ProductId and CurrentMPType on every load and rebinds
        /// gridCB.
        /// </summary>
        private void LoadDataTreatmentCourse()
        {
            this.treatmentCourse = new TreatmentCourse(this.ProductId, this.CurrentMPType);
            this.gridCB.DataSource = this.treatmentCourse.Table;
        }

        /// <summary>
        /// Same layout rules as the set grid: the new-item row is at the top and acts as a button
        /// while editable, and the read-only colour is used otherwise.
        /// </summary>
        private void SetEditableOfTreatmentCourse(bool editable)
        {
            Color backColor;

            if ( editable )
            {
                this.viewCB.NewItemRowActAsBarButton = true;
                this.viewCB.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.viewCB.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

                backColor = Color.White;
            }
            else
            {
                this.viewCB.NewItemRowActAsBarButton = false;
                this.viewCB.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                this.viewCB.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

                backColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            this.viewCB.Appearance.Row.BackColor = backColor;
            this.viewCB.Appearance.Empty.BackColor = backColor;

            this.viewCB.OptionsBehavior.Editable = editable;
            this.viewCB.OptionsSelection.EnableAppearanceFocusedCell = editable;
            this.viewCB.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private bool ValidateTreatmentCourse()
        {
            return ( this.viewCB.HasColumnErrors == false );
        }

        /// <summary>
        /// Deletes the DataRows behind the selected data rows through TreatmentCourse.Delete.
        /// </summary>
        private void DeleteTreatmentCourse()
        {
            int[] rowHandles = this.viewCB.GetSelectedRowsOfDataRow();
            TreatmentCourse.Delete(this.viewCB.GetDataRows(rowHandles), true);
        }

        private void treatmentCourseButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteTreatmentCourse();
        }

        private void viewCB_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Rejects a BC_Id that already appears in another course row, skipping the focused
        /// DataRow, and marks the BC_Id column with the "already exists" message.
        /// </summary>
        private void viewCB_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int barcodeId = PxConvert.ToInt32(view.GetRowCellValue(e.RowHandle, "BC_Id"));
            int rowHandle = view.FocusedRowHandle;

            DataRow focusedDataRow = view.GetDataRow(rowHandle);
            foreach ( DataRow dr in this.dtTreatmentCourse.Rows )
            {
                if ( dr == focusedDataRow ) continue;

                if ( PxConvert.ToInt32(dr["BC_Id"]) == barcodeId )
                {
                    view.SetColumnError(view.Columns["BC_Id"], string.Format(PxResource.GetStringMessages("IsAlreadyExists"), PxResource.GetStringControls("Barcode")));
                    e.Valid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's message box, leaving only the column error as feedback.
        /// </summary>
        private void viewCB_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// New course rows belong to the current product.
        /// </summary>
        private void viewCB_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;

            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], this.ProductId);
        }

        /// <summary>
        /// The Delete key removes the selected course rows only while editMode is set.
        /// </summary>
        private void viewCB_KeyDown(object sender, KeyEventArgs e)
        {
            if ( this.editMode && e.KeyCode == Keys.Delete )
            {
                this.DeleteTreatmentCourse();
            }
        }

        /// <summary>
        /// Blocks inline editing on the new-item row and forwards a simulated single left click to
        /// viewCB_RowClick for that row instead.
        /// </summary>
        private void viewCB_ShowingEditor(object sender, CancelEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            int r = view.FocusedRowHandle;

            if ( view.IsNewItemRow(r) )
            {
                e.Cancel = true;
                viewCB_RowClick(sender, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), r));
            }
        }
    }
}
