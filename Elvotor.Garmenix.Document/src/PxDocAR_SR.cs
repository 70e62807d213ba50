/*
 * Ties the SR variant of the AR document to its base class and builds its list columns. The column
 * set matches PxDocAR_DR: the common AR columns, the linked AR document number at position 4, a
 * status icon at position 2, STName, and Qty, Val and Net with footer summaries. In PxDocAR's
 * payment query, SR rows in DOC_AR_AR are listed against the AR document named by AR_DocId.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_SR : PxBaseDocAR_SR
    {
        public PxDocAR_SR(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_SR(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new; it runs only when called through PxDocAR_SR.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAR.CreateListGridColumn(view);
            
            var gridColumn = view.Columns.Add();
            // AR_DocNo shows the number of the AR document this return refers to, at visible
            // position 4.
            gridColumn.FieldName = "AR_DocNo";
            gridColumn.Tag = "%Invoice";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.VisibleIndex = 4;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DocStatus";
            gridColumn.Tag = "%DocStatus";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 2;
            // The status image editor comes from PxBaseDocAR_SR, called with false.
            gridColumn.ColumnEdit = PxBaseDocAR_SR.GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            gridColumn.Visible = true;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Qty";
            gridColumn.Tag = "%Qty";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Up to four decimals for quantities: 1500 shows as "1,500".
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Money format: 1234.5 shows as "1,234.50"; Val and Net each get a footer summary.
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
