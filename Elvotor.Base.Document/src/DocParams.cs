/*
 * Describes the document types and their settings. DocTypes holds the type codes and reads a
 * type's description from DOC_DF. DocParams maps each type code to its header table and its detail
 * table. It loads a document setup's type, descriptions and edit flag from a cached DOC_DF table,
 * keyed by DPCode. Both DocParams constructors must find that key, otherwise construction throws.
 * The table-name properties are then derived from the loaded DocType.
 */
using System;
using System.Data;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Base.Master;

namespace Elvotor.Base.Document
{
    /// <summary>
    /// Doc Types.
    /// </summary>
    public class DocTypes
    {
        /// <summary>
        /// Each constant's value is the same as its own name. The part before the underscore groups
        /// the codes by area. GetTableName and GetDetailTableName test for these exact strings, so
        /// a new code must be added there as well.
        /// </summary>
        public static string
            /* Purchases*/
            AP_AE = "AP_AE",
            AP_OE = "AP_OE", // Expenses
            AP_PR = "AP_PR", // Document Price Request / Request for Quotation
            AP_PO = "AP_PO", // Purchase Order
            AP_HP = "AP_HP", // Goods on approval
            AP_HX = "AP_HX", // Return consignment
            AP_CP = "AP_CP", // Consignment
            AP_GR = "AP_GR", // Goods Receive
            AP_BR = "AP_BR", // Bills Received
            AP_PS = "AP_PS", // Payments 
            /*Sale */
            AR_AI = "AR_AI", // Agreement Invoice
            AR_OI = "AR_OI", // Other Income
            AR_QT = "AR_QT", // QT
            AR_SO = "AR_SO", // SO
            AR_HS = "AR_HS", // Goods on approval
            AR_HX = "AR_HX", // Return consignment
            AR_DR = "AR_DR", // Consignment
            AR_SR = "AR_SR", // SR
            AR_BI = "AR_BI", // Bills Issue / Invoice
            AR_RE = "AR_RE",
            /*Point of Sale*/
            POS_TK = "POS_TK",
            POS_RE = "POS_RE",
            POS_IV = "POS_IV",
            POS_CN = "POS_CN",
            /*Stock*/
            ST_SC = "ST_SC", // Stock Count
            ST_AJ = "ST_AJ", // Stock Adjustments
            ST_CJ = "ST_CJ", // Cost Adjustments
            ST_TI = "ST_TI", // Transfer in
            ST_TO = "ST_TO", // Transfer out
            ST_SW = "ST_SW", // Stock Switch
            ST_XI = "ST_XI", // Stock Input 
            ST_XO = "ST_XO", // Stock Out //
            ST_RO = "ST_RO"; // Stock Re-Order //

        /// <summary>
        /// Get document description from DocType(DOC_DF).
        /// </summary>
        /// <param name="doctype">Document type.</param>
        /// <returns></returns>
        public static string GetDocDesc(string doctype)
        {
            string result = string.Empty;
            // PxResource.Prefix is put in front of the DocDesc column name, so the language prefix
            // chooses which description column is read. The DocDesc alias keeps the read below the
            // same for every prefix. Only rows with DPType = 2 are matched.
            string cmd = @"SELECT " + PxResource.Prefix + "DocDesc DocDesc FROM DOC_DF WHERE DocType = " + PxSQL.ToValues(doctype) + @" AND DPType = 2";
            var rd = PxBaseDoc.Db.GetSqlDataReader(cmd);
            // Only the first matching row is read. When nothing matches, the empty string set
            // above is returned.
            if (rd.HasRows)
            {
                rd.Read();
                result = PxConvert.ToString(rd["DocDesc"]);
            }
            // The reader is closed on both the found and the not-found path before the result is
            // returned.
            rd.Close();
            return result;
        }
    }


    /// <summary>
    /// Holds the DOC_DF settings of one document setup, identified by DPCode. TableName and
    /// DetailTableName give the tables that hold documents of its DocType.
    /// </summary>
    public class DocParams
    {
        // Private member(s)
        private DataRow row;
        
        // Properties item.
        public string DocType;
        /// <summary>
        /// DPCode is the key searched in the cached DOC_DF table. DocType, both descriptions and
        /// AllowEditDocNo are overwritten from the row that is found.
        /// </summary>
        public string DPCode;
        public string TDocDesc;
        public string EDocDesc;
        public bool AllowEditDocNo;
        
