/*
 * Static helpers for document screens. They check that serial-number rows agree with item
 * quantities, pick a caption font, add sum totals and a date filter to DevExpress grids, route a
 * document type code to its document class so it opens, list items whose stock would fall below
 * zero, and show a product alert. The serial and stock checks build SQL text and run it through
 * the Db and Data helpers. They report problems in message boxes or as a returned table.
 * OpenDoc(DataRow) reads the type and id from a grid row and hands them to OpenDoc(long,
 * DocParams), which builds the matching document and opens it only when its Created flag is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Data;
using Elvotor.Base.Document;

namespace Elvotor.Garmenix.Document
{
    /// <summary>
    /// Every member is static, so callers use these helpers without creating an instance.
    /// </summary>
    public class PxDoc : PxBaseDoc
    {
        // ------------------------------------------------------------------------------------- //
        // XxCleanNValidateSNQty : Clean Serial number for non serial control product
        // ------------------------------------------------------------------------------------- //
        public static bool xxCleanNValidateSNQty(string DocType, string DocNo)
        {                        
            // The type code is placed directly into table names such as DOC_<type>_I and
            // DOC_<type>_S. Every character other than a letter, digit or underscore is removed,
            // and null becomes empty, so "ST_SC" passes through unchanged.
            DocType = System.Text.RegularExpressions.Regex.Replace(DocType ?? string.Empty, "[^A-Za-z0-9_]", string.Empty);
            // Single quotes are doubled because the number sits inside quoted SQL literals below,
            // so O'B becomes O''B.
            DocNo = (DocNo ?? string.Empty).Replace("'", "''");

            string QStr;
            // Step one deletes this document's serial rows whose item line is not
            // serial-controlled (ControlSN is anything but 'True'). Serial rows are matched to
            // item lines by DocNo and ItemId.
            QStr  = " DELETE DOC_" + DocType + "_S "; 
            QStr += " FROM DOC_" + DocType + "_I I,DOC_" + DocType + "_S S " ;
            QStr += " WHERE (I.DocNo = '" + DocNo + "') AND (I.ControlSN <> 'True') ";
            QStr += " AND (S.DocNo = I.DocNo) AND (S.ItemId = I.ItemId) ";            
            
            PxErrorMsg Err;
            Err = Db.ExecQuery(QStr);
            // If the delete fails, the error is shown and the method returns false before the
            // count check runs.
            if (Err != null) 
            {
                Err.ShowError();
                return false;
            }
            // Only the ST_SC type compares against its Qty_SC column; every other type uses Qty.
            string var_Qty = (DocType == "ST_SC") ? "Qty_SC" : "Qty" ;

            QStr  = " SELECT I.ItemNo, MP.MPCode, MP.FullName  ";
            QStr += " FROM " ;            
            QStr += "  DOC_" + DocType + "_I I       " ;
            QStr += "  LEFT OUTER JOIN MAS_MP MP ON MP.ID = I.MP_Id " ;
            // Serial quantities are summed per item with ABS, so negative rows count as positive.
            // The left join leaves S.Qty null for an item that has no serial rows at all.
            QStr += "  LEFT OUTER JOIN (SELECT ItemId, SUM(ABS(Qty)) Qty FROM DOC_" + DocType + "_S S WHERE S.DocNo = '" + DocNo + "' GROUP BY ItemId) S ON S.ItemId = I.ItemId";
            QStr += " WHERE (I.DocNo = '" + DocNo + "') AND (I.ControlSN = 'True') AND ";
            // A serial-controlled line is flagged when its base-unit quantity (quantity times
            // UMRatio, made positive) differs from its serial total, or when it has no serials.
            // For example, Qty 2 with UMRatio 12 needs 24 serial units, so a total of 23, or no
            // serials, is flagged.
            QStr += " ( (ABS(I." + var_Qty + " * I.UMRatio) <> S.Qty ) OR (S.Qty IS NULL))";            
            SqlDataReader Dr;
            Dr = Db.GetSqlDataReader(QStr);
            // Any returned row means a mismatch. Each flagged product's code and full name go into
            // one message, one per line, and the method returns false.
            if (Dr.HasRows == true)
            {
                string msgText;
                msgText = "รายการสินค้าต่อไปนี้ \nจำนวนสินค้ากับจำนวนซีเรียลนัมเบอร์ที่บันทึกไม่สัมพันธ์กัน\n\n";
                while (Dr.Read() == true)
                {
                    msgText += Dr["MPCode"].ToString() + "\t" + Dr["FullName"].ToString() + "\n";
                }
                MessageBox.Show(msgText);
                Dr.Close();
                return false;
            }
            // The reader is closed on both the mismatch path and this success path before
            // returning.
            Dr.Close();
            // True means the delete ran without error and every serial-controlled line matched its
            // serial total.
            return true;
        }

        public static Font ViewCaptionFont
        {
            get
            {
                // Thai uses bold 12pt Tahoma; any other language falls back to bold 12pt Arial.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    return PxStyle.FontTahoma12pt_Bold;
                }
                return PxStyle.FontArial12pt_Bold;
            }
        }

        public static void AddSummaryItem(GridColumn col) 
        {
            // Adds one Sum total on the column's own field and reuses the column's display format
            // string, so the total looks like the cells. For example, a format of n2 gives the
            // pattern {0:n2}.
            col.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum,col.FieldName,"{0:" + col.DisplayFormat.FormatString + "}")});    
        }

        public static void CustomFilterColumnDocDate(GridView view)
        {
                // The date picker opens with today at both ends. Only an OK result changes the
                // grid, so cancelling leaves any existing filter in place.
                PxDate.DateRanges DateRange = new PxDate.DateRanges(DateTime.Today,DateTime.Today);
                frmGetDate DateForm = new frmGetDate(DateRange,"Filter Date",true);
                DateForm.ShowDialog();
                if (DateForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    CriteriaOperator Criteria;
                    string filterText;
                    // A one-day range becomes an equality test on DocDate. A longer range uses two
                    // comparisons, and both ends are inclusive.
                    if (DateForm.DateRange.StartDate == DateForm.DateRange.EndDate)
                    {
                        Criteria = new GroupOperator(
                                                new BinaryOperator("DocDate",DateForm.DateRange.StartDate,BinaryOperatorType.Equal));
                        filterText = string.Format("Document Date is {0:d}",DateForm.DateRange.StartDate);
                    }
                    else
                    {
                        Criteria = new GroupOperator(GroupOperatorType.And, 
                                                new BinaryOperator("DocDate",DateForm.DateRange.StartDate,BinaryOperatorType.GreaterOrEqual),
                                                new BinaryOperator("DocDate",DateForm.DateRange.EndDate,BinaryOperatorType.LessOrEqual));
                        filterText = string.Format("Document Date is between {0:d} and {1:d}",DateForm.DateRange.StartDate,DateForm.DateRange.EndDate);
                    }
                    // The criteria's string form becomes the column filter and filterText is the
                    // caption shown for it. The view must have a column named DocDate.
                    ColumnFilterInfo f = new ColumnFilterInfo(Criteria.ToString(),filterText);
                    view.Columns["DocDate"].FilterInfo = f; 
                }
        }

        // ------------------------------------------------------------------------------------- //
        // OpenDoc                          //
        // ------------------------------------------------------------------------------------- //
        public static void OpenDoc(DataRow row)
        {
            // The row must carry DPCode, whose value is the type code that DocParams is built
            // from.
            string docType = PxConvert.ToString(row["DPCode"]);
            DocParams docParam = new DocParams(docType);
            // A DocId column is used when the row has one; otherwise Id is read. This lets rows
            // from lists with either column open a document.
            long docId = (row.Table.Columns.IndexOf("DocId") != -1) ? PxConvert.ToInt64(row["DocId"]) : PxConvert.ToInt64(row["Id"]);
            OpenDoc(docId, docParam);
        }

        // ------------------------------------------------------------------------------------- //
        // OpenDoc                          //
        // ------------------------------------------------------------------------------------- //
        public static void OpenDoc(long docId, DocParams docParam)
        {
            // The type code is tested against the AP constants, then the AR constants, then the ST
            // constants, in three separate if chains. A code that matches no constant opens
            // nothing and raises no message.
            string docType = docParam.DocType;
            // AP
            if (docType == DocTypes.AP_AE)   // ใบส่งของเงินสด
            {
                // Every branch follows this pattern: it builds the document from the id, and when
                // Created is false, OpenDoc is skipped and nothing is shown here.
                PxDocAP_AE doc = new PxDocAP_AE(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
                else
                    if (docType == DocTypes.AP_OE)   // ใบสั่งซื้อของเงินสด
                    {
                        PxDocAP_OE doc = new PxDocAP_OE(docId);
                        if ((doc.Created))
                        {
                            doc.OpenDoc();
                        }
                    }
                else if (docType == DocTypes.AP_PR)   // ใบขอซื้อ
                {
                    PxDocAP_PR doc = new PxDocAP_PR(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                else if (docType == DocTypes.AP_PO)   // ใบสั่งซื้อ
                {
                    PxDocAP_PO doc = new PxDocAP_PO(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                else if (docType == DocTypes.AP_HP)   // ใบรับของ/ใบส่งของชั่วคราว
                {
                    PxDocAP_HP doc = new PxDocAP_HP(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                else if (docType == DocTypes.AP_HX)   // ใบส่งคืน/ใบลดหนี้
                {
                    PxDocAP_HX doc = new PxDocAP_HX(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                else if (docType == DocTypes.AP_CP)   // ใบซื้อ/ใบกำกับ
                {
                    PxDocAP_CP doc = new PxDocAP_CP(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                    else if (docType == DocTypes.AP_GR)  // ข้อมูลสินค้าที่มารับของ
                    {
                        PxDocAP_GR doc = new PxDocAP_GR(docId);
                        if ((doc.Created))
                        {
                            doc.OpenDoc();
                        }
                    }
                else if (docType == DocTypes.AP_BR)  //ยอดยกมา
                {
                    PxDocAP_BR doc = new PxDocAP_BR(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                else if (docType == DocTypes.AP_PS)
                {
                    PxDocAP_PS doc = new PxDocAP_PS(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
            


            // AR
            if (docType == DocTypes.AR_AI)          // ใบกำกับสินค้า
            {
                // Each AR branch has the same shape as the AP branches: construct from the id,
                // then open only when Created is set.
                PxDocAR_AI doc = new PxDocAR_AI(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_OI)   // ใบส่งของเงินสด TI
            {
                PxDocAR_OI doc = new PxDocAR_OI(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_QT)    // ใบเสนอราคา
            {
                PxDocAR_QT doc = new PxDocAR_QT(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_SO)    // ใบสั่งของ
            {
                PxDocAR_SO doc = new PxDocAR_SO(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_HS)  // ใบส่งของ/ใบส่งของชั่วคราว
            {
                PxDocAR_HS doc = new PxDocAR_HS(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_HX)  // ใบรับคืน/ใบลดหนี้
            {
                PxDocAR_HX doc = new PxDocAR_HX(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_DR)     // Delivery
            {
                PxDocAR_DR doc = new PxDocAR_DR(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_SR)     // ใบ SR 
            {
                PxDocAR_SR doc = new PxDocAR_SR(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_BI)     // BI
            {
                PxDocAR_BI doc = new PxDocAR_BI(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            else if (docType == DocTypes.AR_RE)
            {
                PxDocAR_RE doc = new PxDocAR_RE(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
            // ST
            if (docType == DocTypes.ST_SC)
            {
                // The ST branches repeat that pattern; ST_SC is also the one type that compares
                // against Qty_SC in the serial check.
                PxDocST_SC doc = new PxDocST_SC(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
                else if (docType == DocTypes.ST_AJ)   // ใบปรับสต๊อก
                {
                    PxDocST_AJ doc = new PxDocST_AJ(docId);
                    if ((doc.Created))
                    {
                        doc.OpenDoc();
                    }
                }
                    else if (docType == DocTypes.ST_CJ)   // ใบปรับราคาสต๊อก
                    {
                        PxDocST_CJ doc = new PxDocST_CJ(docId);
                        if ((doc.Created))
                        {
                            doc.OpenDoc();
                        }
                    }
            else if (docType == DocTypes.ST_TI)   // ใบรับย้ายสินค้า
            {
                PxDocST_TI doc = new PxDocST_TI(docId);
                if ((doc.Created))
                {
                    doc.OpenDoc();
                }
            }
                        else if (docType == DocTypes.ST_TO)   // ใบย้ายสินค้า
                        {
                            PxDocST_TO doc = new PxDocST_TO(docId);
                            if ((doc.Created))
                            {
                                doc.OpenDoc();
                            }
                        }
                            else if (docType == DocTypes.ST_SW)   // ใบตัดสต๊อก
                            {
                                PxDocST_SW doc = new PxDocST_SW(docId);
                                if ((doc.Created))
                                {
                                    doc.OpenDoc();
                                }
                            }
                                else if (docType == DocTypes.ST_XI)  // ใบแปรสภาพ
                                {
                                    PxDocST_XI doc = new PxDocST_XI(docId);
                                    if ((doc.Created))
                                    {
                                        doc.OpenDoc();
                                    }
                                }
                                    else if (docType == DocTypes.ST_XO)  // ใบแปรสภาพ เบิก/ใช้
                                    {
                                        PxDocST_XO doc = new PxDocST_XO(docId);
                                        if ((doc.Created))
                                        {
                                            doc.OpenDoc();
                                        }
                                    }
                                        else if (docType == DocTypes.ST_RO)  // ใบจัดทำโปรตีน
                                        {
                                            PxDocST_RO doc = new PxDocST_RO(docId);
                                            if ((doc.Created))
                                            {
                                                doc.OpenDoc();
                                            }
                                        }
        }

        // ------------------------------------------------------------------------------------- //
        // GetInsufficientOnNotAllowMinusItem          //
        // ------------------------------------------------------------------------------------- //
        public static DataTable GetInSufficientStockOnNotAllowMinusItem(long docId, string doctype)
        {
            // When no product has AllowMinus 'False', the batch returns an empty result and stops.
            // Otherwise it reads this DocId and type from DOC_SX_I, keeping products that disallow
            // negative stock and have MPType below 100. ROW_NUMBER numbers each distinct warehouse
            // and product pair so the WHILE loop can run sp_StockCard once per pair. With no
            // matching lines, @n is NULL and the loop is skipped. The batch then totals base-unit
            // quantity per pair and returns pairs whose quantity exceeds today's tv_StockBalance
            // balance, treating missing values as zero. For example, needing 10 against a balance
            // of 7 is returned.
            string QStr = @"
            IF  NOT EXISTS(SELECT 1 FROM MAS_MP WHERE AllowMinus = 'False')  
            BEGIN
                SELECT TOP 0 NULL 
                RETURN
            END

            DECLARE	@DocId bigint = "+docId+@"
            DECLARE	@DocType varchar(10) = "+PxSQL.ToValues(doctype)+@"
            DECLARE	@Date date = "+PxSQL.ToDate(DateTime.Today)+@"

            -- Process only effect items in documents

            DECLARE	@TableSTK TABLE(rowno int, WH_Id int, MP_Id int)
            INSERT	@TableSTK
            SELECT	ROW_NUMBER()OVER(ORDER BY WH_Id,MP_Id), WH_Id, MP_Id FROM DOC_SX_I I, MAS_MP MP
            WHERE	DocId = @DocId AND DocType = @DocType AND I.MP_Id = MP.Id AND MP.AllowMinus = 'False' AND MP.MPType < 100 
            GROUP	BY MP_Id, WH_Id

            DECLARE	@i int SET	@i = 1
            DECLARE	@n int SET	@n = (SELECT MAX(rowno) FROM @TableSTK)

            DECLARE	@xWH_Id int
            DECLARE	@xMP_Id int

            WHILE	@i <= @n
            BEGIN
	            SELECT	@xWH_Id = WH_Id, @xMP_Id = MP_Id FROM @TableSTK WHERE rowno = @i
	            EXEC	sp_StockCard @xWH_Id, @xMP_Id, 'True', 'False', NULL,NULL	
	
	            SET		@i = @i + 1
            END		
            -----------------------------------------

            DECLARE	@TableDocItem TABLE(MP_Id int, WH_Id int, Qty decimal(19,6))
            INSERT	@TableDocItem
            SELECT	MP_Id, WH_Id, SUM(Qty*UMRatio) FROM DOC_SX_I I, MAS_MP MP
            WHERE	DocId = @DocId AND DocType = @DocType AND I.MP_Id = MP.Id AND MP.AllowMinus = 'False' AND MP.MPType < 100
            GROUP	BY MP_Id, WH_Id

            DECLARE	@TableWH_Id TableTypeWH_Id	INSERT @TableWH_Id SELECT DISTINCT WH_Id FROM @TableDocItem
            DECLARE	@TableMP_Id TableTypeMP_Id	INSERT @TableMP_Id SELECT DISTINCT MP_Id FROM @TableDocItem
            SELECT	S.*,I.Qty, MP.MPCode, MP.TMPName Description, MP.UM_Id_SU, UM."+PxResource.Prefix+@"LUName UMName
            FROM	@TableDocItem I LEFT OUTER JOIN tv_StockBalance(@Date, @TableWH_Id, @TableMP_Id) S ON S.MP_Id = I.MP_Id AND S.WH_Id = I.WH_Id ,  
                    MAS_MP MP LEFT OUTER JOIN MAS_LU UM ON UM.Id = MP.UM_Id_SU 
            WHERE	I.MP_Id = MP.Id AND ISNULL(I.Qty,0) > ISNULL(S.Bal_Qty,0)   ";

            // Each returned row is one warehouse and product pair short of stock. It carries the
            // balance columns, the needed Qty, the product code and name, and a unit name whose
            // column is chosen by PxResource.Prefix.
            return Data.GetDataTable(QStr);   
        }

        /// <summary>
        /// Show Product Alert message if Product has and setting show alert
        /// </summary>
        public static void ProductAlertMessage(DataRow row)
        {
            // Rows from tables without an AlertMsg column, or with a null value there, are skipped
            // without reading the text.
            if (row.Table.Columns.IndexOf("AlertMsg")!= -1 && row["AlertMsg"] != DBNull.Value)
            {
                string msg = PxConvert.ToString(row["AlertMsg"]);
                // Text that is empty or only whitespace shows nothing. Otherwise the product code
                // and name head the message, and the title comes from the AlertMsg control
                // resource string.
                if (msg.Trim() != string.Empty)
                {
                    MessageBox.Show(PxConvert.ToString(row["MPCode"]) + "  " + PxConvert.ToString(row["TMPName"])  + "\n\n" + msg, PxResource.GetStringControls("AlertMsg"),MessageBoxButtons.OK ,MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
