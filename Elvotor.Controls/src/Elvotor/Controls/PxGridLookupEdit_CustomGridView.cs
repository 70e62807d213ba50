using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Elvotor.Controls
{
    /// <summary>
    /// Popup view of <see cref="PxGridLookUpEdit"/>, created by name ("CustomGridView") through
    /// CustomGridInfoRegistrator and drawn by CustomGridPainter, which marks the text typed in the
    /// editor wherever it occurs in a cell.
    /// </summary>
    public class PxGridLookupEdit_CustomGridView : GridView
    {
        public PxGridLookupEdit_CustomGridView()
            : this(null)
        {
        }

        public PxGridLookupEdit_CustomGridView(GridControl grid)
            : base(grid)
        {
        }

        protected override string ViewName
        {
            get { return "CustomGridView"; }
        }

        /// <summary>
        /// The registrator builds the view before it is handed to a grid; this attaches it to the
        /// grid that asked for it.
        /// </summary>
        public void SetGridControlAccessMetod(GridControl grid)
        {
            this.SetGridControl(grid);
        }

        /// <summary>
        /// Text typed in the lookup editor that filters the popup rows, or an empty string.
        /// </summary>
        public string GetExtraFilterText
        {
            get { return this.ExtraFilterText == null ? string.Empty : this.ExtraFilterText; }
        }
    }
}
