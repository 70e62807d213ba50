/*
 * Static helpers for master data, sharing one database handle and one data object. SetData must
 * run first, because most query helpers read those fields. CheckConfigDb is the exception: it uses
 * the PxDb passed to it and gates startup on the ConfigDb row. The other methods make new ids and
 * codes (server-side maximum plus one, or locally within DataTables), insert new master rows
 * through single SQL batches and read them back, run an entry dialog for item codes, check rows
 * for missing required values, load lookup tables and resolve type names across loaded assemblies.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

using Elvotor.Util;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Forms;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {

        #region Instance Variables
        /// <summary>
        /// Assigned only by SetData; methods that read db, data or their properties depend on it
        /// having been called first.
        /// </summary>
        private static PxDb   db;
        private static PxData data;
        /// <summary>
        /// One shared generator, so that repeated GetTemporaryId calls continue a single random
        /// sequence.
        /// </summary>
        private static Random random = new Random();
        #endregion

        /// <summary>
        /// Works through the first ConfigDb row in three steps. A stored true in StopAllTriggers
        /// shows the maintenance message and calls TerminateApplication. A DBSignature of '0' is
        /// then cleared to NULL. Finally, for the back application only, a new signature is written
        /// to the BH_Id = 100 row.
        /// </summary>
        public static void CheckConfigDb(PxDb db)
        {
            string sql = "SELECT StopAllTriggers FROM ConfigDb ";
            SqlDataReader rdr = db.GetSqlDataReader(sql);
            rdr.Read();
            object StopAllTriggers = rdr["StopAllTriggers"];
            rdr.Close();

            // Equals(true) matches only a boxed true, so DBNull or false lets startup continue.
            if (StopAllTriggers.Equals(true))
            {
                MessageBox.Show("Database is being in maintenance mode!", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                PxShare.TerminateApplication();
            }

            // Clearing '0' first lets the NULL-guarded update below also stamp a row that held
            // '0'.
            sql = "UPDATE ConfigDb SET DBSignature = NULL WHERE DBSignature = '0' ";
            PxErrorMsg msg = db.ExecQuery(sql);

            if (msg != null) 
            {
                msg.ShowError();
                PxShare.TerminateApplication();
            }


            if (PxShare.IsBackApplication)
            {
                // Guid format "n" gives 32 hex digits with no hyphens, passed through
                // PxSQL.ToValues before being put into the statement. The IS NULL condition keeps
                // an existing signature unchanged.
                sql = " UPDATE ConfigDb SET DBSignature = " + PxSQL.ToValues(Guid.NewGuid().ToString("n")) + 
                      " WHERE BH_Id = 100 AND DBSignature IS NULL";
                msg = db.ExecQuery(sql);
                if (msg != null) 
                {
                    msg.ShowError();
                    PxShare.TerminateApplication();
                }
            }
        }

        #region Properties
        public static PxDb   Db
        {
            get
            {
                return PxBaseMas.db;
            }
        }

        public static PxData Data
        {
            get
            {
                return PxBaseMas.data;
            }
        }

        /// <summary>
        /// Access depends only on whether the current user belongs to the Administrators group.
        /// </summary>
        public static bool CanReadConfigPolicy
        {
            get 
            {
                return (PxUser.CurrentUser.IsMemberOf(PxUser.Administrators.Id));
            }
        }

        #endregion

        /// <summary>
        /// Checks permission before building the form, so users who are not administrators get the
        /// alert and no dialog.
        /// </summary>
        public static void ShowConfigPolicy()
        {
            if (!CanReadConfigPolicy)
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }
            frmConfigPolicy frm = new frmConfigPolicy();
            frm.ShowDialog();
        }

        // use with PxMs
        public static void SetData(PxData data)
        {
            // db is taken from data.Db, so both static fields always refer to the same connection.
            PxBaseMas.db   = data.Db;
            PxBaseMas.data = data;
        }

        // BC is from MAS_MP_BC + MAS_LU
        // BC = Barcode
        public static string GetBC(int bh_id)
        {
            // Ten price columns are listed, giving "Price1,Price2,...,Price10".
            int no_Price = 10;
            
            string fields = "";
            // The comma is left off only for i == 1, so the list has no leading comma.
            for (int i = 1; i <= no_Price; i++)
            {
                fields += (i == 1 ? "" : ",") + "Price" + i.ToString();
            }

            // Returns a parenthesised subquery without an alias, meant to be placed into a
            // caller's FROM clause. The unit name column is PxResource.Prefix followed by
            // "LUName", exposed as UMName. bh_id is not used.
            string bc = " (SELECT BC.Id, BC.BCCode, BC.MP_Id," +  fields +
                        ",         BC.DPrice, BC.UM_Id, UM." + PxResource.Prefix + "LUName UMName, BC.UMRatio, BC.Selling " +
                        "     FROM MAS_MP_BC BC LEFT OUTER JOIN MAS_LU UM ON BC.UM_Id = UM.Id ) ";
            return bc;
        }

        // table must have Id column
        public static int GetNewId(string tableName)
        {
            // ISNULL turns an empty table into 0, so the first id is 1. The scalar must be an int
            // for the Int32 cast.
            return (Int32)db.GetScalar("SELECT ISNULL(MAX(Id),0) FROM " + tableName) + 1;
        }

        //=================================================================
        public static int GetNewId(string tableName, string fieldName)
        {
            // Same rule as above, but on a chosen column, so that column must be an int.
            return (Int32)db.GetScalar("SELECT ISNULL(MAX(" + fieldName + "),0) FROM " + tableName) + 1;
        }

        //=================================================================
        public static int GetNewId(string tableName, int bh_id)
        {
            return GetNewId(Db, tableName, bh_id);
        }

        public static int GetNewId(PxDb db, string tableName, int bh_id)
        {
            string newId = string.Empty;
            string sql   = 
            @"  DECLARE	@i int = 0
                DECLARE	@id int = 1
                WHILE 1=1
                BEGIN
	                SELECT @id = ISNULL(MAX(Id),0)+@i FROM " + tableName + " WHERE  LEFT(CAST(Id AS VARCHAR(9)),3) = '" + bh_id.ToString() + @"' AND Id > 100000000 
	
	                IF NOT EXISTS(SELECT 1 FROM REC_UID WHERE @id + 1 = Unused_Id)
	                BEGIN
		                SELECT @id Id
		                RETURN
	                END
	
	                SET	@i = @i + 1
                END ";

            SqlDataReader rdr = db.GetSqlDataReader(sql);
            if (rdr.HasRows) 
            {
                rdr.Read();
                newId = rdr["Id"].ToString();
            }
            rdr.Close();
                
            // An empty string means no row came back, and "0" means no id carried this prefix.
            // Either way the first id for the prefix is bh_id followed by 000001.
            if (newId == string.Empty || newId == "0")
            {
                return Convert.ToInt32((bh_id.ToString()) + "000001");
            }

            // Characters 3 to 8 are the counter; it is incremented and zero-padded back to six
            // digits, so the prefix must be exactly three digits.
            string ix = (Convert.ToInt32(newId.ToString().Substring(3, 6)) + 1).ToString().PadLeft(6, '0');
            newId = bh_id.ToString() + ix;

            return Convert.ToInt32(newId);
        }

        //=================================================================
        public static long GetNewId64(string tableName, int bh_id)
        {
            // Same prefix scheme as the 9-digit version, but with a 10-digit counter making 13
            // digits, and with no REC_UID check. Example: bh_id 101 with a maximum of
            // 1010000000007 gives 1010000000008.
            string newId = string.Empty;
            string sql = " SELECT ISNULL(MAX(Id),0) Id FROM " + tableName +
                         @"   WHERE  LEFT(CAST(Id AS VARCHAR(13)),3) = '" + bh_id.ToString() + 
                         @"' AND Id > 1000000000000 ";
            
            SqlDataReader rdr = Db.GetSqlDataReader(sql);
            if (rdr.HasRows)
            {
                rdr.Read();
                newId = rdr["Id"].ToString();
            }
            rdr.Close();
            
            if (newId == string.Empty || newId == "0")
            {
                return Convert.ToInt64((bh_id.ToString()) + "0000000001");   // total 13 digits
            }

            string ix = (Convert.ToInt64(newId.ToString().Substring(3, 10)) + 1).ToString().PadLeft(10, '0');
            newId = bh_id.ToString() + ix;

            return Convert.ToInt64(newId);
        }

        //=================================================================
        public static int GetTemporaryId(DataTable table, string fieldName)
        {
            // Picks a random non-negative int and retries until it is not already a key. Rows.Find
            // searches the primary key, so the table must have one, and fieldName is only passed
            // along to the retry.
            int temporaryId = random.Next();
            while (table.Rows.Find(temporaryId) != null)
            {
                temporaryId = GetTemporaryId(table, fieldName);
            }
            return temporaryId;
        }

        //================================================================= // temporary id for local data
        public static int GetNewId(DataTable table, string fieldName)
        {
            // Returns one more than the highest value among non-deleted rows, or 1 for an empty
            // table. Example: values 3 and 7 give 8.
            int id = 0;
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped because reading their current values throws
                // DeletedRowInaccessibleException.
                if (row.RowState == DataRowState.Deleted) continue;

                int value = PxConvert.ToInt32(row[fieldName]); 
                id = value > id ? value : id;
            }
            return id + 1;
        }


        //================================================================= // temporary id for local data
        public static int GetNewId(DataTable table1, DataTable table2, string fieldName)
        {
            // Takes the maximum over both tables, so the new id clashes with neither. Example: the
            // highest values 5 and 9 give 10.
            int id = 0;
            foreach (DataRow row in table1.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                int value = PxConvert.ToInt32(row[fieldName]); 
                id = value > id ? value : id;
            }

            foreach (DataRow row in table2.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                int value = PxConvert.ToInt32(row[fieldName]); 
                id = value > id ? value : id;
            }

            return id + 1;
        }

        public static string GetNewCode(string tableName, string fieldName)  
        {
            // The stored procedure writes the code into an OUTPUT variable, and the batch selects
            // it as NewCode so it can be read from the first row.
            string code = @"
                DECLARE @code varchar(100)
                EXEC    sp_GetNewCode '" + tableName + "','" + fieldName + @"', @code OUTPUT
                SELECT  @code NewCode ";

            DataTable table = data.GetDataTable(code);
            return PxConvert.ToString(table.Rows[0]["NewCode"]);
        }

        //=================================================================
        public static string GetNewCode(string tableName, string fieldName, string format, string whereCondition)
        {
            // PG-- 12-00001
            // SG-- 13-00001

            int    index = format.IndexOf('9');
            // Everything before the first '9' in format is the literal prefix, and the rest is the
            // digit mask. A format without '9' makes Substring throw. Example: "PG-99999" gives
            // prefix "PG-" and 5 digits.
            string code = format.Substring(0,index).Trim() ;  
            int    digit = format.Substring(index).Trim().Length ;

            // Both null and empty conditions add nothing, and anything else is joined with AND.
            if (whereCondition !=  string.Empty && whereCondition != null)
            {
                whereCondition = " AND " + whereCondition;
            }

            // The LEN filter keeps codes of other lengths out of the string MAX. The fallback
            // prefix+'0' makes the first code end in 1.
            string sql  = "SELECT ISNULL(MAX(" + fieldName + "),'" + code + "0') FROM " + tableName + 
                          " WHERE (" + fieldName + " LIKE '"+ code + "%') AND (LEN(" + fieldName + 
                          ") = " + format.Length + ") "+ whereCondition;

            string lastCode  = (string)db.GetScalar(sql);
            // Example: lastCode "PG-00041" gives Substring(3) = "00041", so nextCode is 42 and the
            // result is "PG-00042". The fallback "PG-0" yields "PG-00001".
            int    nextCode  = Convert.ToInt32(lastCode.Substring(index)) + 1;
            string result    = code + string.Format("{0:" + new string('0',digit) + "}", nextCode);    // 5  -#> D0005

            return result;

        }
   

        #region  save new item
        //========================================== save new item
        public static DataRow CreateNewItem(string tableName, Hashtable columnVal)
        {
            // Chooses a branch by table name. Each branch sends one SQL batch with its values
            // taken from columnVal. On error it shows the message and returns null; on success it
            // reads the new row back through Data. An unknown table name returns null.
            string sql;
            PxErrorMsg msg;

            // same as PxBaseMas.Branch.Save(int cc_id)
            if (tableName == "MAS_BH")
            {
                // Inserts the MAS_BH row, a MAS_WH row coded BHCode plus '-1' (that code also
                // fills both name columns) and a MAS_BH_DM row. All three share @BH_Id within the
                // batch.
                sql = " DECLARE @BH_Id INT;          SELECT @BH_Id = MAX(Id)+1 FROM MAS_BH   " +
                      " DECLARE @BHCode VARCHAR(10); SET @BHCode = " + Cv.Value(columnVal["BHCode"]) + " " +

                      " INSERT MAS_BH(Id,BHCode)    " +
                      " VALUES(@BH_Id,@BHCode)     " +

                      " DECLARE @WH_Id INT;           SELECT @WH_Id = MAX(Id)+1 FROM MAS_WH    " +
                      " DECLARE @WHCode VARCHAR(10);  SET @WHCode = @BHCode+'-1'    " +

                      " INSERT MAS_WH(Id,WHCode,AbbName,FullName,BH_Id)   " +
                      " VALUES(@WH_Id,@WHCode,@WHCode,@WHCode,@BH_Id)   " +

                      " INSERT MAS_BH_DM(BH_Id,DPNode) VALUES(@BH_Id," + Cv.Value(columnVal["DPNode"]) + ")";

                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                // Reads the row back by its code and takes the first match.
                return Data.GetDataTable("SELECT * FROM MAS_BH WHERE BHCode = " + Cv.Value(columnVal["BHCode"]), "MAS_BH").Rows[0];
            }

            // same as PxBaseMas.Saleperson.Save(int cc_id)
            if (tableName == "MAS_SP")
            {
                // Inserts the MAS_SP row and its MAS_SP_DM row, both keyed by @SP_Id, in one
                // batch.
                sql = " DECLARE @SP_Id INT;          SELECT @SP_Id = MAX(Id)+1 FROM MAS_SP " +
                      " DECLARE @SPCode VARCHAR(10); SET @SPCode = " + Cv.Value(columnVal["SPCode"]) + "" +
                      " INSERT MAS_SP(Id,SPCode)  " +
                      " VALUES(@SP_Id,@SPCode)   " +

                      " INSERT MAS_SP_DM(SP_Id,DPNode) VALUES(@SP_Id," + Cv.Value(columnVal["DPNode"]) + ")";
                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                return Data.GetDataTable("SELECT * FROM MAS_SP WHERE SPCode = " + Cv.Value(columnVal["SPCode"]), "MAS_SP").Rows[0];
            }


            // same as PxBaseMas.Sponsor.Save(int cc_id)
            if (tableName == "MAS_ST")
            {
                // Inserts the MAS_ST row and its MAS_ST_DM row, both keyed by @ST_Id, in one
                // batch.
                sql = " DECLARE @ST_Id INT;          SELECT @ST_Id = MAX(Id)+1 FROM MAS_ST " +
                      " DECLARE @STCode VARCHAR(10); SET @STCode = " + Cv.Value(columnVal["STCode"]) + "" +
                      " INSERT MAS_ST(Id,STCode)  " +
                      " VALUES(@ST_Id,@STCode)   " +

                      " INSERT MAS_ST_DM(ST_Id,DPNode) VALUES(@ST_Id," + Cv.Value(columnVal["DPNode"]) + ")";
                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                return Data.GetDataTable("SELECT * FROM MAS_ST WHERE STCode = " + Cv.Value(columnVal["STCode"]), "MAS_ST").Rows[0];
            }


            // same as PxBaseMas.Customer.Save(int cc_id)
            if (tableName == "MAS_CT")
            {
                // The customer id comes from the prefixed GetNewId scheme and is computed before
                // the batch runs. The text returned by Customer.GetNewCode is placed into the SQL
                // as it is.
                int bh_id = PxConvert.ToInt32(columnVal["BH_Id"]);
                int ct_id = GetNewId("MAS_CT", bh_id); 

                // CTName fills all four name columns. The status is Customer.CTStatus.New, and
                // bh_id is stored in both branch columns and in UpdateBy.
                sql = " DECLARE @BH_Id  INT;         SET    @BH_Id  = " + bh_id + @"
                      DECLARE @BHCode VARCHAR(10); SELECT @BHCode = BHCode FROM MAS_BH WHERE Id = @BH_Id     
                      DECLARE @CT_Id  INT;         SET    @CT_Id  = " + ct_id + @"                        
                      DECLARE @CTCode VARCHAR(20); SET    @CTCode =  " + Customer.GetNewCode(bh_id) + @"

                      DECLARE @CTName      VARCHAR(100); SET @CTName      = " + Cv.Value(columnVal["CTName"]) + @"
                      DECLARE @Phone       VARCHAR(80);  SET @Phone       = " + Cv.Value(columnVal["Phone"]) + @"
                      DECLARE @Mobile      VARCHAR(80);  SET @Mobile      = " + Cv.Value(columnVal["Mobile"]) + @"
                      DECLARE @RegisDate   DATETIME;     SET @RegisDate   = " + Cv.Value(DateTime.Today) + @"

                      INSERT MAS_CT(Id,CTCode,TCTName,ECTName,TFullName,EFullName,Phone,Mobile,RegisDate,BH_Id_ET,BH_Id_BL,CTStatus,UpdateBy)    
                      VALUES(@CT_Id,@CTCode,@CTName,@CTName,@CTName,@CTName,@Phone,@Mobile,@RegisDate,@BH_Id,@BH_Id,'" + 
                                (int)Customer.CTStatus.New + "',@BH_Id)     "
                    ;

                // columnVal must contain CardNo, since ToString on the null returned for a missing
                // key throws. A non-empty card number adds a MAS_CT_CD insert to the same batch.
                if (!string.IsNullOrEmpty(columnVal["CardNo"].ToString()))
                {
                    int cd_id = Convert.ToInt32(columnVal["CD_Id"]);
                    string cardNo = columnVal["CardNo"].ToString();
                    DataRow row = Customer.MemberCardTypes.GetDataRow(cd_id);

                    int duration = Convert.ToInt32(row["Duration"]);

                    DateTime dateIssue = DateTime.Today;
                    // The expiry is pushed to the last day of its month. Example: a card issued
                    // mid-March with Duration 12 expires on the last day of March the following
                    // year.
                    DateTime dateExpire = dateIssue.AddMonths(duration);

                    DateTime tmpDate = new DateTime(dateExpire.Year, dateExpire.Month, 1);
                    dateExpire = tmpDate.AddMonths(1).AddDays(-1);

                    // The card id uses the same prefixed scheme, taken from MAS_CT_CD.
                    int ct_cd_id = GetNewId("MAS_CT_CD", bh_id);

                    sql = sql + @"
                        DECLARE @CT_CD_Id  INT; SET @CT_CD_Id  = " + ct_cd_id + @"                       

                        INSERT  MAS_CT_CD(Id,CT_Id,CD_Id,CardNo,DateIssue,DateExpire,BH_Id_Issue,DateFirst,Active,UpdateBy) 
                        VALUES( @CT_CD_Id,@CT_Id," + cd_id.ToString() + "," + PxSQL.ToValues(cardNo) + "," + PxSQL.ToDate(dateIssue) + "," + PxSQL.ToDate(dateExpire) + ",@BH_Id," + Cv.Value(dateIssue) + ",'True', @BH_Id) "; 
                }

                // Customer and card are sent as one batch, so both depend on the same ExecQuery
                // call.
                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                // Reads the customer back by the id computed above, rather than by code.
                return Data.GetDataTable("SELECT * FROM MAS_CT WHERE Id = " + ct_id, "MAS_CT").Rows[0];
            }



            // same as PxBaseMas.Product.Save(int cc_id)
            if (tableName == "MAS_MP")
            {
                // ISNULL makes the first product and barcode ids 1. The product, its MAS_MP_DM row
                // and its first MAS_MP_BC barcode are inserted together.
                sql = " DECLARE @MP_Id INT;          SELECT @MP_Id = ISNULL(MAX(Id),0)+1 FROM MAS_MP   " +
                      " DECLARE @MPCode VARCHAR(15); SET @MPCode = " + Cv.Value(columnVal["MPCode"]) +

                      " INSERT MAS_MP(Id,MPCode)    " +
                      " VALUES(@MP_Id,@MPCode)     " +

                      " INSERT MAS_MP_DM(MP_Id,DPNode) VALUES(@MP_Id," + Cv.Value(columnVal["DPNode"]) + ")   " +

                      " DECLARE @BC_Id INT;          SELECT @BC_Id = ISNULL(MAX(Id),0)+1 FROM MAS_MP_BC   " +
                      " DECLARE @BCCode VARCHAR(20); ";

                // columnVal must contain BCCode. An explicit barcode is used as given.
                if (!string.IsNullOrEmpty(columnVal["BCCode"].ToString()))
                {
                    sql = sql + " SET @BCCode = " + Cv.Value(columnVal["BCCode"]);
                }
                else
                {
                    // Without one, the product code becomes the barcode. If that barcode already
                    // exists, '-1' is appended and the rightmost 15 characters are kept, so "A100"
                    // becomes "A100-1".
                    sql = sql + " SET @BCCode = @MPCode;" + 
                                " IF EXISTS(SELECT BCCode FROM MAS_MP_BC WHERE BCCode = @BCCode)" +
                                "     SET @BCCode = RIGHT(@MPCode+'-1',15)"; // For spare-part
                }

                sql = sql + " INSERT MAS_MP_BC(Id,BCCode,MP_Id) " + 
                            " VALUES(@BC_Id,@BCCode,@MP_Id) ";

                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                return Data.GetDataTable("SELECT * FROM MAS_MP WHERE MPCode = " + Cv.Value(columnVal["MPCode"]), "MAS_MP").Rows[0];
            }


            // same as PxBaseMas.ProductPrice.Save(int cc_id)
            if (tableName == "MAS_MP_BC") 
            {
                // Adds one more barcode row to the existing product given by MP_Id.
                sql = " DECLARE @BC_Id INT;          SELECT @BC_Id = ISNULL(MAX(Id),0)+1 FROM MAS_MP_BC " +
                      " DECLARE @BCCode VARCHAR(20); SET @BCCode = " + Cv.Value(columnVal["BCCode"]) + "" +
                      " DECLARE @MP_Id INT;          SET @MP_Id = " + Cv.Value(columnVal["MP_Id"]) + "" +

                      " INSERT MAS_MP_BC(Id,BCCode,MP_Id) " +
                      " VALUES(@BC_Id,@BCCode,@MP_Id) ";

                msg = db.ExecQuery(sql);
                if (msg != null)
                {
                    msg.ShowError();
                    return null;
                }

                return Data.GetDataTable("SELECT * FROM MAS_MP_BC WHERE BCCode = " + Cv.Value(columnVal["BCCode"]), "MAS_MP_BC").Rows[0];
            }

            return null;
        }
        #endregion


        //=================================================================
        public static string GetNewItemCode(string tableName, string keyName, object keyValue, string TitleText,
                                            int maxLength, string columnName, string columnValue)  // auto upper
        {
            // Convenience overload that forces upper-case entry with no on-screen keyboard.
            return GetNewItemCode(tableName, keyName, keyValue, TitleText,
                                  maxLength, columnName, columnValue,
                                  CharacterCasing.Upper, false);
        }

        //=================================================================
        public static string GetNewItemCode(string tableName, string keyName, object keyValue, string titleText,
                                            int maxLength, string columnName, string columnValue, CharacterCasing charCase,
                                            bool useOnScreenKeyboard)
        {                
            // Copies the arguments onto the form and shows it modally. Cancel returns null;
            // otherwise the code is read back from columnValue after the dialog closes, so it
            // reflects what the form left there.
            frmNewItem objForm = new frmNewItem(useOnScreenKeyboard);

            objForm.titleText   = titleText;
            objForm.maxLength   = maxLength;
            objForm.tableName   = tableName;
            objForm.columnName  = columnName;
            objForm.columnValue = columnValue;

            objForm.keyName     = keyName;
            objForm.keyValue    = keyValue;
            objForm.charCase    = charCase;

            objForm.ShowDialog();
            if (objForm.DialogResult == DialogResult.Cancel)
            {
                return null;
            }
            return objForm.columnValue;
        }

        // correct is return value == null
        public static DataColumn GetInvalidNotAllowDBNull(DataRow row)
        {
            // Checks columns in collection order and returns the first non-nullable one whose
            // value is DBNull or only whitespace. A null result means every required column has a
            // value.
            DataColumnCollection colCAll = row.Table.Columns;
            foreach (DataColumn c in colCAll)
            {
                if (!c.AllowDBNull)   // not valid
                {
                    if (row[c] == DBNull.Value || row[c].ToString().Trim() == string.Empty)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        #region  GetLookupTable PxBaseMas
        //======================================================= Elvotor.Base.Master
        public static DataTable GetLookupTable(PxBaseMas.LookupTypes lookupType)
        {
            // Loads the lookup rows without any ORDER BY.
            return GetLookupTable(lookupType, null);
        }

        //======================================================= Elvotor.Base.Master
        public static DataTable GetLookupTable(PxBaseMas.LookupTypes lookupType, string orderBy)
        {
            // Lookup rows are filtered by the enum's integer value. A non-empty orderBy is
            // appended as raw SQL.
            string sql = @"
                SELECT * FROM MAS_LU WHERE LUType = " + (int)lookupType;

            if (!string.IsNullOrEmpty(orderBy))
            {
                sql = sql + " ORDER BY " + orderBy;
            }

            DataTable table = Data.GetDataTable(sql, "MAS_LU");
            return table;
        }
        #endregion

        //=================================================================
        public static Type GetGlobalType(string s)
        {
            // Tries the name against each loaded assembly in turn, joined with that assembly's
            // display name to form an assembly-qualified name. Type.GetType returns null on a
            // miss, so the first match wins and null means no assembly has the type.
            Type type = null;
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
            {
                type = Type.GetType(s + "," + assembly.GetName());
                if (type != null)
                {
                    break;
                }
            }
            return type;
        }
    }
}