        /// <summary>
        /// Runs the same query as DocTypes.GetDocDesc: prefixed description column, DPType = 2,
        /// first row only, empty string when there is no row.
        /// </summary>
        public static string GetDocDesc(string doctype)
        {
            string result = string.Empty; 
            string cmd = @"SELECT " + PxResource.Prefix + "DocDesc DocDesc FROM DOC_DF WHERE DocType = " + PxSQL.ToValues(doctype) + @" AND DPType = 2";
            var rd = PxBaseDoc.Db.GetSqlDataReader(cmd);
            if (rd.HasRows)
            {
                rd.Read();
                result = PxConvert.ToString(rd["DocDesc"]);
            }
            rd.Close();
            return result;
        }
        /// <summary>
        /// Several codes share one table. For example, AP_PO gives "DOC_AP_PO", while AP_GR gives
        /// "DOC_AP_AP" and POS_TK gives "POS_PT". ST_RO has its own "DOC_ST_RO", unlike the other
        /// ST_ codes.
        /// </summary>
        public static string GetTableName(string doctype)
        {
            if(   doctype == DocTypes.AP_AE  
                || doctype == DocTypes.AP_OE
                || doctype == DocTypes.AP_PR
                || doctype == DocTypes.AP_PO 
                || doctype == DocTypes.AP_BR
                || doctype == DocTypes.AP_PS
                || doctype == DocTypes.AR_AI 
                || doctype == DocTypes.AR_OI
                || doctype == DocTypes.AR_QT
                || doctype == DocTypes.AR_SO
                || doctype == DocTypes.AR_BI
                || doctype == DocTypes.AR_RE
                || doctype == DocTypes.ST_RO)
            { 
                return "DOC_" + doctype; 
            }
            else if( doctype == DocTypes.AP_HP 
                    || doctype == DocTypes.AP_HX
                    || doctype == DocTypes.AP_CP
                    || doctype == DocTypes.AP_GR)
            { 
                return "DOC_AP_AP"; 
            }
            else if( doctype == DocTypes.AR_HS 
                    || doctype == DocTypes.AR_HX
                    || doctype == DocTypes.AR_DR
                    || doctype == DocTypes.AR_SR)
            { 
                return "DOC_AR_AR"; 
            }
            
            else if( doctype == DocTypes.POS_TK
                    || doctype == DocTypes.POS_RE
                    || doctype == DocTypes.POS_IV
                    || doctype == DocTypes.POS_CN)
            {
                return "POS_PT";
            }

            else if(  doctype == DocTypes.ST_SC
                    || doctype == DocTypes.ST_AJ
                    || doctype == DocTypes.ST_CJ
                    || doctype == DocTypes.ST_TI
                    || doctype == DocTypes.ST_TO
                    || doctype == DocTypes.ST_SW
                    || doctype == DocTypes.ST_XI
                    || doctype == DocTypes.ST_XO)
            {
                return "DOC_ST_ST";
            }
            // Any code not listed above, including null, gives an empty table name.
            return "";
        }
        /// <summary>
        /// Unlike GetTableName, this has no empty fallback. The consignment, receive, return and
        /// stock codes share "DOC_SX_I", and the POS codes use "POS_PI". Every other value becomes
        /// "DOC_" + doctype + "_I", so AP_PO gives "DOC_AP_PO_I", and null gives "DOC__I".
        /// </summary>
        public static string GetDetailTableName(string doctype)
        {
            if (doctype == DocTypes.AP_HP
                || doctype == DocTypes.AP_HX
                || doctype == DocTypes.AP_CP
                || doctype == DocTypes.AP_GR 
                || doctype == DocTypes.AR_HS 
                || doctype == DocTypes.AR_HX
                || doctype == DocTypes.AR_DR
                || doctype == DocTypes.AR_SR
                || doctype == DocTypes.ST_SC
                || doctype == DocTypes.ST_AJ
                || doctype == DocTypes.ST_CJ
                || doctype == DocTypes.ST_TI
                || doctype == DocTypes.ST_TO
                || doctype == DocTypes.ST_SW
                || doctype == DocTypes.ST_XI
                || doctype == DocTypes.ST_XO)
            {
                return "DOC_SX_I"; 
            }
            else if(doctype == DocTypes.POS_TK
                || doctype == DocTypes.POS_RE
                || doctype == DocTypes.POS_IV
                || doctype == DocTypes.POS_CN)
            {
                return "POS_PI";
            }
            else
            {
                return "DOC_" + doctype + "_I";
            }
        }
        /// <summary>
        /// The head office branch always gets false without a database read. For any other branch,
        /// the NewDocFromBH flag is read from the DOC_DR row matching this DPCode and branch. If
        /// there is no such row, the result stays false.
        /// </summary>
        public static bool GetNewDocFromBH(string dpcode, int bh_id)
        {
            if (bh_id == PxBaseMas.Company.HeadOffice.Id) return false;
            bool result = false;
            string cmd = @"SELECT NewDocFromBH FROM DOC_DR WHERE DPCode = " + PxSQL.ToValues(dpcode) + @" AND BH_Id = " + bh_id;
            var rd = PxBaseDoc.Db.GetSqlDataReader(cmd);
            if (rd.HasRows)
            {
                rd.Read();
                result = PxConvert.ToBoolean(rd["NewDocFromBH"]);
            }
            rd.Close();
            return result;
        }
        /// <summary>
        /// Computed again on each read from the DocType loaded out of DOC_DF, so it stays empty
        /// when GetTableName does not know that type.
        /// </summary>
        public string TableName
        {
            get
            { 
                return GetTableName(DocType); 
            }
        }
        public string DetailTableName
        {
            get
            { 
                return GetDetailTableName(DocType); 
            }
        }

