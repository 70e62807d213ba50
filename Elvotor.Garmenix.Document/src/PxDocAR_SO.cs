/*
 * Ties the SO variant of the AR document to its base class and builds its list columns. After the
 * common AR columns it adds STName, ShipDate, and Qty, Val and Net with footer summaries. No
 * status icon column is added here.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_SO : PxBaseDocAR_SO
    {
        public PxDocAR_SO(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_SO(long docId) : base(docId) { }

        #region Static Method
        /// <summary>
        /// Static and marked new, so it applies only when called through PxDocAR_SO.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAR.CreateListGridColumn(view);

            var gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            gridColumn.Visible = true;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            // ShipDate is given no display format or format type, unlike DueDate and PayDate in
            // the BI and RE lists, and its 64-pixel width is narrower than theirs.
            gridColumn.FieldName = "ShipDate";
            gridColumn.Tag = "%ShipDate";
            gridColumn.Visible = true;
            gridColumn.Width = 64;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Qty";
            gridColumn.Tag = "%Qty";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Quantity shows up to four decimals: 2 shows as "2" and 2.125 as "2.125".
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Val and Net show at least two decimals, so 5 shows as "5.00", and each gets a footer
            // summary.
            gridColumn.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Net";
            gridColumn.Tag = "%Net";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 120;
        }
        #endregion
    }
}
