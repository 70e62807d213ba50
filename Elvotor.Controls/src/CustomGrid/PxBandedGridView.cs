/*
 * Adds helpers to the banded view that keep only data rows from a selection or a handle list, and
 * a lookup from a DataRow to its handle. A bar-button mode restyles the view and puts the new-item
 * row at the top with adding and editing turned off. Row indicators can show row numbers. A
 * MouseMove handler, active only in bar-button mode, tracks whether the pointer is over the
 * new-item row, swaps the cursor and refreshes the control; the painter reads that hover flag when
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CustomGrid
{
    /// <summary>
    /// <see cref="BandedGridView"/>のカスタムグリッドビュークラス
    /// </summary>
    public class PxBandedGridView : BandedGridView
    {
        /// <summary>
        /// Read by the painter and the mouse handler; set it through the property so the restyling
        /// runs.
        /// </summary>
        private bool newItemRowActAsBarButton;
        private bool numberRowIndicator;


        /// <summary>
        /// Both constructors (the designer's and the registrator's, which passes the grid) hook
        /// MouseMove for the hover tracking of the new-item row.
        /// </summary>
        public PxBandedGridView()
            : this(null)
        {
        }

        public PxBandedGridView(DevExpress.XtraGrid.GridControl grid)
            : base(grid)
        {
            this.MouseMove += this.PxGridView_MouseMove;
        }

        /// <summary>
        /// ビュー名を取得する。
        /// </summary>
        protected override string ViewName
        {
            // Must equal the name the banded registrator reports, so the grid pairs this view with
            // its painter.
            get { return "PxBandedGridView"; }
        }

        /// <summary>
        /// 選択しているデータ行の行ハンドルを取得する。
        /// </summary>
        /// <returns>行ハンドルの配列</returns>
        public int[] GetSelectedRowsOfDataRow()
        {
            // The selection can include group rows; only handles that IsDataRow accepts are kept,
            // in selection order.
            int[] rows = GetSelectedRows();
            List<int> dataRows = new List<int>();
            foreach (int row in rows)
            {
                if (this.IsDataRow(row))
                    dataRows.Add(row);
            }
            return dataRows.ToArray();
        }

        /// <summary>
        /// 指定した行ハンドルの配列からデータ行を持つ<see cref="DataRow"/>の配列を取得する。
        /// </summary>
        /// <param name="rowHandles">行ハンドルの配列</param>
        /// <returns><see cref="DataRow"/>の配列</returns>
        public DataRow[] GetDataRows(int[] rowHandles)
        {
            // Group rows and the new-item row are skipped, so the array holds only data rows.
            List<DataRow> dataRows = new List<DataRow>();
            foreach (int row in rowHandles)
            {
                if (this.IsDataRow(row))
                    dataRows.Add(this.GetDataRow(row));
            }
            return dataRows.ToArray();
        }

        /// <summary>
        /// 指定した<see cref="DataRow"/>の行ハンドルを取得する
        /// </summary>
        /// <param name="row"><see cref="DataRow"/></param>
        /// <returns>成功した場合は行ハンドル<br/>
        /// 失敗した場合は<see cref="int.MinValue"/></returns>
        public int GetRowHandleByDataRow(DataRow row)
        {
            // Scans handles 0 to DataRowCount - 1, so the cost grows with the row count; the row
            // must not be null when any rows exist, since Equals is called on it.
            for (int i = 0; i < DataRowCount; i++)
            {
                if (row.Equals(GetDataRow(i)))
                    return i;
            }
            // int.MinValue is the not-found result, and is also returned when the view has no data
            // rows.
            return int.MinValue;
        }

        #region NewItemRowActAnBarButton

        /// <summary>
        /// NewItemRowボタンの動作が設定されているかどうかを取得または設定し<br />
        /// 動作が設定されている場合は<see cref="true" />以外は<see cref="false" />
        /// </summary>
        public bool NewItemRowActAsBarButton
        {
            get { return this.newItemRowActAsBarButton; }
            set { SetNewItemRowAsBarButton(value); }
        }

        private void SetNewItemRowAsBarButton(bool value)
        {
            this.newItemRowActAsBarButton = value;
            // Turning the mode off only stores the flag and refreshes; the styles and options set
            // below stay in place.
            if (newItemRowActAsBarButton)
            {
                Appearance.FocusedRow.BackColor = Color.DodgerBlue;
                Appearance.FocusedRow.Options.UseBackColor = true;

                Appearance.HorzLine.BackColor = Color.DimGray;
                Appearance.HorzLine.Options.UseBackColor = true;

                Appearance.VertLine.BackColor = Color.DimGray;
                Appearance.VertLine.Options.UseBackColor = true;

                Appearance.EvenRow.BackColor = Color.WhiteSmoke;
                Appearance.EvenRow.Options.UseBackColor = true;
                OptionsView.EnableAppearanceEvenRow = true;

                FocusRectStyle = DrawFocusRectStyle.CellFocus;
                OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                OptionsBehavior.Editable = false;
                OptionsSelection.EnableAppearanceFocusedCell = false;
                // The new-item row is shown at the top, while the grid itself can neither add nor
                // edit rows.
                OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            }
            // The view must be attached to a grid control, since GridControl is used here.
            GridControl.Refresh();
        }

        #endregion

        #region NumberRowIndicator

        /// <summary>
        /// 行インジケータに行番号を表示するオプションが有効になっているかどうかを取得または設定し<br />
        /// 有効になっている場合は<see cref="true" />以外は<see cref="false" />
        /// </summary>
        public bool NumberRowIndicator
        {
            get { return this.numberRowIndicator; }
            set { SetNumberRowIndicator(value); }
        }

        private void SetNumberRowIndicator(bool value)
        {
            this.numberRowIndicator = value;
            if (numberRowIndicator)
            {
                // Each true assignment adds one more subscription and each false removes one, so
                // repeated true values stack handlers.
                this.CustomDrawRowIndicator += this.view_CustomDrawRowIndicator;
            }
            else
            {
                this.CustomDrawRowIndicator -= this.view_CustomDrawRowIndicator;
            }
        }

        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles, such as the new-item row's, show "*"; handle 0 shows "1".
                e.Info.DisplayText = e.RowHandle < 0 ? "*" : Convert.ToString(e.RowHandle + 1);
                // The text is measured with an extra ">" and padded by 4 pixels, and the indicator
                // only widens: a 28.4-pixel measure rounds to 28, gives 32, and replaces a width
                // of 30.
                SizeF s = e.Cache.Graphics.MeasureString(">" + e.Info.DisplayText, e.Appearance.Font);
                Size size = Size.Round(s);
                int width = size.Width + 4;
                if (width > IndicatorWidth)
                {
                    IndicatorWidth = width;
                }
            }
        }

        #endregion

        #region NewItenmRow mouse state

        private bool newItemRowMouseOvering;

        /// <summary>
        /// マウスポインタが新規行にあるかどうかを取得する
        /// </summary>
        public bool NewItemRowMouseOvering
        {
            get { return this.newItemRowMouseOvering; }
        }

        private void SetNewItemRowMouseOvering(bool value)
        {
            // The cursor swap and refresh run only on a change, once when the pointer enters or
            // leaves the row rather than on every move.
            if (newItemRowMouseOvering != value)
            {
                this.newItemRowMouseOvering = value;
                if (newItemRowMouseOvering)
                {
                    GridControl.Cursor = Cursors.Hand;
                }
                else
                {
                    GridControl.Cursor = Cursors.Default;
                }
                GridControl.Refresh();
            }
        }

        #endregion

        private void PxGridView_MouseMove(object sender, MouseEventArgs e)
        {
            if(!this.newItemRowActAsBarButton) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.CalcHitInfo(e.X, e.Y);
            // Any hit other than the new-item row gives false and restores the default cursor.
            SetNewItemRowMouseOvering(IsNewItemRow(info.RowHandle));
        }
    }
}
