/*
 * A read-only grid lists a customer's member cards. The constructor builds the grid and fills it
 * once through GetDataTable, which runs a parameterised query on the shared connection and
 * transaction of PxBaseMas.Db. The data is read before the form is shown, so the list is a
 * snapshot and does not refresh while the form stays open.
 */
namespace Elvotor.Garmenix.Master
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Every member card a customer has had (MAS_CT_CD, expired and replaced ones included),
    /// newest first: card type, number, issue and expiry dates, whether the card is in use.
    /// </summary>
    public class frmMemberCardHistory : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();

        public frmMemberCardHistory(int ct_id)
        {
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.grid);
            this.ClientSize = new Size(640, 320);
            this.Name = "frmMemberCardHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "%MemberCardHistory";
            this.Text = "ประวัติบัตรสมาชิก";
            // The query runs in the constructor, so a database error surfaces when the form is
            // created, not when it is shown.
            this.grid.DataSource = GetDataTable(ct_id);
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        private static DataTable GetDataTable(int ct_id)
        {
            // The LEFT JOIN keeps cards whose type row is missing, with CardType null. Id breaks
            // ties between cards issued on the same date.
            string sql = @"
                SELECT  CD.CardNo, T.CDName CardType, CD.DateIssue, CD.DateExpire, CD.Active
                FROM    MAS_CT_CD CD LEFT OUTER JOIN MAS_CD T ON T.Id = CD.CD_Id
                WHERE   CD.CT_Id = @CT_Id
                ORDER BY CD.DateIssue DESC, CD.Id DESC";
            DataTable table = new DataTable("MAS_CT_CD");
            // Passing the shared transaction lets the command run while that connection has an
            // open transaction, which SqlCommand otherwise rejects.
            using (SqlCommand command = new SqlCommand(sql, PxBaseMas.Db.Connection, PxBaseMas.Db.Transaction))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddWithValue("@CT_Id", ct_id);
                // Fill opens a closed connection itself and closes it again afterwards; a
                // connection that is already open stays open.
                adapter.Fill(table);
            }
            return table;
        }
    }
}
