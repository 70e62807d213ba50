/*
 * Plugs a custom grid view into the DevExpress grid and draws its cells with search-match
 * highlighting. CustomGridControl adds CustomGridInfoRegistrator to the available views and
 * creates its default view by the name "CustomGridView". The registrator answers to that name,
 * builds a PxGridLookupEdit_CustomGridView, and hands it the grid through
 * SetGridControlAccessMetod. It also supplies CustomGridPainter, which marks text in each row cell
 * that matches the view's GetExtraFilterText before the base painter draws the cell.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid.Views.Grid.Customization;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;

namespace Elvotor.Controls
{   
    public class CustomGridControl : GridControl
    {
        public CustomGridControl()
            : base()
        {
        }
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            // The custom registrator is added after the base call, so the standard views stay
            // available alongside "CustomGridView".
            collection.Add(new CustomGridInfoRegistrator());
        }
        protected override BaseView CreateDefaultView()
        {
            // CreateView looks the view up by name, so this string must equal
            // CustomGridInfoRegistrator.ViewName or no view is found.
            return CreateView("CustomGridView");
        }
    }

    public class CustomGridPainter : GridPainter
    {
        public CustomGridPainter(GridView view) : base(view) { }

        public virtual PxGridLookupEdit_CustomGridView View
        {
            // A direct cast is used, so a painter attached to any other GridView type throws
            // InvalidCastException here.
            get { return ((PxGridLookupEdit_CustomGridView)base.View); }
        }

        protected override void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            // Matching may occur anywhere in the cell text, not only at its start.
            cell.ViewInfo.MatchedStringUseContains = true;
            cell.ViewInfo.MatchedString = View.GetExtraFilterText;
            // The cell is forced to the default state and its appearance is recomputed for that
            // state before drawing, so every row cell is painted with the plain appearance plus
            // the match highlight.
            cell.State = DevExpress.XtraGrid.Views.Base.GridRowCellState.Default;            
            e.ViewInfo.UpdateCellAppearance(cell);
            base.DrawRowCell(e, cell);
        }
    }

    public class CustomGridInfoRegistrator : GridInfoRegistrator
    {
        public CustomGridInfoRegistrator()
            : base()
        {
        }

        public override BaseViewPainter CreatePainter(BaseView view)
        {
            // The cast uses "as", so a view that is not a GridView reaches the painter as null.
            return new CustomGridPainter(view as GridView);
        }

        public override string ViewName
        {
            get { return "CustomGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            PxGridLookupEdit_CustomGridView view = new PxGridLookupEdit_CustomGridView();
            // The view receives the grid before it is returned to the grid control.
            view.SetGridControlAccessMetod(grid);            
            return view;
        }
    }
}
