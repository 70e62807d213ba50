// Stand-in for DevExpress.XtraVerticalGrid (a grid of property rows): a plain stand-in written from the project's
// callers. The control keeps its rows (caption, field name, tag) and lists them with the bound record's values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using System.Data;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public object Value { get; set; }
    }

    public partial class BaseRow : Component
    {
        private readonly RowProperties properties = new RowProperties();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly VGridRows childRows = new VGridRows();

        public BaseRow()
        {
            Visible = true;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public int Height { get; set; }
        public bool Expanded { get; set; }
        public RowProperties Properties { get { return properties; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public VGridRows ChildRows { get { return childRows; } }
    }

    public partial class EditorRow : BaseRow
    {
    }

    public partial class CategoryRow : BaseRow
    {
        public CategoryRow()
        {
        }

        public CategoryRow(string caption)
        {
            Properties.Caption = caption;
        }
    }

    public partial class VGridRows : IEnumerable
    {
        private readonly List<BaseRow> rows = new List<BaseRow>();

        public int Count { get { return rows.Count; } }
        public BaseRow this[int index] { get { return rows[index]; } }

        public BaseRow this[string name]
        {
            get { return rows.Find(r => r.Name == name || r.Properties.FieldName == name); }
        }

        public BaseRow Add(BaseRow row)
        {
            rows.Add(row);
            return row;
        }

        public void AddRange(BaseRow[] range)
        {
            rows.AddRange(range);
        }

        public void Clear()
        {
            rows.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Lists its rows as caption/value pairs of the focused record of DataSource.
    /// </summary>
    public partial class VGridControl : ListView, ISupportInitialize
    {
        private readonly VGridRows rows = new VGridRows();
        private object dataSource;

        public VGridControl()
        {
            this.View = System.Windows.Forms.View.Details;
            this.Columns.Add("", 140);
            this.Columns.Add("", 200);
            this.HeaderStyle = ColumnHeaderStyle.None;
        }

        public VGridRows Rows { get { return rows; } }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public object LayoutStyle { get; set; }
        public int FocusedRecord { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshView(); }
        }

        public object GetCellValue(BaseRow row, int recordIndex)
        {
            IList list = ListOf(dataSource);
            if (list == null || recordIndex < 0 || recordIndex >= list.Count || string.IsNullOrEmpty(row.Properties.FieldName))
                return row.Properties.Value;
            PropertyDescriptor property = TypeDescriptor.GetProperties(list[recordIndex]).Find(row.Properties.FieldName, true);
            return property == null ? null : property.GetValue(list[recordIndex]);
        }

        private static IList ListOf(object source)
        {
            DataTable table = source as DataTable;
            if (table != null)
                return table.DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            return source as IList;
        }

        public void RefreshView()
        {
            this.BeginUpdate();
            this.Items.Clear();
            foreach (BaseRow row in rows)
            {
                if (!row.Visible)
                    continue;
                ListViewItem item = new ListViewItem(row.Properties.Caption ?? row.Properties.FieldName ?? "");
                item.SubItems.Add(Convert.ToString(GetCellValue(row, FocusedRecord)));
                item.Tag = row;
                ApplyCustomDraw(row, item);
                this.Items.Add(item);
            }
            this.EndUpdate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshView();
        }
    }
}
