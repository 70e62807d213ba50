/*
 * Reads, writes and tests the MemberFirstAbbData text column of a MAS_CT row by customer Id
 * through db. CompareValue parses a stored value of at least four comma-separated key=value parts
 * and checks it against a bh_id, tmcode, abbno and abbdate.
 */
using System;
using System.Data.SqlClient;
using Elvotor.Util;
using Elvotor.Data;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class Customer
        {
            public class MemberFirstAbbData
            {
                // ใช้ในการคนหา Member เต่ละคนว่าเป็นสมาชิกของ 1. BH_Id ใด  2. Term Member ใด และ 3. เป็นสมาชิกเมื่อไร ???
                public static string GetValue(int ct_id) {
                    // Stays empty when no row has this Id. The reader is closed on both paths.
                    string data = string.Empty;
                    string command = "SELECT MemberFirstAbbData FROM MAS_CT WHERE Id = " + ct_id;
                    SqlDataReader reader = db.GetSqlDataReader(command);
                    if (reader.HasRows) {
                        reader.Read();
                        data = PxConvert.ToString(reader["MemberFirstAbbData"]);
                    }
                    reader.Close();

                    return data;
                }

                // ใช้ในการคนหา Member เต่ละคนว่าเป็นสมาชิกของ 1. BH_Id ใด  2. Term Member ใด และ 3. เป็นสมาชิกเมื่อไร ???
                public static void SetValue(int ct_id, string data) {
                    // The text goes through PxSQL.ToValues. Failures are shown to the user and are
                    // not reported to the caller.
                    string command = "UPDATE MAS_CT SET MemberFirstAbbData = " + PxSQL.ToValues(data) + " WHERE Id = " + ct_id;
                    PxErrorMsg msg = db.ExecQuery(command);
                    if (msg != null)
                        msg.ShowError();
                }

                // ใช้ในการคนหา Member เต่ละคนว่าเป็นสมาชิกของ 1. BH_Id ใด  2. Term Member ใด และ 3. เป็นสมาชิกเมื่อไร ???
                public static bool CompareValue(string data, int bh_id, string tmcode, string abbno, DateTime abbdate) {
                    // An empty stored value never matches.
                    if (data == string.Empty)
                        return false;

                    // Parts are read by position, not by key. For each part, only the text between
                    // the first and second '=' is kept.
                    string[] value = data.Split(',');
                    string value_bh_id = value[0].Split('=')[1];
                    string value_tmcode = value[1].Split('=')[1];
                    string value_abbno = value[2].Split('=')[1];
                    string value_abbdate = value[3].Split('=')[1];

                    // The branch id is compared as an int. The code fields are trimmed on the
                    // stored side only. The date must equal the year followed by ".MM.dd" exactly,
                    // with no trimming.
                    if (bh_id == PxConvert.ToInt32(value_bh_id) && tmcode == value_tmcode.Trim() && abbno == value_abbno.Trim())
                        return (abbdate.Year.ToString() + abbdate.ToString(".MM.dd") == value_abbdate);

                    return false;
                }
            }
        }
    }
}
