/*
 * Ties the HX variant of the AR document to its base class and builds its list columns. The column
 * set matches PxDocAR_HS: the common AR columns, a DocStatus icon at position 2, an IsCredit icon
 * at position 3, STName, and Qty, Val and Net with footer summaries. The image editors are called
 * without a class prefix and resolve through PxBaseDocAR_HX.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_HX : PxBaseDocAR_HX
    {
        public PxDocAR_HX(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_HX(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Static and marked new, so it applies only when called as
        /// PxDocAR_HX.CreateListGridColumn.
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
            // Status is drawn as an image in a 22-pixel column with no caption and a fixed size.
            gridColumn.ColumnEdit = GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "IsCredit";
            gridColumn.Tag = "%IsCredit";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 3;
            // IsCredit sits right after the status icon at position 3 and uses the inherited
            // credit image editor.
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
            // A whole number such as 3 shows as "3", and 3.5 shows as "3.5".
            gridColumn.DisplayFormat.FormatString = "#,##0.#### ";
            PxDoc.AddSummaryItem(gridColumn);
            gridColumn.Visible = true;
            gridColumn.Width = 100;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "Val";
            gridColumn.Tag = "%ProductValue";
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Val and Net share the two-decimal money format and each get a footer summary from
            // PxDoc.AddSummaryItem.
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
