/*
 * Ties the DR variant of the AR document to its base class and builds its list grid columns.
 * CreateListGridColumn adds the common AR columns from PxBaseDocAR, then a column for the linked
 * invoice number, a status icon, the employee name and three numeric columns with footer
 * summaries. The same column set appears in PxDocAR_SR, which fits the payment query in PxDocAR,
 * where DOC_AR_AR rows of both types carry AR_DocId.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_DR : PxBaseDocAR_DR
    {
        public PxDocAR_DR(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_DR(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new, so it runs only when called through PxDocAR_DR, not through a
        /// base-class reference.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAR.CreateListGridColumn(view);

            var gridColumn = view.Columns.Add();
            // AR_DocNo shows the number of the AR document this one refers to, placed at visible
            // position 4.
            gridColumn.FieldName = "AR_DocNo";
            gridColumn.Tag = "%Invoice";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.VisibleIndex = 4;

            gridColumn = view.Columns.Add();
            // Status is shown as an image at position 2, using the DR base class's combo editor
            // with false passed in.
            gridColumn.FieldName = "DocStatus";
            gridColumn.Tag = "%DocStatus";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 2;
            gridColumn.ColumnEdit = PxBaseDocAR_DR.GetRepositoryItemImageComboBox_DocStatus(false);

            

            gridColumn = view.Columns.Add();
            // STName is visible here, unlike in the BI and RE lists where it is added hidden.
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            gridColumn.Visible = true;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Qty";
            gridColumn.Tag = "%Qty";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Integer-style quantity format: 1500 shows as "1,500" and 2.5 as "2.5", with up to
            // four decimals and a trailing space.
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            // Each numeric column gets a footer summary from PxDoc.AddSummaryItem.
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Money format with at least two decimals: 1234.5 shows as "1,234.50".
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
