/*
 * Builds a read-only grid of one customer's accumulated promotion quantities. The constructor
 * passes the customer id to GetDataTable, which reads that customer's stored pair string and
 * parses each "id:quantity" pair. For each readable pair it looks up the barcode's code and
 * product name and adds one row. Both queries use the shared PxBaseMas.Db connection and
 * transaction.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The quantities a customer has accumulated toward accumulated-quantity promotions
    /// (MAS_CT_EX.PxTypeAQ_QtyData, "barcode id:quantity" pairs joined by commas, as the POS
    /// writes them), one line per barcode with its code and product name; shown in a tab of the
    /// customer record.
    /// </summary>
    public class frmAccumQtyData : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();

        public frmAccumQtyData(int ct_id)
        {
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.grid);
            this.ClientSize = new Size(560, 320);
            this.Name = "frmAccumQtyData";
            this.Text = "PxType_AQ";
            // The table is filled synchronously in the constructor, so the database is read before
            // the form is ever shown.
            this.grid.DataSource = GetDataTable(ct_id);
        }

        private static DataTable GetDataTable(int ct_id)
        {
            DataTable result = new DataTable("AccumQty");
            result.Columns.Add("BCCode", typeof(string));
            result.Columns.Add("MPName", typeof(string));
            result.Columns.Add("Qty", typeof(decimal));

            object data;
            using (SqlCommand command = new SqlCommand("SELECT PxTypeAQ_QtyData FROM MAS_CT_EX WHERE CT_Id = @CT_Id", PxBaseMas.Db.Connection, PxBaseMas.Db.Transaction))
            {
                command.Parameters.AddWithValue("@CT_Id", ct_id);
                // The connection is opened here only if it was closed, and the finally block
                // closes it only in that case, so a connection the caller already holds open stays
                // open afterwards.
                bool opened = command.Connection.State != ConnectionState.Open;
                if (opened)
                {
                    command.Connection.Open();
                }
                try
                {
                    data = command.ExecuteScalar();
                }
                finally
                {
                    if (opened)
                    {
                        command.Connection.Close();
                    }
                }
            }

            // RemoveEmptyEntries drops empty pieces, so "12:3,,15:1" yields just the two pairs
            // "12:3" and "15:1".
            foreach (string pair in PxConvert.ToString(data).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = pair.IndexOf(':');
                int bc_id;
                decimal qty;
                // Pairs with no colon, a non-integer id or a quantity not in invariant number
                // format are skipped silently; "12:1.5" gives id 12 and quantity 1.5, while
                // "abc:2" is dropped.
                if (colon < 0 || !int.TryParse(pair.Substring(0, colon).Trim(), out bc_id)
                    || !decimal.TryParse(pair.Substring(colon + 1).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out qty))
                {
                    continue;
                }
                DataTable barcode = new DataTable();
                // The product-name column is picked by putting PxResource.Prefix before MPName and
                // aliasing the result back to MPName, which the row below reads.
                using (SqlCommand command = new SqlCommand("SELECT BC.BCCode, MP." + Elvotor.Resource.PxResource.Prefix + "MPName MPName FROM MAS_MP_BC BC, MAS_MP MP WHERE MP.Id = BC.MP_Id AND BC.Id = @BC_Id", PxBaseMas.Db.Connection, PxBaseMas.Db.Transaction))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    command.Parameters.AddWithValue("@BC_Id", bc_id);
                    adapter.Fill(barcode);
                }
                // A barcode id with no match still gets a row, showing the numeric id as the code
                // and an empty name; id 12 missing gives ("12", "", qty).
                result.Rows.Add(barcode.Rows.Count == 0 ? bc_id.ToString() : PxConvert.ToString(barcode.Rows[0]["BCCode"]),
                    barcode.Rows.Count == 0 ? string.Empty : PxConvert.ToString(barcode.Rows[0]["MPName"]),
                    qty);
            }
            return result;
        }
    }
}
