// Stand-in for DevExpress namespaces that Elvotor.Controls and Elvotor.Forms import (using lines) without
// using any of their types: each holds only an internal marker class, so that the namespace exists.
namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraGrid.Views.Grid.Customization
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Utils.Serializing
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraBars.Helpers
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.Forms
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceHolder { }
}
