/*
 * Declares the BR-type AP document, whose two constructors only forward to its base. Its list
 * builder adds the shared AP columns first. It then adds a fixed 22-pixel captionless status
 * column requested at visible index 2, the employee name, and a DueDate column.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAP_BR : PxBaseDocAP_BR
    {
        public PxDocAP_BR(int bh_id, DocParams docParam)
            : base(bh_id, docParam)
        {
        }

        public PxDocAP_BR(long docId)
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
            c.FieldName = "STName";
            c.Tag = "%Employee";
            c.Visible = true;
            c.Width = 140;

            c = view.Columns.Add();
            c.FieldName = "DueDate";
            c.Tag = "%DueDate";
            // Only the format type is set, with no FormatString, so DueDate uses the column's
            // default date-time pattern.
            c.DisplayFormat.FormatType = FormatType.DateTime;
            c.Visible = true;
            c.Width = 100;
        }
    }
}
