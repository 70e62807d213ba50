using System;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Elvotor.Resource;

namespace Elvotor.Util
{
    /// <summary>
    /// Turns flags into the visibility values of bar items and layout items, and back.
    /// </summary>
    public static class PxHelper
    {
        public static BarItemVisibility GetBarItemVisibility(bool visible)
        {
            return visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public static LayoutVisibility GetLayoutVisibility(bool visible)
        {
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// True when a layout item with this visibility shows at run time.
        /// </summary>
        public static bool GetLayoutVisible(LayoutVisibility visibility)
        {
            return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        }

        /// <summary>
        /// False, with the column's error set, when the row being validated has no value in the
        /// column (null or blank text).
        /// </summary>
        public static bool ValidateNonEmptyColumn(ColumnView view, GridColumn column, ValidateRowEventArgs e)
        {
            object value = view.GetRowCellValue(e.RowHandle, column);
            if (value == null || value == DBNull.Value || value.ToString().Trim().Length == 0)
            {
                e.ErrorText = PxResource.GetStringMessages("NotEmpty");
                view.SetColumnError(column, e.ErrorText);
                return false;
            }
            return true;
        }
    }
}
