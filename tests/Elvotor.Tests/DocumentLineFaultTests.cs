using System;
using System.Data;
using System.Linq;
using System.Reflection;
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
    /// Faults found in a purchase's lines as a user types them: keys in the lines grid.
    /// </summary>
    [Collection("SqlServer")]
    public class DocumentLineFaultTests
    {
        private readonly SqlServerFixture server;

        public DocumentLineFaultTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void Enter_on_a_purchase_line_price_goes_on_to_its_discount_and_starts_no_blank_line()
        {
            PxDocAP_HP doc;
            int pen_mp, ink_mp;
            using (frmDocAP_HP form = GridStandInTests.OpenNewPurchase(this.server, out doc, out pen_mp, out ink_mp))
            {
                GridControl grid = form.View.GridControl;
                GridStandInTests.TypeIntoNewItemRow(grid, "BCCode", "8850000000201");

                // The user types a price into the line and presses Enter (the window sets EnterMoveNextColumn).
                DataGridViewColumn price = grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == "UnitPrice");
                grid.CurrentCell = grid.Rows[0].Cells[price.Index];
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "12";
                grid.NotifyCurrentCellDirty(true);
                Assert.True((bool)typeof(GridControl).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter }));
                Application.DoEvents();

                Assert.Equal("DiscountStr", form.View.FocusedColumn.FieldName);
                Assert.Equal(1, form.View.RowCount);
                form.Close();
            }

            DataTable lines = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + doc.DocParam.DetailTableName + " WHERE DocId = " + doc.DocId, "lines");
            Assert.Equal(new[] { pen_mp }, lines.Rows.Cast<DataRow>().Select(r => PxConvert.ToInt32(r["MP_Id"])).ToArray());
            Assert.Equal(12m, PxConvert.ToDecimal(lines.Rows[0]["UnitPrice"]));
        }
    }
}
