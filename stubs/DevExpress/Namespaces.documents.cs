// Stand-in for DevExpress namespaces that Elvotor.Garmenix.Document imports (using lines) without using any of
// their types: each holds only an internal marker class, so that the namespace exists.
namespace DevExpress.Charts
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Calendar
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Frames
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Export
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraPrinting.Links
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraTab.ViewInfo
{
    internal static class NamespaceHolder { }
}
