/*
 * Turns open lines of one purchasing document into lines of another by sending one T-SQL batch per
 * conversion and reading back a single error code. Each batch first finds the target's highest
 * ItemId and ItemNo and numbers the inserted lines after them in source ItemNo order, then works
 * out line totals in the database. The PR, PO-to-HP and PO-to-HX batches also top up target lines
 * already linked to a source line, and they mark the source lines as fully ordered or received.
 * The GR and CP batches leave the source lines as they are. All work runs in one transaction,
 * which is rolled back when the CATCH block has recorded an error number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Controls;
using System.Windows.Forms;
using Elvotor.Resource;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDocAP
    {
        /// <summary>
        /// Each method copies open lines from a source document into a target document in one SQL
        /// batch. It returns 0 when it works, -1 when no result row comes back, and otherwise the
        /// SQL error number.
        /// </summary>
        public class Converter
        {
            /// <summary>
            /// Create PO_I from PR_I
            /// </summary>
            /// <returns>0 = succeed</returns>
            public static int CreatePO_Items_From_PR(long pr_DocId, long po_DocId)
            {
                // The ids are longs turned into text, so putting them straight into the SQL cannot
                // add anything but digits.
                string stmt = @"
                BEGIN TRANSACTION 
        	
                -- AP_PO --	
                DECLARE	@PO_DocId BIGINT;	
                SET		@PO_DocId = " + po_DocId.ToString() + @"

                DECLARE	@PO_LastItemId INT;	
                DECLARE	@PO_LastItemNo INT;	

                SELECT	@PO_LastItemNo = ISNULL(MAX(ItemNo),0), @PO_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_AP_PO_I 
                WHERE	DocId = @PO_DocId

                -- AP_PR --
                DECLARE	@PR_DocId BIGINT;	
                SET		@PR_DocId = " + pr_DocId.ToString() + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY

                -- Update PO_I --
                UPDATE	DOC_AP_PO_I	SET Qty = PO_I.Qty + (PR_I.Qty - PR_I.Qty_Ord)
                FROM	DOC_AP_PO_I PO_I, DOC_AP_PR_I PR_I
                WHERE	PR_I.DocId = @PR_DocId AND PO_I.PR_DocId = PR_I.DocId AND PO_I.PR_ItemId = PR_I.ItemId AND
	                    PO_I.DocId = @PO_DocId AND PR_I.Qty_Ord < PR_I.Qty
            	 
                -- Insert PO_I --
                INSERT	DOC_AP_PO_I(DocId,ItemId,ItemNo,PR_DocId,PR_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@PO_DocId, 
		                ROW_NUMBER() OVER(ORDER BY PR_I.ItemNo) + @PO_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY PR_I.ItemNo) + @PO_LastItemNo,		
		                @PR_DocId,ItemId,MP_Id,BC_Id,[Description],Remark,MPType,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Ord,DiscountStr
                FROM	DOC_AP_PR_I PR_I
                WHERE	DocId = @PR_DocId AND Qty_Ord < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_AP_PO_I PO_I WHERE PO_I.DocId = @PO_DocId AND PO_I.PR_DocId = PR_I.DocId AND PO_I.PR_ItemId = PR_I.ItemId))
             
                -- Update PO_I (DiscountAmt) --
                UPDATE	DOC_AP_PO_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @PO_DocId AND DiscountStr IS NOT NULL
            	
                -- Update PO_I (Total) --
                UPDATE	DOC_AP_PO_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @PO_DocId  
    	                 
    	                  
                -- Update PR (DocStatus) --
                --UPDATE	DOC_AP_PR	SET	DocStatus = 4
                --WHERE	Id = @PR_DocId  

                -- Update PR_I (Qty_Ord) --
                UPDATE	DOC_AP_PR_I	SET	Qty_Ord = Qty
                WHERE	DocId = @PR_DocId  

                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // An error in any statement between BEGIN TRY and END TRY is caught, so the
                // rollback test sees it.
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(stmt);
                // A reader with no rows is reported as -1. This keeps it apart from 0 and from the
                // positive SQL error numbers the batch can return.
                if (!dr.HasRows)
                {
                    // The reader is closed here as well, because this early return skips the Close
                    // further down.
                    dr.Close();
                    
                    return -1;
                }

                // The variable-assigning SELECT and the INSERT and UPDATE statements return no
                // result sets. So the one-row SELECT @error is the only result, and a single Read
                // reaches it.
                dr.Read();
                // Error is 0 after a commit, or the ERROR_NUMBER value caught inside the batch
                // after a rollback.
                int err = PxConvert.ToInt32(dr["Error"]);
                // The value is read before Close, because the columns of a closed reader cannot be
                // read.
                dr.Close();

                // The batch rolls back only on a value above zero, and SQL error numbers are
                // positive. So any nonzero value here means none of the batch's changes were kept.
                if (err != 0)
                {
                    return err;
                }
                else
                {
                    // No in-memory DataTable is changed here, so the new lines show only after the
                    // target document's items are read again.
                    return 0;
                }
            }

            /// <summary>
            /// Create HP_I from PO_I
            /// </summary>
            /// <returns>0 = succeed</returns>
            public static int CreateHP_Items_From_PO(long po_DocId, string po_ItemId_List, long hp_DocId)
            {
                // The fragment refers to the alias PO_I. That is why the closing Qty_Rev update
                // declares FROM DOC_AP_PO_I PO_I, so the same condition resolves there too.
                string itemIdList = string.Empty;
                // Only the exact empty string leaves the filter out, and then every open PO line
                // is converted. Otherwise the same text limits the top-up update, the insert and
                // the Qty_Rev update, which keeps all three working on one set of lines.
                if (po_ItemId_List != string.Empty)
                {
                    // Each id is parsed as an int before it goes into the IN list. An empty list
                    // string means all PO lines.
                    itemIdList = " AND PO_I.ItemId IN ( " + ToSafeIdList(po_ItemId_List) + " ) ";
                }


                // Lines already on the receipt have the outstanding quantity added to them, and
                // new lines are inserted with ItemId and ItemNo continuing after the current
                // maximum. PO Qty_Rev is then marked as fully received for the chosen items.
                string stmt = @"
                BEGIN TRANSACTION 
        	
                -- AP_HP --	
                DECLARE	@HP_DocId BIGINT;	
                SET		@HP_DocId = " + hp_DocId.ToString() + @"

                DECLARE	@HP_LastItemId INT;	
                DECLARE	@HP_LastItemNo INT;	

                SELECT	@HP_LastItemNo = ISNULL(MAX(ItemNo),0), @HP_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @HP_DocId AND DocType = 'AP_HP'

                -- AP_PO --
                DECLARE	@PO_DocId BIGINT;	
                SET		@PO_DocId = " + po_DocId.ToString() + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY

                -- Update HP_I --
                UPDATE	DOC_SX_I	SET Qty = HP_I.Qty + (PO_I.Qty - PO_I.Qty_Rev)
                FROM	DOC_SX_I HP_I, DOC_AP_PO_I PO_I
                WHERE	PO_I.DocId = @PO_DocId AND HP_I.Ref_DocId = PO_I.DocId AND HP_I.Ref_ItemId = PO_I.ItemId AND
	                    HP_I.DocId = @HP_DocId AND HP_I.DocType = 'AP_HP' AND PO_I.Qty_Rev < PO_I.Qty 
                        " + itemIdList + @"
            	 
                -- Insert HP_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,ControlSN,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@HP_DocId, 'AP_HP', 
		                ROW_NUMBER() OVER(ORDER BY PO_I.ItemNo) + @HP_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY PO_I.ItemNo) + @HP_LastItemNo,		
		                @PO_DocId,'AP_PO',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,
                        (SELECT ControlSN FROM MAS_MP MP WHERE MP.Id = PO_I.MP_Id),
                        Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Rev,DiscountStr
                FROM	DOC_AP_PO_I PO_I
                WHERE	DocId = @PO_DocId AND Qty_Rev < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_SX_I HP_I WHERE HP_I.DocId = @HP_DocId AND HP_I.Ref_DocId = PO_I.DocId AND HP_I.Ref_ItemId = PO_I.ItemId))
                        " + itemIdList +  @"
             
                -- Update HP_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @HP_DocId AND DocType = 'AP_HP' AND DiscountStr IS NOT NULL
            	
                -- Update HP_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @HP_DocId AND DocType = 'AP_HP'   
    	                  
                -- Update PO_I (Qty_Rev) --
                UPDATE	DOC_AP_PO_I	SET	Qty_Rev = Qty
                FROM    DOC_AP_PO_I PO_I
                WHERE	DocId = @PO_DocId " + itemIdList + @"

                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // With a filter, only the listed PO lines get Qty_Rev = Qty, so the other open
                // lines stay open for a later receipt. A missing result row still gives -1.
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(stmt);
                if (!dr.HasRows)
                {
                    dr.Close();

                    return -1;
                }

                // Read is safe without a check because HasRows was true above.
                dr.Read();
                int err = PxConvert.ToInt32(dr["Error"]);
                dr.Close();

                // Callers get the raw SQL error number. With no Error row the result is -1, and
                // with no error it is 0.
                if (err != 0)
                {
                    return err;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Parts that are not integers are dropped quietly. Input with no valid id gives an
            /// empty string, and that makes the IN clause empty.
            /// </summary>
            private static string ToSafeIdList(string idList)
            {
                // Valid ids are kept in input order. Duplicates stay in the list, which does no
                // harm inside an IN clause.
                List<string> ids = new List<string>();
                // A null list skips the loop and ends as an empty string, the same as a list with
                // no valid ids.
                if (idList != null)
                {
                    // The split is on commas only. So "3; 4" is one part that fails to parse and
                    // is dropped.
                    foreach (string part in idList.Split(','))
                    {
                        int id;
                        // Trim with an int parse accepts a leading sign and leading zeros, so " +4
                        // " is kept as 4 and "007" as 7. "12.5" and "9999999999" fail to parse and
                        // are dropped.
                        if (int.TryParse(part.Trim(), out id))
                        {
                            // The parsed number is written out again rather than the caller's
                            // text, so only the formatted int reaches the SQL.
                            ids.Add(id.ToString());
                        }
                    }
                }
                // For example, "5, x, 7,5" gives "5,7,5", while null or "a,b" gives an empty
                // string.
                return string.Join(",", ids.ToArray());
            }


            /// <summary>
            /// Create HX_I from PO_I
            /// </summary>
            /// <returns>0 = succeed</returns>
            public static int CreateHX_Items_From_PO(long po_DocId, long hx_DocId)
            {
                // This is the same as the HP conversion but always takes every PO line, because
                // there is no item filter.
                string stmt = @"
                BEGIN TRANSACTION 
        	
                -- AP_HX --	
                DECLARE	@HX_DocId BIGINT;	
                SET		@HX_DocId = " + hx_DocId.ToString() + @"

                DECLARE	@HX_LastItemId INT;	
                DECLARE	@HX_LastItemNo INT;	

                SELECT	@HX_LastItemNo = ISNULL(MAX(ItemNo),0), @HX_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @HX_DocId AND DocType = 'AP_HX'

                -- AP_PO --
                DECLARE	@PO_DocId BIGINT;	
                SET		@PO_DocId = " + po_DocId.ToString() + @"

                DECLARE	@error INT SET @error = 0
                BEGIN TRY

                -- Update HX_I --
                UPDATE	DOC_SX_I	SET Qty = HX_I.Qty + (PO_I.Qty - PO_I.Qty_Rev)
                FROM	DOC_SX_I HX_I, DOC_AP_PO_I PO_I
                WHERE	PO_I.DocId = @PO_DocId AND HX_I.Ref_DocId = PO_I.DocId AND HX_I.Ref_ItemId = PO_I.ItemId AND
	                    HX_I.DocId = @HX_DocId AND HX_I.DocType = 'AP_HX' AND PO_I.Qty_Rev < PO_I.Qty
            	 
                -- Insert HX_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,ControlSN,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@HX_DocId, 'AP_HX', 
		                ROW_NUMBER() OVER(ORDER BY PO_I.ItemNo) + @HX_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY PO_I.ItemNo) + @HX_LastItemNo,		
		                @PO_DocId,'AP_PO',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,
                        (SELECT ControlSN FROM MAS_MP MP WHERE MP.Id = PO_I.MP_Id),
                        Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Rev,DiscountStr
                FROM	DOC_AP_PO_I PO_I
                WHERE	DocId = @PO_DocId AND Qty_Rev < Qty AND 
		                (NOT EXISTS(SELECT * FROM DOC_SX_I HX_I WHERE HX_I.DocId = @HX_DocId AND HX_I.Ref_DocId = PO_I.DocId AND HX_I.Ref_ItemId = PO_I.ItemId))
             
                -- Update HX_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @HX_DocId AND DocType = 'AP_HX' AND DiscountStr IS NOT NULL
            	
                -- Update HX_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @HX_DocId AND DocType = 'AP_HX'   
    	                  
                -- Update PO_I (Qty_Rev) --
                UPDATE	DOC_AP_PO_I	SET	Qty_Rev = Qty
                WHERE	DocId = @PO_DocId  

                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // This batch has no item filter, so its final update sets Qty_Rev = Qty on every
                // line of the PO. After one successful call the whole order counts as received.
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(stmt);
                // A missing result row gives -1, as in the other conversions.
                if (!dr.HasRows)
                {
                    dr.Close();

                    return -1;
                }

                // Error comes from the closing SELECT @error, which holds 0 when the transaction
                // committed.
                dr.Read();
                int err = PxConvert.ToInt32(dr["Error"]);
                dr.Close();

                // A nonzero value means the transaction was rolled back and no HX line was added.
                if (err != 0)
                {
                    return err;
                }
                else
                {
                    return 0;
                }
            }


            /// <summary>
            /// Create GR_I from HP_I
            /// </summary>
            /// <returns>0 = succeed</returns>
            public static int CreateGR_Items_From_HP(long hp_DocId, int[] hp_ItemIds, long gr_DocId)
            {
                // The return quantity is Qty - Qty_Ret, GReturn is set to True, and the source HP
                // lines are not changed.
                string stmt = @"
                BEGIN TRANSACTION 
        	
                -- AP_HP --	
                DECLARE	@GR_DocId BIGINT;	
                SET		@GR_DocId = " + gr_DocId.ToString() + @"

                DECLARE	@GR_LastItemId INT;	
                DECLARE	@GR_LastItemNo INT;	

                SELECT	@GR_LastItemNo = ISNULL(MAX(ItemNo),0), @GR_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @GR_DocId AND DocType = 'AP_GR'

                -- AP_HP --
                DECLARE	@HP_DocId BIGINT;	
                SET		@HP_DocId = " + hp_DocId.ToString() + @"
 
                -- Update GR_I --
                -- No Update HP_I --

                DECLARE	@error INT SET @error = 0
                BEGIN TRY

                -- Insert GR_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,GReturn,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty,DiscountStr)
                SELECT	@GR_DocId, 'AP_GR', 
		                ROW_NUMBER() OVER(ORDER BY HP_I.ItemNo) + @GR_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY HP_I.ItemNo) + @GR_LastItemNo,		
		                @HP_DocId,'AP_HP',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,'True',Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty-Qty_Ret,DiscountStr
                FROM	DOC_SX_I HP_I
                WHERE	DocId = @HP_DocId AND DocType = 'AP_HP' AND ItemId IN (" + Elvotor.Util.PxConvert.ToStringComma(hp_ItemIds) + @") AND
                        Qty_Ret < Qty 
             
                -- Update GR_I (DiscountAmt) --
                UPDATE	DOC_SX_I	SET	DiscountAmt = dbo.sv_GetDisc(Qty*UnitPrice, DiscountStr)
                WHERE	DocId = @GR_DocId AND DocType = 'AP_GR' AND DiscountStr IS NOT NULL
            	
                -- Update GR_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @GR_DocId AND DocType = 'AP_GR'   
    	                   
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // There is no NOT EXISTS check against lines already on the GR. So each call
                // inserts new lines after the current maximum ItemId and ItemNo, with Qty -
                // Qty_Ret taken from the chosen HP lines.
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(stmt);
                if (!dr.HasRows)
                {
                    dr.Close();

                    // -1 is kept apart from real SQL error numbers, which are always positive.
                    return -1;
                }

                // HasRows was true, so this Read lands on the single Error row.
                dr.Read();
                int err = PxConvert.ToInt32(dr["Error"]);
                dr.Close();

                // Because the HP lines are not changed, a rollback here leaves only the GR insert
                // and its total updates undone.
                if (err != 0)
                {
                    return err;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Copies the chosen HP lines whose Qty_Ret is below Qty into a CP document. Each copy
            /// points back to its HP line through Ref_DocId, Ref_DocType and Ref_ItemId and is
            /// flagged GReturn. No DiscountStr is copied and there is no discount step, so only the
            /// total update runs. The return codes match the other conversions.
            /// </summary>
            public static int CreateCP_Items_From_HP(long hp_DocId, int[] hp_ItemIds, long cp_DocId)
            {
                // Each chosen HP line is copied with Qty 1, UnitPrice 0 and no discount, so its
                // Total works out to 0 when DiscountAmt defaults to zero.
                string stmt = @"
                BEGIN TRANSACTION 
        	
                -- AP_HP --	
                DECLARE	@CP_DocId BIGINT;	
                SET		@CP_DocId = " + cp_DocId.ToString() + @"

                DECLARE	@CP_LastItemId INT;	
                DECLARE	@CP_LastItemNo INT;	

                SELECT	@CP_LastItemNo = ISNULL(MAX(ItemNo),0), @CP_LastItemId = ISNULL(MAX(ItemId),0) 
                FROM	DOC_SX_I 
                WHERE	DocId = @CP_DocId AND DocType = 'AP_CP'

                -- AP_HP --
                DECLARE	@HP_DocId BIGINT;	
                SET		@HP_DocId = " + hp_DocId.ToString() + @"
 
                -- Update CP_I --
                -- No Update HP_I --

                DECLARE	@error INT SET @error = 0
                BEGIN TRY

                -- Insert CP_I --
                INSERT	DOC_SX_I(DocId,DocType,ItemId,ItemNo,Ref_DocId,Ref_DocType,Ref_ItemId,MP_Id,BC_Id,[Description],Remark,MPType,GReturn,Vatable,ListPrice,UnitPrice,WH_Id,UM_Id,UMRatio,Qty)
                SELECT	@CP_DocId, 'AP_CP', 
		                ROW_NUMBER() OVER(ORDER BY HP_I.ItemNo) + @CP_LastItemId,
		                ROW_NUMBER() OVER(ORDER BY HP_I.ItemNo) + @CP_LastItemNo,		
		                @HP_DocId,'AP_HP',ItemId,MP_Id,BC_Id,[Description],Remark,MPType,'True',Vatable,ListPrice,0,WH_Id,UM_Id,UMRatio,1
                FROM	DOC_SX_I HP_I
                WHERE	DocId = @HP_DocId AND DocType = 'AP_HP' AND ItemId IN (" + Elvotor.Util.PxConvert.ToStringComma(hp_ItemIds) + @") AND
                        Qty_Ret < Qty 
             
                 -- Update CP_I (Total) --
                UPDATE	DOC_SX_I	SET	Total = (Qty*UnitPrice) - DiscountAmt
                WHERE	DocId = @CP_DocId AND DocType = 'AP_CP'   
    	                   
                END TRY
                BEGIN CATCH
                    SET @error = ERROR_NUMBER()
                END CATCH
                IF	@error > 0 
	                ROLLBACK TRANSACTION 
                ELSE 
	                COMMIT TRANSACTION

                SELECT @error Error
                ";
                // The reader handling is the same as in the other conversions.
                SqlDataReader dr = PxBaseMas.Db.GetSqlDataReader(stmt);
                if (!dr.HasRows)
                {
                    dr.Close();

                    return -1;
                }

                dr.Read();
                int err = PxConvert.ToInt32(dr["Error"]);
                dr.Close();

                // A nonzero code means the CP inserts were rolled back, so the CP document keeps
                // only the lines it had before.
                if (err != 0)
                {
                    return err;
                }
                else
                {
                    // Zero means the CP lines were committed, with totals worked out from Qty 1
                    // and UnitPrice 0.
                    return 0;
                }
            }
        }
    }
}
