/*
 * Ties the OI variant of the AR document to its base class and builds its list columns.
 * CreateListGridColumn adds the common AR columns from PxBaseDocAR, then a caption-less status
 * icon at position 2, a visible STName column, and Val and Net money columns with footer
 * summaries. Unlike the DR, SR, HS, HX, QT and SO lists, it adds no Qty column.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_OI : PxBaseDocAR_OI
    {
        public PxDocAR_OI(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_OI(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new; it hides the base version only when called through PxDocAR_OI.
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
            // The status editor is named through PxBaseDocAR_OI, with false passed in.
            gridColumn.ColumnEdit = PxBaseDocAR_OI.GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            gridColumn.Visible = true;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 1234.5 shows as "1,234.50"; the footer summary comes from PxDoc.AddSummaryItem.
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
