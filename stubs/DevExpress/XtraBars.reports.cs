// Stand-in for DevExpress XtraBars (a small working replacement on Windows Forms): types the reports module (009)
// names that the other stand-in files do not hold.
namespace DevExpress.XtraBars
{
    /// <summary>The common base of the bar buttons.</summary>
    public partial class BarBaseButtonItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A ribbon page; the report screens create one and never show it.</summary>
    public partial class RibbonPage : System.ComponentModel.Component
    {
        public string Text { get; set; }
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>The controller of bar and dock appearance; its settings change nothing here.</summary>
    public partial class BarAndDockingController : Controller
    {
        private readonly BarAppearances appearancesBar = new BarAppearances();

        public BarAppearances AppearancesBar { get { return appearancesBar; } }
    }

    public partial class BarAppearances
    {
        public System.Drawing.Font ItemsFont { get; set; }
    }

    public partial class BarManager
    {
        public System.Drawing.Font DockWindowTabFont { get; set; }
        public bool HideBarsWhenMerging { get; set; }
    }

    public partial class BarOptions
    {
        public bool DisableClose { get; set; }
    }

    public partial class BarButtonItem
    {
        public int Width { get; set; }
    }

    public partial class BarEditItemLink
    {
        /// <summary>Takes the text being typed in the link's editor into the item's EditValue.</summary>
        public bool PostEditor()
        {
            if (Editor != null)
                Item.EditValue = Editor.EditValue;
            return true;
        }
    }
}
