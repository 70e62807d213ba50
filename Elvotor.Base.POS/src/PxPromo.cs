/*
 * Supports promotion setup and lookup for the point of sale. PromoType maps promotion type codes
 * to their editor forms and sample texts. PxPromo gets active offers from the database, opens the
 * setting forms after a rights check, loads promotion rows and tests whether the fixed promotion
 * row -8 applies to a date, time and branch. OfferAccumQty carries an accumulated-quantity offer
 * across a customer's bills. TakeOffer reads stored and current quantities, may add redeemed items
 * to the bill, and leaves the state that Accumulate later writes back, so TakeOffer must run first
 * on the same instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.Resource;

using Elvotor.User;
using Elvotor.Base.Master;


namespace Elvotor.Base.POS
{
    /// <summary>
    /// Type codes compared against the PXType column of PX_PROMO. The fields are plain static
    /// strings, and == on strings compares by value.
    /// </summary>
    public class PromoType
    {
        public static string WX = "WX";
        public static string Q0 = "Q0";         // X & Y & ... @ Price
        public static string Q1 = "Q1";         // Qty Range Price
        public static string Q2 = "Q2";         // Qty and Discount %
        public static string Q3 = "Q3";         // Condition = Benefit
        public static string Q4 = "Q4";         // 2013-10-23 Condition + Condition = Benefit
        public static string Q5 = "Q5";         // 2014-05-27 Qty Multiply Discount
        public static string AQ = "AQ";         // 2014-09-04 Accum Qty

        public static string V1 = "V1";         // Total Amount = Benefit
        public static string V2 = "V2";         // Total Amount = Other Discount (ส่วนลดท้ายบิล)

        public static string MD = "MD";         // 2013-10-22 YYMXN
        public static string MX = "MX";         // 2014-07-23 PxInventory in cdPos Service.
        public static string FX = "FX";         // 2015-02-17 Condition.Totalprice(x)											
        public static string CC = "CC";         // 2015-03-05 Cash Card

        /// <summary>
        /// Returns the form class that edits or shows a code, or null for CC and any unlisted code.
        /// ShowOfferDetail creates these types with a DataRow argument, so each needs a constructor
        /// that takes one.
        /// </summary>
        public static System.Type GetTypeOfForm(string pxType)
        {
            if (pxType == PromoType.WX) return typeof(frmPromoWX);
            if (pxType == PromoType.Q0) return typeof(frmPromoQ0);
            if (pxType == PromoType.Q1) return typeof(frmPromoQ1);
            if (pxType == PromoType.Q2) return typeof(frmPromoQ2);
            if (pxType == PromoType.Q3) return typeof(frmPromoQ3);
            if (pxType == PromoType.Q4) return typeof(frmPromoQ4);
            if (pxType == PromoType.Q5) return typeof(frmPromoQ5);
            if (pxType == PromoType.AQ) return typeof(frmPromoAQ);
            if (pxType == PromoType.V1) return typeof(frmPromoV1);
            if (pxType == PromoType.V2) return typeof(frmPromoV2);
            if (pxType == PromoType.MD) return typeof(frmPromoMD);
            if (pxType == PromoType.MX) return typeof(frmPromoMX);
            if (pxType == PromoType.FX) return typeof(frmPromoFX);
            return null;
        }

        /// <summary>
        /// Returns a localized sample text for the listed codes and an empty string for every other
        /// code. The tab and CR LF sequences split some samples into indented lines.
        /// </summary>
        public static string GetExample(string prtype)
        {
            string result = "";

            if (prtype == PromoType.Q0)	// X & Y & ... @ Price
            {
                result = "ปกติชิ้นละ 100 บาท\tซื้อ 3 ชิ้น ราคา 200 บาท     หรือ ซื้อ 3 ในราคา 2";
            }
            else if (prtype == PromoType.Q1)	// Qty Range Price
            {
                result = "ปกติชิ้นละ 100 บาท\tซื้อ 3 ชิ้นขึ้นไป เหลือชิ้นละ 90\r\n\t\t\t\t\tซื้อ 5 ชิ้นขึ้นไป เหลือชิ้นละ 80";
            }
            else if (prtype == PromoType.Q2)	// Qty and Discount %
            {
                result = "ชิ้นที่ 1 ลด 5%    ชิ้นที่ 2 ลด 10%     ชิ้นที่ 3 ขึ้นไป ลด 15%";
            }
            else if (prtype == PromoType.Q3)	// Condition = Benefit
            {
                result = "ซื้ออะไรก็ได้ภายใต้รายการที่กำหนด ครบจำนวนได้สิทธิแลกซื้อหรือแถม\r\n\t\tเช่น ซื้อ A หรือ B ก็ได้ รวมกันให้ได้ 10 ชิ้น ได้สิทธิแลกซื้อ C ในราคา 1 บาท หรือ ในราคาลด 10% หรือแถม \r\n\t\tหรือซื้อ 2 แถม 1";
            }
            else if (prtype == PromoType.Q4)	// Condition + Condition = Benefit
            {
                result = "ซื้อสินค้าครบทุกตัวตามรายการที่กำหนด ได้สิทธิแลกซื้อ \r\n\t\tเช่น ซื้อ A + B แลกซื้อ C ได้ในราคา .. \r\n\t\tหรือ ซื้อ A + B แถม C";
            }
            else if (prtype == PromoType.V1)	// Total Amount = Benefit
            {
                result = "ซื้อ A หรือ B หรือ C ครบ 1000 บาท ได้สิทธิแลกซื้อกระเป๋าในราคา 1 บาท \r\n\t\tหรือ ลด 10% หรือแถม";
            }
            else if (prtype == PromoType.V2)	// Total Amount = Other Discount (ส่วนลดท้ายบิล)
            {
                result = "ซื้อ A หรือ B หรือ C\tครบ 1000 บาท ได้ส่วนลดท้ายบิล 10%\r\n\t\t\t\t\tครบ 5000 บาท ได้ส่วนลดท้ายบิล 20%";
            }
            else if (prtype == PromoType.MD)	// YYMXN
            {
                result = "เช่น เวาเชอร์ 100 บาท,  คูปองส่วนลด 30 บาท สำหรับนำมาลดท้ายบิล";
            }

            return result;
        }
    }

	public static partial class PxPromo
	{
        /// <summary>
        /// Runs sp_PX_ACTIVE with the type, branch, date, the current clock time, member card and a
        /// trailing NULL. The time comes from DateTime.Now and not from the date argument.
        /// </summary>
        public static DataTable GetActiveOffer(string prtype, int bh_id, DateTime date, int memberCardId)
        {
            DateTime currentDate = DateTime.Now;
            string time = currentDate.ToString("HH:mm:ss");

            // An empty type is sent as SQL NULL rather than as an empty string literal.
            string sql = "EXEC sp_PX_ACTIVE " + PxSQL.ToValues(
                (prtype == "")? DBNull.Value : (object)prtype,
                bh_id,
                date,
                time,
                memberCardId,
                DBNull.Value);

            // The result table is named PX_PROMO.
            return PxBasePOS.Data.GetDataTable(sql, "PX_PROMO");
        }

        // ////// <component name="UserRights">
        public static bool CanReadNormalSetting
        {
            // A new UserRights is built on each read, so its constructor may seed default rights
            // the first time.
            get
            {
                PxPromo.UserRights ur = new UserRights();
                return ur.CurrentUserHasRight(UserRights.ActionValue.Read);
            }
        }

        public static void ShowNormalSetting(System.Windows.Forms.Form mdiParent)
        {
            if (CanReadNormalSetting == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            // Opens the promotion list as a child of mdiParent with the OpenNewOrActive style of
            // PxForm.
            PxForm.ShowForm(
                typeof(frmPromo),
                mdiParent,
                PxForm.ShowStyle.OpenNewOrActive);
        }

        public static void ShowOfferDetail(int id)
        {
            // GetDataRow returns null when the id is missing. The type must also have a form in
            // GetTypeOfForm; otherwise nothing is shown.
            DataRow dr = PxPromo.GetDataRow(id);
            // Indexing dr needs a row, so the id must exist in PX_PROMO.
            string pxType = PxConvert.ToString(dr["PXType"]);
            System.Type t = PromoType.GetTypeOfForm(pxType);
            if (t == null)
            {
                return;
            }
            // Activator.CreateInstance picks the form constructor that accepts a DataRow; it
            // throws MissingMethodException when there is none.
            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)Activator.CreateInstance(t, dr);

            bool readOnly = true;
            // SetReadOnly is not part of Form, so it is found by reflection. A form without a
            // public SetReadOnly is shown editable.
            System.Reflection.MethodInfo mi = frm.GetType().GetMethod("SetReadOnly");
            if (mi != null)
            {
                mi.Invoke(frm, new object[] { readOnly });
            }

            // The title is the resource for "PxType_" plus the code, e.g. "PxType_Q1".
            frm.Text = PxResource.GetStringControls("PxType_" + PxConvert.ToString(dr["PXType"]));
            frm.KeyPreview = true;
            // KeyPreview lets the form see keys before the focused control, so Escape closes the
            // dialog from any field.
            frm.KeyDown += (sender, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Escape) frm.Close(); };
            frm.ShowDialog();
        }
        // ////// </ component>

        // ////// <component name="Customer">
        public static bool CanReadPointPromotionSetting
        {
            get
            {
                // The point promotion setting is checked against Customer module rights, not the
                // Promotion module rights below.
                PxBaseMas.Customer.UserRights ur = new PxBaseMas.Customer.UserRights();
                return ur.CurrentUserHasRight(PxBaseMas.Customer.UserRights.ActionValue.PointPromotionSetting);
            }
        }

        public static void ShowPointPromotionSetting()
        {
            if (CanReadPointPromotionSetting == false)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            // The same frmPromo in MemberPoint mode, shown modally rather than as an MDI child.
            frmPromo frm = new frmPromo(ModuleTypes.MemberPoint);
            frm.ShowDialog();
        }

        public static void ShowPointForGiftSetting()
        {
        }

        public static bool CanReadFootPrintSetting
        {
            get
            {
                // Only members of the administrators group pass. No right value is checked.
                return PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id);
            }
        }

        public static void ShowFootPrintSetting()
        {
            if(CanReadFootPrintSetting == false)
            {
				PxUser.Alert(PxUser.AlertMessage.NoPermission);
				return;
            }

            // The same frmPromo in FootPrint mode, shown modally.
            frmPromo frm = new frmPromo(ModuleTypes.FootPrint);
            frm.ShowDialog();
        }
        // ////// </ component>

        // ////// <component name="Support">
        public static DataRow GetDataRow(int px_id)
        {
            // Returns the first row for the id, or null when no row matches.
            string sql = "SELECT * FROM PX_PROMO WHERE Id = " + px_id;
            DataTable table = PxBasePOS.Data.GetDataTable(sql, "PX_PROMO");
            if(table.Rows.Count > 0)
            { 
                return table.Rows[0];
            }
            return null;
        }
        // ////// </ component>

        // ////// <fn pxGetAllowedPoint>
        public static bool GetAllowEditPoint(DateTime date, DateTime time, int bh_id)
        {
            // Tests whether promotion row -8 applies. BHLimit, DateLimit and TimeLimit set to
            // 'False' lift the branch, date and time checks. Forday is a weekday bitmask:
            // DATEPART(dw) 1 to 7 maps to bits 1 to 64. For example, dw 3 gives POWER(2,2) = 4, so
            // Forday must contain 4. The dw number follows the server's DATEFIRST setting.
            string sql =
				@"
        	    DECLARE	@ADate date = " + PxSQL.ToDate(date) + @"
	            DECLARE	@time time = " + PxSQL.ToDateTime(time) + @"
	            DECLARE	@PX_Id int = -8
	            DECLARE	@BH_Id int = " + bh_id + @"
	
	            SELECT	1 FROM PX_PROMO
	 
	            WHERE	(Id = @PX_Id)
			            AND
			            (	-- สาขา
				            (@BH_Id IN (SELECT BH_Id FROM PX_BH WH WHERE WH.PX_Id = @PX_Id)) OR
				            (BHLimit = 'False')
			            )	
			            AND
			            (	-- วันที่
				            (@ADate BETWEEN S_Date AND E_Date) OR
				            (DateLimit = 'False')
			            )	
			            AND
			            (	-- เวลา
				            (@time BETWEEN S_Time AND E_Time) OR
				            (TimeLimit = 'False')
			            )	
			            AND	
			            (	-- วัน
				            (Forday & POWER(2,DATEPART(dw,@ADate)-1)) > 0
			            ) ";
			
			// Only whether a row exists matters, so the reader is closed right after HasRows.
			SqlDataReader s = PxBasePOS.Db.GetSqlDataReader(sql);
			bool result = s.HasRows;
			s.Close();
			return result;
		}
        // ////// </ fn>

        public class UserRights : PxUser.BaseUserRight
        {
            public enum ActionValue
            {
                /// <summary>
                /// The values are bit flags ORed into one stored right value: Edit 8, Read 2048.
                /// </summary>
                Edit = 8,
                Read = 2048,
            }

            public UserRights()
            {
                // module identifier // 2011-12-15 Branch.Setting
                base.ModuleId = 812119;
                base.ModuleName = PxResource.GetStringControls("Promotion");

                // table of actions // 2011-12-15 Branch.Setting
                base.ActionTable.Rows.Add("Edit", ActionValue.Edit);
                base.ActionTable.Rows.Add("Read", ActionValue.Read);

                // On first setup, administrators and users get full control and everyone gets Read
                // only.
                if (base.IsFirstSetting())
                {
                    // Set full control to administrators group
                    base.CreateDefaultUserRight(PxUser.Administrators.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                    // Set full control to users group
                    base.CreateDefaultUserRight(PxUser.Users.Id, base.GetFullControlRightValue(typeof(ActionValue)));
                    // Set read-only to everyone group
                    base.CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                }
            }

            public bool CurrentUserHasRight(ActionValue actionValue)
            {
                // The current user has the right when the stored value has the action's bit set.
                return ((base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
            }

            private bool HasRight(int value, ActionValue actionValue)
            {
                return ((value & (int)actionValue) > 0);
            }

            /// <summary>
            /// Keeps Edit and Read consistent after one flag changes. If Read was changed and is
            /// now off, all rights become 0. If Edit was changed and is on, Read is added: value 8
            /// becomes 8 | 2048 = 2056. Any other change returns the value unchanged.
            /// </summary>
            public int AdaptRightValue(int value, int actionValueOfChanged)
            {
                if (actionValueOfChanged == (int)ActionValue.Read)
                {
                    if (!HasRight(value, ActionValue.Read))
                    {
                        value = 0;
                    }
                }
                else if (actionValueOfChanged == (int)ActionValue.Edit)
                {
                    if (HasRight(value, ActionValue.Edit))
                    {
                        value |= (int)ActionValue.Read;
                    }
                }
                return value;
            }

            public void OpenUserRightSettingForm()
            {
                frmSetUR f = new frmSetUR(this);
                f.ShowDialog();
                // Rights are reloaded only when the dialog ends with OK.
                if (f.DialogResult == DialogResult.OK) base.RefreshUserRightValue();
            }
        }

        /// <summary>
        /// Per-bill helper bound to one BaseAbb. TakeOffer sets px_id, tableCustomerAccumQty and
        /// hasRedeemed, and Accumulate reads them. tableCustomerAccumQty stays null until TakeOffer
        /// reaches its summary query.
        /// </summary>
        public class OfferAccumQty
        {
            public bool hasRedeemed = false;
            PxBasePOS.BaseAbb abb;
            DataTable tableCustomerAccumQty;
            int px_id;

            public OfferAccumQty(PxBasePOS.BaseAbb abb)
            {
                this.abb = abb;
            }

            public DataTable GetActiveOffer(DateTime date, DateTime time, int memberCardId)
            {
                // The type is fixed to 'AQ' and the branch is the current user's, unlike
                // GetActiveOffer above which takes both.
                string sql = "EXEC sp_PX_ACTIVE 'AQ'," + PxUser.CurrentUser.BH_Id + "," +
                    PxSQL.ToValues(date, time, memberCardId, DBNull.Value);

                return PxBasePOS.Data.GetDataTable(sql);
            }

            private bool ExistsAccumQtyRecord
            {
                get
                {
                    string sql = "SELECT 1 FROM MAS_CT_EX WHERE CT_Id = " + abb.Tran.CT_Id;
                    SqlDataReader reader = PxBasePOS.Db.GetSqlDataReader(sql);
                    bool result = reader.HasRows;
                    reader.Close();
                    return result;
                }
            }

            public void TakeOffer()
			{
                // A customer with no accumulation record yet starts from this bill's items;
                // Accumulate then creates the record.
                DataTable tableOffer = GetActiveOffer(
                    PxConvert.ToDateTime(abb.Tran.AbbDate),
                    PxConvert.ToDateTime(abb.Tran.TimeStamp),
                    PxConvert.ToInt32(abb.Tran.MB_CD_Id));
                // With no active offer nothing is loaded, so on a new instance Accumulate does
                // nothing.
                if (tableOffer.Rows.Count == 0)
                {
                    return;
                }
                // Processing stops when more than one AQ offer is active at once.
                if (tableOffer.Rows.Count > 1)
                {
                    MessageBox.Show("Cannot process on multiple active offer of promotion : AQ");
                    return;
                }

                px_id = PxConvert.ToInt32(tableOffer.Rows[0]["Id"]);

                string sqlTablePI = abb.Tran.GetSQLStringTableTypePOS_PI();
                // Builds @TablePOS_PI from the bill, then refills U_MP for this session (@@SPID)
                // with the offer's condition groups. @PX_mp_c gets condition barcodes listed
                // directly or reached through those groups. Stored "BC_Id:Qty" pairs from
                // MAS_CT_EX become RowOrder 1. This bill's priced condition items become RowOrder
                // 2. @accumQty sums per barcode and is inserted ordered by the earliest RowOrder,
                // putting stored barcodes first. Example: stored "5:2, 7:1" and a bill with 3 of
                // barcode 9 give 5:2, 7:1, 9:3.
                string sql = sqlTablePI + @"
	                DECLARE	@BH_Id		int = " + abb.Tran.BH_Id + @"
	                DECLARE	@TMCode		varchar(3) = " + PxSQL.ToValues(abb.Tran.TMCode) + @"
	                DECLARE	@AbbNo		varchar(6) = " + PxSQL.ToValues(abb.Tran.AbbNo) + @"
	                DECLARE	@AbbDate	date = " + PxSQL.ToValues(abb.Tran.AbbDate) + @"
	
	                DECLARE	@PX_Id	int =  " + px_id + @"
	                DECLARE	@CT_Id	int = " + PxSQL.ToValues(abb.Tran.CT_Id) + @"
		
	                DELETE	FROM U_MP WHERE CallId = @@SPID			-- สำหรับกลุ่มสินค้าที่จัดรายการ
	                INSERT	INTO U_MP 
	                SELECT	@@SPID,GX_Id,-1,'GX' FROM PX_STD_MP WHERE (PX_Id = @PX_Id) AND (RType = 0) AND (UseField = 'GX')

	                DECLARE	@PX_mp_c	TABLE(RowNo int, GX_Id int, BC_Id int, UseField varchar(2), Qty decimal(19,6))
	 
	                INSERT	@PX_mp_c(BC_Id)	
	                SELECT	BC_Id FROM PX_STD_MP WHERE (PX_Id = @PX_Id) AND (RType = 0) AND (UseField = 'BC')
	                UNION
	                SELECT	ID FROM MAS_MP_BC WHERE (MP_Id IN (SELECT MP_Id FROM MAS_MP_GM WHERE GX_Id IN (SELECT GX_Id FROM tv_U_MP2DP(@@SPID,'False'))))
				 	
                    --  Sorting in FIFO Logic Step 1 Prepare table
	                DECLARE	@PxTypeAQ_QtyData TABLE(RowOrder int, BC_Id int, Qty decimal(19,6))
				 	INSERT	@PxTypeAQ_QtyData 
	                SELECT	1 RowOrder, SubString(Value,1,CharIndex(':',Value)-1) BC_Id, Cast(SubString(Value,CharIndex(':',Value)+1,255) as decimal(19,6)) Qty
	                FROM	tv_SplitValue((SELECT PxTypeAQ_QtyData FROM MAS_CT_EX WHERE (CT_Id = @CT_Id)) , ',')
	                UNION	ALL	
	                SELECT	2 RowOrder, BC_Id, SUM(Qty) FROM @TablePOS_PI
	                WHERE	Price > 0 AND BC_Id IN (SELECT BC_Id FROM @PX_mp_c) 							
                    GROUP	BY BC_Id
				 	
                    --  Sorting in FIFO Logic Step 2 Select SUM(Qty) in order logic
	                DECLARE @accumQty TABLE(BC_Id int , Qty decimal(19,6))
	                INSERT	@accumQty	
	                SELECT	A.* 
	                FROM	(SELECT BC_Id, SUM(Qty) Qty FROM @PxTypeAQ_QtyData GROUP BY BC_Id ) A 
							LEFT OUTER JOIN (SELECT MIN(RowOrder) RowOrder, BC_Id FROM @PxTypeAQ_QtyData GROUP BY BC_Id) B ON A.BC_Id = B.BC_Id
	                ORDER	BY B.RowOrder
 
	                DECLARE	@countBC_Id int = (SELECT COUNT(BC_Id) FROM @accumQty)
	                DECLARE	@conditionQty int = (SELECT	Qty FROM PX_STD_IC WHERE PX_Id = @PX_Id)
	
	                SELECT	@PX_Id PX_Id, ISNULL(@countBC_Id,0) countBC_Id, ISNULL(@conditionQty,0) conditionQty  
                    SELECT  * FROM @accumQty ";

                // Table 0 holds one summary row; table 1 holds the per-barcode totals used by
                // Accumulate.
                DataSet ds = PxBasePOS.Data.GetDataSet(sql);
                DataTable tableSummary = ds.Tables[0];
                tableCustomerAccumQty = ds.Tables[1];

                // The threshold counts distinct barcodes, not units. With conditionQty 3, barcodes
                // 5, 7 and 9 qualify, but five units of one barcode count as 1. On an early
                // return, tableCustomerAccumQty is already set, so Accumulate still stores the
                // totals.
                if (PxConvert.ToInt32(tableSummary.Rows[0]["countBC_Id"]) < PxConvert.ToInt32(tableSummary.Rows[0]["conditionQty"]))
                {
                    return;
                }

                // Reset before the dialog so a cancelled redemption leaves it false.
                hasRedeemed = false;
                frmAccumQtyRedemption frm = new frmAccumQtyRedemption(px_id);
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                {
                    return;
                }

                hasRedeemed = true;
                PxBasePOS.BasePosTran tran = abb.Tran;
                PxBasePOS.BasePosItems items = abb.Tran.items;
                // Each redemption row with a positive Qty becomes a new bill item tagged with
                // px_id and ItemAu false. Each item total is recalculated, then the bill total
                // once.
                foreach (DataRow dr in frm.Table.Rows)
                {
                    if (dr["Qty"] != DBNull.Value && Convert.ToDecimal(dr["Qty"]) > 0)
                    {
                        DataRow item = items.NewItem(dr);
                        item["ItemAu"] = false;
                        item["PX_Id"] = px_id;
                        tran.items.UpdateItemTotal(item);
                    }
                }
                tran.UpdateTotal();
			}

            /// <summary>
            /// Must follow TakeOffer on the same instance; it returns when TakeOffer loaded no
            /// totals.
            /// </summary>
            public void Accumulate()
			{
                if (tableCustomerAccumQty == null)
                {
                    return;
                }

                string sql;
                PxErrorMsg err;

                // On redemption, one unit is taken from each of the first conditionQty barcodes in
                // table order. With conditionQty 3 and rows 5:2, 7:1, 9:3, the rows become 5:1,
                // 7:0, 9:2, and qtyUsed ends as "5:1, 7:1, 9:1" after the trailing ", " is
                // trimmed.
                if (hasRedeemed)
                {
                    sql = "SELECT * FROM PX_STD_IC WHERE PX_Id = " + px_id;
                    int conditionQty = PxConvert.ToInt32(PxBasePOS.Data.GetDataTable(sql).Rows[0]["Qty"]);
                    string qtyUsed = string.Empty;
                    foreach (DataRow dr in tableCustomerAccumQty.Rows)
                    {
                        if (conditionQty == 0)
                        {
                            break;
                        }
                        dr["Qty"] = PxConvert.ToDecimal(dr["Qty"]) - 1;
                        conditionQty--;
                        int bcId = PxConvert.ToInt32(dr["BC_Id"]);
                        qtyUsed += bcId + ":1, ";
                    }
                    qtyUsed = qtyUsed.Trim().TrimEnd(',');

                    // Records the units used for this bill. On failure the error is shown and
                    // MAS_CT_EX is left unchanged.
                    sql = @"
                        INSERT POS_PT_EX (BH_Id,TMCode,AbbNo,AbbDate,CT_Id,PxTypeAQ_QtyUsed) 
                        VALUES(" + PxSQL.ToValues(abb.Tran.BH_Id, abb.Tran.TMCode, abb.Tran.AbbNo, abb.Tran.AbbDate, abb.Tran.CT_Id, qtyUsed) + ") ";
                    err = PxBasePOS.Db.ExecQuery(sql);
                    if (err != null)
                    {
                        err.ShowError();
                        return;
                    }
                }

                // Serializes leftovers in the same "BC_Id:Qty" format that TakeOffer splits on ','
                // and ':', dropping zero quantities. Continuing the example gives "5:1, 9:2".
                string qtyData = string.Empty;
                foreach (DataRow dr in tableCustomerAccumQty.Rows)
                {
                    int bcId = PxConvert.ToInt32(dr["BC_Id"]);
                    int qty = PxConvert.ToInt32(dr["Qty"]);
                    if (qty > 0)
                    {
                        qtyData += bcId + ":" + qty + ", ";
                    }
                }
                qtyData = qtyData.Trim().TrimEnd(',');

                // After a redemption, the customer may decline to carry the leftovers. In that
                // case the leftovers are cleared and an empty value is stored in MAS_CT_EX.
                if (hasRedeemed && qtyData != string.Empty &&
                    MessageBox.Show(
                        PxResource.SetText_TH_EN("ลูกค้าต้องการสะสมชิ้นที่เหลือต่อหรือไม่?", "Do you want to accumulated the remain items?"),
                        PxResource.GetStringControls("PxType_AQ"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                {
                    qtyData = string.Empty;
                }

                // Inserts the customer's row when none exists, otherwise overwrites the stored
                // quantities.
                sql = @"
                    IF NOT EXISTS(SELECT 1 FROM MAS_CT_EX WHERE CT_Id = " + abb.Tran.CT_Id + @")
                    BEGIN
                        INSERT MAS_CT_EX (CT_Id,PxTypeAQ_QtyData) VALUES(" + PxSQL.ToValues(abb.Tran.CT_Id, qtyData) + @") 
                    END ELSE BEGIN
                        UPDATE MAS_CT_EX SET PxTypeAQ_QtyData = " + PxSQL.ToValues(qtyData) + " WHERE CT_Id = " + abb.Tran.CT_Id + @"
                    END ";
                err = PxBasePOS.Db.ExecQuery(sql);
                if (err != null)
                {
                    err.ShowError();
                }
			}

            public static void VoidTran(PxBasePOS.BasePosTran tran)
            {
            }
        }

        public enum ITypes
        {
            PromotionItem = 0,
            KickOff = 1,
        }

        public enum PxRowTypes
        {
            Promotion = 0,
            Offer= 1,
        }

        public enum RTypes
        {
            /// <summary>
            /// Condition matches the RType = 0 filter that TakeOffer uses to read the offer's
            /// condition barcodes and groups.
            /// </summary>
            Condition = 0,
            Benefit = 1,
        }
    }
}
