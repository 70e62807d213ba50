// Stand-in for DevExpress.XtraGrid: the members that Elvotor.Data and Elvotor.User call in addition to XtraGrid.cs
// (a view's DataSource is its grid's; the grid's repository items and embedded navigator settings).
namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        private readonly GridControlNavigator embeddedNavigator = new GridControlNavigator();

        public GridControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }
    }

    /// <summary>
    /// The navigator bar under a grid: only its settings (UseEmbeddedNavigator is what shows it).
    /// </summary>
    public partial class GridControlNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>
        /// The data source of the grid that shows this view (null when it is on no grid).
        /// </summary>
        public object DataSource
        {
            get { return GridControl == null ? null : GridControl.DataSource; }
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// A change of a view's row selection (raised after any select/unselect; Refresh, row -1, means "many rows").
    /// </summary>
    public partial class SelectionChangedEventArgs : EventArgsBase
    {
        public SelectionChangedEventArgs() : this(System.ComponentModel.CollectionChangeAction.Refresh, -1)
        {
        }

        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow)
        {
            this.Action = action;
            this.ControllerRow = controllerRow;
        }

        public System.ComponentModel.CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public partial class EventArgsBase : System.EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
