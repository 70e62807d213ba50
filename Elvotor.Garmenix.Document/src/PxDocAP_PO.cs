/*
 * Declares the PO-type AP document, whose two constructors only forward to its base, with a static
 * list-grid builder. After the shared AP columns it appends the employee name, ShipDate, Qty, Val
 * and Net in that order. No status column is added, and no VisibleIndex is set, so each column
 * goes where its add places it. The three numeric columns are passed to PxDoc.AddSummaryItem.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP_PO : PxBaseDocAP_PO
    {
        public PxDocAP_PO(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        public PxDocAP_PO(long docId)
            : base(docId)
        {
        }

        public static void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAP.CreateListGridColumn(view);
            var c = view.Columns.Add();
            c.FieldName = "STName";
            c.Tag = "%Employee";
            c.Visible = true;
            c.Width = 140;

            c = view.Columns.Add();
            c.FieldName = "ShipDate";
            c.Tag = "%ShipDate";
            c.Visible = true;
            // ShipDate gets no format type or string, so it is shown in the column's default form
            // at a narrow 64 pixels.
            c.Width = 64;

            c = view.Columns.Add();
            c.FieldName = "Qty";
            c.Tag = "%Qty";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            // Qty decimals appear only as needed, so 3 shows as "3 "; Val and Net keep two to four
            // decimals.
            c.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(c);
            c.Visible = true;
            c.Width = 100;

            c = view.Columns.Add();
            c.FieldName = "Val";
            c.Tag = "%ProductValue";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            c.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(c);
            c.Visible = true;
            c.Width = 120;

            c = view.Columns.Add();
            c.FieldName = "Net";
            c.Tag = "%Net";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            c.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(c);
            c.Visible = true;
            c.Width = 120;
        }
    }
}
