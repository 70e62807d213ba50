/*
 * Each registrator pairs a view name with factories for the view and its painter. A grid that adds
 * them to its registrator list can build the custom plain and banded views by name and draw each
 * with its matching painter.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CustomGrid
{
    public class PxGridViewInfoRegistrator : DevExpress.XtraGrid.Registrator.GridInfoRegistrator
    {
        /// <summary>
        /// Must match PxGridView's ViewName and the name PxGridControl asks for as its default
        /// view.
        /// </summary>
        public override string ViewName
        {
            get { return "PxGridView"; }
        }

        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new PxGridView(grid);
        }

        /// <summary>
        /// The painter's drawing code casts this view back to PxGridView, so the two have to be
        /// paired.
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(BaseView view)
        {
            return new PxGridPainter(view as PxGridView);
        }
    }

    public class PxBandedGridViewInfoRegistrator : DevExpress.XtraGrid.Registrator.BandedGridInfoRegistrator
    {
        public override string ViewName
        {
            // Must match PxBandedGridView's ViewName.
            get { return "PxBandedGridView"; }
        }

        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new PxBandedGridView(grid);
        }

        public override DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(BaseView view)
        {
            return new PxBandedGridPainter(view as PxBandedGridView);
        }
    }
}
