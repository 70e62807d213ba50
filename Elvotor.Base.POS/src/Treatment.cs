/*
 * Records the treatment side of POS receipts in the central database. Each method builds one T-SQL
 * batch with values inlined through ToValues, runs it with Db.ExecQuery, shows any returned error
 * and reports success as a bool. Register, Voided and Refunded keep NCB_CB and NCB_CI in step with
 * a receipt's sale, void or refund. AddUseRecord and EditUseRecord record or change a performed
 * session in NCB_PF and NCB_PI. HasTreatmentItems and GetDataRowCB are read-only helpers over an
 * item table and one NCB_CB row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.User;

namespace Elvotor.Base.POS
{
    using PxBaseStock = Base.Stock.PxBaseStock;

    public partial class PxBasePOS
    {
        public partial class Treatment
        {
            /// <summary>
            /// Runs sp_POS_TreatmentRegister for the receipt keyed by rowPT's BH_Id, TMCode, AbbNo
            /// and AbbDate, but only when NCB_CB has no row for it yet. So a second call for the
            /// same receipt does nothing. Returns false after showing the error when the batch
            /// fails.
            /// </summary>
            public static bool Register(DataRow rowPT)
            {
                string sql = @"
                DECLARE	@BH_Id   int        = " + new object[] { rowPT["BH_Id"]   }.ToValues() + @"
	            DECLARE	@TMCode  varchar(3) = " + new object[] { rowPT["TMCode"]  }.ToValues() + @"
	            DECLARE	@AbbNo   varchar(6) = " + new object[] { rowPT["AbbNo"]   }.ToValues() + @"
	            DECLARE	@AbbDate date       = " + new object[] { rowPT["AbbDate"] }.ToValues() + @"

                IF  NOT EXISTS(SELECT 1 FROM NCB_CB WHERE BH_Id = @BH_Id AND POS_TMCode = @TMCode AND POS_AbbNo = @AbbNo AND POS_AbbDate = @AbbDate)
                BEGIN	
	                EXEC sp_POS_TreatmentRegister @BH_Id,@TMCode,@AbbNo,@AbbDate
                END ";

                PxErrorMsg error = Db.ExecQuery(sql);
                if (error != null) error.ShowError();
                return (error == null);
            }

            /// <summary>
            /// Marks the NCB_CB rows of one receipt as voided and stamps BH_Id_Update with the
            /// current user's branch. Matching no row still counts as success.
            /// </summary>
            public static bool Voided(int bh_id, string tmcode, string abbno, DateTime abbdate)
            {
                string sql = @"                
                UPDATE	NCB_CB SET Voided = 'True', BH_Id_Update = " + PxUser.CurrentUser.BH_Id +@"
		        WHERE   BH_Id = " + new object[] { bh_id }.ToValues() + " AND POS_TMCode = " + new object[] { tmcode }.ToValues() +
		            " AND POS_AbbNo = " + new object[] { abbno }.ToValues() + " AND POS_AbbDate = " + new object[] { abbdate }.ToValues();

                PxErrorMsg error = Db.ExecQuery(sql);
                if (error != null) error.ShowError();
                return (error == null);
            }

            /// <summary>
            /// Runs one batch per refund row and stops at the first failure, leaving earlier rows
            /// already applied. A row of any other product type sends a batch holding only the
            /// declaration, which changes nothing. An empty table returns true.
            /// </summary>
            public static bool Refunded(DataTable tablePI)
            {
                string sql;
                foreach (DataRow rowPI in tablePI.Rows)
                {
                    sql = @"
                        DECLARE	@CB_Id bigint = " + new object[] { rowPI["CB_Id"] }.ToValues();
       
                    // MPType is read as an int and cast, so an unknown number matches neither
                    // branch.
                    Master.PxBaseMas.Product.MPTypes mptype = (PxBaseMas.Product.MPTypes)PxConvert.ToInt32(rowPI["MPType"]);

                    if (mptype == Master.PxBaseMas.Product.MPTypes.TreatmentCourse)
                    {
                        sql +=  @"
                        UPDATE	NCB_CB SET Refunded = 'True', BH_Id_Update = " + PxUser.CurrentUser.BH_Id + @"
		                WHERE   Id = @CB_Id ";
                    }
                    else if (mptype == Master.PxBaseMas.Product.MPTypes.TreatmentSingle)
                    {
                        // Remaining NTimes drops by the absolute Qty. Refunded is tested against
                        // the count before the update, so 3 left with Qty 3 gives true and 5 left
                        // with Qty 3 gives false. NCB_CI counts shrink in proportion, using the
                        // @NTimes read first: 10 left, Qty 4 and an item count of 5 give CAST(5 ×
                        // 0.6) = 3. The int cast drops any fraction.
                        sql += @"
                            DECLARE	@Qty    int = " + new object[] { Math.Abs(PxConvert.ToInt32(rowPI["Qty"])) }.ToValues() + @"
                            DECLARE @NTimes int
                            
                            SELECT  @NTimes =   NTimes FROM NCB_CB WHERE Id = @CB_Id  

                            UPDATE	NCB_CB SET  NTimes = NTimes - @Qty, Refunded = CASE WHEN NTimes <= @Qty THEN 'True' ELSE 'False' END, BH_Id_Update = " + PxUser.CurrentUser.BH_Id + @"
		                    WHERE   Id = @CB_Id  

                            UPDATE	NCB_CI SET  NTimes = CAST(NTimes * (1 - (cast(@Qty as float) / cast(@NTimes as float))) as int), BH_Id_Update = " + PxUser.CurrentUser.BH_Id + @"
		                    WHERE   CB_Id = @CB_Id ";
                    }

                    PxErrorMsg error = Db.ExecQuery(sql);
                    if (error != null)
                    {
                        error.ShowError();
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Records one performed session for cb_id through sp_POS_TreatmentPerform. The branch
            /// comes from CurrentSession, not from a parameter. Each id in mpList is inserted into
            /// a TableTypeMP_Id variable passed to the procedure, and an empty list passes an empty
            /// table.
            /// </summary>
            public static bool AddUseRecord(long cb_id, int[] mpList, DateTime PFDate, DateTime startTime, DateTime endTime, int roomNo, int st_id_ts, int st_id)
            {
                int bh_id = CurrentSession.BH_Id;

                string sql = @"
                DECLARE	@CB_Id      bigint     = " + new object[] { cb_id               }.ToValues() + @"
                DECLARE	@BH_Id      int        = " + new object[] { bh_id                }.ToValues() + @"
	            DECLARE	@PFDate    date       = " + new object[] { PFDate               }.ToValues() + @"
	            DECLARE	@StartTime  time       = " + new object[] { startTime            }.ToValues() + @"
	            DECLARE	@EndTime    time       = " + new object[] { endTime              }.ToValues() + @"
	            DECLARE	@RoomNo     int        = " + new object[] { roomNo               }.ToValues() + @"
                DECLARE	@ST_Id_TS   int        = " + new object[] { st_id_ts             }.ToValues() + @"
	            DECLARE	@ST_Id      int        = " + new object[] { st_id                }.ToValues() + @"
                DECLARE	@TableMP_Id TableTypeMP_Id ";

                foreach (int mp_id in mpList)
                {
                    sql += @"
                    INSERT @TableMP_Id VALUES(" + mp_id + ") ";
                }

                sql += @"
                EXEC sp_POS_TreatmentPerform @CB_Id, @BH_Id, @PFDate, @StartTime, @EndTime, @RoomNo, @TableMP_Id, @ST_Id_TS, @ST_Id ";

                {
                    PxErrorMsg error = Db.ExecQuery(sql);
                    if (error != null) error.ShowError();
                    return (error == null);
                }
            }

            /// <summary>
            /// In one batch, updates the date, times, room and ST_Id_TS of the NCB_PF row PF_Id,
            /// and sets ST_Id on every NCB_PI row linked to it. Both updates stamp BH_Id_Update
            /// with the current user's branch.
            /// </summary>
            public static bool EditUseRecord(Int64 PF_Id, DateTime performDate, DateTime startTime, DateTime endTime, int roomNo, int st_id_ts, int st_id)
            {
                string sql;

                sql = @" 
                UPDATE  NCB_PF SET 
                        PFDate   = " + new object[] { performDate }.ToValues() + @",
                        S_Time   = " + new object[] { startTime }.ToValues() + @",
                        E_Time   = " + new object[] { endTime }.ToValues() + @",
                        ST_Id_TS = " + new object[] { st_id_ts }.ToValues() + @",
                        RoomNo   = " + new object[] { roomNo }.ToValues() + @",
                        BH_Id_Update = " + PxUser.CurrentUser.BH_Id + @"
                WHERE   Id = " + PF_Id + @"

                UPDATE  NCB_PI SET 
                        ST_Id = " + new object[] { st_id }.ToValues() + @" ,
                        BH_Id_Update = " + PxUser.CurrentUser.BH_Id + @"
                WHERE   PF_Id = " + PF_Id;

                PxErrorMsg error = Db.ExecQuery(sql);
                if (error != null) error.ShowError();
                return (error == null);
            }

            /// <summary>
            /// Returns true at the first non-voided row whose MPType is TreatmentSingle or
            /// TreatmentCourse. Voided rows are skipped, and an empty table gives false.
            /// </summary>
            public static bool HasTreatmentItems(DataTable tablePI)
            {
                foreach (DataRow rowPI in tablePI.Rows)
                {
                    if (!PxConvert.ToBoolean(rowPI["ItemVoided"]))
                    {
                        if (PxConvert.ToInt32(rowPI["MPType"]) == (int)PxBaseMas.Product.MPTypes.TreatmentSingle ||
                            PxConvert.ToInt32(rowPI["MPType"]) == (int)PxBaseMas.Product.MPTypes.TreatmentCourse)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Returns the first NCB_CB row with this Id, or null when there is none.
            /// </summary>
            public static DataRow GetDataRowCB(Int64 cb_id)
            {

                string sql = "SELECT * FROM NCB_CB WHERE Id = " + cb_id;
                DataTable dtCB = Data.GetDataTable(sql);
                if (dtCB.Rows.Count > 0)
                {
                    return dtCB.Rows[0];
                }
                return null;
            }

            int ct_id;
        }
    }
}
