/*
 * Reads treatment course data for one customer: NCB_CB rows sold on POS bills, their NCB_CI items
 * with allowed counts, and NCB_PF sessions with the NCB_PI items used in them. Setting CustomerId
 * loads the customer's rows into TableCB and the customer's name. The instance methods then load
 * items or sessions for one booking picked from that table. Usage is counted as NCB_PI rows joined
 * to sessions whose CancelDt is null, so cancelled sessions never reduce what remains. The static
 * methods locate a booking or its usage from the POS line or bill it came from, and the Show
 * overloads open frmTreatment.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class Treatment
        {
            public DataTable TableCB  {get; set;}
            public string CustomerName {get; set;} 
            public int CustomerId
            {
                get { return ct_id; }
                set { SetCustomerId(value); }
            }
            
            private void SetCustomerId(int value)
            {
                // The queries run only when the id changes, so setting the same customer again
                // keeps the loaded table.
                if (value != ct_id)
                {
                    ct_id = value;

                    // UTimes counts non-cancelled usage across the whole booking, and BillNo joins
                    // the terminal code to the bill number. The Status CASE checks voided first,
                    // then refunded, then UTimes reaching NTimes; any other row gets a null
                    // status.
                    string query = @"
                    SELECT	*, 
                            CASE WHEN Voided = 'True' THEN 'ยกเลิก' WHEN Refunded = 'True' THEN 'รับคืน' WHEN UTimes >= NTimes THEN 'ครบแล้ว' END Status
                    FROM    
                    (       SELECT  CB.*, POS_TMCode+POS_AbbNo BillNo, MP.MPCode, MP.TMPName MPName, BH.TBHName BHName,
                                    (   SELECT COUNT(*) FROM NCB_PI US, NCB_PF PF  
                                        WHERE  PF.CB_Id = CB.Id AND PF.Id = US.PF_Id AND PF.CancelDt IS NULL
                                    )   UTimes -- UsedTimes
                            FROM    NCB_CB CB LEFT OUTER JOIN MAS_MP MP ON MP.Id = CB.MP_Id
                                                LEFT OUTER JOIN MAS_BH BH ON BH.Id = CB.BH_Id      

                            WHERE   CB.CT_Id = " + ct_id + @"
                    )	P ";
                    TableCB = Data.GetDataTable(query, "NCB_CB");
                    // Indexes the customer row directly, so the id is expected to exist.
                    CustomerName = (PxConvert.ToString(PxBaseMas.Customer.GetDataRow(ct_id)["TCTName"]));
                }
            }

            DataSet ds = new DataSet();

            public Treatment(int customerId)
            {
                this.CustomerId = customerId; 
            }

            public static DataRow GetDataRowCB(DataRow rowPI)
            {
                // Finds the booking created by one POS line: branch, terminal, bill number, bill
                // date, item number and product must all match. Returns the first match, or null.
                string query = @"
                DECLARE	@BH_Id   int        = " + PxSQL.ToValues(rowPI["BH_Id"]) + @"
	            DECLARE	@TMCode  varchar(3) = " + PxSQL.ToValues(rowPI["TMCode"]) + @"
	            DECLARE	@AbbNo   varchar(6) = " + PxSQL.ToValues(rowPI["AbbNo"]) + @"
	            DECLARE	@AbbDate date       = " + PxSQL.ToValues(rowPI["AbbDate"]) + @"
                DECLARE	@ItemNo  int        = " + PxSQL.ToValues(rowPI["ItemNo"]) + @"
                DECLARE	@MP_Id   int        = " + PxSQL.ToValues(rowPI["MP_Id"]) + @"
                 
                SELECT	* FROM NCB_CB CB 
                WHERE	CB.BH_Id = @BH_Id AND CB.POS_TMCode = @TMCode AND CB.POS_AbbNo = @AbbNo AND CB.POS_AbbDate = @AbbDate AND CB.POS_ItemNo = @ItemNo AND CB.MP_Id = @MP_Id";

                DataTable table = Data.GetDataTable(query);

                if (table.Rows.Count > 0) return table.Rows[0];
                return null;
            }

            public DataTable GetTableCI(long cb_id)
            {
                // Unlike the count in SetCustomerId, UTimes here counts only usage of the same
                // product as the item.
                string query = @"
                        SELECT  CI.*, MP.MPCode, MP.TMPName MPName, 
                                ISNULL((SELECT COUNT(*) FROM NCB_PI US, NCB_PF PF WHERE (PF.CB_Id = CI.CB_Id) AND (US.PF_Id = PF.Id) AND (US.MP_Id = CI.MP_Id) AND (PF.CancelDt IS NULL)),0) UTimes
                        FROM    NCB_CB CB, NCB_CI CI LEFT OUTER JOIN MAS_MP MP ON MP.Id = CI.MP_Id
                        WHERE   CB.Id = CI.CB_Id AND CB.Id = " + cb_id + @"
                        ORDER   BY MP.MPCode ";

                DataTable table = Data.GetDataTable(query, "NCB_CI");
                // RTimes is a DataColumn expression that is recomputed whenever NTimes or UTimes
                // change; with NTimes 10 and UTimes 3 it shows 7.
                table.Columns.Add("RTimes", typeof(long), "NTimes-UTimes");

                return table;
            }

            
            public static decimal GetCourseOutstandingUseValue(DataRow rowPI)
            {
                // For each item of the bookings on this POS line, the used count is priced at the
                // highest Price1 in MAS_MP_BC (0 when there is none), and the results are summed.
                // Unlike GetDataRowCB, the query does not filter on MP_Id.
                string query = @"
                DECLARE	@BH_Id   int        = " + PxSQL.ToValues(rowPI["BH_Id"]) + @"
	            DECLARE	@TMCode  varchar(3) = " + PxSQL.ToValues(rowPI["TMCode"]) + @"
	            DECLARE	@AbbNo   varchar(6) = " + PxSQL.ToValues(rowPI["AbbNo"]) + @"
	            DECLARE	@AbbDate date       = " + PxSQL.ToValues(rowPI["AbbDate"]) + @"
                DECLARE	@ItemNo  int        = " + PxSQL.ToValues(rowPI["ItemNo"]) + @"

                SELECT	SUM(UValue) UValue
                FROM	
                (
	                SELECT	P.MP_Id, ISNULL(MAX(Price1),0) * P.UTimes UValue
	                FROM	
	                (
		                SELECT  CI.MP_Id, 
			                    ISNULL((SELECT COUNT(*) FROM NCB_PI US, NCB_PF PF WHERE (PF.CB_Id = CI.CB_Id) AND (US.PF_Id = PF.Id) AND (US.MP_Id = CI.MP_Id) AND (PF.CancelDt IS NULL)),0) UTimes
		                FROM    NCB_CB CB, NCB_CI CI LEFT OUTER JOIN MAS_MP MP ON MP.Id = CI.MP_Id
		                WHERE   CB.Id = CI.CB_Id AND 
                                CB.BH_Id = @BH_Id AND CB.POS_TMCode = @TMCode AND CB.POS_AbbNo = @AbbNo AND CB.POS_AbbDate = @AbbDate AND POS_ItemNo = @ItemNo
	                )	
		                P	LEFT OUTER JOIN MAS_MP_BC BC ON BC.MP_Id = P.MP_Id
	                GROUP	BY P.MP_Id, P.UTimes
                )	P                
                ";

                decimal useValue = 0;

                SqlDataReader rd = Db.GetSqlDataReader(query);

                if (rd.HasRows)
                {
                    rd.Read();
                    useValue = (PxConvert.ToDecimal(rd["UValue"]));
                }
                rd.Close();

                decimal netValue = PxConvert.ToDecimal(rowPI["Net"]);

                // Example: Net 5000, with one item used 2 times at 800 and another used once at
                // 1200, gives 2800 used and 2200 outstanding. A used value above Net is clamped to
                // 0.
                decimal value = netValue - useValue;

                if (value < 0) value = 0;

                return value;
            }

            public static int GetUseTimes(int bh_id, string tmcode, string abbno, DateTime abbdate)
            {
                // Counts usage over every booking on the bill, whatever the line or product; the
                // DataRow overload narrows the count to one line and product.
                string query = @"                
                SELECT	COUNT(*) UTimes FROM NCB_CB CB, NCB_PF PF, NCB_PI US
                WHERE	CB.Id = PF.CB_Id AND PF.Id = US.PF_Id AND PF.CancelDt IS NULL AND
		                CB.BH_Id = " + PxSQL.ToValues(bh_id) + " AND CB.POS_TMCode = " + PxSQL.ToValues(tmcode) + " AND CB.POS_AbbNo = " + PxSQL.ToValues(abbno) + " AND CB.POS_AbbDate = " + PxSQL.ToValues(abbdate);        
                
                SqlDataReader rd = Db.GetSqlDataReader(query);

                int useTimes = 0;

                if (rd.HasRows)
                {
                    rd.Read();
                    useTimes = (PxConvert.ToInt32(rd["UTimes"]));
                }
                rd.Close();

                return useTimes;
            }

            public static int GetUseTimes(DataRow rowPI)
            {
                string query = @"
                DECLARE	@BH_Id   int        = " + PxSQL.ToValues(rowPI["BH_Id"]) + @"
	            DECLARE	@TMCode  varchar(3) = " + PxSQL.ToValues(rowPI["TMCode"]) + @"
	            DECLARE	@AbbNo   varchar(6) = " + PxSQL.ToValues(rowPI["AbbNo"]) + @"
	            DECLARE	@AbbDate date       = " + PxSQL.ToValues(rowPI["AbbDate"]) + @"
                DECLARE	@ItemNo  int        = " + PxSQL.ToValues(rowPI["ItemNo"]) + @"
                DECLARE	@MP_Id   int        = " + PxSQL.ToValues(rowPI["MP_Id"]) + @"
                 
                SELECT	COUNT(*) UTimes FROM NCB_CB CB, NCB_PF PF, NCB_PI US
                WHERE	CB.Id = PF.CB_Id AND PF.Id = US.PF_Id AND PF.CancelDt IS NULL AND
		                CB.BH_Id = @BH_Id AND CB.POS_TMCode = @TMCode AND CB.POS_AbbNo = @AbbNo AND CB.POS_AbbDate = @AbbDate AND CB.POS_ItemNo = @ItemNo AND CB.MP_Id = @MP_Id";

                SqlDataReader rd = Db.GetSqlDataReader(query);

                int useTimes = 0;

                if (rd.HasRows)
                {
                    rd.Read();
                    useTimes = (PxConvert.ToInt32(rd["UTimes"]));
                }
                rd.Close();

                return useTimes;
            }
            
            public static int GetDefaultST_Id_TR(long cb_id)
            {
                // Takes the ST_Id_TS of the latest non-cancelled session by PFDate. When there is
                // none, or it is null, the first MAS_ST row with bit 1048576 of FunctionMask set
                // is used instead.
                string query = @"
                DECLARE	@ST_Id_TS int = 
                (
	                SELECT	TOP 1 ST_Id_TS 
	                FROM	NCB_PF PF
	                WHERE	PF.CB_Id = " + cb_id + @" AND CancelDt IS NULL
	                ORDER	BY PFDate DESC
                ) 
                IF	(@ST_Id_TS IS NULL)
	                SELECT	TOP 1 @ST_Id_TS = Id FROM MAS_ST WHERE FunctionMask & 1048576 <> 0
                
                SELECT  @ST_Id_TS ST_Id_TS ";

                // Returned unchanged when the reader yields no row.
                int st_id_ts = 0;

                SqlDataReader rd = Db.GetSqlDataReader(query);

                if (rd.HasRows)
                {
                    rd.Read();
                    st_id_ts = (PxConvert.ToInt32(rd["ST_Id_TS"]));
                }
                rd.Close();

                return st_id_ts;
            }

            public DataSet GetDataSetPF(long cb_id)
            {
                // Two result sets in one batch: first the booking's non-cancelled sessions, then
                // the items used in them, both filtered the same way.
                string query = @"
                    SELECT	PF.Id, PF.CancelDt, BH.TBHName BHName, PF.PFDate, PF.S_Time, PF.E_Time, PF.RoomNo, PF.BH_Id_Update, ST.TSTName TSName,
		                    CONVERT(char(5), S_Time, 108)+'  -  '+CONVERT(char(5), E_Time, 108) Times
		                    --CASE WHEN PF.CancelDt IS NOT NULL THEN CAST('True' as bit) ELSE CAST('False' as bit) END Canceled
                    FROM	NCB_PF PF	LEFT OUTER JOIN MAS_BH BH ON BH.Id = PF.BH_Id
                                        LEFT OUTER JOIN MAS_ST ST ON ST.Id = PF.ST_Id_TS
                    WHERE	PF.CB_Id = " + cb_id + @" AND PF.CancelDt IS NULL
                    ORDER	BY PF.PFDate, PF.Id, PF.S_Time 

                    SELECT	US.PF_Id, US.MP_Id, US.ST_Id, US.BH_Id_Update, MP.MPCode, MP.TMPName MPName, ST.TSTName STName 
                    FROM	NCB_PF PF,
							NCB_PI US	LEFT OUTER JOIN MAS_MP MP ON MP.Id = US.MP_Id
										LEFT OUTER JOIN MAS_ST ST ON ST.Id = US.ST_Id
                    WHERE	PF.CB_Id = " + cb_id + @" AND PF.Id = US.PF_Id AND PF.CancelDt IS NULL
                    ORDER	BY US.PF_Id, MP.MPCode ";

                DataSet ds = Data.GetDataSet(query);

                ds.Tables[0].TableName = "NCB_PF";
                ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["Id"] };
                
                ds.Tables[1].TableName = "NCB_PI";
                // Adding the relation also creates a foreign-key constraint by default. The
                // constraint holds because both queries keep only non-cancelled sessions of the
                // same booking, so every PF_Id in NCB_PI has a parent row. The primary key set
                // above lets callers use Rows.Find on the sessions table.
                ds.Relations.Add("PF_US", ds.Tables[0].Columns["Id"], ds.Tables[1].Columns["PF_Id"]);

                return ds;
            }

            /// <summary>
            /// Each overload opens frmTreatment modelessly and returns at once.
            /// </summary>
            public static void Show()
            {
                new frmTreatment().Show();
            }

            public static void Show(int customerId)
            {
                new frmTreatment(customerId).Show();
            }

            public static void Show(int customerId, long cb_id)
            {
                var form = new frmTreatment(customerId);
                form.Show();

                // GotoCB is called after Show, once the form is displayed, to move the form to the
                // given booking.
                form.GotoCB(cb_id);
            }   
        }
    }
}
