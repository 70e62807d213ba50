/*
 * Sets up the columns of a DevExpress grid view that lists transfer documents. It starts from the
 * base stock-document columns and hides FG_Name. It then adds columns for status, transfer-from
 * and transfer-to, received date, transit days, quantity and value. Columns after DocDate take
 * consecutive indexes just past it, and the value column is shown only to users allowed to see
 * costs.
 */
using System;
using Elvotor.Resource;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elvotor.User;
using Elvotor.Base.Stock;

namespace Elvotor.Garmenix.Document
{
    public class PxDocST_TI : PxBaseDocST_TI
    {
        public PxDocST_TI(Int64 docId)
            : base(docId)
        {
          
        }

        public static void CreateListGridColumn(ColumnView view)
        {

            // This call has to come first, because the lookups of FG_Name and DocDate below need
            // those columns to already exist in the view.
            Elvotor.Base.Document.PxBaseDocST.CreateListGridColumn(view);
            view.Columns["FG_Name"].Visible = false;

            GridColumn gcolumn;
            gcolumn = view.Columns.Add(); 
            gcolumn.FieldName = "DocStatus_TR";
            gcolumn.Tag = "%DocStatus_TR";
            gcolumn.Visible = true;
            gcolumn.Width = 22;
            // The width is fixed, so the 22-pixel status column keeps its size and the user cannot
            // resize it.
            gcolumn.OptionsColumn.FixedWidth = true;
            gcolumn.OptionsColumn.AllowSize = false;
            gcolumn.VisibleIndex = 1;
            gcolumn.ColumnEdit = PxBaseDocST_TI.GetRepositoryItemImageComboBox_DocStatus(false);


            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "BHName";
            gcolumn.Tag = "%Doc_TransferFrom";
            gcolumn.Visible = true;
            gcolumn.VisibleIndex = 2;
            gcolumn.Width = 140;

            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "BHName_TR";
            gcolumn.Tag = "%Doc_TransferTo";
            gcolumn.Visible = true;
            gcolumn.VisibleIndex = 3;
            gcolumn.Width = 140;

            view.Columns["DocDate"].Tag = "%DocDate_Delivery";
            view.Columns["DocDate"].Width = 80;

            // For example, if DocDate sits at index 5, the post-increments give the received date
            // 6, transit days 7, Qty 8 and cTotal 9.
            int v = view.Columns["DocDate"].VisibleIndex + 1;


            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "cDocDate_TR";
            gcolumn.Tag = "%DocDate_Received";
            gcolumn.VisibleIndex = v++;
            gcolumn.Visible = true;
            gcolumn.Width = 80;

            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "cDaysOfTransit";
            gcolumn.Tag = "%DaysOfTransit";
            gcolumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // With only '#' placeholders, a value of zero formats with no digits, so zero transit
            // days show as blank.
            gcolumn.DisplayFormat.FormatString = "#,### ";
            gcolumn.VisibleIndex = v++;
            gcolumn.Visible = true;
            gcolumn.Width = 34;

            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "Qty";
            gcolumn.Tag = "%Qty";
            gcolumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolumn.DisplayFormat.FormatString = "#,##0.#### ";
            // Qty and cTotal both get a summary item through the same helper.
            PxDoc.AddSummaryItem(gcolumn);
            gcolumn.VisibleIndex = v++;
            gcolumn.Visible = true;
            gcolumn.Width = 100;

            gcolumn = view.Columns.Add();
            gcolumn.FieldName = "cTotal";
            gcolumn.Tag = "%ProductValue";
            gcolumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcolumn.DisplayFormat.FormatString = "#,##0.00## ";
            PxDoc.AddSummaryItem(gcolumn);
            gcolumn.VisibleIndex = v++;
            gcolumn.Visible = PxUser.CurrentUser.CostVisible;
            // The column is also left out of the customization form, so a user without cost rights
            // cannot turn it back on.
            gcolumn.OptionsColumn.ShowInCustomizationForm = PxUser.CurrentUser.CostVisible;
            gcolumn.Width = 120;
        }
    }
}
