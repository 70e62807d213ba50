// Stand-in for the FastReport report renderer (a plain stand-in written from the callers of the reports module, 009):
// the object collection of a layout, table cells, data components, the preview control a report shows in, and the
// export namespaces the report screens import.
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

    public partial class DataSourceBase : FastReport.Data.DataComponentBase
    {
        internal override bool EnabledValue
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }

    public partial class ReportComponentBase
    {
        /// <summary>The names of the styles the object is drawn with (kept, not drawn).</summary>
        public string Style { get; set; }
        public string EvenStyle { get; set; }
    }

    public partial class Report
    {
        /// <summary>The control Show draws the prepared report into; with none, Show opens its own window.</summary>
        public FastReport.Preview.PreviewControl Preview { get; set; }

        public bool UseFileCache { get; set; }
    }
}

namespace FastReport.Data
{
    /// <summary>A registered data component; Enabled is the registered table's own flag.</summary>
    public abstract partial class DataComponentBase
    {
        internal abstract bool EnabledValue { get; set; }

        public bool Enabled
        {
            get { return EnabledValue; }
            set { EnabledValue = value; }
        }
    }
}

namespace FastReport.Table
{
    public partial class TableCell : TextObject
    {
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows the enabled tables of the report handed to it, one tab each.</summary>
    public partial class PreviewControl : UserControl
    {
        private readonly TabControl tabs = new TabControl();

        public PreviewControl()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        /// <summary>The report last shown here.</summary>
        public Report Report { get; private set; }

        public void ShowReport(Report report)
        {
            Report = report;
            tabs.TabPages.Clear();
            foreach (DataSourceBase source in report.DataSources.Where(d => d.Enabled))
            {
                TabPage page = new TabPage(source.Name);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = source.Table, ReadOnly = true });
                tabs.TabPages.Add(page);
            }
        }
    }
}

namespace FastReport.Export.Pdf { internal static class NamespaceHolder { } }
namespace FastReport.Export.RichText { internal static class NamespaceHolder { } }
namespace FastReport.Export.Html { internal static class NamespaceHolder { } }
namespace FastReport.Export.Text { internal static class NamespaceHolder { } }