        /// <summary>
          /// Create Doc Params with parameters.
        /// </summary>
        /// <param name="docType"></param>
        /// <param name="dpcode"></param>
        /// <param name="tDocDesc"></param>
        /// <param name="eDocDesc"></param>
        public DocParams(string docType, string dpcode, string tDocDesc, string eDocDesc)
        {
            // Any DocType and descriptions given here are replaced by the DOC_DF row values once
            // UpdatePropertiesValue runs.
            this.DocType = docType;
            this.DPCode = dpcode;
            this.TDocDesc = tDocDesc;
            this.TDocDesc = eDocDesc;

            // SetRow must come first, because UpdatePropertiesValue reads the row it stores and
            // throws when that row is null.
            SetRow(dpcode);
            UpdatePropertiesValue();
        }

        /// <summary>
        /// Create Doc Params with document code.
        /// </summary>
        /// <param name="dpcode"></param>
        public DocParams(string dpcode)
        {
            this.DPCode = dpcode;

            SetRow(dpcode);
            UpdatePropertiesValue();
        }

        /// <summary>
        /// Set data row
        /// </summary>
        /// <param name="dpcode"></param>
        private void SetRow(string dpcode)
        {
            // Rows.Find searches by primary key, so the cached TableDF needs a single-column key
            // that holds DPCode values.
            DataTable dt = PxBaseDoc.Helpers.TableDF;
            row =  dt.Rows.Find(dpcode);
            if (row == null)
            {
                // On a miss, TableDF is set to null and read back, and the lookup is tried exactly
                // once more. If the code is still absent, row stays null.
                PxBaseDoc.Helpers.TableDF = null;
                dt = PxBaseDoc.Helpers.TableDF;
                row = dt.Rows.Find(dpcode);
            }
        }
        /// <summary>
        /// Copies DocType, both descriptions and AllowEditDocNo out of the found row. A missing row
        /// throws, which aborts the constructor that called this.
        /// </summary>
        private void UpdatePropertiesValue()
        {
            if (row != null)
            {
                this.DocType = row["DocType"].ToString();
                this.TDocDesc = row["TDocDesc"].ToString();
                this.EDocDesc = row["EDocDesc"].ToString();
                this.AllowEditDocNo = PxConvert.ToBoolean(row["AllowEditDocNo"]);
            }
            else
            {
                throw new Exception("DPCode: '" + this.DPCode + "' not found in DOC_DF!");
            }

        }

        /// <summary>
        /// Use ThaiDocDesc or EngDocDesc follow by current language.
        /// </summary>
        /// <returns></returns>
        public string GetDocDescByCurrentLanguage()
        {
            // Thai returns TDocDesc, and every other language returns EDocDesc.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                return this.TDocDesc;
            }
            else
            {
                return this.EDocDesc;
            }
        }

    }
}
