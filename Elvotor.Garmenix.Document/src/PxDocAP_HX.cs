/*
 * Declares the HX-type AP document, whose two constructors only forward to its base, with a static
 * list-grid builder. After the shared AP columns it adds two 22-pixel fixed, captionless icon
 * columns: DocStatus at visible index 2 and IsCredit at index 3, each with its own image combo
 * editor. The employee name is added but not shown. Qty, Val and Net are then appended and passed
 * to PxDoc.AddSummaryItem.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP_HX : PxBaseDocAP_HX
    {
        public PxDocAP_HX(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        public PxDocAP_HX(long docId)
            : base(docId)
        {
        }

        public static void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAP.CreateListGridColumn(view);
            var c = view.Columns.Add();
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
            c.FieldName = "IsCredit";
            c.Tag = "%IsCredit";
            c.Visible = true;
            c.Width = 22;
            c.OptionsColumn.ShowCaption = false;
            c.OptionsColumn.FixedWidth = true;
            c.OptionsColumn.AllowSize = false;
            c.VisibleIndex = 3;
            // IsCredit takes its editor from GetRepositoryItemImageComboBox_IsCredit, which,
            // unlike the status editor call, receives no argument.
            c.ColumnEdit = GetRepositoryItemImageComboBox_IsCredit();

            c = view.Columns.Add();
            c.FieldName = "STName";
            c.Tag = "%Employee";
            // Visible = false: the column is present in the view but not displayed, unlike in the
            // AE, BR, CP, GR, OE, PO, PR and PS lists.
            c.Visible = false;
            c.Width = 140;

            c = view.Columns.Add();
            c.FieldName = "Qty";
            c.Tag = "%Qty";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            // Qty decimals appear only as needed, so 2.5 shows as "2.5 "; Val and Net below keep
            // two to four decimals.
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
