/*
 * Manages a customer's member cards in MAS_CT_CD. Static helpers build the next card number, find
 * card rows and let the user pick one of a customer's cards. An instance lazily loads the
 * customer's active cards and passes that table to frmSetCT_CD_MemberCard_Info for new cards,
 * renewals and card-number edits, so those forms work on the cached rows. Cancel marks a row
 * inactive in memory only and posts nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public class MemberCard
            {
                public static string TableName = "MAS_CT_CD";

                private int ct_id;
                private DataTable table;

                /// <summary>
                /// A card number is the card type's CardNoPrefix (empty when NULL), then the branch
                /// code, then six digits. The SQL takes the highest CardNo of that type with this
                /// prefix, or prefix plus '000000' when there is none, adds one to its last six
                /// characters and left-pads the result to six. For example, prefix "XY" with
                /// maximum "XY000041" gives "XY000042". After 999999 the sum has seven digits, and
                /// RIGHT(...,6) turns it into "000000".
                /// </summary>
                public static string GetNewMemberCardNo(int bh_id, int cd_id)
                {
                    string cardNo = string.Empty;
                    string branchCode = PxBaseMas.Company.Branch.GetBranchCode(bh_id);

                    string SQL =
                        "\r\n                        DECLARE @BHCode varchar(10) = " + PxSQL.ToValues(new object[] { branchCode }) +
                        "\r\n                        DECLARE @CD_Id int = " + cd_id +
                        "\r\n\r\n                        DECLARE @CardNoPrefix varchar(4) = (SELECT CardNoPrefix FROM MAS_CD WHERE Id = @CD_Id) " +
                        "\r\n                        SET @CardNoPrefix = ISNULL(@CardNoPrefix,'')" +
                        "\r\n\r\n                        DECLARE\t@Prefix varchar(20) = @CardNoPrefix+@BHCode" +
                        "\r\n                        DECLARE @CardNo varchar(20) = (SELECT  ISNULL(MAX(CardNo),@Prefix+'000000') FROM MAS_CT_CD WHERE CD_Id = @CD_Id AND  CardNo LIKE @Prefix+'%')" +
                        "\r\n\r\n                        SELECT\t@Prefix+RIGHT('000000'+CAST(RIGHT(@CardNo,6)+1 as varchar(6)),6) CardNo" +
                        "\r\n                        ";

                    SqlDataReader rdr = PxBaseMas.Db.GetSqlDataReader(SQL);
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        cardNo = rdr["CardNo"].ToString();
                    }
                    rdr.Close();
                    return cardNo;
                }

                /// <summary>
                /// Doubles every single quote so that the value can sit inside a quoted SQL
                /// literal; for example, A'B becomes A''B. Null becomes the empty string.
                /// </summary>
                private static string ToSqlText(string value)
                {
                    return (value ?? string.Empty).Replace("'", "''");
                }

                /// <summary>
                /// Returns the first row matching customer, card type and card number, or null.
                /// </summary>
                public static DataRow GetDataRow(int ct_id, int cd_id, string cardNo)
                {
                    DataTable result = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE CT_Id = " + ct_id + " AND CD_Id = " + cd_id + " AND CardNo='" + ToSqlText(cardNo) + "'", TableName);
                    if (result.Rows.Count > 0)
                    {
                        return result.Rows[0];
                    }
                    return null;
                }

                /// <summary>
                /// Searches by card number alone across all customers and returns the first match,
                /// or null.
                /// </summary>
                public static DataRow GetDataRowByCardNo(string cardNo)
                {
                    DataTable result = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE CardNo='" + ToSqlText(cardNo) + "'", TableName);
                    if (result.Rows.Count > 0)
                    {
                        return result.Rows[0];
                    }
                    return null;
                }

                public static int GetNewId(int currentBH_Id)
                {
                    return PxBaseMas.GetNewId(TableName, currentBH_Id);
                }

                /// <summary>
                /// The form is checked before it is shown. If it already holds a SelectedRow, that
                /// row is returned with no dialog. If IsEmpty is true, a warning says the customer
                /// has no member card and null is returned. Otherwise the dialog runs, and only OK
                /// returns the selection.
                /// </summary>
                public static DataRow GetCard(int ct_id, bool useOnScreenKeyboard)
                {
                    frmGetCT_CD form = new frmGetCT_CD(ct_id, useOnScreenKeyboard);

                    if (form.SelectedRow != null)
                    {
                        return form.SelectedRow;
                    }

                    if (form.IsEmpty)
                    {
                        MessageBox.Show(PxResource.Language == PxResource.Languages.Thai ? "ลูกค้าท่านนี้เป็นลูกค้าทั่วไป ไม่มีบัตรสมาชิก" : "Normal Customer Have No Member Card", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }

                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        return form.SelectedRow;
                    }
                    return null;
                }

                public MemberCard(int customerId)
                {
                    ct_id = customerId;
                }

                public DataTable Table
                {
                    get
                    {
                        if (table == null)
                        {
                            // Only cards with Active true are loaded. Unlike the branch and
                            // contact tables, this one is not copied.
                            table = PxBaseMas.Data.GetDataTable("SELECT * FROM " + TableName + " WHERE CT_Id=" + ct_id + " AND Active='True'", TableName);
                        }
                        return table;
                    }
                    set { table = value; }
                }

                /// <summary>
                /// Each of these calls builds a new form around the cached Table, so the form's
                /// changes land in the rows this instance holds.
                /// </summary>
                public DataRow New(int cardTypeId, object st_id_issue)
                {
                    frmSetCT_CD_MemberCard_Info form = new frmSetCT_CD_MemberCard_Info(Table);
                    return form.New(ct_id, cardTypeId, st_id_issue);
                }

                public bool Renew(DataRow row, object st_id_update)
                {
                    frmSetCT_CD_MemberCard_Info form = new frmSetCT_CD_MemberCard_Info(Table);
                    return form.Renew(row, ct_id, st_id_update);
                }

                public bool EditCardNo(DataRow row, object st_id_update)
                {
                    frmSetCT_CD_MemberCard_Info form = new frmSetCT_CD_MemberCard_Info(Table);
                    return form.EditCardNo(row, ct_id, st_id_update);
                }

                /// <summary>
                /// For a language other than Thai or English US, the prompt text stays empty. On
                /// Yes, Active is set to false and EndEdit is called. The change is not posted, and
                /// the row stays in the cached Table until the table is reloaded.
                /// </summary>
                public void Cancel(DataRow row, object st_id_update)
                {
                    string message = string.Empty;
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        message = "คุณแน่ใจหรือไม่ว่าต้องการยกเลิกบัตรสมาชิกเลขที่: " + row["CardNo"].ToString();
                    }
                    else if (PxResource.Language == PxResource.Languages.EnglishUS)
                    {
                        message = "Are you sure that you want to cancel this member card?";
                    }

                    DialogResult result = MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        row["Active"] = false;
                        row.EndEdit();
                    }
                }
            }
        }
    }
}
