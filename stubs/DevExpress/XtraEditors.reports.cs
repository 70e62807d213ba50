// Stand-in for DevExpress XtraEditors and its data filtering (a small working replacement on Windows Forms): the
// filter editor of the customer filtering report (009). The user types the condition in the filter language
// ([Column] = 'value' And [Other] > 5, Contains([Column], 'x'), ...); FilterCriteria hands it on and
// CriteriaToWhereClauseHelper turns it into a T-SQL WHERE condition.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.XtraEditors
{
    /// <summary>A filter editor over the columns added to FilterColumns.</summary>
    public partial class FilterControl : Control
    {
        private readonly TextBox textBox = new TextBox();
        private readonly List<FilterColumn> filterColumns = new List<FilterColumn>();

        public FilterControl()
        {
            textBox.Multiline = true;
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public List<FilterColumn> FilterColumns { get { return filterColumns; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public object MenuManager { get; set; }

        /// <summary>The stand-in edits the text directly, so there is no cell editor open.</summary>
        public BaseEdit ActiveEditor { get { return null; } }

        public string FilterString
        {
            get { return textBox.Text.Trim(); }
            set { textBox.Text = value ?? string.Empty; }
        }

        public CriteriaOperator FilterCriteria
        {
            get { return CriteriaOperator.Parse(FilterString); }
            set { FilterString = ReferenceEquals(value, null) ? string.Empty : value.ToString(); }
        }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }

    /// <summary>A column the filter may name.</summary>
    public partial class FilterColumn
    {
        public string ColumnCaption { get; protected set; }
        public string FieldName { get; protected set; }
        public Type ColumnType { get; protected set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor { get; protected set; }
        public FilterColumnClauseClass ClauseClass { get; protected set; }
    }

    public partial class UnboundFilterColumn : FilterColumn
    {
        public UnboundFilterColumn(string caption, string fieldName, Type columnType, DevExpress.XtraEditors.Repository.RepositoryItem columnEditor, FilterColumnClauseClass clauseClass)
        {
            ColumnCaption = caption;
            FieldName = fieldName;
            ColumnType = columnType;
            ColumnEditor = columnEditor;
            ClauseClass = clauseClass;
        }
    }
}

namespace DevExpress.Data.Filtering
{
    public abstract partial class CriteriaOperator
    {
        /// <summary>A condition from its text in the filter language; null for an empty text, as an empty filter has no condition.</summary>
        public static CriteriaOperator Parse(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : new ParsedCriteriaOperator(text.Trim());
        }
    }

    /// <summary>A condition kept as the text it was parsed from.</summary>
    internal sealed class ParsedCriteriaOperator : CriteriaOperator
    {
        private readonly string text;

        internal ParsedCriteriaOperator(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Turns a filter condition into a T-SQL condition.</summary>
    public static class CriteriaToWhereClauseHelper
    {
        private static readonly Regex Function = new Regex(@"\b(Contains|StartsWith|EndsWith)\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex IsNullOrEmpty = new Regex(@"\bIsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex DateLiteral = new Regex(@"#([0-9]{4}-[0-9]{2}-[0-9]{2}(?:[ T][0-9:.]+)?)#");

        public static string GetMsSqlWhere(CriteriaOperator criteria)
        {
            if (ReferenceEquals(criteria, null))
                return string.Empty;

            string sql = criteria.ToString();
            sql = Function.Replace(sql, m =>
            {
                string value = m.Groups[3].Value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
                switch (m.Groups[1].Value.ToLowerInvariant())
                {
                    case "contains": return m.Groups[2].Value + " LIKE N'%" + value + "%'";
                    case "startswith": return m.Groups[2].Value + " LIKE N'" + value + "%'";
                    default: return m.Groups[2].Value + " LIKE N'%" + value + "'";
                }
            });
            sql = IsNullOrEmpty.Replace(sql, m => "(" + m.Groups[1].Value + " IS NULL OR " + m.Groups[1].Value + " = '')");
            sql = DateLiteral.Replace(sql, m => "'" + m.Groups[1].Value + "'");
            sql = Regex.Replace(sql, "==", "=");
            sql = Regex.Replace(sql, "!=", "<>");
            return "(" + sql + ")";
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckedComboBoxEdit
    {
        /// <summary>Whether more than one item may be checked (kept; the list allows several).</summary>
        public bool AllowMultiSelect { get; set; }

        /// <summary>The checked items' values joined by the separator and a space, as the editor's value holds them.</summary>
        public object GetCheckedItems()
        {
            List<string> values = new List<string>();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in Items)
            {
                if (item.CheckState == CheckState.Checked)
                    values.Add(Convert.ToString(item.Value));
            }
            return string.Join(SeparatorChar + " ", values.ToArray());
        }
    }

    public partial class RepositoryItem
    {
        /// <summary>The text the editor shows for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return Convert.ToString(editValue);
        }
    }
}
