/*
 * Ties the QT variant of the AR document to its base class and builds its list columns. After the
 * common AR columns it adds STName and three numeric columns, Qty, Val and Net, each with a footer
 * summary. Unlike the other AR lists in this group that add status icons, it adds no DocStatus
 * column.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_QT : PxBaseDocAR_QT
    {
        public PxDocAR_QT(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_QT(long docId) : base(docId) { }

       

        /// <summary>
        /// Static and marked new, so it runs only when called as PxDocAR_QT.CreateListGridColumn.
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
            gridColumn.FieldName = "Qty";
            gridColumn.Tag = "%Qty";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Up to four decimals, none when whole: 1500 shows as "1,500" and 0.75 as "0.75".
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // At least two decimals, so 10 shows as "10.00".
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
    }
}
