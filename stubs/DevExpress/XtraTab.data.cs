// Stand-in for DevExpress.XtraTab: the members that Elvotor.User calls in addition to XtraTab.cs (header appearance
// and page width settings, which change nothing).
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        private readonly XtraTabPageAppearance appearancePage = new XtraTabPageAppearance();

        public XtraTabPageAppearance AppearancePage { get { return appearancePage; } }
        public DefaultBoolean ShowHeaderFocus { get; set; }
    }

    public partial class XtraTabPage
    {
        public int TabPageWidth { get; set; }
    }
}
