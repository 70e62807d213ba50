// Stand-in for the FastReport report renderer, which is not rebuilt here (a plain stand-in written from the
// project's callers). A Report keeps its registered data, its pages with bands and objects, and its parameters;
// SaveToString/LoadFromString keep the layout as XML; Prepare checks the data; Show/Design list the registered
// tables in a plain window; Export/Print write the prepared data to a text file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public enum HorzAlign { Left, Center, Right, Justify }
    public enum VertAlign { Top, Center, Bottom }
    public enum ColumnLayout { AcrossThenDown, DownThenAcross, Mirrored }

    /// <summary>Any part of a report layout: a page, a band or an object on a band.</summary>
    public partial class Base
    {
        private readonly ObjectCollection children = new ObjectCollection();

        public string Name { get; set; }
        public Base Parent { get; internal set; }
        public ObjectCollection ChildObjects { get { return children; } }

        public Report Report
        {
            get
            {
                Base b = this;
                while (b != null && !(b is Report))
                    b = b.Parent;
                return b as Report;
            }
        }

        public void AddChild(Base child)
        {
            child.Parent = this;
            children.Add(child);
        }

        /// <summary>Gives the object a name not yet used in its report (its type name and a number).</summary>
        public void CreateUniqueName()
        {
            string prefix = GetType().Name.Replace("Object", "");
            Report report = Report;
            int n = 1;
            if (report != null)
                while (report.FindObject(prefix + n) != null)
                    n++;
            else
                n = Math.Abs(GetHashCode() % 1000) + 1;
            Name = prefix + n;
        }

        internal IEnumerable<Base> AllObjects()
        {
            foreach (Base c in children)
            {
                yield return c;
                foreach (Base d in c.AllObjects())
                    yield return d;
            }
        }
    }

    public partial class ComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;

        public RectangleF Bounds
        {
            get { return new RectangleF(Left, Top, Width, Height); }
            set { Left = value.Left; Top = value.Top; Width = value.Width; Height = value.Height; }
        }
    }

    public partial class Border
    {
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
        public int Lines { get; set; }
    }

    public partial class ReportComponentBase : ComponentBase
    {
        public Border Border { get; } = new Border();
        public Color FillColor { get; set; }
    }

    public partial class TextObject : ReportComponentBase
    {
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Arial", 10);
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool AutoWidth { get; set; }
        public bool CanGrow { get; set; }
        public FastReport.Format.FormatBase Format { get; set; }
    }

    public partial class ShapeObject : ReportComponentBase
    {
        public ShapeKind Shape { get; set; }
    }

    public enum ShapeKind { Rectangle, RoundRectangle, Ellipse, Triangle, Diamond }

    public partial class LineObject : ReportComponentBase
    {
        public bool Diagonal { get; set; }
    }

    public partial class PictureObject : ReportComponentBase
    {
        public Image Image { get; set; }
        public string DataColumn { get; set; }
        public bool CanGrow { get; set; }
        public PictureBoxSizeMode SizeMode { get; set; }
    }

    public partial class BandColumns
    {
        public int Count { get; set; } = 1;
        public ColumnLayout Layout { get; set; }
        public float Width { get; set; }
    }

    public partial class BandBase : ReportComponentBase
    {
        public void AddChild(ReportComponentBase child)
        {
            base.AddChild(child);
        }
    }

    public partial class DataBand : BandBase
    {
        public DataSourceBase DataSource { get; set; }
        public BandColumns Columns { get; } = new BandColumns();
    }

    public partial class BandCollection : IEnumerable
    {
        private readonly ReportPage page;
        internal BandCollection(ReportPage page) { this.page = page; }
        public void Add(BandBase band) { page.AddChild(band); }
        public int Count { get { return page.ChildObjects.Count; } }
        public IEnumerator GetEnumerator() { return page.ChildObjects.GetEnumerator(); }
    }

    public partial class ReportPage : ComponentBase
    {
        public ReportPage()
        {
            Bands = new BandCollection(this);
            PaperWidth = 210;
            PaperHeight = 297;
            TopMargin = LeftMargin = RightMargin = BottomMargin = 10;
        }

        public BandCollection Bands { get; private set; }
        public float PaperWidth { get; set; }
        public float PaperHeight { get; set; }
        public float TopMargin { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float BottomMargin { get; set; }
    }

    public partial class PageCollection : IEnumerable
    {
        private readonly Report report;
        internal PageCollection(Report report) { this.report = report; }
        public void Add(ReportPage page) { report.AddChild(page); }
        // Only the pages among the report's children (a loaded layout also holds its <Dictionary/>).
        public int Count { get { return report.ChildObjects.OfType<ReportPage>().Count(); } }
        public ReportPage this[int index] { get { return report.ChildObjects.OfType<ReportPage>().ElementAt(index); } }
        public IEnumerator GetEnumerator() { return report.ChildObjects.OfType<ReportPage>().GetEnumerator(); }
    }

    /// <summary>A registered table the bands read.</summary>
    public partial class DataSourceBase
    {
        internal DataSourceBase(DataTable table)
        {
            Table = table;
            Name = table.TableName;
        }

        public string Name { get; set; }
        public string Alias { get { return Name; } }
        public bool Enabled { get; set; }
        public DataTable Table { get; private set; }
        public int RowCount { get { return Table.Rows.Count; } }
    }

    public partial class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public partial class Report : Base, IDisposable, System.ComponentModel.ISupportInitialize
    {
        private readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private bool prepared;

        public Report()
        {
            Pages = new PageCollection(this);
        }

        public PageCollection Pages { get; private set; }
        public string FileName { get; set; }
        public IEnumerable<DataSourceBase> DataSources { get { return dataSources; } }

        public void RegisterData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                RegisterData(table, table.TableName);
        }

        public void RegisterData(DataTable table, string name)
        {
            dataSources.RemoveAll(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
            DataSourceBase source = new DataSourceBase(table);
            source.Name = name;
            dataSources.Add(source);
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return dataSources.FirstOrDefault(d => string.Equals(d.Name, alias, StringComparison.OrdinalIgnoreCase));
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public object GetParameterValue(string name)
        {
            object value;
            return parameters.TryGetValue(name, out value) ? value : null;
        }

        public Base FindObject(string name)
        {
            return AllObjects().FirstOrDefault(o => o.Name == name);
        }

        /// <summary>Checks that every data band reads a registered, enabled table.</summary>
        public bool Prepare()
        {
            // FastReport's Prepare renders the report into prepared pages, but this stub lays out
            // nothing and only checks that each data band's source is registered before it sets
            // the prepared flag.
            foreach (DataBand band in AllObjects().OfType<DataBand>())
                if (band.DataSource != null && !dataSources.Contains(band.DataSource))
                    throw new InvalidOperationException("Data source '" + band.DataSource.Name + "' is not registered.");
            prepared = true;
            return true;
        }

        /// <summary>
        /// With no preview control set, this stub opens a modal window with one grid per registered
        /// table, where FastReport opens its page preview.
        /// </summary>
        public void Show()
        {
            if (Preview != null)
            {
                ShowInPreview();
                return;
            }
            ShowData(Name ?? "Report");
        }

        /// <summary>
        /// The modal argument is ignored in this stub, while FastReport uses it to choose between a
        /// modal and a modeless preview window.
        /// </summary>
        public void Show(bool modal)
        {
            Show();
        }

        /// <summary>
        /// FastReport opens its report designer here, but this stub only shows the registered
        /// tables in a grid window under a fixed caption.
        /// </summary>
        public void Design()
        {
            ShowData("Report layout");
        }

        /// <summary>
        /// FastReport sends the prepared pages to a printer, but this stub writes the parameters
        /// and enabled tables as text to report-print.txt in the program folder and then raises
        /// ReportPrinted.
        /// </summary>
        public void Print()
        {
            WriteData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report-print.txt"));
            FastReport.Utils.Config.ReportSettings.OnReportPrinted(this);
        }

        /// <summary>
        /// The export argument is ignored in this stub, so every export gives the same
        /// tab-separated text file instead of the PDF or other format FastReport would write.
        /// </summary>
        public void Export(object export, string fileName)
        {
            WriteData(fileName);
        }

        /// <summary>A plain window listing the registered tables, one tab each.</summary>
        private void ShowData(string caption)
        {
            if (!prepared)
                Prepare();
            using (Form form = new Form())
            {
                form.Text = caption;
                form.Size = new Size(800, 600);
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DataSourceBase source in dataSources)
                {
                    TabPage page = new TabPage(source.Name);
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = source.Table, ReadOnly = true });
                    tabs.TabPages.Add(page);
                }
                form.Controls.Add(tabs);
                form.ShowDialog();
            }
        }

        private void WriteData(string fileName)
        {
            if (!prepared)
                Prepare();
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, object> p in parameters)
                text.AppendLine(p.Key + "=" + p.Value);
            foreach (DataSourceBase source in dataSources.Where(d => d.Enabled))
            {
                text.AppendLine("[" + source.Name + "]");
                text.AppendLine(string.Join("\t", source.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in source.Table.Rows)
                    text.AppendLine(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v))));
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
        }

        #region Layout as XML

        /// <summary>The layout (pages, bands, objects and their plain properties) as XML.</summary>
        public string SaveToString()
        {
            XElement root = ToXml(this);
            return root.ToString();
        }

        public void LoadFromString(string text)
        {
            ChildObjects.Clear();
            if (string.IsNullOrEmpty(text))
                return;
            XElement root = XElement.Parse(text);
            foreach (XElement e in root.Elements())
                AddChild(FromXml(e));
        }

        public void Load(string fileName)
        {
            LoadFromString(File.ReadAllText(fileName));
            FileName = fileName;
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, SaveToString());
        }

        private static XElement ToXml(Base b)
        {
            XElement e = new XElement(b.GetType().Name);
            foreach (PropertyInfo p in b.GetType().GetProperties())
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0)
                    continue;
                object v = p.GetValue(b, null);
                if (v == null)
                    continue;
                if (v is DataSourceBase)
                    e.SetAttributeValue(p.Name, ((DataSourceBase)v).Name);
                else if (v is Font)
                    e.SetAttributeValue(p.Name, new FontConverter().ConvertToInvariantString(v));
                else if (v is Color)
                    e.SetAttributeValue(p.Name, ((Color)v).ToArgb());
                else if (v is string || v.GetType().IsPrimitive || v.GetType().IsEnum)
                    e.SetAttributeValue(p.Name, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            }
            foreach (Base c in b.ChildObjects)
                e.Add(ToXml(c));
            return e;
        }

        private Base FromXml(XElement e)
        {
            Type type = typeof(Report).Assembly.GetTypes().FirstOrDefault(t => t.Name == e.Name.LocalName && typeof(Base).IsAssignableFrom(t));
            Base b = type == null ? new Base() : (Base)Activator.CreateInstance(type);
            foreach (XAttribute a in e.Attributes())
            {
                PropertyInfo p = b.GetType().GetProperty(a.Name.LocalName);
                if (p == null || !p.CanWrite)
                    continue;
                Type t = p.PropertyType;
                object v;
                if (t == typeof(DataSourceBase))
                    v = GetDataSource(a.Value);
                else if (t == typeof(Font))
                    v = new FontConverter().ConvertFromInvariantString(a.Value);
                else if (t == typeof(Color))
                    v = Color.FromArgb(int.Parse(a.Value));
                else if (t.IsEnum)
                    v = Enum.Parse(t, a.Value);
                else if (t == typeof(string) || t.IsPrimitive)
                    v = Convert.ChangeType(a.Value, t, System.Globalization.CultureInfo.InvariantCulture);
                else
                    continue;
                p.SetValue(b, v, null);
            }
            foreach (XElement c in e.Elements())
                b.AddChild(FromXml(c));
            return b;
        }

        #endregion

        /// <summary>
        /// This stub's Dispose is empty, while FastReport's report releases its objects and
        /// prepared pages here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>The designers bracket their settings with these; a stand-in report needs no deferred set-up.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace FastReport.Utils
{
    /// <summary>Report units in pixels (96 dpi), as layouts are measured.</summary>
    public static class Units
    {
        public const float Millimeters = 3.78f;
        public const float Centimeters = 37.8f;
        public const float Inches = 96f;
        public const float HundrethsOfInch = 0.96f;
    }
}

namespace FastReport.Format
{
    public partial class FormatBase
    {
    }

    public partial class CustomFormat : FormatBase
    {
        public string Format { get; set; }
    }

    public partial class NumberFormat : FormatBase
    {
        public int DecimalDigits { get; set; }
    }
}

namespace FastReport.Barcode
{
    public partial class BarcodeBase
    {
    }

    public partial class Barcode128 : BarcodeBase
    {
        public bool AutoEncode { get; set; } = true;
    }

    public partial class BarcodeEAN13 : BarcodeBase
    {
    }

    public partial class BarcodeObject : ReportComponentBase
    {
        public BarcodeBase Barcode { get; set; } = new Barcode128();
        public string DataColumn { get; set; }
        public string Text { get; set; }
        public bool ShowText { get; set; } = true;
        public float Zoom { get; set; } = 1;
        public bool AutoSize { get; set; }
    }
}

namespace FastReport.Dialog { internal static class NamespaceHolder { } }
namespace FastReport.Table { internal static class NamespaceHolder { } }
namespace FastReport.Export.OoXML { internal static class NamespaceHolder { } }
