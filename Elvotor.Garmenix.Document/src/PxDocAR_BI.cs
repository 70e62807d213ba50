/*
 * Ties the BI variant of the AR document to its base class and builds its list columns. After the
 * common AR columns come a narrow status icon column at position 2, a hidden STName column and a
 * visible DueDate column.
 */
using Elvotor.Base.Document;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.Util;

namespace Elvotor.Garmenix.Document
{
    public class PxDocAR_BI : PxBaseDocAR_BI
    {
        public PxDocAR_BI(int bh_id, DocParams docParam) : base(bh_id, docParam) { }

        public PxDocAR_BI(long docId) : base(docId) { }


        #region Static Method
        /// <summary>
        /// Hides the base method with new; callers reach it by naming PxDocAR_BI.
        /// </summary>
        public static new void CreateListGridColumn(ColumnView view)
        {
            PxBaseDocAR.CreateListGridColumn(view);

            // A caption-less, fixed 22-pixel column showing DocStatus through the image combo
            // editor from PxBaseDocAR_BI.
            var gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DocStatus";
            gridColumn.Tag = "%DocStatus";
            gridColumn.Visible = true;
            gridColumn.Width = 22;
            gridColumn.OptionsColumn.ShowCaption = false;
            gridColumn.OptionsColumn.FixedWidth = true;
            gridColumn.OptionsColumn.AllowSize = false;
            gridColumn.VisibleIndex = 2;
            gridColumn.ColumnEdit = PxBaseDocAR_BI.GetRepositoryItemImageComboBox_DocStatus(false);

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "STName";
            gridColumn.Tag = "%Employee";
            // Added but not visible, so the column exists without being shown by default.
            gridColumn.Visible = false;
            gridColumn.Width = 140;

            gridColumn = view.Columns.Add();
            gridColumn.FieldName = "DueDate";
            gridColumn.Tag = "%DueDate";
            // Only the format type is set and no FormatString is given, unlike the date column in
            // PxDocAR's payment grid.
            gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn.Visible = true;
            gridColumn.Width = 100;
        }
        #endregion
    }
}
