/*
 * Works with fashion product codes stored in MAS_MP.FXCode as model, colour and size joined by
 * dashes. GetDataTable lists the fashion products of one model, with SQL splitting each code into
 * its three parts. Info splits a single code in memory and can also fetch the colour's TCLName and
 * ECLName.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        public partial class Product
        {

            public partial class FashionItems
            {


                public class SKU
                {
                    /// <summary>
                    /// ดึงข้อมูลรหัสสินค้าแบบ นาฬิกา
                    /// </summary>
                    /// <param name="mdcode"></param>
                    /// <returns data:("Id", "MPCode", "FXCode", "TMPName", "EMPName", "MDCode", "CLCode", "Size")>> rows of mas_mp></returns>
                    public static DataTable GetDataTable(string mdcode)
                    {
                        // FXCode is split with PARSENAME after its dashes become dots, counting
                        // parts from the right. For example, M01-RD-XL yields MDCode M01, CLCode
                        // RD and Size XL. Only fashion products whose first part equals mdcode are
                        // listed.
                        string sql = @"
                                SELECT	MP.Id, MPCode, FXCode, TMPName, EMPName,
                                        parsename(replace(FXCode,'-','.'),3) as MDCode, 
                                        parsename(replace(FXCode,'-','.'),2) as CLCode, 
                                        parsename(replace(FXCode,'-','.'),1) as Size 
                                FROM	MAS_MP MP
                                WHERE	MPType = " + (int)MPTypes.Fashion + @" AND 
                                        parsename(replace(FXCode,'-','.'),3) = " + PxSQL.ToValues(mdcode);

                        return Data.GetDataTable(sql, TableName);
                    }

                    public class Info
                    {
                        public string MDCode;
                        public string CLCode;
                        public string Size;

                        public string TCLName;
                        public string ECLName;

                        /// <summary>
                        /// ดึงข้อมูล รหัสสินค้า
                        /// </summary>
                        /// <param name="fxCode">[MDCode]-[CLCode]-[Size]</param>
                        /// <param name="withCLName"></param>
                        public Info(string fxCode, bool withCLName)
                        {
                            string[] v = fxCode.Split('-');

                            // Exactly three parts are required. Any other count, such as M01-RD or
                            // M01-RD-X-L, shows an error box and leaves every field null.
                            if (v.Length != 3) { MessageBox.Show("Invalid FashionItem Code Format!", Elvotor.Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                            MDCode = v[0];
                            CLCode = v[1];
                            this.Size = v[2];

                            if (withCLName)
                            {
                                // The colour names come from the first MAS_FS_CL row with this
                                // CLCode; when nothing matches, TCLName and ECLName stay null.
                                string sql = @"SELECT * FROM MAS_FS_CL WHERE CLCode = " + PxSQL.ToValues(CLCode);
                                SqlDataReader dr = Db.GetSqlDataReader(sql);

                                if (dr.HasRows)
                                {
                                    dr.Read();
                                    TCLName = PxConvert.ToString(dr["TCLName"]);
                                    ECLName = PxConvert.ToString(dr["ECLName"]);
                                }

                                dr.Close();
                            }
                        }
                    }
                }
            }
        }
    }
}
