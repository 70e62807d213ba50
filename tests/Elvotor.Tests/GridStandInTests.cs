using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Elvotor.Base.Document;
using Elvotor.Garmenix.Document;
using Elvotor.User;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// The stand-in grid as the project's screens use it: lines typed into a document's new-item
    /// row, the cells the screens' handlers read while the user edits.
    /// </summary>
    [Collection("SqlServer")]
    public class GridStandInTests
    {
        private readonly SqlServerFixture server;

        public GridStandInTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>The user clicks the column's cell in the grid's new-item row, types the text and ends the edit.</summary>
        private static void TypeIntoNewItemRow(GridControl grid, string fieldName, string text)
        {
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName);
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column.Index];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        [Fact]
        public void A_purchase_line_begun_in_the_new_item_row_is_initialised_by_the_screen_in_the_cell_clicked()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            PxUser.CurrentUser.WorkDate = DateTime.Today;
            PxDocAP_HP doc = DocumentTests.NewDocument(() => new PxDocAP_HP(100, new DocParams("141000")));

            using (frmDocAP_HP form = new frmDocAP_HP(doc))
            {
                form.Show();
                Application.DoEvents();
                typeof(frmDocAP_HP).GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                TypeIntoNewItemRow(form.View.GridControl, "BCCode", "8850000000201");

                // The line is the purchase's own (its InitNewRow defaults) and the barcode cell, the one
                // clicked, is the focused column the screen's handlers read.
                Assert.Equal(1, form.View.RowCount);
                DataRow line = form.View.GetDataRow(0);
                Assert.Equal(doc.DocId, PxConvert.ToInt64(line["DocId"]));
                Assert.Equal(-1, PxConvert.ToInt32(line["MP_Id"]));
                Assert.Equal(1m, PxConvert.ToDecimal(line["Qty"]));
                Assert.Equal("BCCode", form.View.FocusedColumn.FieldName);
                form.Close();
            }
        }
    }
}
