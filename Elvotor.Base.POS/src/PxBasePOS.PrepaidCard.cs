/*
 * Handles prepaid cards at the POS: dialogs to issue, refill and spend from a card, plus queries
 * over the MAS_PC card table and the POS_PC movement table. A spend is confirmed through UseCard
 * and then written by PostUseCard as a negative POS_PC row. GetBalance sums the rows that are not
 * voided. TransState supplies the single letter stored in POS_PC.Status.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Forms;


namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public class PrepaidCard
        {
            public static void NewCard()
            {
                frmPrepaidCard f = new frmPrepaidCard(TransState.New);
                f.ShowDialog();                
            }

            public static void Refill()
            {
                frmPrepaidCard f = new frmPrepaidCard(TransState.Refill);
                f.ShowDialog();
            }

            public static bool UseCard(ref decimal useAmount, ref string cardNo)
            {
                frmPrepaidCard f = new frmPrepaidCard(useAmount, cardNo);
                f.ShowDialog();

                // The dialog's amount and card number are copied back even when it is cancelled;
                // the return value tells the caller whether to post.
                useAmount = f.Amount;
                cardNo = f.CardNo;
                return f.DialogResult == DialogResult.OK;
           }

            public static void PostUseCard(decimal useAmount, string cardNo, string tmcode, string abbNo, DateTime abbDate)
            {
                DataRow row = GetDataRow(cardNo);

                if (row == null)
                {
                    MessageBox.Show("Cannot post prepaid card 'Card number :" + cardNo + " is not found!");
                    return;
                }

                long pc_id = PxConvert.ToInt64(row["Id"]);
                int bh_id = PxBasePOS.CurrentSession.BH_Id;
                DateTime workDate = PxBasePOS.CurrentSession.WorkDate;

                // ItemNo continues per branch, work date and card: with items 1 and 2 already
                // posted the new row gets 3, and with none it gets 1. The amount is negated, so
                // using 150 writes -150.
                string query = @"
                DECLARE @itemNo int = ISNULL((SELECT MAX(ItemNo) FROM POS_PC WHERE BH_Id =  " + bh_id + " AND WorkDate = " + PxSQL.ToValues(workDate) + " AND PC_Id = " + pc_id + "),0)\r\n" + @"

                INSERT  POS_PC(BH_Id,WorkDate,PC_Id,ItemNo,Amount,Status,ST_Id,TMCode,AbbNo,AbbDate)" + @"
                VALUES  (" + PxSQL.ToValues(bh_id, workDate, pc_id) + ", @itemNo+1," + PxSQL.ToValues(-useAmount, (char)TransState.UseCard, CurrentSession.ST_Id, tmcode, abbNo, abbDate) + ")";

                PxErrorMsg err = PxBasePOS.Db.ExecQuery(query);

                if (err != null) err.ShowError();
            }

            public static DateTime GetExpiredDate(DateTime dateIssue)
            {
                // Moves the issue date twelve months forward and passes the result to
                // PxDate.LastDayOfMonth.
                return PxDate.LastDayOfMonth(dateIssue.AddMonths(12));
            }


            public static decimal GetBalance(long pc_id)
            {
                // Uses are stored as negative amounts, so they reduce this sum; rows whose Status
                // is the Voided letter are left out.
                string query = @"SELECT SUM(Amount) Amount FROM POS_PC WHERE PC_Id = " + pc_id + " AND Status <> '" + (char)TransState.Voided + "'";

                return PxConvert.ToDecimal(PxBasePOS.Db.GetScalar(query));
            }


            public static DataRow GetDataRow(string cardNo)
            {
                string query = "SELECT * FROM MAS_PC WHERE CardNo = " + PxSQL.ToValues(cardNo);

                DataTable table = PxBasePOS.Data.GetDataTable(query);

                // Returns the first matching card, or null when the number is unknown; PostUseCard
                // reports that null case with a message.
                if (table.Rows.Count > 0) return table.Rows[0];
                return null;
            }

            public static DataRow GetDataRow(long pc_id)
            {
                string query = @"SELECT * FROM MAS_PC WHERE Id = " + pc_id;

                DataTable table = PxBasePOS.Data.GetDataTable(query);

                if (table.Rows.Count > 0) return table.Rows[0];
                return null;
            }
           

            public enum TransState : int
            {
                /// <summary>
                /// Each member's value is a character code, and casting it back to char gives the
                /// letter written to Status.
                /// </summary>
                New = 'N',
                Refill = 'R',
                UseCard = 'U',
                Voided = 'V'
            }
        }
    }
}
