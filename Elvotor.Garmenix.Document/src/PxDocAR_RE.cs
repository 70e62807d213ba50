/*
 * Ties the RE variant of the AR document to its base class and builds its list columns. After the
 * common AR columns come a status icon at position 2, a hidden STName column and a visible PayDate
 * column.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_RE : PxBaseDocAR_RE
    {
        public PxDocAR_RE(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_RE(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new, so callers must name PxDocAR_RE to get these columns.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAR.CreateListGridColumn(view);

            var gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DocStatus";
            gridColumn.Tag = "%DocStatus";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 2;
            // The RE base class supplies the status image editor, called with false.
            gridColumn.ColumnEdit = PxBaseDocAR_RE.GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            // Added but not visible, so STName is in the view without being shown by default.
            gridColumn.Visible = false;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "PayDate";
            gridColumn.Tag = "%PayDate";
            // Only the date-time format type is set, with no format string.
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn.Visible = true;
            gridColumn.Width = 100;
        }
        #endregion
    }
}
