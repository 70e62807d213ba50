// Stand-in for DevExpress WinForms (XtraGrid layout view), used by the POS screens. Not the real
// library: a layout view is a card view whose template card is kept as set; each row is one card.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public enum ScrollBarOrientation { Default, Horizontal, Vertical, Auto }

    public partial class LayoutViewOptionsView
    {
        public DevExpress.XtraGrid.Views.Base.GridAnimationType AnimationType { get; set; }
        public bool ShowCardCaption { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowCardLines { get; set; }
        public bool ShowHeaderPanel { get; set; }
        public LayoutViewMode ViewMode { get; set; }
    }

    public partial class LayoutViewOptionsMultiRecordMode
    {
        public ScrollBarOrientation MultiColumnScrollBarOrientation { get; set; }
        public ScrollBarOrientation MultiRowScrollBarOrientation { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }

    /// <summary>Items kept out of the template card.</summary>
    public partial class LayoutViewHiddenItems : System.Collections.Generic.List<DevExpress.XtraLayout.BaseLayoutItem>
    {
    }

    /// <summary>Cards of the bound rows laid out from the template card.</summary>
    public partial class LayoutView : CardView
    {
        private readonly LayoutViewOptionsView optionsView = new LayoutViewOptionsView();
        private readonly LayoutViewOptionsMultiRecordMode optionsMultiRecordMode = new LayoutViewOptionsMultiRecordMode();
        private readonly LayoutViewHiddenItems hiddenItems = new LayoutViewHiddenItems();

        public LayoutView()
        {
        }

        public Size CardMinSize { get; set; }
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewHiddenItems HiddenItems { get { return hiddenItems; } }
        public LayoutViewOptionsView OptionsView { get { return optionsView; } }
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get { return optionsMultiRecordMode; } }
    }

    /// <summary>The place of a column's editor on the card.</summary>
    public partial class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    /// <summary>The card template: a group of fields.</summary>
    public partial class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a layout view, shown on the card by its field.</summary>
    public partial class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }
}
