/*
 * Drives DevExpress editors and the vertical grid on real forms, each test against a new database
 * from the shared SQL Server fixture, and checks what the form writes to the database. Controls
 * the designer keeps private are reached through Field, so a test can focus a grid row, open its
 * editor, pick a value and click OK as a user would. The two POS config tests start from
 * DefaultConfigRow, which prepares the database and returns the BH_Id -1 row inside a keyed,
 * labelled table. The other tests post a bill and press Enter in the refund's bill-number box, and
 * clear a lookup's text box to see which value EditValueChanged hands on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using Elvotor.Base.POS;
using Elvotor.Data;
using Xunit;

namespace Elvotor.Tests
{
    /// <summary>
    /// Editors and the vertical grid as the screens of the first commit use them (POS settings,
    /// the refund's bill number, the supplier lookup).
    /// </summary>
    [Collection("SqlServer")]
    public class EditorsTests
    {
        /// <summary>
        /// Each test asks this fixture for a new database, so rows written by one test are never
        /// seen by another.
        /// </summary>
        private readonly SqlServerFixture server;

        public EditorsTests(SqlServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Reads a non-public instance field by name through reflection. A misspelt name makes
        /// GetField return null and the call throw NullReferenceException; a field of another type
        /// throws InvalidCastException.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// The default POS settings row (no settle slip) in the list the POS config window reads.
        /// </summary>
        private DataRow DefaultConfigRow()
        {
            // NewData points the POS libraries at the new database, so PxBasePOS.Db and
            // PxBasePOS.Data below use it.
            PosTests.NewData(this.server.NewDatabase());
            // ExecQuery returns null when the statement succeeds. The IF NOT EXISTS guard lets
            // this run whether or not the new database already holds row -1.
            Assert.Null(PxBasePOS.Db.ExecQuery("IF NOT EXISTS(SELECT * FROM ConfigPOS WHERE BH_Id = -1) BEGIN INSERT ConfigPOS(BH_Id) VALUES(-1) END"));
            DataTable table = PxBasePOS.Data.GetDataTable("SELECT * FROM ConfigPOS ORDER BY BH_Id", "ConfigPOS");
            // Rows.Find needs a primary key; without one the lookup of -1 below throws.
            table.PrimaryKey = new DataColumn[] { table.Columns["BH_Id"] };
            // Added to the in-memory table only. Add would throw if the query had already returned
            // a column with this name.
            table.Columns.Add("Description", typeof(string));
            DataRow row = table.Rows.Find(-1);
            row["Description"] = "Default";
            // Starting from false means the final assertion of true can only pass if the grid's
            // choice is saved.
            row["PrintSettleSlip"] = false;
            // Leaves the row Unchanged, so the label and the false value are its original values
            // and not edits still waiting to be saved.
            table.AcceptChanges();
            return row;
        }

        [Fact]
        public void Pos_config_lists_its_settings_and_saves_the_settle_slip_chosen_in_the_grid()
        {
            DataRow row = DefaultConfigRow();
            DataTable table = row.Table;

            using (frmConfigPOS_Setting form = new frmConfigPOS_Setting(table, row))
            {
                form.Show();
                VGridControl grid = Field<VGridControl>(form, "vGrid");
                // Two categories and their fifteen settings.
                Assert.Equal(17, grid.Items.Count);

                // The row must be focused before ShowEditor. ActiveEditor stays null until the
                // in-place editor is open, which would make the cast below throw.
                grid.FocusedRow = grid.GetRowByFieldName("PrintSettleSlip");
                grid.ShowEditor();
                ImageComboBoxEdit editor = (ImageComboBoxEdit)grid.ActiveEditor;
                editor.SelectedIndex = 0;
                // The OK click does the save. The query below then reads the stored value, not the
                // in-memory row.
                Field<SimpleButton>(form, "sbOK").PerformClick();
            }

            DataTable saved = PxBasePOS.Data.GetDataTable("SELECT PrintSettleSlip FROM ConfigPOS WHERE BH_Id = -1", "ConfigPOS");
            Assert.True(Convert.ToBoolean(saved.Rows[0]["PrintSettleSlip"]));
        }

        /// <summary>
        /// The server refuses the first OK (its error shown, the window closed by its OK button);
        /// the settings opened again from the list and OK, once the server takes them, save the
        /// setting chosen.
        /// </summary>
        [Fact]
        public void Pos_config_ok_after_a_refused_save_saves_the_setting_again()
        {
            DataRow row = DefaultConfigRow();
            DataTable table = row.Table;
            // The server refuses the update and keeps the stored row (SQL Server rolls an update back
            // when its trigger fails; the stand-in keeps it, so the trigger puts the row back itself).
            Assert.Null(PxBasePOS.Db.ExecQuery("CREATE TRIGGER ConfigPOS_Refused ON ConfigPOS AFTER UPDATE AS BEGIN "
                + "UPDATE ConfigPOS SET PrintSettleSlip = d.PrintSettleSlip FROM ConfigPOS JOIN deleted d ON d.BH_Id = ConfigPOS.BH_Id; "
                + "THROW 50000, 'The settings are locked.', 1; END"));

            using (frmConfigPOS_Setting form = new frmConfigPOS_Setting(table, row))
            {
                form.Show();
                VGridControl grid = Field<VGridControl>(form, "vGrid");
                grid.FocusedRow = grid.GetRowByFieldName("PrintSettleSlip");
                grid.ShowEditor();
                ((ImageComboBoxEdit)grid.ActiveEditor).SelectedIndex = 0;
                // Run clicks OK and, while that click is still running, answers the MessageBoxForm
                // that carries the server's error with OK. Run fails the test if that box never
                // appears or a screen throws.
                GatedCrmReportTests.Run(Field<SimpleButton>(form, "sbOK").PerformClick, GatedCrmReportTests.On("MessageBoxForm", f => f.DialogResult = DialogResult.OK));
            }

            // With the trigger gone, the second OK can save.
            Assert.Null(PxBasePOS.Db.ExecQuery("DROP TRIGGER ConfigPOS_Refused"));
            // No editor is touched this time. The true that is asserted must therefore come from
            // the choice made in the first form, which is still held in the shared row.
            using (frmConfigPOS_Setting form = new frmConfigPOS_Setting(table, row))
            {
                form.Show();
                Field<SimpleButton>(form, "sbOK").PerformClick();
            }

            DataTable saved = PxBasePOS.Data.GetDataTable("SELECT PrintSettleSlip FROM ConfigPOS WHERE BH_Id = -1", "ConfigPOS");
            Assert.True(Convert.ToBoolean(saved.Rows[0]["PrintSettleSlip"]));
        }

        [Fact]
        public void Enter_in_the_refund_bill_number_finds_the_posted_bill()
        {
            string connection = this.server.NewDatabase();
            PosTests.NewData(connection);
            // The session's terminal is set to TMCode "001", the terminal of the bill inserted
            // below.
            PxBasePOS.CheckPOS_TM(100);
            PxBasePOS.CurrentSession.TMCode = "001";
            using (SqlConnection sql = new SqlConnection(connection))
            {
                sql.Open();
                // The bill is stored with a six-digit AbbNo of "000015". Subtotal is 100 and Val
                // is 107, so the assertion on 107 shows which column the refund takes.
                SqlCommand command = new SqlCommand("INSERT POS_PT(BH_Id, TMCode, AbbNo, AbbDate, AbbType, AbbStatus, Subtotal, Val) VALUES(@bh, @tm, @no, @date, 'S', 'N', 100, 107)", sql);
                command.Parameters.AddWithValue("@bh", 100);
                command.Parameters.AddWithValue("@tm", "001");
                command.Parameters.AddWithValue("@no", "000015");
                command.Parameters.AddWithValue("@date", DateTime.Today);
                command.ExecuteNonQuery();
            }

            using (frmTranRefund form = new frmTranRefund())
            {
                form.Show();
                ComboBoxEdit billNo = Field<ComboBoxEdit>(form, "cb_AbbNo");
                billNo.Focus();
                billNo.Text = "15";
                // OnKeyDown is protected on Control. Calling it through reflection delivers the
                // Enter as if the user had pressed it in the box.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(billNo, new object[] { new KeyEventArgs(Keys.Enter) });
                // The form finds the bill from the typed "15" even though it is stored as
                // "000015", closes with OK, and exposes the bill's Val of 107.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(107m, form.Val);
            }
        }

        [Fact]
        public void A_supplier_lookup_shows_the_name_and_a_cleared_box_hands_null()
        {
            DataTable suppliers = new DataTable();
            suppliers.Columns.Add("Id", typeof(int));
            suppliers.Columns.Add("FullName", typeof(string));
            suppliers.Rows.Add(1, "First Supplier");
            using (Form form = new Form())
            {
                Elvotor.Controls.PxGridLookUpEdit lookup = new Elvotor.Controls.PxGridLookUpEdit();
                form.Controls.Add(lookup);
                form.Show();
                // EditValue is set before the data source and members. Text must still resolve to
                // "First Supplier" once they are in place.
                lookup.EditValue = 1;
                lookup.Properties.DataSource = suppliers;
                lookup.Properties.ValueMember = "Id";
                lookup.Properties.DisplayMember = "FullName";
                Assert.Equal("First Supplier", lookup.Text);

                // The "unset" value tells "no event raised" apart from "event raised with null".
                object handed = "unset";
                lookup.EditValueChanged += delegate { handed = lookup.EditValue; };
                // Blanking the inner mask box's text is what clearing the box by typing does; the
                // handler records the EditValue that results.
                foreach (Control box in lookup.Controls)
                {
                    if (box is TextBoxMaskBox)
                        box.Text = "";
                }
                Assert.Null(handed);
            }
        }
    }
}
