using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Elvotor.Base.Document;
using Elvotor.Garmenix.Document;
using Elvotor.Util;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Faults met typing a document's lines into the stand-in grid's new-item row cell by cell.
    /// </summary>
    [Collection("SqlServer")]
    public class GridRowFaultTests
    {
        private readonly SqlServerFixture server;

        public GridRowFaultTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_second_cell_clicked_in_a_row_begun_in_the_new_item_row_starts_no_second_row()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = GridStandInTests.OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                GridControl grid = form.View.GridControl;
                Func<string, int> column = field => grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == field).Index;
                // The user clicks the new-item row's barcode cell, then its Qty cell, typing nothing.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column("BCCode")];
                grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[column("Qty")];
                Application.DoEvents();
                Assert.Equal(1, form.View.RowCount);

                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000201", 0);
                GridStandInTests.TypeIntoNewItemRow(grid, "Qty", "3", 0);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.Equal(new[] { pen_mp }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
            Assert.Equal(3m, PxConvert.ToDecimal(lines.Rows[0]["Qty"]));
        }
    }
}
