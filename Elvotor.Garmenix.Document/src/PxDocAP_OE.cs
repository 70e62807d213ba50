/*
 * Declares the OE-type AP document, whose two constructors only forward to its base, with a static
 * list-grid builder. It adds the shared AP columns first. It then appends a status icon column
 * requested at visible index 2, the employee name, and the amounts Val and Net, both passed to
 * PxDoc.AddSummaryItem.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP_OE : PxBaseDocAP_OE
    {
        public PxDocAP_OE(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        public PxDocAP_OE(long docId)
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
            // The status column is 22 pixels, fixed width, not resizable and without caption, and
            // shows its value through the image combo editor.
            c.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            c = view.Columns.Add();
            c.FieldName = "STName";
            c.Tag = "%Employee";
            c.Visible = true;
            c.Width = 140;

            c = view.Columns.Add();
            c.FieldName = "Val";
            c.Tag = "%ProductValue";
            c.DisplayFormat.FormatType = FormatType.Numeric;
            // Shows two to four decimals plus a trailing space; for example, 99.999 becomes
            // "99.999 ".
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
