using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Jobs as the user does them from the back office's screens.
    /// </summary>
    [Collection("SqlServer")]
    public class UserPathTests
    {
        private readonly SqlServerFixture server;

        public UserPathTests(SqlServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_bank_typed_cell_by_cell_into_the_new_item_row_is_saved_whole_when_the_row_is_left()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            using (frmSetBK form = new frmSetBK())
            {
                form.Show();
                Application.DoEvents();
                typeof(frmSetBK).GetMethod("Edit_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                GridControl banks = ((DevExpress.XtraGrid.Views.Base.ColumnView)typeof(frmSetBK).GetField("viewBK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).GridControl;
                int row = banks.NewRowIndex;
                // The row is not whole (no full name) until the last cell: nothing is saved before.
                GridStandInTests.TypeIntoNewItemRow(banks, "BKCode", "BK9", row);
                GridStandInTests.TypeIntoNewItemRow(banks, "TAbbName", "BBL", row);
                GridStandInTests.TypeIntoNewItemRow(banks, "TFullName", "Bangkok Bank", row);
                // The row is left for the new-item row.
                banks.CurrentCell = banks.Rows[banks.NewRowIndex].Cells[banks.CurrentCell.ColumnIndex];
                Application.DoEvents();
                form.Close();
            }

            DataTable saved = PxBaseMas.Data.GetDataTable("SELECT BKCode, TAbbName, TFullName FROM EAX_MAS_BK", "EAX_MAS_BK");
            Assert.Equal(new[] { "BK9|BBL|Bangkok Bank" }, saved.Rows.Cast<DataRow>().Select(r => r["BKCode"] + "|" + r["TAbbName"] + "|" + r["TFullName"]).ToArray());
        }

        [Fact]
        public void A_received_cheque_saved_from_its_window_shows_in_the_open_cheque_list()
        {
            new GarmenixDocumentTests(this.server).NewDatabase();
            using (frmCheque list = new frmCheque(PxBaseMas.ChequeType.Receivable))
            {
                list.Show();
                Application.DoEvents();
                // The list's new-item row opens a new cheque; its number typed, then OK.
                PxBaseDoc.Cheque.Receivable.NewItem();
                frmCheque_CQR cheque = Application.OpenForms.OfType<frmCheque_CQR>().Single();
                ((DevExpress.XtraEditors.TextEdit)typeof(frmCheque_CQR).GetField("te_CQ_No", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cheque)).EditValue = "CQ7";
                typeof(frmCheque_CQR).GetMethod("sbOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cheque, new object[] { null, EventArgs.Empty });

                GridControl grid = (GridControl)typeof(frmCheque).GetField("grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                Assert.Equal(new[] { "CQ7" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["CQ_No"]).ToArray());
                list.Close();
            }
        }

        [Fact]
        public void A_purchase_of_two_lines_prints_both_lines()
        {
            PxData data = new SchemaTests(this.server).NewData();
            Assert.Null(data.Db.ExecQuery(@"
                INSERT DOC_AP_AP(Id, DocType, DocNo, DocDate, DPCode, BH_Id, DocStatus, SP_Id, VatType, Qty, Subtotal, Total, Net, Val)
                VALUES(1000000000001, 'AP_HP', 'HP0001', '2026-03-02', '141000', 100, 1, 1, 1, 30, 80, 80, 85.6, 80)
                INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, Description, Qty, UnitPrice, Total)
                VALUES(1000000000001, 'AP_HP', 1, 1, N'Pen', 10, 4, 40)
                INSERT DOC_SX_I(DocId, DocType, ItemId, ItemNo, Description, Qty, UnitPrice, Total)
                VALUES(1000000000001, 'AP_HP', 2, 2, N'Ink', 20, 2, 40)"));

            FastReport.Report report = new PxBaseDoc.Printing().PreparePrintDoc(new DocParams("141000"), "Goods Receipt / Purchase", "H.Id = 1000000000001");

            Assert.True(report.Prepare());
            report.Print();
            string printed = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report-print.txt"));
            Assert.Contains("Pen", printed);
            Assert.Contains("Ink", printed);
        }
    }
}
