// Stand-in for DevExpress grid members used by Elvotor.Garmenix.Document (a stand-in, written from the
// callers): a column's group format and filter, a view's parent (detail) view, detail options kept as set.
using System;
using System.Globalization;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column filter: the criteria text and the caption the filter panel shows.</summary>
    public partial class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString;
            DisplayText = displayText;
        }

        public string FilterString { get; private set; }
        public string DisplayText { get; private set; }
    }

    public partial class GridColumn
    {
        private readonly DevExpress.XtraEditors.Repository.FormatInfo groupFormat = new DevExpress.XtraEditors.Repository.FormatInfo();
        private ColumnFilterInfo filterInfo;

        /// <summary>The format of the column's value in group rows.</summary>
        public DevExpress.XtraEditors.Repository.FormatInfo GroupFormat { get { return groupFormat; } }

        /// <summary>The column's filter; setting it makes its criteria the view's active filter.</summary>
        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value;
                if (View != null)
                    View.ActiveFilterString = value == null ? null : value.FilterString;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        /// <summary>The master view of a detail view; null for a view shown by the grid itself.</summary>
        public BaseView ParentView { get; internal set; }

        /// <summary>Saves the focused row's edits (the column view's own save).</summary>
        public bool UpdateCurrentRow()
        {
            ColumnView view = this as ColumnView;
            return view == null || view.UpdateCurrentRow();
        }
    }

    public partial class ColumnView
    {
        public bool ActiveFilterEnabled { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsDetail
    {
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
    }

    public partial class GridView
    {
        public DevExpress.XtraTab.TabHeaderLocation DetailTabHeaderLocation { get; set; }

        /// <summary>Expands or collapses a master row through the relation given (the stand-in shows the first).</summary>
        public void SetMasterRowExpandedEx(int rowHandle, int relationIndex, bool expand)
        {
            if (expand && OptionsDetail.AllowOnlyOneMasterRowExpanded)
                CollapseAllDetails();
            SetMasterRowExpanded(rowHandle, expand);
        }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    /// <summary>A filter condition; its text is the criteria syntax ([Field] op value, joined by And/Or).</summary>
    public abstract partial class CriteriaOperator
    {
        internal static string ToCriteriaValue(object value)
        {
            if (value is DateTime)
                return "#" + ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
            if (value is string)
                return "'" + ((string)value).Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public partial class BinaryOperator : CriteriaOperator
    {
        private readonly string propertyName;
        private readonly object value;
        private readonly BinaryOperatorType type;

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            this.propertyName = propertyName;
            this.value = value;
            this.type = type;
        }

        public override string ToString()
        {
            string op;
            switch (type)
            {
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                default: op = "="; break;
            }
            return "[" + propertyName + "] " + op + " " + ToCriteriaValue(value);
        }
    }

    public partial class GroupOperator : CriteriaOperator
    {
        private readonly GroupOperatorType type;
        private readonly CriteriaOperator[] operands;

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.type = type;
            this.operands = operands ?? new CriteriaOperator[0];
        }

        public override string ToString()
        {
            string[] parts = new string[operands.Length];
            for (int i = 0; i < operands.Length; i++)
                parts[i] = operands.Length > 1 ? "(" + operands[i] + ")" : operands[i].ToString();
            return string.Join(type == GroupOperatorType.And ? " And " : " Or ", parts);
        }
    }
}
