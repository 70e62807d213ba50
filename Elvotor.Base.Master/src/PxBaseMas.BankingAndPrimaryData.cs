/*
 * Keeps bank master data, a shared lookup cache and the startup seeding of primary data. The
 * Banking class loads the bank table once and caches it, reads a single bank logo, and sets up a
 * grid lookup editor that lists active banks with the name columns for the current language.
 * VerifyPrimaryData builds one long T-SQL batch in which each block inserts default rows only when
 * its table or lookup type is still empty or missing, and it also repairs a few known data states.
 * The batch runs in one transaction: a failure rolls it all back and ends the application, and
 * success is followed by a default-barcode update. UpdateData runs a stored procedure and only
 * reports errors.
 */
namespace Elvotor.Base.Master
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PxBaseMas
    {
        /// <summary>
        /// Static and shared process-wide by every user of PxBaseMas, so anything stored here
        /// outlives a single form or call.
        /// </summary>
        public static DataSet dsLookupTable = new DataSet();
        public static Hashtable checkSumLookupTable = new Hashtable();

        public class Banking
        {
            /// <summary>
            /// Lazily filled cache behind Table; it stays null until the first read of Table.
            /// </summary>
            private static DataTable table;

            /// <summary>
            /// The first read loads every column and row of EAX_MAS_BK, and every later read
            /// returns that same cached DataTable without going back to the database.
            /// </summary>
            public static DataTable Table
            {
                get
                {
                    if (table == null)
                    {
                        table = PxBaseMas.Data.GetDataTable("SELECT * FROM EAX_MAS_BK", "EAX_MAS_BK");
                    }
                    return table;
                }
            }

            /// <summary>
            /// Returns the bank's logo, or null when no row has this Id or when its Image column is
            /// DBNull.
            /// </summary>
            public static Image GetBankImage(int bk_id)
            {
                Image image = null;
                // bk_id is an int, so the text added to the query can only be digits and an
                // optional minus sign.
                string sqlString = "SELECT Image FROM EAX_MAS_BK WHERE Id = " + bk_id;
                SqlDataReader sqlDataReader = PxBaseMas.Db.GetSqlDataReader(sqlString);
                // Only the first row is read, since Id is expected to match at most one bank.
                if (sqlDataReader.HasRows)
                {
                    sqlDataReader.Read();
                    if (!(sqlDataReader["Image"] is DBNull))
                        image = PxConvert.ByteArrayToImage((byte[])sqlDataReader["Image"]);
                }
                // The reader is closed on both the found and the not-found path before the result
                // is returned.
                sqlDataReader.Close();
                return image;
            }

            /// <summary>
            /// Configures a lookup editor for choosing a bank. Unlike Table, it runs a fresh query
            /// on each call, so only banks with Active = 'True' are offered, sorted by TAbbName.
            /// The value stored is the bank Id, and a null value cannot be entered.
            /// </summary>
            public static void SetRepositoryItemPxGridLookUpEdit(RepositoryItemPxGridLookUpEdit r)
            {
                r.NullText = "";
                r.ValueMember = "Id";
                r.AllowAddNewItem = false;
                r.AllowNullInput = DefaultBoolean.False;
                r.PopupFormAutoWidth = false;
                r.PopupFormSize = new Size(650, 255);
                r.DataSource = PxBaseMas.Data.GetDataTable("SELECT * FROM EAX_MAS_BK WHERE Active = 'True' ORDER BY TAbbName");
                // Existing columns are cleared first, so calling this twice on the same editor
                // does not add duplicate columns.
                r.View.Columns.Clear();
                r.View.OptionsView.ShowColumnHeaders = false;
                r.View.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
                r.View.RowHeight = 38;
                r.View.Appearance.Row.Font = new Font("Tahoma", 9.5f);
                // Six columns are added in this order: logo, code, Thai short and full names,
                // English short and full names.
                GridColumn gridColumn = r.View.Columns.Add();
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.FieldName = "Image";
                gridColumn.Width = 120;
                gridColumn.Visible = true;
                gridColumn = r.View.Columns.Add();
                gridColumn.FieldName = "BKCode";
                gridColumn.Caption = "Code";
                gridColumn.Visible = true;
                gridColumn.Width = 48;
                gridColumn = r.View.Columns.Add();
                gridColumn.FieldName = "TAbbName";
                gridColumn.OptionsColumn.ShowCaption = false;
                // The Thai and English name columns are all added, but only the pair for the
                // current language is visible. With EnglishUS, for example, TAbbName and TFullName
                // stay hidden while EAbbName and EFullName show.
                gridColumn.Visible = PxResource.Language == PxResource.Languages.Thai;
                gridColumn.Width = 150;
                gridColumn = r.View.Columns.Add();
                gridColumn.FieldName = "TFullName";
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.Visible = PxResource.Language == PxResource.Languages.Thai;
                gridColumn.Width = 200;
                gridColumn = r.View.Columns.Add();
                gridColumn.FieldName = "EAbbName";
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
                gridColumn.Width = 150;
                gridColumn = r.View.Columns.Add();
                gridColumn.FieldName = "EFullName";
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.Visible = PxResource.Language == PxResource.Languages.EnglishUS;
                gridColumn.Width = 200;
                // DisplayMember is built as the language prefix plus AbbName, so the text shown
                // after a selection follows the current language prefix and not a fixed column.
                r.DisplayMember = PxResource.Prefix + "AbbName";
                // Runs after all columns exist, so their captions can be switched to the current
                // language.
                PxAppearanceLanguage.ChangeGridColumnCaption(r.View.GridControl);
            }
        }

        /// <summary>
        /// Seeds and repairs primary data at startup. The SQL is built as one string, and C# values
        /// are embedded while it is built, so the GetNewId calls for warehouse and employee run at
        /// build time, before the transaction starts. Every IF block in the batch tests the
        /// database state again, which lets the method run on each start without duplicating rows.
        /// </summary>
        public static void VerifyPrimaryData(PxDb _db)
        {
            string query;
            PxErrorMsg pxEx = null;
            int headOfficeBHId = PxBaseMas.Company.HeadOffice.Id;
            // Starting Id for every MAS_LU row the batch may insert. The counter moves forward for
            // each row written into the string, whether or not its IF block actually inserts.
            // Starting from N: the head-office group takes N, the supplier, employee and customer
            // groups take N+1 to N+3, the refund reasons take N+4 and N+5, and the void reasons
            // take N+6 to N+8. The money types take N+9 to N+20 and the credit cards N+21 to N+26.
            // The four system units take N+27 to N+30 and the general units N+31 to N+76.
            int headGroupBHId = GetNewId(_db, "MAS_LU", PxBaseMas.Company.HeadOffice.Id);

            // The batch order matters in a few places. PX_PROMO row -8 is retagged as PE before
            // the check for any PE row, so an existing -8 row is reused and not inserted again.
            // DOC_DR copies only the DOC_DF templates with AType 'D' whose DPCode the head office
            // does not yet have. In MAS_CT_CD, for each customer and card type with more than one
            // active card, rows are ranked by DateIssue and then UpdateDt, newest first, and all
            // but rank 1 are set inactive. For example, active cards issued in January, March and
            // February leave only the March card active. The head-office group INSERT uses
            // headGroupBHId++, which writes N and leaves the counter at N+1, so the following
            // UPDATE of MAS_BH.GX_Id uses headGroupBHId - 1, which is N, the same Id just
            // inserted.
            query = @"
            IF  NOT EXISTS(SELECT 1 FROM ConfigDb)
            BEGIN
                INSERT ConfigDb(Id,BH_Id) VALUES(1,100)
            END
            -- MAS_BH, MAS_WH --
            IF  NOT EXISTS(SELECT 1 FROM MAS_BH WHERE Id = " + headOfficeBHId + @")
            BEGIN
                INSERT	MAS_BH(Id,BHCode,TBHName,TFullName,EBHName,EFullName)
                VALUES	(" + headOfficeBHId + @",'HO','สำนักงานใหญ่','บริษัท ... จำกัด','Head Office','Company Name')
        
                INSERT	MAS_WH(Id,BH_Id,WHCode,TWHName,EWHName)
                VALUES	(" + PxBaseMas.Company.Warehouse.GetNewId(_db, headOfficeBHId) + "," + headOfficeBHId + @",'HO-01','คลังสินค้าหลัก','Main Warehouse')
            END 

            -- PX_PROMO for MemberPointSetting --
            IF  NOT EXISTS(SELECT 1 FROM PX_PROMO WHERE PXType = 'MX')
            BEGIN
	            INSERT PX_PROMO(Id,ParentId,PXCode,PXName,PXType,UseParentSchedule,DateLimit,S_Date,E_Date,TimeLimit,S_Time,E_Time,Forday,BHLimit)
	            VALUES(-9,NULL,'MPOINT','Member Point','MX','False','False',GETDATE(),GETDATE(),'False','0:0:1','23:59:0',127,'False')
            END 
    
            -- Validate Data
            -- PX_PROMO for MemberPointEditing -- Ixrenex
            IF EXISTS(SELECT 1 FROM PX_PROMO WHERE Id = -8 AND PXType <> 'PE')
            BEGIN
                UPDATE PX_PROMO SET PXType = 'PE' WHERE Id = -8 AND PXType <> 'PE'
            END

            IF NOT EXISTS(SELECT 1 FROM PX_PROMO WHERE PXType = 'PE')
            BEGIN
                INSERT PX_PROMO(Id,PXCode,PXName,PXType,DateLimit,S_Date,E_Date,TimeLimit,S_Time,E_Time,Forday,ActiveAll,BHLimit)
                VALUES(-8,'','Member Point Editing','PE','True','2014.1.1','2014.12.31','False','0:0:1','23:59:0',127,'True','False')
            END 

            -- PX_PROMO for FootPrintSetting --
            IF  NOT EXISTS(SELECT 1 FROM PX_PROMO WHERE PXType = 'FX')
            BEGIN
	            INSERT PX_PROMO(Id,ParentId,PXCode,PXName,PXType,UseParentSchedule,DateLimit,S_Date,E_Date,TimeLimit,S_Time,E_Time,Forday,BHLimit)
	            VALUES(-7,NULL,'FPRINT','Foot Print','FX','False','False',GETDATE(),GETDATE(),'False','0:0:1','23:59:0',127,'False')
            END 


            -- DOC_DR for Headoffice --
            IF  NOT EXISTS(SELECT 1 FROM DOC_DR WHERE BH_Id = " + headOfficeBHId + @")
            BEGIN
                INSERT	DOC_DR(BH_Id,DPCode,DocMask,DocYear,DocMonth,DocNextNo,AllowEditDocNo,PrintForm,[Using],PrintOn_Y)
	            SELECT	" + headOfficeBHId + @",DPCode,DocMask,DocYear,DocMonth,DocNextNo,AllowEditDocNo,PrintForm,[Using],PrintOn_Y
	            FROM	DOC_DF 
	            WHERE	AType = 'D' AND DPCode NOT IN (SELECT DPCode FROM DOC_DR WHERE BH_Id = " + headOfficeBHId + @")
            END    

            -- Validate Data
            IF EXISTS(SELECT 1 FROM DOC_DF WHERE FG_ID NOT IN (SELECT ID FROM MAS_FG))
            BEGIN
	            UPDATE DOC_DF SET FG_Id = NULL WHERE FG_ID NOT IN (SELECT ID FROM MAS_FG)
            END

            -- MAS_MP_GX --
            IF NOT EXISTS(SELECT 1 FROM MAS_MP_GX)
            BEGIN
	            INSERT	MAS_MP_GX(Id,GXName,GXLevel,ParentId,RootId) VALUES(10000,'Default',0,null,null)
	            INSERT	MAS_MP_GX(Id,GXName,GXLevel,ParentId,RootId) VALUES(10001,'<All>',1,10000,10000)
	            INSERT	MAS_MP_GX(Id,GXName,GXLevel,ParentId,RootId) VALUES(10002,'<Ungroup>',1,10000,10000)
            END

            IF EXISTS(SELECT 1 FROM MAS_MP_GM WHERE GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE GXName = '<All>'))
            BEGIN
                DELETE MAS_MP_GM WHERE GX_Id IN (SELECT Id FROM MAS_MP_GX WHERE GXName = '<All>')
            END

            -- MAS_SP --
            IF  NOT EXISTS(SELECT 1 FROM MAS_SP WHERE Id = " + PxBaseMas.Supplier.DefaultSupplierId + @")
            BEGIN  
                INSERT	MAS_SP(Id,SPCode,TSPName,TFullName,ESPName,EFullName)
                VALUES	(" + PxBaseMas.Supplier.DefaultSupplierId + @",'CASH','ซื้อสดทั่วไป','ซื้อสดทั่วไป','General Cash','General Cash puchasing')
            END
       
            -- MAS_ST --
            IF  NOT EXISTS(SELECT 1 FROM MAS_ST)
            BEGIN  
                INSERT	MAS_ST(Id,STCode,Password,TSTName,TFullName,ESTName,EFullName)
                VALUES	(" + PxBaseMas.Employee.GetNewId(_db, headOfficeBHId) + @",'001','001','พนักงานชั่วคราว','พนักงานชั่วคราว','Temporary Employee','Temporary Employee')
            END

            -- MAS_CT --
            IF  NOT EXISTS(SELECT 1 FROM MAS_CT WHERE Id = " + PxBaseMas.Customer.DefaultCustomerId + @")
            BEGIN  
                INSERT	MAS_CT(Id,CTCode,TCTName,TFullName,ECTName,EFullName,RegisDate)
                VALUES	(" + PxBaseMas.Customer.DefaultCustomerId + @",'CASH','ขายสดทั่วไป','ขายสดทั่วไป','General Cash','General Cash Selling','2012.1.1')
            END

            -- MAS_CT_DT -- (รอบสะสมยอดซื้อและคะแนน)
            IF  NOT EXISTS(SELECT 1 FROM MAS_CT_DT)
            BEGIN  
                INSERT	MAS_CT_DT(Id,S_Date,E_Date)
                VALUES	(1," + PxSQL.ToDate(PxDate.FirstDayOfYear(DateTime.Today)) + "," + PxSQL.ToDate(PxDate.LastDayOfYear(DateTime.Today)) + @")
            END 

            -- MAS_CT_CD -- (บัตรสมาชิกแต่ละประเภทห้ามมี Active ซ้อนกัน 2 ใบ ถ้ามีจะต้องยกเลิกออกให้เหลือแค่ใบเดียวอัตโนมัติ)
            IF EXISTS(SELECT 1 FROM MAS_CT_CD CD WHERE Active = 'True' GROUP BY CT_Id,CD_Id HAVING COUNT(*) > 1)
            BEGIN
	            UPDATE MAS_CT_CD SET Active = 'False'
	            FROM MAS_CT_CD,(
		            SELECT ROW_NUMBER() OVER(PARTITION BY A.CT_Id, A.CD_Id ORDER BY A.CT_Id, A.CD_Id, A.DateIssue DESC, A.UpdateDt DESC) RowNo, A.* FROM MAS_CT_CD A , (SELECT CT_Id,CD_Id FROM MAS_CT_CD CD WHERE Active = 'True' GROUP BY CT_Id,CD_Id HAVING COUNT(*) > 1 ) B
		            WHERE A.CT_Id = B.CT_Id AND A.CD_Id = B.CD_Id AND A.Active = 'True'
		            ) R
	            WHERE MAS_CT_CD.Id = R.Id AND R.RowNo > 1
            END

            -- MAS_PM -- (Payment Type)
            IF  NOT EXISTS(SELECT 1 FROM MAS_PM)
            BEGIN  
                INSERT	MAS_PM(Id,PayType,RowOrder)
                SELECT  1,  'W',    1   UNION ALL
                SELECT  2,	'P',    2   UNION ALL
                SELECT  3,	'D',	3   UNION ALL
                SELECT  4,	'D',	4   UNION ALL
                SELECT  5,	'C',	5   
            END

            -- HeadOffice Branch Groups --
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 1002 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType) 
                SELECT  " + headGroupBHId++ + @",'.สำนักงานใหญ่','.สำนักงานใหญ่','.Head Office','.Head Office'," + PxBaseMas.SytemId.BranchGroups_HeadOffice + "," + 1002 + @"

                UPDATE  MAS_BH SET GX_Id = " + (headGroupBHId - 1) + " WHERE Id = " + headOfficeBHId + @"
            END

            -- Suppliers Group
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 3002 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TFullName,EFullName,LUType)
                VALUES  ( " + headGroupBHId++ + @",'ทั่วไป','General'," + 3002 + @")
            END
        
            -- Employees Group
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 2002 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TFullName,EFullName,LUType)
                VALUES  ( " + headGroupBHId++ + @",'ทั่วไป','General'," + 2002 + @")
            END

            -- Customers Group
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 4002 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TFullName,EFullName,LUType)
                VALUES  ( " + headGroupBHId++ + @",'ทั่วไป','General'," + 4002 + @")
            END

            -- POS_ReasonForRefund
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 8101 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TFullName,EFullName,LUType)
                SELECT  " + headGroupBHId++ + @",'สินค้าบกพร่อง','Damage'," + 8101 + @" UNION
                SELECT  " + headGroupBHId++ + @",'สินค้าใกล้หมดอายุ','Nearly Expire'," + 8101 + @" 
            END

            -- POS_ReasonForVoid
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 8102 + @")
            BEGIN  
                INSERT  MAS_LU(Id,TFullName,EFullName,LUType)
                SELECT  " + headGroupBHId++ + @",'รายการสินค้าไม่ถูกต้อง','Incorrect Item'," + 8102 + @" UNION
                SELECT  " + headGroupBHId++ + @",'บิลมีความบกพร่อง','Receipt an error'," + 8102 + @" UNION
                SELECT  " + headGroupBHId++ + @",'ทดสอบโปรแกรม','Testing Program'," + 8102 + @" 
            END

            -- MoneyTypes --
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 8002 + @")
            BEGIN  ";

            // Each entry supplies TFullName, EFullName and ADecimal1 in that order, with ADecimal1
            // holding the face value; the last two coins are 0.5 and 0.25.
            List<string> moneyTypes = new List<string>();
            moneyTypes.Add("'ธนบัตรใบละ 1,000','Bank 1,000',1000");
            moneyTypes.Add("'ธนบัตรใบละ   500','Bank   500',500");
            moneyTypes.Add("'ธนบัตรใบละ   100','Bank   100',100");
            moneyTypes.Add("'ธนบัตรใบละ    50','Bank    50',50");
            moneyTypes.Add("'ธนบัตรใบละ    20','Bank    20',20");
            moneyTypes.Add("'ธนบัตรใบละ    10','Bank    10',10");
            moneyTypes.Add("'   เหรียญ     10','Coin    10',10");
            moneyTypes.Add("'   เหรียญ      5','Coin     5',5");
            moneyTypes.Add("'   เหรียญ      2','Coin     2',2");
            moneyTypes.Add("'   เหรียญ      1','Coin     1',1");
            moneyTypes.Add("'   เหรียญ     50 สต.','Coin     50 st.',0.5");
            moneyTypes.Add("'   เหรียญ     25 สต.','Coin     25 st.',0.25");

            // Writes one SELECT per entry and joins them with UNION ALL, leaving it off after the
            // entry that equals the last list item, so the single INSERT ends cleanly. The 12
            // entries become 12 rows with LUType 8002 and consecutive Ids.
            query += "INSERT MAS_LU(Id,TFullName,EFullName,ADecimal1,LUType)\n";
            foreach (string l in moneyTypes)
                query += "SELECT " + headGroupBHId++ + "," + l + "," + 8002 + (l != moneyTypes[moneyTypes.Count - 1] ? " UNION ALL \n" : "");

            // Closes the money-type block. The member-card block inserts only when no MAS_CD row
            // with CDType 0 exists.
            query += @"
            END

            -- MemberCardTypes --
            IF  NOT EXISTS(SELECT 1 FROM MAS_CD WHERE CDType=0)
            BEGIN   
                INSERT MAS_CD(Id,CDName,CDType,Description,Duration)
                VALUES (1,'Member',0,'Member card',12)
            END 
            -- CreditCardTypes --            
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 8001 + @")
            BEGIN  ";

            // Each entry supplies LUCode, TLUName and TFullName for one card type.
            List<string> creditCardTypes = new List<string>();
            creditCardTypes.Add("'01','VISA','Visa'");
            creditCardTypes.Add("'02','MASTER','Master Card'");
            creditCardTypes.Add("'03','AMEX','American Express'");
            creditCardTypes.Add("'04','DINER','Diners Club'");
            creditCardTypes.Add("'05','JCB','JCB'");
            creditCardTypes.Add("'06','TSC','Thai Smart Card'");

            // Uses the same joining rule as the money types, giving 6 rows with LUType 8001.
            query += "INSERT MAS_LU(Id,LUCode,TLUName,TFullName,LUType)\n";
            foreach (string l in creditCardTypes)
                query += "SELECT " + headGroupBHId++ + "," + l + "," + 8001 + (l != creditCardTypes[creditCardTypes.Count - 1] ? " UNION ALL \n" : "");

            query += @"
            END ";

            // Each unit string supplies TLUName, TFullName, ELUName, EFullName and a null
            // SystemId. The loops below add the LUType and a SubType that depends on which list
            // the unit comes from.
            List<string> unitPcs = new List<string>();
            unitPcs.Add("'อัน','อัน','Pcs.','Pieces',null");
            unitPcs.Add("'คู่','คู่','Pair','Pair',null");
            unitPcs.Add("'โหล','โหล','Doz.','Dozen',null");
            unitPcs.Add("'กุรุส','กุรุส','Gros.','Gross',null");
            unitPcs.Add("'รีม','รีม','Ream','Ream',null");
            unitPcs.Add("'แพ็ค','แพ็ค','Pkg','Package',null");
            unitPcs.Add("'กล.','กล่อง','Box','Box',null");
            unitPcs.Add("'ถุง','ถุง','Case','Case',null");
            unitPcs.Add("'เล่ม','เล่ม','Book','Book',null");
            unitPcs.Add("'ขวด','ขวด','Bot.','Bottle',null");
            unitPcs.Add("'ตู้','ตู้','Cab.','Cabinet',null");
            unitPcs.Add("'กป.','กระป๋อง','Can','Can',null");
            unitPcs.Add("'ถ้วย','ถ้วย','Cup','Cup',null");
            unitPcs.Add("'หีบ','หีบ','Cart.','Carton',null");
            unitPcs.Add("'คร.','เครื่อง','Set','Set',null");
            unitPcs.Add("'ตัว','ตัว','Pcs.','Pieces',null");
            unitPcs.Add("'แผง','แผง','Pcs.','Pieces',null");
            unitPcs.Add("'ห่อ','ห่อ','Pack','Pack',null");
            unitPcs.Add("'หล.','หลอด','Pcs.','Pieces',null");

            List<string> unitLength = new List<string>();
            unitLength.Add("'ซม.','เซนติเมตร','cm.','Centimetre',null");
            unitLength.Add("'นิ้ว','นิ้ว','in.','Inch',null");
            unitLength.Add("'ฟุต','ฟุต','ft.','Foot',null");
            unitLength.Add("'หลา','หลา','yd.','Yard',null");
            unitLength.Add("'เมตร','เมตร','mtr.','Metre',null");
            unitLength.Add("'กม.','กิโลเมตร','km.','Kilometre',null");
            unitLength.Add("'ไมล์','ไมล์','m.','Mile',null");

            List<string> unitWeigth = new List<string>();
            unitWeigth.Add("'มก.','มิลลิกรัม','mg.','Miligram',null");
            unitWeigth.Add("'กรัม','กรัม','g.','Gram',null");
            unitWeigth.Add("'กก.','กิโลกรัม','kg.','Kologram',null");
            unitWeigth.Add("'ตัน.','ตัน','Ton','Ton',null");
            unitWeigth.Add("'ปอนด์','ปอนด์','pd.','Pound',null");
            unitWeigth.Add("'ออนซ์','ออนซ์','on.','Ounce',null");
            unitWeigth.Add("'มล.','มิลลิลิตร','ml.','Mililitre',null");
            unitWeigth.Add("'ลิตร','ลิตร','Litre','Litre',null");
            unitWeigth.Add("'ถัง','ถัง','Tank','Tank',null");
            unitWeigth.Add("'กส.','กระสอบ','Bag','Bag',null");

            List<string> unitArea = new List<string>();
            unitArea.Add("'ตรกม.','ตารางกิโลเมตร','sqkm.','Square Kilometre',null");
            unitArea.Add("'ตรม.','ตารางเมตร','sqm.','Square Metre',null");
            unitArea.Add("'ตรน.','ตารางนิ้ว','sqin.','Square Inch',null");
            unitArea.Add("'ตรซม.','ตารางเซนติเมตร','sqc.','Square Centimetre',null");
            unitArea.Add("'ตรว.','ตารางวา','sqtm.','Square Two-Meters',null");
            unitArea.Add("'งาน','งาน','Ngan','Ngan',null");
            unitArea.Add("'ไร่','ไร่','Rai','Rai',null");

            List<string> unitTime = new List<string>();
            unitTime.Add("'ชม.','ชั่วโมง','hr.','Hour',null");
            unitTime.Add("'นาที','นาที','min.','Minute',null");
            unitTime.Add("'วัน','วัน','Day','Day',null");

            // The four system units (pieces, set, time, course) each have their own guard keyed by
            // SystemId, so a database missing only one of them gets just that one. PxSQL.ToValues
            // turns each object array into the value list for its SELECT.
            query += @"

            -- UnitMeasure --
            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 5003 + " AND SystemId = " + PxBaseMas.SytemId.UnitMeasure_Pcs + @")
            BEGIN  
                INSERT MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType,SubType) 
                SELECT " + PxSQL.ToValues(new object[] { headGroupBHId++, "ชิ้น", "ชิ้น", "Pcs.", "Pieces", PxBaseMas.SytemId.UnitMeasure_Pcs, 5003, (int)PxBaseMas.EnumMasterSubType.UnitPcs }) + @"
            END 

            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 5003 + " AND SystemId = " + PxBaseMas.SytemId.UnitMeasure_Set + @")
            BEGIN 
                INSERT MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType,SubType) 
                SELECT " + PxSQL.ToValues(new object[] { headGroupBHId++, "ชุด", "ชุด", "Set.", "Set", PxBaseMas.SytemId.UnitMeasure_Set, 5003, (int)PxBaseMas.EnumMasterSubType.UnitPcs }) + @"
            END 

            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 5003 + " AND SystemId = " + PxBaseMas.SytemId.UnitMeasure_Time + @")
            BEGIN  
                INSERT MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType,SubType) 
                SELECT " + PxSQL.ToValues(new object[] { headGroupBHId++, "ครั้ง", "ครั้ง", "Time.", "Time", PxBaseMas.SytemId.UnitMeasure_Time, 5003, (int)PxBaseMas.EnumMasterSubType.UnitPcs }) + @"
            END

            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 5003 + " AND SystemId = " + PxBaseMas.SytemId.UnitMeasure_Course + @")
            BEGIN  
                INSERT MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType,SubType) 
                SELECT " + PxSQL.ToValues(new object[] { headGroupBHId++, "คอร์ส", "คอร์ส", "Course.", "Course", PxBaseMas.SytemId.UnitMeasure_Course, 5003, (int)PxBaseMas.EnumMasterSubType.UnitPcs }) + @"
            END  

            IF  NOT EXISTS(SELECT 1 FROM MAS_LU WHERE LUType=" + 5003 + @" AND SystemId IS NULL)
            BEGIN  ";

            // The general units are inserted only when no LUType 5003 row with a null SystemId
            // exists yet, so the system units added above do not block this block.
            query += "INSERT MAS_LU(Id,TLUName,TFullName,ELUName,EFullName,SystemId,LUType,SubType)\n";
            // Every loop except the last appends UNION ALL after each row unconditionally. Only
            // the final unitTime entry drops it, so all 46 rows (19+7+10+7+3) form a single
            // INSERT.
            foreach (string unit in unitPcs)
                query += "SELECT " + headGroupBHId++ + "," + unit + "," + 5003 + "," + (int)PxBaseMas.EnumMasterSubType.UnitPcs + " UNION ALL \n ";
            foreach (string unit in unitLength)
                query += "SELECT " + headGroupBHId++ + "," + unit + "," + 5003 + "," + (int)PxBaseMas.EnumMasterSubType.UnitLength + " UNION ALL \n ";
            foreach (string unit in unitWeigth)
                query += "SELECT " + headGroupBHId++ + "," + unit + "," + 5003 + "," + (int)PxBaseMas.EnumMasterSubType.UnitWeight + " UNION ALL \n ";
            foreach (string unit in unitArea)
                query += "SELECT " + headGroupBHId++ + "," + unit + "," + 5003 + "," + (int)PxBaseMas.EnumMasterSubType.UnitArea + " UNION ALL \n ";
            foreach (string unit in unitTime)
                query += "SELECT " + headGroupBHId++ + "," + unit + "," + 5003 + "," + (int)PxBaseMas.EnumMasterSubType.UnitTime + (unit != unitTime[unitTime.Count - 1] ? " UNION ALL " : "");

            query += @"
            END
            ";

            // The whole batch runs in one ReadCommitted transaction, so any failure in any block
            // leaves none of the seed rows or repairs applied.
            _db.BeginTransaction(IsolationLevel.ReadCommitted);

            pxEx = _db.ExecQuery(query);
            // On failure the work is rolled back, the error is shown and the application is
            // terminated; the return keeps the code below from running.
            if (pxEx != null)
            {
                _db.RollbackTransaction();
                pxEx.ShowError();
                PxShare.TerminateApplication();
                return;
            }

            // The barcode update runs only after a successful commit and uses the same connection
            // outside the transaction.
            _db.CommitTransaction();
            PxBaseMas.Product.UpdateDefaultBarcode(_db);
        }

        public static void VerifyTreatmentData()
        {
        }

        /// <summary>
        /// Runs the database-side update procedure through the class-level db connection. An error
        /// is only shown, and the application keeps running, unlike a failure in VerifyPrimaryData.
        /// </summary>
        public static void UpdateData()
        {
            PxErrorMsg pxEx = db.ExecQuery("EXEC dbo.sp_UpdateData");
            if (pxEx != null)
            {
                pxEx.ShowError();
            }
        }
    }
}
