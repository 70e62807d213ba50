/*
 * Ties the AI variant of the AR document to its base class and defines the columns of its list
 * grid. CreateListGridColumn first adds the common AR columns through PxBaseDocAR. It then appends
 * a narrow status icon column and two money columns, Val and Net, each with a footer summary.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_AI : PxBaseDocAR_AI
    {
        public PxDocAR_AI(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_AI(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new, so the version that runs depends on the type named at the call
        /// site, not on an object's runtime type.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            // The shared columns go in first, so VisibleIndex 2 below places the status column
            // among them.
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
            // With no caption and a fixed, non-resizable width of 22, the column has room only for
            // the image that the status combo editor shows.
            gridColumn.ColumnEdit = PxBaseDocAR_AI.GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00## ";
            // Val and Net both use "#,##0.00## ", so 1234.5 shows as "1,234.50", and each gets a
            // footer summary from PxDoc.AddSummaryItem.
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
