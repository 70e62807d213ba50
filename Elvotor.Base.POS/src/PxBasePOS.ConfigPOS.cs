/*
 * Exposes the POS settings of one branch as typed, read-only properties over a single ConfigPOS
 * row. The constructor makes sure a default row with BH_Id -1 exists. LoadConfig then fetches the
 * branch's own row, or that default row when the branch has none. Each property converts its
 * column through PxConvert on every read, and the enum properties cast the stored integer. All of
 * them depend on LoadConfig having set drConfigPOS first.
 */
using System.Data;
using System.Data.SqlClient;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public class ConfigPOS
        {
            /// <summary>
            /// Cached row that every property reads; calling LoadConfig again replaces it with
            /// current values from the database.
            /// </summary>
            DataRow drConfigPOS;
            int     bh_id;
            

            public bool AutoShowGetST
            {
                get { return PxConvert.ToBoolean(drConfigPOS["AutoShowGetST"]); }
            }

            public bool AutoShowGetCT
            {
                get { return PxConvert.ToBoolean(drConfigPOS["AutoShowGetCT"]); }
            }

            public bool AutoShowGetRefNo
            {
                get { return PxConvert.ToBoolean(drConfigPOS["AutoShowGetRefNo"]); }
            }

            public bool ShowProductPicture
            {
                get { return PxConvert.ToBoolean(drConfigPOS["ShowProductPicture"]); }
            }

            public bool PrintSettleSlip
            {
                get { return PxConvert.ToBoolean(drConfigPOS["PrintSettleSlip"]); }
            }

            public PxBaseMas.POS_Config_QuerySalesAmount QuerySalesAmount
            {
                // The integer is cast straight to the enum, so a stored number with no matching
                // member still casts and yields an unnamed enum value.
                get { return (PxBaseMas.POS_Config_QuerySalesAmount)PxConvert.ToInt32(drConfigPOS["QuerySalesAmount"]); }
            }

            public PxBaseMas.POS_Config_RoundType RoundType
            {
                get { return (PxBaseMas.POS_Config_RoundType)PxConvert.ToInt32(drConfigPOS["RoundType"]); }
            }

            public PxBaseMas.POS_Config_RoundMethod RoundMethod
            {
                get { return (PxBaseMas.POS_Config_RoundMethod)PxConvert.ToInt32(drConfigPOS["RoundMethod"]); }
            }

            public int MaxQtyValue
            {
                get { return PxConvert.ToInt32(drConfigPOS["MaxQtyValue"]); }
            }

            public bool RecordRefundReason
            {
                get { return PxConvert.ToBoolean(drConfigPOS["RecordRefundReason"]); }
            }

            public bool RecordVoidReason
            {
                get { return PxConvert.ToBoolean(drConfigPOS["RecordVoidReason"]); }
            }

            public int MaxShiftNo
            {
                get { return PxConvert.ToInt32(drConfigPOS["MaxShiftNo"]); }
            }

            public PxBaseMas.POS_Config_CreateCN CreateCN
            {
                get { return (PxBaseMas.POS_Config_CreateCN)PxConvert.ToInt32(drConfigPOS["CreateCN"]); }
            }

            public bool CreditCardPayment
            {
                get { return PxConvert.ToBoolean(drConfigPOS["CreditCardPayment"]); }
            }

            public bool PrintingOnEndTran
            {
                get { return PxConvert.ToBoolean(drConfigPOS["PrintingOnEndTran"]); }
            }

            public ConfigPOS(int bh_id)
            {
                this.bh_id = bh_id;

                // Seeds the fallback row so LoadConfig has a row to return for branches without
                // their own settings; IF NOT EXISTS keeps repeated construction from inserting it
                // twice.
                string query = @"  IF NOT EXISTS(SELECT * FROM ConfigPOS WHERE BH_Id = -1) 
                        BEGIN
                           INSERT ConfigPOS(BH_Id) VALUES(-1)
                        END
                     ";

                PxErrorMsg err = PxBasePOS.Db.ExecQuery(query);

                // On an error the message is shown and the constructor returns before LoadConfig,
                // so drConfigPOS stays unset until LoadConfig is called.
                if (err != null)
                {
                    err.ShowError();
                    return;
                }

                LoadConfig();
            }

            public void LoadConfig()
            {
                string query = @" SELECT * FROM ConfigPOS WHERE BH_Id = " + bh_id;

                DataTable table = PxBasePOS.Data.GetDataTable(query, "ConfigPOS");

                // Example: bh_id 5 with no ConfigPOS row takes the BH_Id -1 row, so branch 5 runs
                // on the defaults until a row of its own exists.
                if (table.Rows.Count > 0)
                {
                    drConfigPOS = table.Rows[0];
                }
                else
                {
                    query = @" SELECT * FROM ConfigPOS WHERE BH_Id = -1";
                    table = PxBasePOS.Data.GetDataTable(query, "ConfigPOS");

                    // Relies on the -1 row that the constructor inserts.
                    drConfigPOS = table.Rows[0];
                }
            }
        }

       
    }
}
