// Stand-in for the parts of the FastReport renderer that the document printing code (012), the Garmenix master
// screens (008) and the reports (009) call (a plain stand-in written from the project's callers; the renderer is
// not rebuilt): a report shown with a preview control lists its registered tables in that control; report
// information, page watermarks and data-source columns (name, alias) are kept as set; the preview-opened and
// report-printed settings events are raised where a preview opens and a report prints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0,
        Print = 1,
        Open = 2,
        Save = 4,
        Email = 8,
        Find = 16,
        Zoom = 32,
        Outline = 64,
        PageSetup = 128,
        Edit = 256,
        Watermark = 512,
        Navigator = 1024,
        Close = 2048,
        Design = 4096,
        CopyPage = 8192,
        DeletePage = 16384,
        All = 32767
    }

    public enum AutoShrinkMode { None, FontSize, FontWidth }

    public partial class TextObject
    {
        /// <summary>How the text shrinks to fit its box (kept as set; nothing is drawn here).</summary>
        public AutoShrinkMode AutoShrink { get; set; }
    }

    /// <summary>The text stamped over each page of a report.</summary>
    public partial class Watermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public partial class ReportInfo
    {
        public string Name { get; set; }
        public string Author { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }

    public partial class Base
    {
        /// <summary>The page that holds the object (the page itself for a page).</summary>
        public Base Page
        {
            get
            {
                Base b = this;
                while (b != null && !(b is ReportPage))
                    b = b.Parent;
                return b;
            }
        }
    }

    public partial class ReportPage
    {
        private readonly Watermark watermark = new Watermark();

        public Watermark Watermark { get { return watermark; } }
    }

    public partial class DataSourceBase : Column
    {
        /// <summary>The columns of the registered table.</summary>
        protected override ColumnCollection CreateColumns()
        {
            ColumnCollection columns = new ColumnCollection(this);
            foreach (DataColumn c in Table.Columns)
            {
                Column column = new Column();
                column.Name = c.ColumnName;
                column.Alias = c.ColumnName;
                column.DataType = c.DataType;
                columns.Add(column);
            }
            return columns;
        }
    }

    public partial class Report
    {
        private readonly ReportInfo reportInfo = new ReportInfo();

        public ReportInfo ReportInfo { get { return reportInfo; } }
        public bool DoublePass { get; set; }

        /// <summary>The control the report is shown in; none means a window of its own.</summary>
        public PreviewControl Preview { get; set; }

        /// <summary>Shows the registered tables in the preview control and tells the
        /// preview-opened handlers.</summary>
        private void ShowInPreview()
        {
            Preview.Report = this;
            Preview.ShowData(DataSources.Where(d => d.Enabled).Select(d => d.Table));
            Config.PreviewSettings.OnPreviewOpened(Preview);
        }
    }
}

namespace FastReport.Data
{
    /// <summary>A data column (or a data source, which is a column holding columns).</summary>
    public partial class Column
    {
        private ColumnCollection columns;

        public string Name { get; set; }
        public string Alias { get; set; }
        public Type DataType { get; set; }
        public bool Enabled { get; set; }

        public ColumnCollection Columns
        {
            get
            {
                if (columns == null)
                    columns = CreateColumns();
                return columns;
            }
        }

        protected virtual ColumnCollection CreateColumns()
        {
            return new ColumnCollection(this);
        }
    }

    public partial class ColumnCollection : IEnumerable
    {
        private readonly List<Column> items = new List<Column>();

        public ColumnCollection(Column owner)
        {
            Owner = owner;
        }

        public Column Owner { get; private set; }
        public int Count { get { return items.Count; } }
        public Column this[int index] { get { return items[index]; } }

        public void Add(Column column)
        {
            items.Add(column);
        }

        public void Remove(Column column)
        {
            items.Remove(column);
        }

        public Column FindByName(string name)
        {
            return items.FirstOrDefault(c => c.Name == name);
        }

        public Column FindByAlias(string alias)
        {
            return items.FirstOrDefault(c => c.Alias == alias);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToList().GetEnumerator();
        }
    }
}

namespace FastReport.Preview
{
    /// <summary>The control a report is shown in: one grid per registered table.</summary>
    public partial class PreviewControl : UserControl
    {
        private readonly TabControl tabs = new TabControl();

        public PreviewControl()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Buttons = PreviewButtons.All;
        }

        public Report Report { get; internal set; }
        public PreviewButtons Buttons { get; set; }
        public UIStyle UIStyle { get; set; }
        public bool ToolbarVisible { get; set; } = true;
        public bool StatusbarVisible { get; set; } = true;
        public bool OutlineVisible { get; set; }

        internal void ShowData(IEnumerable<DataTable> tables)
        {
            tabs.TabPages.Clear();
            foreach (DataTable table in tables)
            {
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true });
                tabs.TabPages.Add(page);
            }
        }

        /// <summary>Prints the shown report (its data goes to the print file).</summary>
        public void Print()
        {
            if (Report != null)
                Report.Print();
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        Office2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        VisualStudio2005,
        VistaGlass,
        VisualStudio2010,
        Office2010Blue,
        Office2010Silver,
        Office2010Black,
        Office2013,
        VisualStudio
    }

    public partial class PreviewSettings
    {
        /// <summary>Raised when a report is shown in a preview; the sender is the preview control.</summary>
        public event EventHandler PreviewOpened;

        internal void OnPreviewOpened(PreviewControl preview)
        {
            if (PreviewOpened != null)
                PreviewOpened(preview, EventArgs.Empty);
        }
    }

    public partial class ReportSettings
    {
        /// <summary>Raised after a report is printed; the sender is the report.</summary>
        public event EventHandler ReportPrinted;

        internal void OnReportPrinted(Report report)
        {
            if (ReportPrinted != null)
                ReportPrinted(report, EventArgs.Empty);
        }
    }

    /// <summary>Settings shared by every report of the program.</summary>
    public static partial class Config
    {
        private static readonly PreviewSettings previewSettings = new PreviewSettings();
        private static readonly ReportSettings reportSettings = new ReportSettings();

        public static PreviewSettings PreviewSettings { get { return previewSettings; } }
        public static ReportSettings ReportSettings { get { return reportSettings; } }
    }
}

namespace FastReport.Design
{
    internal static class NamespaceHolder { }
}
