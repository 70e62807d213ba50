/*
 * Static helpers for warehouse stock. They read balances and unit prices, queue warehouse/product
 * pairs for stock-card recomputation and run that recomputation. They also copy other branches'
 * balances from a central database, open stock forms, and gate the reorder-point and
 * opening-balance settings behind bit-flag user rights. SetData must run first, because nearly
 * every query goes through the shared static Db and Data it stores. Balance lookups all funnel
 * into two GetBalanceInfo table overloads, which run pending stock-card processing for the
 * requested products before selecting from tv_StockBalance. Database errors returned by ExecQuery
 * are shown to the user with ShowError and not thrown, so callers cannot tell a failed call from a
 * successful one.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Elvotor.Forms;
using Elvotor.Controls;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.App.LicenseServer;

using Elvotor.App.Database.Connection;

namespace Elvotor.Base.Stock
{
    public class PxBaseStock
    {
        #region "Elvotor Data"
        /// <summary>
        /// Shared by every caller in the process and null until SetData runs, so any method here
        /// that reaches Db or Data before then fails.
        /// </summary>
        private static PxDb db;
        private static PxData data;
        public static PxDb Db
        {
            get { return PxBaseStock.db; }
        }
        public static PxData Data
        {
            get { return PxBaseStock.data; }
        }
        /// <summary>
        /// Both fields come from the same PxData, so Db always matches data.Db. Calling this again
        /// redirects every later call to the new connection.
        /// </summary>
        public static void SetData(PxData data)
        {
            PxBaseStock.db = data.Db;
            PxBaseStock.data = data;
        }

        public static void StockReprocess()
        {
            // ShowDialog blocks the caller until the reprocess form is closed.
            frmStockReprocess frm = new frmStockReprocess();
            frm.ShowDialog();
        }
        #endregion

        #region General Settings
        /// <summary>
        /// Returns the product's StandardCost by Id. It returns 0 when no MAS_MP row matches, and
        /// PxConvert.ToDecimal decides what a database NULL becomes.
        /// </summary>
        public static decimal GetStandardCost(int mp_id)
        {
            decimal retVal = 0;
            string strSql = @"
                SELECT StandardCost FROM MAS_MP WHERE Id = " + mp_id;

            SqlDataReader reader = Db.GetSqlDataReader(strSql);
            if (reader.HasRows)
            {
                reader.Read();
                retVal = PxConvert.ToDecimal(reader["StandardCost"]);
            }
            reader.Close();

            return retVal;
        }

        /// <summary>
        /// First posts pending edits on iRow so DocId, DocType and ItemId hold current values. It
        /// then writes docDate onto every DOC_SX_I line of that document and runs
        /// sp_StockIssuedUnitPrice in the same batch, so the procedure sees the new date. This
        /// changes stored document lines, not just reads them. The result is X_Trn_UnitPrice from
        /// the first row, or 0 when no row comes back.
        /// </summary>
        public static decimal GetIssuedUnitPrice(DataRow iRow, DateTime docDate, int wh_id, int mp_id)
        {
            decimal retVal = 0;

            Data.PostDataRow(iRow);
            string docId = PxSQL.ToValues(iRow["DocId"]);
            string docType = PxSQL.ToValues(iRow["DocType"]);
            string itemId = PxSQL.ToValues(iRow["ItemId"]);

            string strSql = @"
                UPDATE DOC_SX_I SET DocDate = " + PxSQL.ToValues(docDate) + @" WHERE DocId = " + docId + " AND DocType = " + docType + @"
                EXEC sp_StockIssuedUnitPrice " + docId + "," + docType + "," + PxSQL.ToValues(itemId) + "," + PxSQL.ToValues(wh_id) + "," + PxSQL.ToValues(mp_id);

            SqlDataReader reader = Db.GetSqlDataReader(strSql);
            if (reader.HasRows)
            {
                reader.Read();
                retVal = PxConvert.ToDecimal(reader["X_Trn_UnitPrice"]);
            }
            reader.Close();

            return retVal;
        }

        /// <summary>
        /// Each of these getters fetches one balance row and reads a single column. A missing row
        /// gives 0, so 0 means either zero stock or no row at all. Reading quantity and value
        /// separately costs two full queries, each including pending processing.
        /// </summary>
        public static decimal GetBalanceQty(int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_Qty"]);
            }
            return 0;
        }

        public static decimal GetBalanceUnitPrice(int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_UnitPrice"]);
            }
            return 0;
        }

        public static decimal GetBalanceVal(int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_Val"]);
            }
            return 0;
        }

        /// <summary>
        /// The dated overloads pass the date to tv_StockBalance, while the undated ones above pass
        /// NULL.
        /// </summary>
        public static decimal GetBalanceQty(DateTime date, int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(date, wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_Qty"]);
            }
            return 0;
        }

        public static decimal GetBalanceUnitPrice(DateTime date, int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(date, wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_UnitPrice"]);
            }
            return 0;
        }

        public static decimal GetBalanceVal(DateTime date, int wh_id, int mp_id)
        {
            DataRow dr = GetBalanceInfo(date, wh_id, mp_id);
            if (dr != null)
            {
                return PxConvert.ToDecimal(dr["Bal_Val"]);
            }
            return 0;
        }

        /// <summary>
        /// Wraps the array overload in single-element arrays and returns the first row, or null
        /// when none comes back, so callers must check for null. If the function returned several
        /// rows for one pair, only the first would be used.
        /// </summary>
        public static DataRow GetBalanceInfo(DateTime date, int wh_id, int mp_id)
        {
            DataTable table = GetBalanceInfo(date, new int[] { wh_id }, new int[] { mp_id });
            if (table.Rows.Count > 0)
            {
                return table.Rows[0];
            }
            return null;
        }

        
        /// <summary>
        /// Ids are joined into IN lists and filtered through MAS_WH and MAS_MP, so ids that do not
        /// exist there drop out silently. sp_StockCardProcessPartialPending runs on the product
        /// table before the SELECT so the balances include queued stock-card work; swapping the
        /// order would read stale balances.
        /// </summary>
        public static DataTable GetBalanceInfo(DateTime date, int[] wh_id, int[] mp_id)
        {
            string sWH_Id = PxConvert.ToStringComma(wh_id);
            string sMP_Id = PxConvert.ToStringComma(mp_id);

            // The explicit line break keeps the two DECLARE/INSERT statements separate inside one
            // batch.
            string strSql = @"
                DECLARE	@TableWH_Id TableTypeWH_Id	INSERT @TableWH_Id SELECT Id FROM MAS_WH WHERE Id IN (" + sWH_Id + ")\r\n" +
                @"DECLARE	@TableMP_Id TableTypeMP_Id	INSERT @TableMP_Id SELECT Id FROM MAS_MP WHERE Id IN (" + sMP_Id + @")
    	 
                EXEC sp_StockCardProcessPartialPending @TableMP_Id

                SELECT	* FROM	tv_StockBalance ( " + PxSQL.ToDate(date) + @", @TableWH_Id, @TableMP_Id )
                ";

            // The batch ends with the SELECT from tv_StockBalance, and that result becomes the
            // returned table.
            DataTable table = Data.GetDataTable(strSql);
            return table;
        }

        public static DataRow GetBalanceInfo(int wh_id, int mp_id)
        {
            DataTable table = GetBalanceInfo(new int[] { wh_id }, new int[] { mp_id });
            if (table.Rows.Count > 0)
            {
                return table.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Same as the dated overload, except NULL is passed as the date; what NULL means is
        /// decided inside tv_StockBalance.
        /// </summary>
        public static DataTable GetBalanceInfo(int[] wh_id, int[] mp_id)
        {
            string sWH_Id = PxConvert.ToStringComma(wh_id);
            string sMP_Id = PxConvert.ToStringComma(mp_id);

            string strSql = @" 
                DECLARE	@TableWH_Id TableTypeWH_Id	INSERT @TableWH_Id SELECT Id FROM MAS_WH WHERE Id IN (" + sWH_Id + ")\r\n" +
                @"DECLARE	@TableMP_Id TableTypeMP_Id	INSERT @TableMP_Id SELECT Id FROM MAS_MP WHERE Id IN (" + sMP_Id + @")
    	 
                EXEC sp_StockCardProcessPartialPending @TableMP_Id

                SELECT	* FROM	tv_StockBalance (NULL, @TableWH_Id, @TableMP_Id)
                ";

            DataTable table = Data.GetDataTable(strSql);
            return table;
        }



        /// <summary>
        /// Queues a document's warehouse/product pairs into STK_PPC. DISTINCT together with NOT
        /// EXISTS keeps a pair from being inserted again when it is already queued.
        /// </summary>
        public static void StockCardPendingProcess(long docId, string doctype)
        {

            string strSql = "INSERT  STK_PPC ";
            string strSql_General = @"
                SELECT  DISTINCT WH_Id, MP_Id FROM DOC_SX_I I
                WHERE   DocId=" + PxSQL.ToValues(docId) + " AND DocType=" + PxSQL.ToValues(doctype) + @" AND
                        NOT EXISTS(SELECT 1 FROM STK_PPC P WHERE P.WH_Id = I.WH_Id AND P.MP_Id = I.MP_Id) 
                ";

            // The transfer query matches DocType_TR instead of DocType and takes WH_Id_TR as the
            // warehouse.
            string strSql_Transfer = @"
                SELECT  DISTINCT WH_Id_TR, MP_Id FROM DOC_SX_I I
                WHERE   DocId=" + PxSQL.ToValues(docId) + " AND DocType_TR=" + PxSQL.ToValues(doctype) + @" AND
                        NOT EXISTS(SELECT 1 FROM STK_PPC P WHERE P.WH_Id = I.WH_Id_TR AND P.MP_Id = I.MP_Id) 
                ";

            // ST_SW queues both sides, and UNION removes pairs the two selects share; ST_TI queues
            // only the WH_Id_TR side; any other type queues only WH_Id. Example: an ST_SW document
            // with a line where WH_Id=1, WH_Id_TR=2, MP_Id=7 and both type columns are ST_SW
            // queues (1,7) and (2,7).
            if (doctype == "ST_SW")
            {
                strSql += strSql_General +
                    " UNION " +
                    strSql_Transfer;
            }
            else if (doctype == "ST_TI")
            {
                strSql += strSql_Transfer;
            }
            else
            {
                strSql += strSql_General;
            }

            // On error the message is shown and the method returns without telling the caller.
            PxErrorMsg errMsg = Db.ExecQuery(strSql);
            if (errMsg != null)
            {
                errMsg.ShowError(); return;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL string literal. For example,
        /// O'K becomes O''K, and null becomes an empty string.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Does not recompute anything itself; it passes the document id and quoted type to
        /// sp_ServiceBroker_RequestMsg_SX.
        /// </summary>
        public static void StockCardProcess(long docId, string doctype)
        {
            string strSql = "EXEC sp_ServiceBroker_RequestMsg_SX " + docId + " ,'" + ToSqlText(doctype) + "'";
            PxErrorMsg errMsg = Db.ExecQuery(strSql);
            if (errMsg != null)
            {
                errMsg.ShowError(); return;
            }
        }


        /// <summary>
        /// POS variant of the queueing above, selecting POS_PI lines by BH_Id, TMCode, AbbNo and
        /// AbbDate, with the same duplicate guard.
        /// </summary>
        public static void StockCardPendingProcess(int bh_id, string tmcode, string abbno, DateTime abbdate)
        {
            string strSql = @"
                INSERT  STK_PPC 
                SELECT  DISTINCT WH_Id, MP_Id 
                FROM    POS_PI I
                WHERE   BH_Id=" + PxSQL.ToValues(bh_id) + " AND TMCode=" + PxSQL.ToValues(tmcode) + " AND AbbNo=" + PxSQL.ToValues(abbno) + " AND AbbDate=" + PxSQL.ToValues(abbdate) + @" AND
                        NOT EXISTS(SELECT 1 FROM STK_PPC P WHERE P.WH_Id = I.WH_Id AND P.MP_Id = I.MP_Id) 
                ";
            PxErrorMsg errMsg = Db.ExecQuery(strSql);
            if (errMsg != null)
            {
                errMsg.ShowError(); return;
            }
        }

        /// <summary>
        /// Formats the first two columns of a record as "x, y"; for example, 3 and 7 give "3, 7".
        /// </summary>
        static string ReadSingleRow(IDataRecord record)
        {
            return String.Format("{0}, {1}", record[0], record[1]);
        }

        /// <summary>
        /// นำค่า Bal_Qty, Bal_UnitPrice, Bal_Val ของคลังของสาขาอื่นมาแสดง เมื่อทำ Update และ Sync จาก Back Office
        /// </summary>
        public static void UpdateOtherBranchStock()
        {
            // The copy runs only when the database type is not SQL_SERVER_LOCAL and the current
            // user's branch is not the head office.
            if (PxConfigDb.DbType == PxType.DbType.SQL_SERVER_LOCAL || PxUser.CurrentUser.BH_Id == PxBaseMas.Company.HeadOffice.Id)
            {
                return; //ยกเลิก การ Update เพราะ ให้สาขา สามารถดูสต็อกที่ Update ไว้ได้ เพราะมันจะ ดูแค่สาขาเดียว ไม่รวม กับสต็อกสาขาในเครือ
            }   


            StringBuilder sValue = new StringBuilder();
            PxWaitForm pWaitForm = new PxWaitForm();


            // Reads come from a separate connection to the central database, while the final write
            // goes to the local Db.
            PxDb centralDb = new PxDb(PxDatabaseConnection.ToElvotorDnsIP(PxDatabaseConnection.GetCentralDbConnectionString()));
            PxData centralData = new PxData(centralDb);


            // Runs sp_StockCardProcessAllPending on the central side so its STK_BAL is current. It
            // then reads balances for every warehouse that does not belong to the current user's
            // branch.
            DataTable table = centralData.GetDataTable(
@"  sp_StockCardProcessAllPending
                    SELECT * FROM STK_BAL WHERE WH_Id NOT IN (SELECT Id FROM MAS_WH WHERE BH_Id = " + PxUser.CurrentUser.BH_Id + ")");

            // The table variable mirrors the five STK_BAL columns copied, with decimal(19,6) for
            // the amounts.
            string sTableDeclare = "DECLARE @STK_BAL TABLE(WH_Id int, MP_Id int, Bal_Qty decimal(19,6), Bal_UnitPrice decimal(19,6), Bal_Val decimal(19,6))\n";
            string sTableInsert = @"INSERT  @STK_BAL(WH_Id,MP_Id,Bal_Qty,Bal_UnitPrice,Bal_Val)  ";

            string sTempString = string.Empty;
            // Builds one INSERT statement per central row, all sent later in a single batch. For
            // example, a row with WH_Id 4 and MP_Id 9 becomes INSERT @STK_BAL(...)
            // VALUES(4,9,qty,price,val ). With no rows, only the DECLARE is emitted and the
            // statements that follow it match nothing.
            foreach (DataRow row in table.Rows)
            {
                sTempString = sTableInsert +
                               "\nVALUES(" + row["WH_Id"].ToString() + "," + row["MP_Id"].ToString() + "," + row["Bal_Qty"].ToString() + "," + row["Bal_UnitPrice"].ToString() + "," + row["Bal_Val"].ToString() + " )\n";
                sValue.Append(sTempString);
            }

            // Inserts only pairs whose warehouse and product exist locally and that have no
            // STK_BAL row yet. It then overwrites quantity, unit price and value on every local
            // row matching a central pair. Running the insert first means new rows are simply
            // rewritten with the same values by the update.
            sTempString = sTableDeclare + sValue.ToString()
                + "\r\n" +
            @"
                INSERT  STK_BAL(WH_Id,MP_Id,Bal_Qty,Bal_UnitPrice,Bal_Val)  
                SELECT  C.* 
                FROM    @STK_BAL C, MAS_WH WH, MAS_MP MP
                WHERE   C.WH_Id = WH.Id AND C.MP_Id = MP.Id AND NOT EXISTS (SELECT 1 FROM STK_BAL L WHERE C.WH_Id = L.WH_Id AND C.MP_Id = L.MP_Id) 

                -- Update STK_BAL ของสาขาอื่น จาก Backoffice ต้องเอา Bal_Qty, Bal_UnitPrice, Bal_Val เข้ามา เพราะต้องการดูสต็อกสาขาอื่น
                UPDATE  STK_BAL SET Bal_Qty = C.Bal_Qty, Bal_UnitPrice = C.Bal_UnitPrice, Bal_Val = C.Bal_Val 
                FROM    STK_BAL L, @STK_BAL C WHERE C.WH_Id = L.WH_Id AND C.MP_Id = L.MP_Id ";
            // An error is shown, but the wait form is still closed afterwards.
            PxErrorMsg errMsg = Db.ExecQuery(sTempString);
            if (errMsg != null)
            {
                errMsg.ShowError();
            }

            pWaitForm.Close();
        }

        /// <summary>
        /// POS variant: quotes tmcode and abbno with ToSqlText, formats the date with PxSQL.ToDate,
        /// and hands them to sp_ServiceBroker_RequestMsg_PX.
        /// </summary>
        public static void StockCardProcess(int bh_id, string tmcode, string abbno, DateTime abbdate)
        {
			string strSql = "EXEC sp_ServiceBroker_RequestMsg_PX " + bh_id + ",'" + ToSqlText(tmcode) + "','" + ToSqlText(abbno) + "'," + PxSQL.ToDate(abbdate);


			PxErrorMsg errMsg = Db.ExecQuery(strSql);
			if (errMsg != null)
			{
				errMsg.ShowError(); return;
			}

        }

        /// <summary>
        /// Runs sp_StockCard directly for one warehouse/product pair with the fixed trailing
        /// arguments 'True', 'False', NULL, NULL.
        /// </summary>
        public static void StockCardProcess(int wh_id, int mp_id)
        {
            string strSql = "EXEC sp_StockCard " + wh_id + "," + mp_id +  ", 'True', 'False', NULL, NULL";
            PxErrorMsg errMsg = Db.ExecQuery(strSql);
            if (errMsg != null)
            {
                errMsg.ShowError(); return;
            }
        }

        /// <summary>
        /// Runs the same sp_StockCard call once per MAS_WH warehouse for this product. The name
        /// column is chosen by PxResource.Prefix and aliased to WHName. With no warehouses, it
        /// returns before any form opens.
        /// </summary>
        public static void StockCardProcess(int mp_id, bool showProgress)
        {
            string strSql = @"
                SELECT  WH.Id WH_Id, WH." + PxResource.Prefix + @"WHName WHName
                FROM    MAS_WH WH";
            DataTable table = Data.GetDataTable(strSql);
            if (table.Rows.Count == 0) return;

            frmProgressBar pb = null;
            string messageTitle;

            if (showProgress)
            {
                messageTitle = PxResource.GetStringControls("StockCardProcess");
                pb = new frmProgressBar(messageTitle);
                pb.ProgressBar.Properties.ShowTitle = true;
                // Maximum equals the warehouse count and n starts at 1, so the bar reaches Maximum
                // on the last warehouse; with three warehouses it shows 1, 2, 3.
                pb.ProgressBar.Properties.Maximum = table.Rows.Count;
                pb.Show();
            }

            int n = 1;
            int wh_id;

            foreach (DataRow row in table.Rows)
            {
                wh_id = PxConvert.ToInt32(row["WH_Id"]);

                if (showProgress)
                {
                    pb.Label.Text = row["WHName"].ToString();
                    pb.ProgressBar.EditValue = n++;
                    // Forces a repaint, so the label and bar update while this loop holds the UI
                    // thread.
                    pb.Update();
                }

                strSql = "EXEC sp_StockCard " + wh_id + "," + mp_id + ", 'True', 'False', NULL, NULL";
                PxErrorMsg errMsg = Db.ExecQuery(strSql);
                if (errMsg != null)
                {
                    // The first failure stops the loop, so later warehouses are left unprocessed,
                    // and the progress form is closed before returning.
                    errMsg.ShowError();
                    if (showProgress) { pb.Close(); }
                    return;
                }
            }

            if (showProgress)
            {
                pb.Close();
            }
        }

        /// <summary>
        /// Opens the balance form without blocking, so this returns immediately.
        /// </summary>
        public static void ShowStockBalance(int bh_id)
        {
            new frmStockBalance(false, bh_id).Show();
        }
        #endregion

        #region "ReorderPoint"
        /// <summary>
        /// Reorder-point rights are stored as one integer of bit flags per user or group.
        /// </summary>
        public class ReorderPoint
        {
            #region User Right
            public class UserRights : PxUser.BaseUserRight
            {
                #region Constructor

                /// <summary>
                /// On first setting, Administrators and Users get every flag from ActionValue and
                /// Everyone gets only Read.
                /// </summary>
                public UserRights()
                {
                    ModuleId = 255458;
                    ModuleName = PxResource.GetStringControls("ReorderPoint");

                    ActionTable.Rows.Add("Edit", (int)ActionValue.Edit);
                    ActionTable.Rows.Add("Import", (int)ActionValue.Import);
                    ActionTable.Rows.Add("Read", (int)ActionValue.Read);

                    if (IsFirstSetting())
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }
                #endregion

                #region Action Value & Validator

                /// <summary>
                /// Each value is a separate bit, so rights combine with OR; Edit|Import|Read =
                /// 2058.
                /// </summary>
                public enum ActionValue
                {
                    Edit = 2,
                    Import = 8,
                    Read = 2048
                }

                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    // A right is held when its bit is set in the stored value; for example, 2050 &
                    // 8 = 0, which means no Import.
                    return ((base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
                }

                private bool HasRight(int value, ActionValue actionValue)
                {
                    return ((value & (int)actionValue) > 0);
                }

                #endregion

                /// <summary>
                /// Keeps Read consistent with the other flags. If Read was the flag changed and is
                /// now off, everything is cleared; if another flag changed and Edit or Import is
                /// on, Read is added. Examples: ticking Import on value 8 gives 2056, and unticking
                /// Read on value 10 gives 0.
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
                    else
                    {
                        if (HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Import))
                        {
                            value |= (int)ActionValue.Read;
                        }
                    }
                    return value;
                }

                /// <summary>
                /// Reloads the stored right value only when the settings dialog closes with OK.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR f = new frmSetUR(this);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        RefreshUserRightValue();
                    }
                }

            }
            #endregion

            /// <summary>
            /// Builds a new UserRights on every read, so the constructor, including its
            /// first-setting check, runs each time.
            /// </summary>
            public static bool CanReadReorderPointSetting
            {
                get { return (new UserRights()).CurrentUserHasRight(UserRights.ActionValue.Read); }
            }

            /// <summary>
            /// Users without Read get the NoPermission alert instead of the form.
            /// </summary>
            public static void ShowReorderPointSetting()
            {
                if (!CanReadReorderPointSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                }
                else
                {
                    new frmReorderPoint().Show();
                }
            }
        }
        #endregion

        #region Opening Balance
        /// <summary>
        /// Same rights model and flag rules as ReorderPoint, under its own module id and form.
        /// </summary>
        public class OpeningBalance
        {
            #region User Right
            public class UserRights : PxUser.BaseUserRight
            {
                #region Constructor

                public UserRights()
                {
                    // Module id and name identify this rights entry separately from the
                    // reorder-point one.
                    ModuleId = 850127;
                    ModuleName = PxResource.GetStringControls("OpeningBalance");

                    ActionTable.Rows.Add("Edit", (int)ActionValue.Edit);
                    ActionTable.Rows.Add("Import", (int)ActionValue.Import);
                    ActionTable.Rows.Add("Read", (int)ActionValue.Read);

                    // First-time defaults: full control for Administrators and Users, Read only
                    // for Everyone.
                    if (IsFirstSetting())
                    {
                        CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                        CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                    }
                }
                #endregion

                #region Action Value & Validator

                public enum ActionValue
                {
                    Edit = 2,
                    Import = 8,
                    Read = 2048
                }

                public bool CurrentUserHasRight(ActionValue actionValue)
                {
                    // Tests the current user's stored value against one bit, as in ReorderPoint.
                    return ((base.GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
                }

                private bool HasRight(int value, ActionValue actionValue)
                {
                    return ((value & (int)actionValue) > 0);
                }

                #endregion

                /// <summary>
                /// Clears everything when Read is removed, and adds Read when Edit or Import
                /// remains set.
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
                    else
                    {
                        if (HasRight(value, ActionValue.Edit) || HasRight(value, ActionValue.Import))
                        {
                            value |= (int)ActionValue.Read;
                        }
                    }
                    return value;
                }

                /// <summary>
                /// Refreshes rights only after the dialog is confirmed with OK.
                /// </summary>
                public void OpenUserRightSettingForm()
                {
                    frmSetUR f = new frmSetUR(this);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        RefreshUserRightValue();
                    }
                }

            }
            #endregion

            /// <summary>
            /// A new UserRights is constructed on each read of this property.
            /// </summary>
            public static bool CanReadOpeningBalanceSetting
            {
                get { return (new UserRights()).CurrentUserHasRight(UserRights.ActionValue.Read); }
            }

            /// <summary>
            /// Shows the opening-balance form only to users holding the Read right; others get the
            /// NoPermission alert.
            /// </summary>
            public static void ShowOpeningBalanceSetting()
            {
                if (!CanReadOpeningBalanceSetting)
                {
                    PxUser.Alert(PxUser.AlertMessage.NoPermission);
                }
                else
                {
                    new frmOpeningBalance().Show();
                }
            }
        }
        #endregion
    }
}
