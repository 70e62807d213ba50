// Stand-in for the FastReport report renderer (a plain stand-in written from the callers of the reports module, 009):
// the object collection of a layout, table cells, object styles, and the export namespaces the report screens
// import.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>The child objects of a page, band or report.</summary>
    public partial class ObjectCollection : List<Base>
    {
    }

    public partial class ReportComponentBase
    {
        /// <summary>The names of the styles the object is drawn with (kept, not drawn).</summary>
        public string Style { get; set; }
        public string EvenStyle { get; set; }
    }

    public partial class Report
    {
        public bool UseFileCache { get; set; }
    }
}

namespace FastReport.Table
{
    public partial class TableCell : TextObject
    {
    }
}

namespace FastReport.Export.Pdf { internal static class NamespaceHolder { } }
namespace FastReport.Export.RichText { internal static class NamespaceHolder { } }
namespace FastReport.Export.Html { internal static class NamespaceHolder { } }
namespace FastReport.Export.Text { internal static class NamespaceHolder { } }
