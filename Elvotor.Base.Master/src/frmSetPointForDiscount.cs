/*
 * Lets the user edit the MAS_CT_PR rows whose PRType is cash or percent discount, which are shown
 * in one grid bound to tablePR. The constructor builds the PRType editor, wires the grid events,
 * loads the rows and turns editing on. The Load event then applies localized texts. In the grid,
 * new rows get default values, rows are checked for empty Discount or Point, and the Discount text
 * is formatted by the row's type. OK gives real Ids to added rows and posts the whole table;
 * Cancel posts nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;
using CustomGrid;

namespace Elvotor.Base.Master
{
    public partial class frmSetPointForDiscount : DevExpress.XtraEditors.XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Bound as the grid's data source, so grid edits, additions and deletions land in this
        /// table's rows, and sbOK_Click posts it as a whole.
        /// </summary>
        private DataTable tablePR;

        private bool isEditing;
        #endregion

        #region Public Method

        /// <summary>
        /// Called from the Load handler, so the localized texts are applied after
        /// InitializeComponent has set the designer captions.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControl);
        }

        #endregion

        public frmSetPointForDiscount()
        {
            InitializeComponent();

            // Maps each stored PRType integer to a localized caption, so the grid shows a name
            // instead of the raw number.
            RepositoryItemImageComboBox riDiscountType = new RepositoryItemImageComboBox();

            riDiscountType.Items.AddRange(new ImageComboBoxItem[] {
                    new ImageComboBoxItem(PxResource.GetStringControls("CashDiscount"), (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount),
                    new ImageComboBoxItem(PxResource.GetStringControls("PercentDiscount"), (int)PxBaseMas.PointForGiftNDiscountType.PercentDiscount) });

            gridColumn_I_PRType.ColumnEdit = riDiscountType;

            viewPR.KeyDown += new KeyEventHandler(view_KeyDown);
            viewPR.InitNewRow += new InitNewRowEventHandler(view_InitNewRow);
            viewPR.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(view_CustomColumnDisplayText);
            viewPR.ValidateRow += new ValidateRowEventHandler(view_ValidateRow);
            viewPR.InvalidRowException += new InvalidRowExceptionEventHandler(view_InvalidRowException);

            // The table must be loaded and bound before SetEditable changes the view's options and
            // the new-item row.
            LoadItems();
            SetEditable(true);


            this.Load += new EventHandler(frmSetPointForDiscount_Load);
        }

        private void frmSetPointForDiscount_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        #region Gird Event

        /// <summary>
        /// Deletes only when no cell editor is open and the focused row is a data row, so Delete
        /// inside an editor or on the new-item row does nothing. With multi-select on, every
        /// selected row is deleted after one confirmation.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (!viewPR.IsEditing)
            {
                if (viewPR.IsDataRow(viewPR.FocusedRowHandle))
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        if (PxForm.ConfirmDelete() == DialogResult.Yes)
                            (sender as GridView).DeleteSelectedRows();
                    }
                }
            }
        }

        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            int rowHandle = e.RowHandle;

            // This Id only stands until OK, where every added row is renumbered.
            viewPR.SetRowCellValue(rowHandle, "Id", PxBaseMas.GetNewId(tablePR, "Id"));
            viewPR.SetRowCellValue(rowHandle, "PRType", (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount);
            viewPR.SetRowCellValue(rowHandle, "Discount", 0);
        }

        /// <summary>
        /// Formats Discount by the same row's PRType. For example, 1234.5 with CashDiscount shows
        /// "1,234.50 ฿  " and 12.5 with PercentDiscount shows "12.5%  ". Any other type keeps the
        /// default text.
        /// </summary>
        private void view_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Discount")
            {
                int rowHandle = e.RowHandle;
                PxBaseMas.PointForGiftNDiscountType type = (PxBaseMas.PointForGiftNDiscountType)PxConvert.ToInt32(viewPR.GetRowCellValue(rowHandle, "PRType"));

                if (type == PxBaseMas.PointForGiftNDiscountType.CashDiscount)
                {
                    e.DisplayText = PxConvert.ToDecimal(e.Value).ToString("#,##0.00 ฿  ");
                }
                else if (type == PxBaseMas.PointForGiftNDiscountType.PercentDiscount)
                {
                    e.DisplayText = PxConvert.ToDecimal(e.Value).ToString("##0.##") + "%  ";
                }
            }
        }

        private void view_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The && stops early, so when Discount is empty, Point is not checked and only the
            // Discount error is shown.
            e.Valid = this.ValidateNonEmptyColumn(viewPR, viewPR.Columns["Discount"], e) &&
                this.ValidateNonEmptyColumn(viewPR, viewPR.Columns["Point"], e);
        }

        private void view_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default error dialog. The row stays invalid, and the column
            // error icon set during validation is the only feedback.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #endregion

        #region Private Method

        private void LoadItems()
        {
            // The filter takes the two enum values as integers. Ordering by type, then by Point,
            // groups cash rows before or after percent rows, depending on those values.
            string sqlCmd = @"
                SELECT  PR.*  
                FROM    MAS_CT_PR PR   
                WHERE   PR.PRType IN (" + (int)PxBaseMas.PointForGiftNDiscountType.CashDiscount + 
                        "," + (int)PxBaseMas.PointForGiftNDiscountType.PercentDiscount + @")
                ORDER   BY PR.PRType, PR.Point";

            tablePR = PxBaseMas.Data.GetDataTable(sqlCmd, "MAS_CT_PR");
            gridControl.DataSource = tablePR;

            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Switches between edit mode, with the new-item row at the bottom, white rows and row
        /// focus, and read-only mode, with no new-item row, the style's read-only color and cell
        /// focus.
        /// </summary>
        private void SetEditable(bool editable)
        {
            this.isEditing = editable;
            Color color;

            if (editable)
            {
                viewPR.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                viewPR.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            }
            else
            {
                viewPR.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                viewPR.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            viewPR.Appearance.Row.BackColor = color;
            viewPR.Appearance.Empty.BackColor = color;

            // Set permission grid
            viewPR.OptionsBehavior.Editable = editable;
            viewPR.OptionsBehavior.AllowDeleteRows = editable ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;

            viewPR.OptionsSelection.EnableAppearanceFocusedCell = editable;
            viewPR.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        private bool
            ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
        {
            // A null or DBNull cell converts to "", so both count as empty, while 0 converts to
            // "0" and passes. A passing column has its error cleared.
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, column)) == "")
            {
                string errorTxt = PxResource.GetStringMessages("NotEmpty");

                view.SetColumnError(column, errorTxt);

                return false;
            }

            view.SetColumnError(column, string.Empty);
            return true;
        }

        #endregion

        #region Event Click

        private void sbOK_Click(object sender, EventArgs e)
        {
            // CloseEditor commits any open cell value. UpdateCurrentRow then runs ValidateRow, and
            // a false result leaves the form open with the error shown.
            viewPR.CloseEditor();
            if (!viewPR.UpdateCurrentRow())
                return;

            int newMasterId = PxBaseMas.GetNewId(tablePR.TableName);
            int newDetailId = PxBaseMas.GetNewId(tablePR, "Id");

            // Takes the larger of the two candidate Ids. For example, if GetNewId on the table
            // name returns 20 and GetNewId on the loaded rows returns 18, added rows become 20,
            // 21, 22 in row order.
            int nextId = newMasterId > newDetailId ? newMasterId : newDetailId;

            // Deleted and unchanged rows keep their Id, and only rows in the Added state are
            // renumbered.
            foreach (DataRow row in tablePR.Rows)
                if (row.RowState == DataRowState.Added)
                    row["Id"] = nextId++;

            PxErrorMsg error = PxBaseMas.Data.PostDataTable(tablePR);

            if (error != null)
            {
                error.ShowError();
                return;
            }

            // Reached only when posting returned no error.
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Closes without posting, so any edits in tablePR are not saved.
            this.Close();
        }

        #endregion

    }
}
