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
