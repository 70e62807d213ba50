/*
 * Ties the HS variant of the AR document to its base class and builds its list columns.
 * CreateListGridColumn adds the common AR columns, then two narrow image columns, DocStatus at
 * position 2 and IsCredit at position 3, followed by STName and the Qty, Val and Net columns, each
 * with a footer summary. The two image editors are called without a class prefix, so they resolve
 * through the inheritance chain from PxBaseDocAR_HS.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_HS : PxBaseDocAR_HS
    {
        public PxDocAR_HS(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_HS(long docId) : base(docId) { }

        #region Static Method
        /// <summary>
        /// Static and marked new; the common columns from PxBaseDocAR must come first so the fixed
        /// VisibleIndex values below land among them.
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
            // The false argument is passed as-is to the inherited status editor factory.
            gridColumn.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            // IsCredit is shown as an icon instead of text; like DocStatus it has no caption, a
            // fixed width of 22 and cannot be resized.
            gridColumn.FieldName = "IsCredit";
            gridColumn.Tag = "%IsCredit";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 3;
            // This editor comes from the base class and, unlike the status editor, takes no
            // argument.
            gridColumn.ColumnEdit = GetRepositoryItemImageComboBox_IsCredit();


            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            gridColumn.Visible = true;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Qty";
            gridColumn.Tag = "%Qty";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Quantities show up to four decimals and none when whole: 12 shows as "12" and 1.25
            // as "1.25".
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Money columns always show at least two decimals: 99 shows as "99.00".
            gridColumn.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 120;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Net";
            gridColumn.Tag = "%Net";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn.DisplayFormat.FormatString = "#,##0.00## ";
            // The summary is added before the column is made visible, in the same order as the
            // other numeric columns.
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 120;
        }
        #endregion
    }
}
