// Stand-in members for the back office's screens (Elvotor.Base.Backoffice, Elvotor.App.Backoffice), written from
// the callers (a stand-in): two-key bar shortcuts, the vertical grid's data update bracket, row lookup by field and
// view/row options, the grid's group summary and group text, and layout group options. Visual options are kept as
// set and change nothing.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class BarShortcut
    {
        /// <summary>A chord: the first key, then the second.</summary>
        public BarShortcut(Keys key, Keys secondKey)
        {
            this.Key = key;
            this.SecondKey = secondKey;
        }

        public Keys SecondKey { get; private set; }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public partial class VGridOptionsView
    {
        public int MaxRowAutoHeight { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public partial class VGridControl
    {
        private readonly VGridOptionsView optionsView = new VGridOptionsView();
        private int dataUpdateCount;

        public VGridOptionsView OptionsView { get { return optionsView; } }

        /// <summary>Holds the view's refresh until the matching EndDataUpdate.</summary>
        public void BeginDataUpdate()
        {
            dataUpdateCount++;
            BeginUpdate();
        }

        public void EndDataUpdate()
        {
            if (dataUpdateCount == 0)
                return;
            dataUpdateCount--;
            EndUpdate();
            if (dataUpdateCount == 0)
                RefreshView();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class VGridRows
    {
        /// <summary>The row bound to the field, looked for among the rows and their child rows; null when none is.</summary>
        public BaseRow GetRowByFieldName(string fieldName)
        {
            foreach (BaseRow row in this)
            {
                if (row.Properties.FieldName == fieldName)
                    return row;
                BaseRow child = row.ChildRows.GetRowByFieldName(fieldName);
                if (child != null)
                    return child;
            }
            return null;
        }
    }

    public partial class VGridOptionsRow
    {
        public bool AllowSize { get; set; }
    }

    public partial class EditorRow
    {
        private readonly VGridOptionsRow optionsRow = new VGridOptionsRow();

        public VGridOptionsRow OptionsRow { get { return optionsRow; } }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A summary shown in each group row.</summary>
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            this.ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridGroupSummaryItemCollection : CollectionBase
    {
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
                List.Add(item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private readonly DevExpress.XtraGrid.GridGroupSummaryItemCollection groupSummary = new DevExpress.XtraGrid.GridGroupSummaryItemCollection();

        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        public string GroupFormat { get; set; }
        public int LevelIndent { get; set; }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlGroup
    {
        public bool AllowHide { get; set; }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the extra skins; the skins are names only here (see SkinManager).</summary>
    public static partial class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.BonusSkins
{
    /// <summary>Holds the namespace the callers import.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Holds the namespace the callers import.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>Holds the namespace the callers import.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraBars.Registrator
{
    /// <summary>Holds the namespace the callers import.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>Holds the namespace the callers import.</summary>
    internal static class NamespaceHolder
    {
    }
}

namespace DevExpress.XtraBars
{
    public partial class LinkPersistInfo
    {
        /// <summary>A link with a user-defined value; with BarLinkUserDefines.None no user-defined value applies.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup)
        {
            this.UserDefine = userDefine;
            if (userDefine != BarLinkUserDefines.None)
                this.Visible = visible;
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>The Designer brackets a popup menu's set-up with BeginInit/EndInit.</summary>
    public partial class PopupMenu : System.ComponentModel.ISupportInitialize
    {
    }
}
