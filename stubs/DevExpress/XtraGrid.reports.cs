// Stand-in for DevExpress XtraGrid (a small working replacement on Windows Forms): members the reports module
// (009) calls that the other stand-in files do not hold.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The visible columns in the order they are shown.</summary>
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        public Type ColumnType
        {
            get { return View == null ? typeof(object) : View.GetColumnType(this); }
        }
    }
}
