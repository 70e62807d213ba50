/*
 * Declares the CP-type AP document, whose two constructors only forward to its base, with a static
 * list-grid builder. After the shared AP columns come AP_DocNo, a fixed captionless status column
 * with an image combo editor, the employee name, and Qty, Val and Net. The three numeric columns
 * are each passed to PxDoc.AddSummaryItem.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP_CP : PxBaseDocAP_CP
    {
        public PxDocAP_CP(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        public PxDocAP_CP(long docId)
            : base(docId)
        {
        }

        public static void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAP.CreateListGridColumn(view);
            var c = view.Columns.Add();
            // The tag is "%HP_DocNo" rather than one named after the field. Index 4 is requested
            // before the status column below asks for index 2, so the order of these statements
            // affects where the columns end up.
            c.FieldName = "AP_DocNo";
            c.Tag = "%HP_DocNo";
            c.Visible = true;
            c.Width = 22;
            c.VisibleIndex = 4;

            c = view.Columns.Add();
            c.FieldName = "DocStatus";
            c.Tag = "%DocStatus";
            c.Visible = true;
            c.Width = 22;
            c.OptionsColumn.ShowCaption = false;
            c.OptionsColumn.FixedWidth = true;
            c.OptionsColumn.AllowSize = false;
            c.VisibleIndex = 2;
            c.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            c = view.Columns.Add();
            c.FieldName = "STName";
            c.Tag = "%Employee";
            c.Visible = true;
            c.Width = 140;

            c = view.Columns.Add();
            c.FieldName = "Qty";
            c.Tag = "%Qty";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            // Decimals appear only as needed: 12 shows as "12 ", and 2.5 as "2.5 ".
            c.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(c);
            c.Visible = true;
            c.Width = 100;

            c = view.Columns.Add();
            c.FieldName = "Val";
            c.Tag = "%ProductValue";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            // Val and Net always show at least two decimals; for example, 1234.56789 becomes
            // "1,234.5679 ".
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
